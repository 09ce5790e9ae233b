/*
 * Lets the user choose between online and offline work with the device, then passes the choice to
 * the owning FormMain. Confirming writes the chosen mode into the owner and, for offline, also
 * closes its port. The Connect flag, read in the closing handler, decides whether the owner's two
 * manual toolbar items end up enabled. ComDialogClose instead copies the ID and port, set through
 * the write-only properties, into the owner and closes.
 */
using System;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class CommunicationDialog : Form
    {
        #region  Private Field
        private string strcbID;
        private string comPort;
        private FormMain frmMain;  
        #endregion

        #region 建構子，解構子
        public CommunicationDialog()
        {
            InitializeComponent();  
        }
        #endregion

        #region  Public Field,Construct,Destruct
        public string StrcbID
        {
            set { strcbID = value; }//'設定ID
        }

        public string ComPort
        {
            set { comPort = value; }//'設定通訊埠
        }

        public bool Connect { get; set; } 
        #endregion

        private void CommunicationDialog_Load(object sender, EventArgs e)
        {
            // The dialog must be shown with a FormMain as Owner, because every handler below goes
            // through this reference.
            frmMain = (FormMain)Owner ;
            Connect = false;
        }

        private void btn_Determine_Click(object sender, EventArgs e)
        {
            if (rbtn_Online.Checked == true)
            {
                frmMain.StrCommunicationModeValue = CommunicationMode.Online.ToString();
                frmMain.tBarBtn_Manual.Enabled = true;
                frmMain.tBarMenu_Manual.Enabled = true;
                // Connect is set before Close because Close raises frmClosing, which then leaves
                // the manual items enabled. The offline branch and Cancel leave it false, so the
                // items end up disabled.
                Connect = true;
                Close();
            }
            else 
            {
                frmMain.StrCommunicationModeValue = CommunicationMode.Offline.ToString();
                frmMain.tBarMenu_Manual.Enabled = false;
                frmMain.tBarBtn_Manual.Enabled = false;
                frmMain.Close_Port();
                Close();
            }
            // This runs in both branches, after Close has returned.
            frmMain.ShowCommunication();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            frmMain.tBarMenu_Manual.Enabled = false;
            frmMain.tBarBtn_Manual.Enabled = false;
            Close();
        }

        public void ComDialogClose()
        {
            frmMain.StrID = strcbID;
            frmMain.ComPort = comPort;
            Close();
        }

        private void frmClosing(object sender, FormClosingEventArgs e)
        {
            if (Connect)
            {
                frmMain.tBarMenu_Manual.Enabled = true;
                frmMain.tBarBtn_Manual.Enabled = true;
            }
            else 
            {
                frmMain.tBarMenu_Manual.Enabled = false;
                frmMain.tBarBtn_Manual.Enabled = false;
            }
        }
    }
}
