/*
 * A manual-control window for a servo drive. Every device read and write goes through the owning
 * FormMain. The load handler takes the owner and starts a background poll thread. It then picks a
 * pitch from the product number, reads the input states and sends start-up writes. The poll thread
 * reads nine status strings into shared fields, then marshals one batch of updates to the UI
 * thread. Buttons, checkboxes and value fields each send a Set_Data write at once, with numbers
 * turned into zero-padded hex strings. Closing the form aborts the poll thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class Frm_Manual : System.Windows.Forms.Form
    {
        #region 變數宣告
        /// <summary>
        /// Created and started in the load handler and aborted in FrmClosing; this thread is the
        /// only writer of the status string fields below.
        /// </summary>
        Thread updateUI;
        /// <summary>
        /// Matches strGetData so that method can re-enter itself on the control's UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void updateStr(Control ctrl, String data);
        /// <summary>
        /// Matches checkGetData so it can re-enter itself on the radio button's UI thread, the same
        /// way strGetData does.
        /// </summary>
        private delegate void checkUpdata(RadioButton rb, bool status);
        /// <summary>
        /// Set once from Owner in the load handler. Every read and write in this form goes through
        /// it, so it must be set before any handler or the poll loop uses it.
        /// </summary>
        private FormMain frmMain;
        /// <summary>
        /// Its ProductPitch() is the divisor for relative and absolute targets, and its per-product
        /// fields supply the value stored in pitch.
        /// </summary>
        ProductParameter productParameter = new ProductParameter();
        
        /// <summary>
        /// strID is set once on load and passed to every Set_Data call. The other strings are
        /// written by the poll thread and read inside the delegate it invokes on the UI thread.
        /// </summary>
        string strID, pro_num, servostatus, motorSpeed, motorTrq,
               encoder, commandPulse, errorStatus, motorStatus, trqLimStatus, alarmStatus;


        /// <summary>
        /// Multiplies the encoder count into the shown stroke or angle and divides the designated
        /// position. It is 0 until the load switch assigns it.
        /// </summary>
        double pitch;
        #endregion

        public Frm_Manual()
        {
            //
            // Required for Windows Form Designer support
            //
           
            InitializeComponent();
        }

        private void frm_Manual_Load(object sender, EventArgs e)
        {
            // The form must be shown with a FormMain owner. With no owner, frmMain is null and the
            // StrID read below throws; with another owner type, the cast throws.
            frmMain = (FormMain)this.Owner;
            // The poll thread starts before pitch is set below. It is a background thread, so it
            // never keeps the process alive on its own.
            updateUI = new Thread(new ThreadStart(updateUILoop));
            updateUI.IsBackground = true;
            updateUI.Start();

            strID = frmMain.StrID;
            pro_num = ProductParameter.ProductNum;
            frmMain.Set_Data(strID, "6", "2014", "0064", "1");

            //行程-現狀
            switch ((ProductNumber)Enum.Parse(typeof(ProductNumber), pro_num))
            {
                //PQ5行星
                case ProductNumber.EDG20: lbl_stroke.Text = "行程(mm)：";
                    // Enum.Parse above throws if pro_num is null or matches no ProductNumber
                    // member. Linear products label the readout in mm, while the DM3 and TB cases
                    // label it in degrees.
                    pitch = productParameter.EDG20;
                    break;

                case ProductNumber.EDG25: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDG25;
                    break;

                case ProductNumber.EDG35: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDG35;
                    break;

                case ProductNumber.EDG42: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDG42;
                    break;

                //X16
                case ProductNumber.EDX16_30_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_30_01;
                    break;

                case ProductNumber.EDX16_30_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_30_02;
                    break;

                case ProductNumber.EDX16_50_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_50_01;
                    break;

                case ProductNumber.EDX16_50_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_50_02;
                    break;

                case ProductNumber.EDX16_75_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_75_01;
                    break;

                case ProductNumber.EDX16_75_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_75_02;
                    break;

                case ProductNumber.EDX16_100_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_100_01;
                    break;

                case ProductNumber.EDX16_100_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDX16_100_02;
                    break;

                //PQ4 直伸
                case ProductNumber.EDF20_24: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDF20_24;
                    break;

                case ProductNumber.EDF20_48: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDF20_48;
                    break;

                case ProductNumber.EDF32_32: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDF32_32;
                    break;

                case ProductNumber.EDF32_64: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDF32_64;
                    break;

                //XQ5行星
                case ProductNumber.EQX10_25_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_25_01;
                    break;

                case ProductNumber.EQX10_25_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_25_02;
                    break;

                case ProductNumber.EQX10_50_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_50_01;
                    break;

                case ProductNumber.EQX10_50_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_50_02;
                    break;

                case ProductNumber.EQX10_75_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_75_01;
                    break;

                case ProductNumber.EQX10_75_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_75_02;
                    break;

                case ProductNumber.EQX10_100_01: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_100_01;
                    break;

                case ProductNumber.EQX10_100_02: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EQX10_100_02;
                    break;

                //DM3
                case ProductNumber.EDM20: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.EDM20;
                    break;

                case ProductNumber.EDM25: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.EDM25;
                    break;

                case ProductNumber.EDM35: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.EDM35;
                    break;

                case ProductNumber.EDM42: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.EDM42;
                    break;

                //TB
                case ProductNumber.ETB10: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.ETB10;
                    break;

                case ProductNumber.ETB30: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.ETB30;
                    break;

                case ProductNumber.ETB50: lbl_stroke.Text = "角度(deg)：";
                    pitch = productParameter.ETB50;
                    break;

                // A ProductNumber member without its own case lands here and borrows the EDG25
                // pitch with the mm label.
                default: lbl_stroke.Text = "行程(mm)：";
                    pitch = productParameter.EDG25;
                    break;
            }

            //輸入端子狀態
            inputPortStatus();
            //原點復歸：
            cb_OrgMod.SelectedIndex = 10;

            //AP指令
            frmMain.Set_Data(strID, "10", "2006", "00000000", "2");
            // Together with the write just above and the one below, this writes eight zeros to the
            // three addresses that DesValueChange, AbsValueChange and RelativeValueChange write.
            // That matches the three fields' starting value of 0.
            frmMain.Set_Data(strID, "10", "2002", "00000000", "2");
            frmMain.Set_Data(strID, "10", "2000", "00000000", "2");
        }

        #region 視窗關閉執行
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            // Abort is sent only to a thread that is still running; a poll thread that has already
            // returned from updateUILoop is skipped.
            if (updateUI.IsAlive)
            {
                updateUI.Abort();
            }
        }
        #endregion

        /// <summary>
        /// When called from the poll thread, Invoke runs this same method on the UI thread, where
        /// InvokeRequired is false and the text is set. The caller blocks until that finishes, so
        /// each call is one synchronous round trip.
        /// </summary>
        private void strGetData(Control ctrl, String data)
        {
            if (ctrl.InvokeRequired)
            {
                updateStr callback = new updateStr(strGetData);
                ctrl.Invoke(callback, new object[] { ctrl, data });
            }
            else ctrl.Text = data;
        }
        
        /// <summary>
        /// Uses the same re-entry pattern as strGetData, setting Checked on the radio button's own
        /// UI thread.
        /// </summary>
        private void checkGetData(RadioButton rb, bool status)
        {
            if (rb.InvokeRequired)
            {
                checkUpdata callback = new checkUpdata(checkGetData);
                rb.Invoke(callback, new object[] { rb, status });
            }
            else
            {
                rb.Checked = status;
            }
        }

        #region 輸入端子
        /// <summary>
        /// Copies the owner's pin names onto the five input checkboxes, so the array needs at least
        /// five entries. It runs inside the poll loop's UI delegate, so the names refresh every
        /// cycle, while the check states are read only by inputPortStatus.
        /// </summary>
        public void inputPort_info()
        {
            string[] pin = frmMain.inputPort_PIN();
            chkInput01.Text = pin[0];
            chkInput02.Text = pin[1];
            chkInput03.Text = pin[2];
            chkInput04.Text = pin[3];
            chkInput05.Text = pin[4];
        }

        /// <summary>
        /// Only the exact string "0001" counts as on; any other value clears the box. Changing
        /// Checked in code raises that box's CheckedChanged handler, which writes the state back
        /// with Set_Data. So on load, each input reported as "0001" sends a write of "0001". A box
        /// that is already unchecked raises no event when set to false.
        /// </summary>
        public void inputPortStatus()
        {
            string[] status = frmMain.inputPortStatus();

            if (status[0] == "0001")
            {
                chkInput01.Checked = true;
                chkInput01.BackColor = Color.LimeGreen;
            }
            else
            {
                 // The CheckedChanged handlers paint an unchecked box White, but this method
                 // paints it Transparent, so an off box's colour depends on which ran last.
                 chkInput01.BackColor = Color.Transparent;
                 chkInput01.Checked = false;
            }

            if (status[1] == "0001")
            {
                 chkInput02.BackColor = Color.LimeGreen;
                 chkInput02.Checked = true;
            }

            else
            {
                 chkInput02.BackColor = Color.Transparent;
                 chkInput02.Checked = false;
            }

            if (status[2] == "0001")
            {
                 chkInput03.BackColor = Color.LimeGreen;
                 chkInput03.Checked = true;
            }
            else
            {
                 chkInput03.BackColor = Color.Transparent;
                chkInput03.Checked = false;
            }
  
            if (status[3] == "0001")
            {
                 chkInput04.BackColor = Color.LimeGreen;
                 chkInput04.Checked = true;
            }
            else
            {
                 chkInput04.BackColor = Color.Transparent;
                 chkInput04.Checked = false;
            }
  
            if (status[4] == "0001")
            {
                 chkInput05.BackColor = Color.LimeGreen;
                 chkInput05.Checked = true;
            }
            else
            {
                 chkInput05.BackColor = Color.Transparent;
                chkInput05.Checked = false;
            }
            
        }
        #endregion

        #region 輸出端子
        /// <summary>
        /// Copies the owner's pin names onto the four output boxes; the array needs at least four
        /// entries.
        /// </summary>
        public void outputPort_info()
        {
            string[] pin = frmMain.outputPort_PIN();
            txtOutput01.Text = pin[0];
            txtOutput02.Text = pin[1];
            txtOutput03.Text = pin[2];
            txtOutput04.Text = pin[3];

        }

        /// <summary>
        /// Runs every poll cycle, so output colours track the owner. An entry counts as on only if
        /// it is exactly "0001"; anything else shows White.
        /// </summary>
        public void outputPortStatus()
        {
            string[] status = frmMain.outputPortStatus();

            if (status[0] == "0001") txtOutput01.BackColor = Color.LimeGreen;
            else txtOutput01.BackColor = Color.White;

            if (status[1] == "0001") txtOutput02.BackColor = Color.LimeGreen;
            else txtOutput02.BackColor = Color.White;

            if (status[2] == "0001") txtOutput03.BackColor = Color.LimeGreen;
            else txtOutput03.BackColor = Color.White;

            if (status[3] == "0001") txtOutput04.BackColor = Color.LimeGreen;
            else txtOutput04.BackColor = Color.White;
        }
        #endregion

        #region 狀態更新
        /// <summary>
        /// Each cycle makes nine reads with a 50 ms sleep after each one. A refresh therefore comes
        /// no sooner than 450 ms plus the time the reads take. All nine reads finish before any
        /// control is updated, so the values shown come from one cycle.
        /// </summary>
        private void updateUILoop()
        {
            while (true)
            {
                try
                {
                    servostatus = frmMain.ServoStatus();
                    Thread.Sleep(50);

                    motorSpeed = frmMain.MotorSpeed();
                    Thread.Sleep(50);
                    motorTrq = frmMain.MotorTrq();
                    Thread.Sleep(50);
                    encoder = frmMain.Encoder();
                    Thread.Sleep(50);
                    commandPulse = frmMain.CommandPulse();
                    Thread.Sleep(50);
                    errorStatus = frmMain.ErrorStatus();
                    Thread.Sleep(50);
                    motorStatus = frmMain.MotorState();
                    Thread.Sleep(50);
                    trqLimStatus = frmMain.TrqLmtStatus();
                    Thread.Sleep(50);
                    alarmStatus = frmMain.AlarmStatus();
                    Thread.Sleep(50);

                    // These nine calls each block until the UI thread has set the text.
                    strGetData(txt_ServoStatus, servostatus);
                    strGetData(txt_MotorSpeed, motorSpeed);
                    strGetData(txt_MotorTrq, motorTrq);
                    strGetData(txt_Encoder, encoder);
                    strGetData(txt_CommandPulse, commandPulse);
                    strGetData(txt_ErrorStatus, errorStatus);
                    strGetData(txt_MotorStatus, motorStatus);
                    strGetData(txt_TrqLmtStatus, trqLimStatus);
                    strGetData(txt_AlarmStatus, alarmStatus);

                    this.Invoke(new Action(() =>{
                   
                        if (servostatus == "Servo：ON")
                        {
                            txt_ServoStatus.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            txt_ServoStatus.BackColor = Color.Red;
                        }

                        if (errorStatus == "無錯誤")
                        {
                            txt_ErrorStatus.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            txt_ErrorStatus.BackColor = Color.Red;
                        }

                        if (alarmStatus == "無警報")
                        {
                            txt_AlarmStatus.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            txt_AlarmStatus.BackColor = Color.Red;
                        }

                        // The encoder text is parsed with the current culture, and a null string
                        // converts to 0. For example, with a pitch of 0.01, an encoder value of
                        // "12345" shows 123.45. While pitch is 0, the box shows 0.
                        txt_stroke.Text = Math.Round(Convert.ToDouble(encoder) * pitch, 2).ToString();
                        //輸入
                        inputPort_info();
                        //輸出端子腳位
                        outputPort_info();
                        outputPortStatus();
                    }));
                }
                catch (Exception e)
                {
                    // Exceptions are told apart by type: the abort from FrmClosing, or a closed
                    // form, ends the loop.
                    if (e is ThreadAbortException)
                    {
                        throw;
                    }
                    else if (!IsDisposed)
                    {
                        // Any other poll error is reported and then the loop goes on polling. The
                        // message box is shown from the poll thread and blocks the loop until it
                        // is dismissed.
                        MessageBox.Show("請確認連線或重新上電");
                    }
                    else return;
                }
            }
        }
        #endregion

        #region 界面控制區
        #region CW-JOG鈕
        /// <summary>
        /// Pairs with btn_CW_Stop: pressing any mouse button on JOG+ starts JOGCW, and releasing it
        /// stops the motor. When Continuous is checked, the release does nothing and motion goes on
        /// until a stop button is used.
        /// </summary>
        private void btn_CW_Run(object sender, MouseEventArgs e)
        {
            frmMain.JOGCW();
        }

        private void btn_CW_Stop(object sender, MouseEventArgs e)
        {
            if (!chk_Continuous.Checked)
                frmMain.MotorStop();
        }
        #endregion

        #region CCW-JOG鈕
        /// <summary>
        /// Mirrors the JOG+ pair, starting JOGCCW on press and stopping on release unless
        /// Continuous is checked.
        /// </summary>
        private void btn_CCWRun(object sender, MouseEventArgs e)
        {
            frmMain.JOGCCW();
        }

        private void btn_CCWStop(object sender, MouseEventArgs e)
        {
            if (!chk_Continuous.Checked)
                frmMain.MotorStop();
        }
        #endregion

        #region 急停鈕
        private void btn_ESTOP_Click(object sender, EventArgs e)
        {
            // This is the same MotorStop call the JOG release handlers make.
            frmMain.MotorStop();
        }

        private void btn_SlowSTOP_Click(object sender, EventArgs e)
        {
            // Uses the separate MotorSlowStop call rather than MotorStop.
            frmMain.MotorSlowStop();
        }
        #endregion

        #region 原點復歸鈕
        private void btn_Org_Click(object sender, EventArgs e)
        {
            // This handler does not pass the cb_OrgMod selection to ORG.
            frmMain.ORG();
        }
        #endregion
        #endregion

        //SERVO ON
        private void btn_ServoON_Click(object sender, EventArgs e)
        {
            // Servo ON and OFF write to the same address and differ only in the value string.
            frmMain.Set_Data(strID, "6", "2011", "0000", "1");
        }
        //SERVO OFF
        private void btn_ServoOFF_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "2011", "0001", "1");
        }
        //RESET
        private void btn_ResetError_Click(object sender, EventArgs e)
        {
            // Address 201E is shared by reset, clear-error-count and the execute buttons; each
            // sends its own value.
            frmMain.Set_Data(strID, "6", "201E", "0007", "1");
        }
        //清除誤差計數
        private void btn_ClearErrorCount_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "201E", "0008", "1");
        }

        #region 輸入端子Checkbox
        /// <summary>
        /// Each input box writes to its own address: 2016 through 201A for boxes 1 to 5. It sends
        /// "0001" when checked and "0000" when not. The handler also runs when inputPortStatus
        /// changes Checked in code, not only on a click.
        /// </summary>
        private void chkInput01_CheckedChanged(object sender, EventArgs e)
        {
            string inputStatus;
            if (chkInput01.Checked)
            {
                inputStatus = "0001";
                chkInput01.BackColor = Color.LimeGreen;
            }
            else
            {
                chkInput01.BackColor = Color.White;
                inputStatus = "0000";
            }
            frmMain.Set_Data(strID, "6", "2016", inputStatus, "1");
        }

        private void chkInput02_CheckedChanged(object sender, EventArgs e)
        {
            string inputStatus;
            if (chkInput02.Checked)
            {
                chkInput02.BackColor = Color.LimeGreen;
                inputStatus = "0001";
            }
            else
            {
                chkInput02.BackColor = Color.White;
                inputStatus = "0000";
            }
            frmMain.Set_Data(strID, "6", "2017", inputStatus, "1");
        }

        private void chkInput03_CheckedChanged(object sender, EventArgs e)
        {
            string inputStatus;
            if (chkInput03.Checked)
            {
                chkInput03.BackColor = Color.LimeGreen;
                inputStatus = "0001";
            }
            else
            {
                chkInput03.BackColor = Color.White;
                inputStatus = "0000";
            }
            frmMain.Set_Data(strID, "6", "2018", inputStatus, "1");
        }

        private void chkInput04_CheckedChanged(object sender, EventArgs e)
        {
            string inputStatus;
            if (chkInput04.Checked)
            {
                chkInput04.BackColor = Color.LimeGreen;
                inputStatus = "0001";
            }
            else
            {
                chkInput04.BackColor = Color.White;
                inputStatus = "0000";
            }
            frmMain.Set_Data(strID, "6", "2019", inputStatus, "1");
        }

        private void chkInput05_CheckedChanged(object sender, EventArgs e)
        {
            string inputStatus;
            if (chkInput05.Checked)
            {
                chkInput05.BackColor = Color.LimeGreen;
                inputStatus = "0001";
            }
            else
            {
                chkInput05.BackColor = Color.White;
                inputStatus = "0000";
            }
            frmMain.Set_Data(strID, "6", "201A", inputStatus, "1");
        }
        #endregion

        /// <summary>
        /// Sends the same value to 201E as btn_PositiveAction_Click.
        /// </summary>
        private void btn_ReverseAction_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "201E", "0000", "1");
        }

        /// <summary>
        /// The execute buttons send only a value to 201E. Each target is written earlier by its
        /// field's ValueChanged handler, so a new target reaches the device only after the field
        /// actually changes. Entering the same number again raises no ValueChanged.
        /// </summary>
        private void btn_PositiveAction_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "201E", "0000", "1");
        }

        private void btn_AbsAction_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "201E", "0001", "1");
        }

        private void btn_DesAction_Click(object sender, EventArgs e)
        {
            frmMain.Set_Data(strID, "6", "201E", "0005", "1");
        }

        #region 速度控制
        private void ValueChangeEvent(object sender, EventArgs e)
        {
            // numText_Speed keeps the default NumericUpDown range of 0 to 100 with no decimals, so
            // the hex always fits in four digits. For example, 100 becomes "64" and is padded to
            // "0064".
            string speed = Convert.ToString(Convert.ToInt32(numText_Speed.Value), 16).PadLeft(4, '0');

            frmMain.Set_Data(strID, "6", "2014", speed, "1");
        }
        #endregion

        #region 距離控制
        /// <summary>
        /// 相對位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RelativeValueChange(object sender, EventArgs e)
        {
            // Turns the entered value into device units by dividing by ProductPitch().
            // Convert.ToInt32 rounds to nearest with ties to even. It throws OverflowException
            // when the quotient is outside Int32, which includes infinity or NaN from a zero
            // divisor. For example, with a divisor of 0.01, 10.00 gives 1000.
            double B = Convert.ToDouble(numText_Relative.Value) / productParameter.ProductPitch();
            // The hex digits are lowercase: 1000 becomes "3e8", padded to "000003e8". A negative
            // count comes out as eight digits of two's complement, for example -1 gives
            // "ffffffff", so padding changes only non-negative values.
            string RelativeData = Convert.ToString(Convert.ToInt32(B), 16).PadLeft(8, '0');
            
            frmMain.Set_Data(strID, "10", "2000", RelativeData, "2");
        }

        /// <summary>
        /// 絕對位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AbsValueChange(object sender, EventArgs e)
        {

            // Uses the same conversion and rounding as RelativeValueChange, and the result goes to
            // address 2002 instead.
            double B = Convert.ToDouble(numText_Absolute.Value) / productParameter.ProductPitch();
            string AbsData = Convert.ToString(Convert.ToInt32(B), 16).PadLeft(8, '0');

            frmMain.Set_Data(strID, "10", "2002", AbsData, "2");
        }

        /// <summary>
        /// 指定位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesValueChange(object sender, EventArgs e)
        {
            // Divides by the form's pitch field rather than ProductPitch(), so the scale follows
            // the product chosen in the load switch. While pitch is 0, the quotient is infinite or
            // NaN and Convert.ToInt32 throws.
            double B = Convert.ToDouble(numText_Designate.Value) / pitch;
            string DesData = Convert.ToString(Convert.ToInt32(B), 16).PadLeft(8, '0');

            frmMain.Set_Data(strID, "10", "2006", DesData, "2");
        }
        #endregion
    }
}
