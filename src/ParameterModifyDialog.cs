/*
 * Shows the pending parameter changes held by the owning Frm_Parameter and, on confirm, writes
 * each one to the device and into the owner's tables. In each row, column 0 holds the address,
 * column 1 the old value and column 2 the new one. The first two hex digits of the address pick
 * the table. If a row fails, the error is reported and the old value is put back for that address,
 * and processing moves on to the next row. The owner's ModifyData is emptied when all rows are
 * done.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class ParameterModifyDialog : Form
    {
        #region  Private Field
        public Frm_Parameter frmParameter;
        private DataTable ModifyData; 
        #endregion

        /// <summary>
        /// Read in Load, so it must be set before the dialog is shown. When true, the EEP ROM
        /// checkbox is shown and WriteRom runs only if it is ticked; when false, WriteRom runs for
        /// every row.
        /// </summary>
        public bool EEP_ROM_Chk { get; set; }

        #region 建構子，解構子
        public ParameterModifyDialog()
        {
            InitializeComponent();
        } 
        #endregion

        private void ParameterModifyDialog_Load(object sender, EventArgs e)
        {
            frmParameter = (Frm_Parameter)Owner;
            ModifyData = frmParameter.ModifyData;
            // The owner's table is bound directly, so clearing its rows at the end empties the
            // owner's table too. The table needs at least three columns.
            DGV_ModifyData.DataSource = ModifyData;
            //'設定欄位大小
            DGV_ModifyData.Columns[0].Width = 150;
            DGV_ModifyData.Columns[1].Width = 150;
            DGV_ModifyData.Columns[2].Width = 150;
            //'設定checkbox
            chk_EEP_ROM.Visible = EEP_ROM_Chk;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Determin_Click(object sender, EventArgs e)
        {
            string X, Y;
            int Tag = 0;
            string Address;
            // Users cannot add rows, so the grid's row count equals ModifyData's row count.
            for (int i = 0; i < DGV_ModifyData.Rows.Count; i++)
            {
                //'宣告X為值 Y為Ram ROM位置
                X = ModifyData.Rows[i][0].ToString();
                Y = ModifyData.Rows[i][2].ToString();
                try
                {

                    // For example, address 0A12 gives Tag 10, the index into Datas and
                    // Totalinidata. Rows in Datas[Tag] are then matched on the first four
                    // characters of their column 0.
                    Tag = Convert.ToInt32(X.Substring(0,2), 16);
                    //'將變更值寫入暫存ram
                    frmParameter.WriteRam(X, Y);
                    //'寫入顯示區值
                    for (int j = 0; j < frmParameter.Datas[Tag].Rows.Count; j++)
                    {
                        Address = frmParameter.Datas[Tag].Rows[j][0].ToString().Substring(0, 4);
                        if (Address == X)
                        {
                            frmParameter.Totalinidata[Tag][j] = Y;
                            break;
                        }
                    }
                    //'開啟寫入EEP ROM功能
                    if (EEP_ROM_Chk)
                    {
                        if (chk_EEP_ROM.Checked)
                        {
                            frmParameter.WriteRom();
                        }
                    }
                    else
                    {
                        frmParameter.WriteRom();
                    }
                }
                catch (Exception ex)
                {
                    string[] Errorcode = ex.Message.Split(new string[]{"\n"},StringSplitOptions.RemoveEmptyEntries);
                    // Only the first line of the message is compared.
                    if (Errorcode[0] == "ReturnDataError")
                    {
                        MessageBox.Show("請輸入正確範圍");
                    }
                    else
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    //'若寫入ROM有誤則恢復原設定值
                    for (int j = 0; j < frmParameter.Datas[Tag].Rows.Count; j++)
                    {
                        Address = frmParameter.Datas[Tag].Rows[j][0].ToString().Substring(0, 4);
                        if (Address == X)
                        {
                            // Puts the old value from column 1 back into both column 4 of the
                            // display table and Totalinidata.
                            frmParameter.Datas[Tag].Rows[j][4] = frmParameter.Totalinidata[Tag][j] = ModifyData.Rows[i][1].ToString();
                            break;
                        }
                    }
                    //'資料匯入主要存放區
                    frmParameter.Datas[0].Merge(frmParameter.Datas[Tag], false);
                }
                frmParameter.GridView_Parameter.Refresh();
            }
            ModifyData.Rows.Clear();
            Close();
        }
    }
}
