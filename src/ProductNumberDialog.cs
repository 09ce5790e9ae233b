/*
 * Lets the user pick a model from the ProductNumber names and stores the choice in
 * ProductParameter's static fields before closing. Cancel closes without changing them.
 */
using System;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class ProductNumberDialog : Form
    {
        #region 建構子，解構子
        public ProductNumberDialog()
        {
            InitializeComponent();
        }
        #endregion

        private void ProductNumberDialog_Load(object sender, EventArgs e)
        {
            lst_ProductNum.Items.AddRange(Enum.GetNames(typeof(ProductNumber)));
            lst_ProductNum.SelectedIndex = 0;
        }

        /// <summary>
        /// EDM、ETB 為角度型號，其餘為行程型號。
        /// </summary>
        private void btn_Determine_Click(object sender, EventArgs e)
        {
            ProductParameter.ProductNum = lst_ProductNum.SelectedItem.ToString();
            // For example, EDM25 and ETB10 give true, while EDG20 and EQX10_25_01 give false.
            ProductParameter.ProductType_R_or_S = ProductParameter.ProductNum.StartsWith("EDM") || ProductParameter.ProductNum.StartsWith("ETB");
            Close();//'關閉視窗
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();//'關閉視窗
        }
    }
}
