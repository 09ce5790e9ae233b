/*
 * Main window of the program. On load it shows the connection dialog, creates one DataModule and
 * starts a background thread running its Scan_Loop. Each menu or toolbar click either brings an
 * open window forward or shows the dialog that leads to it, so at most one instance of each is
 * kept in the fields below. The public methods are called by the other forms. Set_Data sends
 * requests through the shared DataModule with a short pause before each. The reader methods turn
 * hex reply strings in the static DataModule.Re_Data array into display text and values. Manual
 * control stays disabled until ShowCommunication sees the Online mode.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Each window field holds at most one live instance. Callers test for null or IsDisposed,
        /// so a closed window is replaced by a new one on the next request instead of being reused.
        /// </summary>
        private CommunicationDialog comDialog;
        private ScriptDialog scriptDialog;
        private ParameterDialog parameterDialog;
        private ProductNumberDialog proNumDialog;
        private Frm_Manual frm_Manual;
        private Frm_Script frm_Script;
        private Frm_Parameter frm_Parameter;
        private Form_Communication frm_Com;
        /// <summary>
        /// Created in FormMain_Load. Set_Data and Close_Port go through it, so calling either
        /// before the form has loaded meets a null reference.
        /// </summary>
        private DataModule dataModule;

        /// <summary>
        /// Background thread running dataModule.Scan_Loop, started once in FormMain_Load.
        /// </summary>
        Thread Scan;//定時讀取

        /// <summary>
        /// Holds the last decoded motor state between calls. A status code that matches no case in
        /// MotorState leaves the previous value in place.
        /// </summary>
        string M_status;
        string _ID;
        /// <summary>
        /// Last raw torque word read by MotorTrq, kept as a field rather than a local.
        /// </summary>
        int int_Trq;

        public string StrcomDialogValue { get; set; }

        /// <summary>
        /// Device ID passed as the first argument of every request this form sends.
        /// </summary>
        public string StrID
        {
            get { return _ID; }
            // The stored ID is one more than the value assigned: "0" is stored as "1" and "5" as
            // "6". A null value converts to 0 and so becomes "1". Text that is not a whole number
            // in the Int16 range throws here. The short is widened to int before the addition, so
            // "32767" becomes "32768".
            set { _ID = (Convert.ToInt16(value) + 1).ToString(); }
        }
        public string StrCommunicationModeValue { get; set; }

        public string ScriptMode { get; set; }
        public string ParameterMode { get; set; }
        public string ComPort { get; set; }
        public string ScanTime { get; set; }


        /// <summary>
        /// These four arrays are rebuilt on every call of inputPort_PIN, inputPortStatus,
        /// outputPort_PIN and outputPortStatus. Other forms can read them but cannot replace them.
        /// </summary>
        public string[] inputPort { get; private set; }
        public string[] inputPortData { get; private set; }
        public string[] outputPort { get; private set; }
        public string[] outputPortData { get; private set; }
        /// <summary>
        /// Two-character error code taken from the last reply that ErrorHandle classed as an error.
        /// </summary>
        string ErrorCode = "";

        public FormMain()
        {
            InitializeComponent();
        }
        #region Init
        /// <summary>
        /// Order matters here. The connection dialog is shown first, then dataModule is created and
        /// the scan thread is started. Manual control is disabled last, so it can only be turned on
        /// when ShowCommunication sees the Online mode.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            comDialog = new CommunicationDialog
            {
                Owner = this
            };
            comDialog.Show();
            dataModule = new DataModule();//創建DataModule型別物件

            Scan = new Thread(dataModule.Scan_Loop);//建立定時讀取腳位狀態的執行緒

            // A background thread does not keep the process alive, so closing the main form ends
            // the program even while Scan_Loop is still running.
            Scan.IsBackground = true;//執行緒作為後台執行緒　作為後台執行緒的執行緒不會阻止行程終止
            Scan.Start();//引發執行緒啟動
            tBarBtn_Manual.Enabled = false;
            tBarMenu_Manual.Enabled = false;
        }

        /// <summary>
        /// Closes the port through DataModule whenever the main form closes, whatever the
        /// communication mode.
        /// </summary>
        private void frmClosing(object sender, FormClosingEventArgs e)
        {
            Close_Port();
        }
        #endregion

        #region 主畫面按鈕事件

        /// <summary>
        /// If the parameter window is open, it is brought forward and restored from minimized.
        /// Otherwise the ParameterDialog is shown, or activated if one is already up. ShowParameter
        /// is the method that creates frm_Parameter itself.
        /// </summary>
        private void tBarMenu_Parameter_Click(object sender, EventArgs e)
        {
            if (frm_Parameter == null || frm_Parameter.IsDisposed)
            {
                if (parameterDialog == null || parameterDialog.IsDisposed)
                {
                    parameterDialog = new ParameterDialog
                    {
                        Owner = this
                    };
                    parameterDialog.Show();
                }
                else
                    parameterDialog.Activate();
            }
            else
            {
                frm_Parameter.Activate();
                frm_Parameter.WindowState = FormWindowState.Normal;
            }

        }
        /// <summary>
        /// Same pattern as the parameter handler: an open script window is activated and restored,
        /// otherwise the ScriptDialog is shown or activated. ShowScript creates frm_Script.
        /// </summary>
        private void tBarMenu_Scrip_Click(object sender, EventArgs e)
        {

            if (frm_Script == null || frm_Script.IsDisposed)
            {
                if (scriptDialog == null || scriptDialog.IsDisposed)
                {
                    scriptDialog = new ScriptDialog
                    {
                        Owner = this
                    };
                    scriptDialog.Show();
                }
                else
                    scriptDialog.Activate();
            }
            else
            {
                frm_Script.Activate();
                frm_Script.WindowState = FormWindowState.Normal;
            }



        }
        /// <summary>
        /// The manual window opens directly, with no dialog first. In Offline mode nothing opens
        /// and both manual entries are disabled instead. Any other value, including a mode never
        /// set, opens the window.
        /// </summary>
        private void tBarMenu_Manual_Click(object sender, EventArgs e)
        {
            if (frm_Manual == null || frm_Manual.IsDisposed)
            {
                if (StrCommunicationModeValue == CommunicationMode.Offline.ToString())
                {
                    tBarMenu_Manual.Enabled = false;
                    tBarBtn_Manual.Enabled = false;
                }
                else
                {
                    frm_Manual = new Frm_Manual
                    {
                        Owner = this
                    };
                    frm_Manual.Show();
                }
            }
            else
            {
                frm_Manual.Activate();
                frm_Manual.WindowState = FormWindowState.Normal;
            }



        }
        /// <summary>
        /// The most advanced open connection window wins. An open product-number dialog is
        /// activated first, then an open communication status window, and only if neither exists is
        /// the connection dialog shown or activated.
        /// </summary>
        private void connectToolStrip_Click(object sender, EventArgs e)
        {
            if (proNumDialog == null || proNumDialog.IsDisposed)
            {
                if (frm_Com == null || frm_Com.IsDisposed)
                {
                    if (comDialog == null || comDialog.IsDisposed)
                    {
                        comDialog = new CommunicationDialog
                        {
                            Owner = this
                        };
                        comDialog.Show();
                    }
                    else
                    {
                        comDialog.Activate();
                    }
                }
                else
                {
                    frm_Com.Activate();
                    frm_Com.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                proNumDialog.Activate();
                proNumDialog.WindowState = FormWindowState.Normal;
            }
        }

        private void HelpToolStrip_Click(object sender, EventArgs e)
        {

        }



        #endregion

        #region ToolStrip按鈕事件

        /// <summary>
        /// Toolbar twin of tBarMenu_Parameter_Click with the same logic. A change to one should be
        /// mirrored in the other.
        /// </summary>
        private void tBarBtn_Parameter_Click(object sender, EventArgs e)
        {
            if (frm_Parameter == null || frm_Parameter.IsDisposed)
            {
                if (parameterDialog == null || parameterDialog.IsDisposed)
                {
                    parameterDialog = new ParameterDialog
                    {
                        Owner = this
                    };
                    parameterDialog.Show();
                }
                else
                    parameterDialog.Activate();
            }
            else
            {
                frm_Parameter.Activate();
                frm_Parameter.WindowState = FormWindowState.Normal;
            }

        }
        /// <summary>
        /// Toolbar twin of tBarMenu_Scrip_Click with identical behaviour.
        /// </summary>
        private void tBarBtn_Script_Click(object sender, EventArgs e)
        {
            if (frm_Script == null || frm_Script.IsDisposed)
            {
                if (scriptDialog == null || scriptDialog.IsDisposed)
                {
                    scriptDialog = new ScriptDialog
                    {
                        Owner = this
                    };
                    scriptDialog.Show();
                }
                else
                    scriptDialog.Activate();
            }
            else
            {
                frm_Script.Activate();
                frm_Script.WindowState = FormWindowState.Normal;
            }

        }

        /// <summary>
        /// Toolbar twin of tBarMenu_Manual_Click. In Offline mode both the menu item and this
        /// button are disabled together.
        /// </summary>
        private void tBarBtn_Manual_Click(object sender, EventArgs e)
        {
            if (frm_Manual == null || frm_Manual.IsDisposed)
            {
                if (StrCommunicationModeValue == CommunicationMode.Offline.ToString())
                {
                    tBarMenu_Manual.Enabled = false;
                    tBarBtn_Manual.Enabled = false;
                }
                else
                {
                    frm_Manual = new Frm_Manual
                    {
                        Owner = this
                    };
                    frm_Manual.Show();
                }
            }
            else
            {
                frm_Manual.Activate();
                frm_Manual.WindowState = FormWindowState.Normal;
            }

        }
        #endregion


        /// <summary>
        /// Every request from this form passes through here. The 100 ms sleep blocks the calling
        /// thread before each DataModule.Set_Data call, so GetDeviceData's ten reads take at least
        /// one second. The reply string from DataModule is returned unchanged.
        /// </summary>
        public string Set_Data(string id, string FunctionCode, string Address, string Data, string DataLength)
        {
            Thread.Sleep(100);

            return dataModule.Set_Data(id, FunctionCode, Address, Data, DataLength);
        }
        /// <summary>
        /// Called from the FormClosing handler and from ShowCommunication when the mode is not
        /// Online.
        /// </summary>
        public void Close_Port()
        {
            dataModule.Close_Port();
        }

        /// <summary>
        /// Creates the script window if none is alive, otherwise only activates it. Unlike the
        /// click handlers, it does not restore a minimized window.
        /// </summary>
        public void ShowScript()//显示观察到所脚本设置窗口
        {
            if (frm_Script == null || frm_Script.IsDisposed)
            {
                frm_Script = new Frm_Script();
                frm_Script.Owner = this;
                frm_Script.Show();
            }
            else
            {
                frm_Script.Activate();
            }

        }
        /// <summary>
        /// Creates or activates the parameter window. A minimized window is activated but left
        /// minimized.
        /// </summary>
        public void ShowParameter()
        {
            if (frm_Parameter == null || frm_Parameter.IsDisposed)
            {
                frm_Parameter = new Frm_Parameter();
                frm_Parameter.Owner = this;
                frm_Parameter.Show();
            }
            else
                frm_Parameter.Activate();
        }

        /// <summary>
        /// 通讯状态
        /// </summary>
        public void ShowCommunication()
        {
            // If the status window is already open, it is only activated, and the mode and the
            // manual-control buttons are left as they are.
            if (frm_Com == null || frm_Com.IsDisposed)
            {
                // CommunicationDialog sets StrCommunicationModeValue just before this call. Only
                // Online opens the status window and enables manual control; any other value
                // closes the port.
                if (StrCommunicationModeValue == CommunicationMode.Online.ToString())
                {
                    frm_Com = new Form_Communication { Owner = this };

                    frm_Com.Show();
                    StrCommunicationModeValue = CommunicationMode.Online.ToString();
                    tBarBtn_Manual.Enabled = true;
                    tBarMenu_Manual.Enabled = true;

                }
                else
                {

                    tBarMenu_Manual.Enabled = false;
                    tBarBtn_Manual.Enabled = false;

                    StrCommunicationModeValue = CommunicationMode.Offline.ToString();
                    // Any mode other than Online is stored as Offline before the port is closed,
                    // so later manual clicks take the disabling branch.
                    Close_Port();
                }
            }
            else
            {
                frm_Com.Activate();
            }

        }

        /// <summary>
        /// Creates or activates the single product-number dialog. connectToolStrip_Click checks
        /// this dialog first.
        /// </summary>
        public void ShowProductNumDialog()
        {
            if (proNumDialog == null || proNumDialog.IsDisposed)
            {

                proNumDialog = new ProductNumberDialog();
                proNumDialog.Owner = this;
                proNumDialog.Show();

            }
            else
                {
                    proNumDialog.Activate();
                }
        }

        #region 各項資料讀取
                
        /// <summary>
        /// Index 0 of the result is never filled, so callers get eleven slots with data in indices
        /// 1 to 10. The reads go to addresses 0100 through 0A00 with function code 3. If any call
        /// throws, the remaining reads are skipped, the exception text is shown in a message box,
        /// and the partly filled array is returned.
        /// </summary>
        public string[] GetDeviceData()
        {
            string[] d = new string[11];
            try
            {

                d[1] = Set_Data(_ID, "3", "0100", "0023", "1");//ID,功能碼,位址,資料長度
                d[2] = Set_Data(_ID, "3", "0200", "0006", "1");//ID,功能碼,位址,資料長度
                d[3] = Set_Data(_ID, "3", "0300", "0004", "1");//ID,功能碼,位址,資料長度
                d[4] = Set_Data(_ID, "3", "0400", "0007", "1");//ID,功能碼,位址,資料長度
                d[5] = Set_Data(_ID, "3", "0500", "001E", "1");//ID,功能碼,位址,資料長度
                d[6] = Set_Data(_ID, "3", "0600", "0010", "1");//ID,功能碼,位址,資料長度
                d[7] = Set_Data(_ID, "3", "0700", "0008", "1");//ID,功能碼,位址,資料長度
                d[8] = Set_Data(_ID, "3", "0800", "0013", "1");//ID,功能碼,位址,資料長度
                d[9] = Set_Data(_ID, "3", "0900", "0007", "1");//ID,功能碼,位址,資料長度
                d[10] = Set_Data(_ID, "3", "0A00", "0007", "1");//ID,功能碼,位址,資料長度
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            return d;
        }

        /// <summary>
        /// Expects a reply frame string of at least seven characters. A shorter string makes
        /// Substring throw.
        /// </summary>
        public string ErrorHandle(string Data)
        {
            // The character at index 3 must be a decimal digit, or Convert throws. An exception
            // reply has the function's high bit set, so 8 or 9 marks an error reply, and the two
            // characters from index 5 are kept in ErrorCode.
            if (Convert.ToInt32(Data.Substring(3, 1)) >= 8)
            {
                ErrorCode = Data.Substring(5, 2);
                return "error";
            }
            else
            {
                return "OK";
            }
        }
        /// <summary>
        /// Reads the state word at offset 7 of frame 0: "0000" gives "停止", "0001" gives "作動中" and
        /// "0002" gives "異常停止". An empty or null frame reports "停止".
        /// </summary>
        public string MotorState()
        {

            try
            {
                if (DataModule.Re_Data[0] != "" && DataModule.Re_Data[0] != null)
                {
                    switch (DataModule.Re_Data[0].Substring(7, 4))
                    {
                        case "0000":
                            M_status = "停止";
                            break;
                        case "0001":
                            M_status = "作動中";
                            break;
                        case "0002":
                            M_status = "異常停止";
                            break;
                    }
                }
                else
                {
                    M_status = "停止";
                }
                return M_status;
            }
            catch (Exception e)
            {
                // Only an exception whose message equals this localized text is absorbed. It shows
                // "忽略" and reports "異常停止"; any other exception, or the same one under a different
                // UI language, propagates.
                if (e.Message == "不可以大於字串的長度。")
                {
                    MessageBox.Show("忽略");
                    return "異常停止";
                }
                else
                {
                    throw e;
                }

               
            }

        }
        /// <summary>
        /// Any code other than "0001", as well as an empty or null frame, reports that the torque
        /// has not reached its target or limit.
        /// </summary>
        public string TrqLmtStatus()
        {
            try
            {
                if (DataModule.Re_Data[1] != "" && DataModule.Re_Data[1] != null)
                {
                    // The torque-limit state is read from frame 1 at offset 7.
                    switch (DataModule.Re_Data[1].Substring(7, 4))
                    {
                        case "0000":
                            return "扭力未達到目標值或極限值";
                        case "0001":
                            return "扭力達到目標值或極限值";
                    }
                }
                else
                {
                    return "扭力未達到目標值或極限值";
                }
                return "扭力未達到目標值或極限值";
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Alarm word at offset 11 of frame 1. Both "0007" and "0063" map to the EEPROM message,
        /// and any unlisted code falls through to "無警報".
        /// </summary>
        public string AlarmStatus()
        {
            try
            {


                if (DataModule.Re_Data[1] != "" && DataModule.Re_Data[1] != null)
                {
                    switch (DataModule.Re_Data[1].Substring(11, 4))
                    {
                        case "0000":
                            return "無警報";
                        case "0001":
                            return "迴路錯誤";
                        case "0002":
                            return "最大計數";
                        case "0003":
                            return "過速度";
                        case "0004":
                            return "增益調整不良";
                        case "0005":
                            return "過量電壓";
                        case "0006":
                            return "初始化異常";
                        case "0007":
                            return "EEPROM 異常";
                        case "0008":
                            return "位置補償異常";
                        case "0063":
                            return "EEPROM 異常";
                    }
                }
                else
                {
                    return "無警報";
                }
                return "無警報";
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Returns the signed speed as text, or "0" for an empty or null frame. Non-hex characters
        /// at offset 15, or a frame shorter than 19 characters, throw to the caller.
        /// </summary>
        public string MotorSpeed()
        {

            try
            {


                if (DataModule.Re_Data[1] != "" && DataModule.Re_Data[1] != null)
                {
                    // Speed is the 4 hex characters at offset 15 of frame 1, a two's-complement
                    // value: FFF6 is 65526, which is shown as "-10".
                    int data = Convert.ToInt32(DataModule.Re_Data[1].Substring(15, 4), 16);
                    if (data >= 32768)//若大於32768 表示是負值
                    {                                                   //PC程式回傳來的負值是以補數表示
                        return Convert.ToString(data - 65536);
                    }
                    else
                    {
                        return Convert.ToString(data);
                    }
                }
                else
                {
                    return "0";
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Torque is the 4 hex characters at offset 19 of frame 1, read as a signed 16-bit value
        /// and scaled by 0.1. For example, "FFCE" is 65486, which becomes -50 and is returned as
        /// "-5", while "01F4" is 500, returned as "50".
        /// </summary>
        public string MotorTrq()
        {

            try
            {


                if (DataModule.Re_Data[1] != "" && DataModule.Re_Data[1] != null)
                {
                    int_Trq = Convert.ToInt32(DataModule.Re_Data[1].Substring(19, 4), 16);
                    if (int_Trq >= 32768)//若大於32768 表示是負值
                    {                                                   //PC程式回傳來的負值是以補數表示
                        return Convert.ToString((int_Trq - 65536) * 0.1);
                    }
                    else
                    {
                        return Convert.ToString(int_Trq * 0.1);
                    }
                }
                else
                {
                    return "0";
                }
               
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Eight hex characters at offset 7 of frame 2. Convert.ToInt32 with base 16 reads all
        /// eight digits as two's complement, so "FFFFFFFF" gives "-1" with no extra sign handling.
        /// </summary>
        public string CommandPulse()
        {
            try
            {


                if (DataModule.Re_Data[2] != "" && DataModule.Re_Data[2] != null)
                {
                    return Convert.ToString(Convert.ToInt32(DataModule.Re_Data[2].Substring(7, 8), 16));
                }
                else
                {
                    return "0";
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Eight hex characters at offset 15 of frame 2, the field right after the command pulse,
        /// decoded the same way.
        /// </summary>
        public string Encoder()
        {
            try
            {
                if (DataModule.Re_Data[2] != "" && DataModule.Re_Data[2] != null)
                {
                    return Convert.ToString(Convert.ToInt32(DataModule.Re_Data[2].Substring(15, 8), 16));
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Only the exact word "0001" at offset 23 of frame 2 counts as ON; any other word, or an
        /// empty frame, reports OFF.
        /// </summary>
        public string ServoStatus()
        {
            try
            {
                if (DataModule.Re_Data[2] != "" && DataModule.Re_Data[2] != null)
                {
                    if (DataModule.Re_Data[2].Substring(23, 4) == "0001")
                    {
                        return "Servo：ON";
                    }
                    else
                    {
                        return "Servo：OFF";
                    }
                }
                else
                {
                    return "Servo：OFF";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Error word at offset 27 of frame 2. Unlisted codes and empty frames both report "無錯誤",
        /// so they cannot be told apart from a real zero.
        /// </summary>
        public string ErrorStatus()
        {
            try
            {
                if (DataModule.Re_Data[2] != "" && DataModule.Re_Data[2] != null)
                {
                    switch (DataModule.Re_Data[2].Substring(27, 4))
                    {
                        case "0000":
                            return "無錯誤";
                        case "0001":
                            return "作動中接收到動作指令";
                        case "0002":
                            return "上下限錯誤";
                        case "0003":
                            return "位址錯誤";
                        case "0004":
                            return "格式錯誤";
                        case "0005":
                            return "控制模式錯誤";
                        case "0006":
                            return "電源再次輸入";
                        case "0007":
                            return "初始化動作未完成";
                        case "0008":
                            return "Servo ON 或Servo OFF 錯誤";

                    }
                }
                else
                {
                    return "無錯誤";
                }

                return "無錯誤";
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Assigns pin names to five input slots. Each 4-character word in frame 3 belongs to one
        /// of the sixteen names in list order. A word from "0001" to "0005" puts that pin's name at
        /// index word minus one, and other words are ignored. For example, a 0003 in the fourth
        /// word puts "PCONT" at index 2. A later pin with the same word overwrites an earlier one,
        /// and slots no pin claims stay null.
        /// </summary>
        public string[] inputPort_PIN()
        {
            try
            {
                inputPort = new string[5];
                int PortNum = 16;
                List<string> Port = new List<string>()
                {
                    "SERVO_ON",
                    "ALARM_RST",
                    "START",
                    "PCONT",
                    "CONT_MODE",
                    "VELO_DIR",
				    "ERRCNT_CLR",
				    "PRGSEL0",
				    "PRGSEL1",
				    "PRGSEL2",
				    "PRGSEL3",
				    "PRGSEL4",
				    "P_STOP",
				    "JOG+",
				    "JOG-",
                    "TEACH"


                };
                string temp = DataModule.Re_Data[3];
                // Drops the first 7 and last 4 characters so only the data words remain. A
                // 75-character frame leaves 64 characters, which is exactly sixteen words for the
                // loop.
                temp = temp.Substring(7, temp.Length - 11);
                for (int i = 0; i < PortNum; i++)
                {
                    switch (temp.Substring(i * 4, 4))
                    {
                        case "0001":
                            inputPort[0] = Port[i];
                            break;
                        case "0002":
                            inputPort[1] = Port[i];
                            break;
                        case "0003":
                            inputPort[2] = Port[i];
                            break;
                        case "0004":
                            inputPort[3] = Port[i];
                            break;
                        case "0005":
                            inputPort[4] = Port[i];
                            break;

                    }




                }
            }
            catch (Exception e)
            {
                if (e.Message == "不可以大於字串的長度。")
                    MessageBox.Show("忽略");
            }
            return inputPort;
        }
        /// <summary>
        /// Copies the first five raw 4-character words of frame 6 into inputPortData, with no
        /// decoding. A frame with fewer words leaves the remaining entries null after the caught
        /// exception.
        /// </summary>
        public string[] inputPortStatus()
        {
            try
            {
                inputPortData = new string[5];
                int PortNum = 5;
                string temp = DataModule.Re_Data[6];
                temp = temp.Substring(7, temp.Length - 11);
                for (int i = 0; i < PortNum; i++)
                {
                    inputPortData[i] = temp.Substring(i * 4, 4);
                }
            }
            catch (Exception e)
            {
                if (e.Message == "不可以大於字串的長度。")
                    MessageBox.Show("忽略");
            }
            return inputPortData;
        }

        /// <summary>
        /// Same slot assignment as inputPort_PIN, applied to frame 4 with eight output names and
        /// only four slots, "0001" to "0004".
        /// </summary>
        public string[] outputPort_PIN()
        {
            try
            {
                outputPort = new string[4];
                int PortNum = 8;
                List<string> Port = new List<string>()
                {
                    "INPOSITION",
                    "ALARM",
                    "TRQ_LMT",
                    "VELO_COIN",
                    "VELO_ZERO",
                    "READY",
                    "MOVE",
                    "INRANGE"

                };
                string temp = DataModule.Re_Data[4];
                temp = temp.Substring(7, temp.Length - 11);
                for (int i = 0; i < PortNum; i++)
                {
                    switch (temp.Substring(i * 4, 4))
                    {
                        case "0001":
                            outputPort[0] = Port[i];
                            break;
                        case "0002":
                            outputPort[1] = Port[i];
                            break;
                        case "0003":
                            outputPort[2] = Port[i];
                            break;
                        case "0004":
                            outputPort[3] = Port[i];
                            break;

                    }

                }
            }
            catch (Exception e)
            {
                if (e.Message == "不可以大於字串的長度。")
                    MessageBox.Show("忽略");
            }
            return outputPort;
        }
        /// <summary>
        /// Copies the first four raw words of frame 5 into outputPortData. As in the other port
        /// readers, errors are caught and a partly filled array is returned.
        /// </summary>
        public string[] outputPortStatus()
        {
            try
            {
                outputPortData = new string[4];
                int PortNum = 4;
                string temp = DataModule.Re_Data[5];
                temp = temp.Substring(7, temp.Length - 11);
                for (int i = 0; i < PortNum; i++)
                {
                    outputPortData[i] = temp.Substring(i * 4, 4);
                }
            }
            catch (Exception e)
            {
                if (e.Message == "不可以大於字串的長度。")
                    MessageBox.Show("忽略");
            }
            return outputPortData;
        }
        #endregion

        #region 控制指令
        /// <summary>
        /// These commands all use function code 6 at address 201E and differ only in the data word.
        /// Each returns DataModule's reply unchanged and, through Set_Data, waits 100 ms first.
        /// </summary>
        public string JOGCW()
        {
            return Set_Data(_ID, "6", "201E", "000C", "1");

        }
        public string JOGCCW()
        {
            return Set_Data(_ID, "6", "201E", "000D", "1");
        }
        public string MotorStop()
        {
            return Set_Data(_ID, "6", "201E", "000A", "1");
        }
        public string MotorSlowStop()
        {
            return Set_Data(_ID, "6", "201E", "0009", "1");
        }
        public string ORG()
        {
            return Set_Data(_ID, "6", "201E", "0004", "1");
        }

        
        #endregion
    }
}
