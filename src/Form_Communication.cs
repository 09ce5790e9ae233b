using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DorlaRa
{
    /// <summary>
    /// 通訊設定：站號、通訊埠、鮑率、資料位元、同位檢查、ASCII/RTU
    /// </summary>
    public partial class Form_Communication : Form
    {
        #region  Private Field
        private FormMain frmMain;
        private DataModule dataModule = new DataModule();
        #endregion

        #region 建構子，解構子
        public Form_Communication()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Owner must be a FormMain. The port list can be typed into, so any port path may be used.
        /// </summary>
        private void Form_Communication_Load(object sender, EventArgs e)
        {
            frmMain = (FormMain)Owner;
            for (int i = 1; i <= 247; i++)
            {
                cb_ID.Items.Add(i.ToString());
            }
            cb_Port.Items.AddRange(SerialPort.GetPortNames());
            if (cb_Port.Items.Count > 0)
                cb_Port.SelectedIndex = 0;
            cb_ID.SelectedIndex = 0;
            cb_BaudRate.SelectedIndex = 1;
            cb_DataBits.SelectedIndex = 1;
            cb_Parity.SelectedIndex = 0;
            cb_Format.SelectedIndex = 0;
        }

        /// <summary>
        /// The parity index is the number Open_Port parses (0 None, 1 Odd, 2 Even), and the second
        /// format (RTU) sets Modbus. Open_Port shows its own message when the port does not open.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            if (dataModule.Open_Port(cb_ID.SelectedIndex + 1, cb_Port.Text, cb_BaudRate.Text, cb_DataBits.Text, cb_Parity.SelectedIndex, cb_Format.SelectedIndex == 1))
            {
                // StrID stores the value plus one, so index 0 is station 1.
                frmMain.StrID = cb_ID.SelectedIndex.ToString();
                frmMain.ComPort = cb_Port.Text;
                DataModule.id = frmMain.StrID;
                Close();
                frmMain.ShowProductNumDialog();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();//'關閉視窗
        }
    }
}
