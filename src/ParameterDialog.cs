/*
 * Asks where the owning FormMain's parameters should come from and hands the choice back as a
 * ParameterMode name. Reading from the device is offered only when the owner's mode is online.
 * Otherwise that option is disabled and reading a file is preselected.
 */
using System;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class ParameterDialog : Form
    {
        #region  Private Field
        private FormMain frmMain;
        private string ConnectMode; 
        #endregion

        #region 建構子，解構子
        public ParameterDialog()
        {
            InitializeComponent();
        }  
        #endregion

        private void ParameterDialog_Load(object sender, EventArgs e)
        {
            // Owner must be a FormMain, and its mode string is compared with the enum name.
            frmMain = (FormMain)Owner;
            ConnectMode = frmMain.StrCommunicationModeValue;

            //'若為Online
            if (ConnectMode == CommunicationMode.Online.ToString())
            {
                rbtn_fromDevice.Checked = true;
                rbtn_Readfile.Checked = false;
                rbtn_Newfile.Checked = false;
            }
            else
            {
                rbtn_fromDevice.Enabled = false ;
                rbtn_fromDevice.Checked = false;
                rbtn_Readfile.Checked = true;
                rbtn_Newfile.Checked = false;
                
            }
        }

        private void btn_Determine_Click(object sender, EventArgs e)
        {
            if (rbtn_fromDevice.Checked == true)
            {
                // The three buttons share one group, so at most one of these checks matches. If
                // none is checked, ParameterMode keeps its old value.
                frmMain.ParameterMode = ParameterMode.Device.ToString();
            }
            if (rbtn_Readfile.Checked == true)
            {
                frmMain.ParameterMode = ParameterMode.Readfile.ToString();
            }
            if (rbtn_Newfile.Checked == true)
            {
                frmMain.ParameterMode = ParameterMode.Newfile.ToString();
            }

            frmMain.ShowParameter();
            Close();//'關閉視窗
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();//'關閉視窗
        }


    }
}
