namespace DorlaRa
{
    partial class Frm_Manual
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Manual));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ServoStatus = new System.Windows.Forms.TextBox();
            this.lbl_stroke = new System.Windows.Forms.Label();
            this.txt_MotorTrq = new System.Windows.Forms.TextBox();
            this.txt_stroke = new System.Windows.Forms.TextBox();
            this.txt_MotorStatus = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_MotorSpeed = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_Encoder = new System.Windows.Forms.TextBox();
            this.txt_ErrorStatus = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_TrqLmtStatus = new System.Windows.Forms.TextBox();
            this.txt_CommandPulse = new System.Windows.Forms.TextBox();
            this.txt_AlarmStatus = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chk_Continuous = new System.Windows.Forms.CheckBox();
            this.btn_Org = new System.Windows.Forms.Button();
            this.btn_ESTOP = new System.Windows.Forms.Button();
            this.btn_JOGCCW = new System.Windows.Forms.Button();
            this.btn_JOGCW = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_DesAction = new System.Windows.Forms.Button();
            this.btn_AbsAction = new System.Windows.Forms.Button();
            this.btn_PositiveAction = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.numText_Designate = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numText_Absolute = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numText_Relative = new System.Windows.Forms.NumericUpDown();
            this.numText_Speed = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cb_OrgMod = new System.Windows.Forms.ComboBox();
            this.btn_SlowSTOP = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_ClearErrorCount = new System.Windows.Forms.Button();
            this.btn_ResetError = new System.Windows.Forms.Button();
            this.btn_ServoOFF = new System.Windows.Forms.Button();
            this.btn_ServoON = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOutput04 = new System.Windows.Forms.TextBox();
            this.txtOutput02 = new System.Windows.Forms.TextBox();
            this.txtOutput03 = new System.Windows.Forms.TextBox();
            this.txtOutput01 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkInput05 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkInput04 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkInput03 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkInput02 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkInput01 = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Designate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Absolute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Relative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Speed)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txt_ServoStatus);
            this.groupBox3.Controls.Add(this.lbl_stroke);
            this.groupBox3.Controls.Add(this.txt_MotorTrq);
            this.groupBox3.Controls.Add(this.txt_stroke);
            this.groupBox3.Controls.Add(this.txt_MotorStatus);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txt_MotorSpeed);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txt_Encoder);
            this.groupBox3.Controls.Add(this.txt_ErrorStatus);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txt_TrqLmtStatus);
            this.groupBox3.Controls.Add(this.txt_CommandPulse);
            this.groupBox3.Controls.Add(this.txt_AlarmStatus);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(316, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 294);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "狀態";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 12);
            this.label1.TabIndex = 75;
            this.label1.Text = "Servo ON/OFF：";
            // 
            // txt_ServoStatus
            // 
            this.txt_ServoStatus.BackColor = System.Drawing.Color.LimeGreen;
            this.txt_ServoStatus.Location = new System.Drawing.Point(123, 16);
            this.txt_ServoStatus.Name = "txt_ServoStatus";
            this.txt_ServoStatus.Size = new System.Drawing.Size(138, 22);
            this.txt_ServoStatus.TabIndex = 76;
            this.txt_ServoStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_stroke
            // 
            this.lbl_stroke.AutoSize = true;
            this.lbl_stroke.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.lbl_stroke.Location = new System.Drawing.Point(42, 271);
            this.lbl_stroke.Name = "lbl_stroke";
            this.lbl_stroke.Size = new System.Drawing.Size(67, 12);
            this.lbl_stroke.TabIndex = 74;
            this.lbl_stroke.Text = "行程(mm)：";
            // 
            // txt_MotorTrq
            // 
            this.txt_MotorTrq.Location = new System.Drawing.Point(124, 70);
            this.txt_MotorTrq.Name = "txt_MotorTrq";
            this.txt_MotorTrq.Size = new System.Drawing.Size(138, 22);
            this.txt_MotorTrq.TabIndex = 45;
            this.txt_MotorTrq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_stroke
            // 
            this.txt_stroke.Location = new System.Drawing.Point(124, 265);
            this.txt_stroke.Name = "txt_stroke";
            this.txt_stroke.Size = new System.Drawing.Size(137, 22);
            this.txt_stroke.TabIndex = 72;
            this.txt_stroke.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MotorStatus
            // 
            this.txt_MotorStatus.Location = new System.Drawing.Point(124, 181);
            this.txt_MotorStatus.Name = "txt_MotorStatus";
            this.txt_MotorStatus.Size = new System.Drawing.Size(138, 22);
            this.txt_MotorStatus.TabIndex = 39;
            this.txt_MotorStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(45, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "馬達狀態：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(42, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "轉速(rpm)：";
            // 
            // txt_MotorSpeed
            // 
            this.txt_MotorSpeed.Location = new System.Drawing.Point(124, 44);
            this.txt_MotorSpeed.Name = "txt_MotorSpeed";
            this.txt_MotorSpeed.Size = new System.Drawing.Size(138, 22);
            this.txt_MotorSpeed.TabIndex = 44;
            this.txt_MotorSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(41, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 12);
            this.label14.TabIndex = 58;
            this.label14.Text = "ErrorStatus：";
            // 
            // txt_Encoder
            // 
            this.txt_Encoder.Location = new System.Drawing.Point(124, 97);
            this.txt_Encoder.Name = "txt_Encoder";
            this.txt_Encoder.Size = new System.Drawing.Size(138, 22);
            this.txt_Encoder.TabIndex = 46;
            this.txt_Encoder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_ErrorStatus
            // 
            this.txt_ErrorStatus.BackColor = System.Drawing.Color.LimeGreen;
            this.txt_ErrorStatus.Location = new System.Drawing.Point(124, 152);
            this.txt_ErrorStatus.Name = "txt_ErrorStatus";
            this.txt_ErrorStatus.Size = new System.Drawing.Size(138, 22);
            this.txt_ErrorStatus.TabIndex = 57;
            this.txt_ErrorStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(40, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 12);
            this.label9.TabIndex = 47;
            this.label9.Text = "扭力值(%)：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(45, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 56;
            this.label13.Text = "命令脈波：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(33, 102);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 50;
            this.label10.Text = "編碼器位置：";
            // 
            // txt_TrqLmtStatus
            // 
            this.txt_TrqLmtStatus.Location = new System.Drawing.Point(124, 209);
            this.txt_TrqLmtStatus.Name = "txt_TrqLmtStatus";
            this.txt_TrqLmtStatus.Size = new System.Drawing.Size(138, 22);
            this.txt_TrqLmtStatus.TabIndex = 51;
            this.txt_TrqLmtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_CommandPulse
            // 
            this.txt_CommandPulse.Location = new System.Drawing.Point(124, 125);
            this.txt_CommandPulse.Name = "txt_CommandPulse";
            this.txt_CommandPulse.Size = new System.Drawing.Size(138, 22);
            this.txt_CommandPulse.TabIndex = 55;
            this.txt_CommandPulse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_AlarmStatus
            // 
            this.txt_AlarmStatus.BackColor = System.Drawing.Color.LimeGreen;
            this.txt_AlarmStatus.Location = new System.Drawing.Point(124, 236);
            this.txt_AlarmStatus.Name = "txt_AlarmStatus";
            this.txt_AlarmStatus.Size = new System.Drawing.Size(138, 22);
            this.txt_AlarmStatus.TabIndex = 52;
            this.txt_AlarmStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(40, 241);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "Alarm狀態：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(21, 214);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 53;
            this.label11.Text = "扭力目標狀態：";
            // 
            // chk_Continuous
            // 
            this.chk_Continuous.AutoSize = true;
            this.chk_Continuous.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chk_Continuous.Location = new System.Drawing.Point(179, 26);
            this.chk_Continuous.Name = "chk_Continuous";
            this.chk_Continuous.Size = new System.Drawing.Size(72, 16);
            this.chk_Continuous.TabIndex = 70;
            this.chk_Continuous.Text = "連續運動";
            this.chk_Continuous.UseVisualStyleBackColor = true;
            // 
            // btn_Org
            // 
            this.btn_Org.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Org.Location = new System.Drawing.Point(141, 41);
            this.btn_Org.Name = "btn_Org";
            this.btn_Org.Size = new System.Drawing.Size(104, 24);
            this.btn_Org.TabIndex = 69;
            this.btn_Org.Text = "原點復歸";
            this.btn_Org.UseVisualStyleBackColor = true;
            this.btn_Org.Click += new System.EventHandler(this.btn_Org_Click);
            // 
            // btn_ESTOP
            // 
            this.btn_ESTOP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ESTOP.Location = new System.Drawing.Point(23, 102);
            this.btn_ESTOP.Name = "btn_ESTOP";
            this.btn_ESTOP.Size = new System.Drawing.Size(104, 24);
            this.btn_ESTOP.TabIndex = 68;
            this.btn_ESTOP.Text = "緊急停止";
            this.btn_ESTOP.UseVisualStyleBackColor = true;
            this.btn_ESTOP.Click += new System.EventHandler(this.btn_ESTOP_Click);
            // 
            // btn_JOGCCW
            // 
            this.btn_JOGCCW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_JOGCCW.Location = new System.Drawing.Point(89, 21);
            this.btn_JOGCCW.Name = "btn_JOGCCW";
            this.btn_JOGCCW.Size = new System.Drawing.Size(75, 25);
            this.btn_JOGCCW.TabIndex = 67;
            this.btn_JOGCCW.Text = "JOG-";
            this.btn_JOGCCW.UseVisualStyleBackColor = true;
            this.btn_JOGCCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_CCWRun);
            this.btn_JOGCCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_CCWStop);
            // 
            // btn_JOGCW
            // 
            this.btn_JOGCW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_JOGCW.Location = new System.Drawing.Point(8, 21);
            this.btn_JOGCW.Name = "btn_JOGCW";
            this.btn_JOGCW.Size = new System.Drawing.Size(75, 25);
            this.btn_JOGCW.TabIndex = 66;
            this.btn_JOGCW.Text = "JOG+";
            this.btn_JOGCW.UseVisualStyleBackColor = true;
            this.btn_JOGCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_CW_Run);
            this.btn_JOGCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_CW_Stop);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btn_ClearErrorCount);
            this.groupBox1.Controls.Add(this.btn_ResetError);
            this.groupBox1.Controls.Add(this.btn_ServoOFF);
            this.groupBox1.Controls.Add(this.btn_ServoON);
            this.groupBox1.Location = new System.Drawing.Point(21, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 502);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "控制";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_DesAction);
            this.groupBox2.Controls.Add(this.btn_AbsAction);
            this.groupBox2.Controls.Add(this.btn_PositiveAction);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.numText_Designate);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.numText_Absolute);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.numText_Relative);
            this.groupBox2.Controls.Add(this.numText_Speed);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.btn_SlowSTOP);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.btn_ESTOP);
            this.groupBox2.Location = new System.Drawing.Point(14, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 394);
            this.groupBox2.TabIndex = 76;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "位置/下壓(位置)控制";
            // 
            // btn_DesAction
            // 
            this.btn_DesAction.Location = new System.Drawing.Point(185, 356);
            this.btn_DesAction.Name = "btn_DesAction";
            this.btn_DesAction.Size = new System.Drawing.Size(64, 20);
            this.btn_DesAction.TabIndex = 87;
            this.btn_DesAction.Text = "執行";
            this.btn_DesAction.UseVisualStyleBackColor = true;
            this.btn_DesAction.Click += new System.EventHandler(this.btn_DesAction_Click);
            // 
            // btn_AbsAction
            // 
            this.btn_AbsAction.Location = new System.Drawing.Point(185, 319);
            this.btn_AbsAction.Name = "btn_AbsAction";
            this.btn_AbsAction.Size = new System.Drawing.Size(64, 20);
            this.btn_AbsAction.TabIndex = 87;
            this.btn_AbsAction.Text = "執行";
            this.btn_AbsAction.UseVisualStyleBackColor = true;
            this.btn_AbsAction.Click += new System.EventHandler(this.btn_AbsAction_Click);
            // 
            // btn_PositiveAction
            // 
            this.btn_PositiveAction.Location = new System.Drawing.Point(185, 283);
            this.btn_PositiveAction.Name = "btn_PositiveAction";
            this.btn_PositiveAction.Size = new System.Drawing.Size(64, 20);
            this.btn_PositiveAction.TabIndex = 86;
            this.btn_PositiveAction.Text = "執行";
            this.btn_PositiveAction.UseVisualStyleBackColor = true;
            this.btn_PositiveAction.Click += new System.EventHandler(this.btn_PositiveAction_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 360);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 84;
            this.label22.Text = "指定位置";
            // 
            // numText_Designate
            // 
            this.numText_Designate.DecimalPlaces = 2;
            this.numText_Designate.Location = new System.Drawing.Point(69, 358);
            this.numText_Designate.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numText_Designate.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numText_Designate.Name = "numText_Designate";
            this.numText_Designate.Size = new System.Drawing.Size(110, 22);
            this.numText_Designate.TabIndex = 83;
            this.numText_Designate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numText_Designate.ValueChanged += new System.EventHandler(this.DesValueChange);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 324);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 82;
            this.label21.Text = "絕對位移";
            // 
            // numText_Absolute
            // 
            this.numText_Absolute.DecimalPlaces = 2;
            this.numText_Absolute.Location = new System.Drawing.Point(69, 322);
            this.numText_Absolute.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numText_Absolute.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numText_Absolute.Name = "numText_Absolute";
            this.numText_Absolute.Size = new System.Drawing.Size(110, 22);
            this.numText_Absolute.TabIndex = 81;
            this.numText_Absolute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numText_Absolute.ValueChanged += new System.EventHandler(this.AbsValueChange);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 285);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 80;
            this.label20.Text = "相對位移";
            // 
            // numText_Relative
            // 
            this.numText_Relative.DecimalPlaces = 2;
            this.numText_Relative.Location = new System.Drawing.Point(69, 283);
            this.numText_Relative.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numText_Relative.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.numText_Relative.Name = "numText_Relative";
            this.numText_Relative.Size = new System.Drawing.Size(110, 22);
            this.numText_Relative.TabIndex = 79;
            this.numText_Relative.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numText_Relative.ValueChanged += new System.EventHandler(this.RelativeValueChange);
            // 
            // numText_Speed
            // 
            this.numText_Speed.Location = new System.Drawing.Point(165, 242);
            this.numText_Speed.Name = "numText_Speed";
            this.numText_Speed.Size = new System.Drawing.Size(54, 22);
            this.numText_Speed.TabIndex = 78;
            this.numText_Speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numText_Speed.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numText_Speed.ValueChanged += new System.EventHandler(this.ValueChangeEvent);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(21, 244);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(138, 12);
            this.label19.TabIndex = 77;
            this.label19.Text = "移動速度[%](0=啟動速度)";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.btn_Org);
            this.groupBox5.Controls.Add(this.cb_OrgMod);
            this.groupBox5.Location = new System.Drawing.Point(4, 151);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(251, 85);
            this.groupBox5.TabIndex = 70;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "原點復歸";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(11, 29);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 12);
            this.label33.TabIndex = 74;
            this.label33.Text = "原點復歸模式：";
            // 
            // cb_OrgMod
            // 
            this.cb_OrgMod.FormattingEnabled = true;
            this.cb_OrgMod.Items.AddRange(new object[] {
            "Org+",
            "Org+, -Z",
            "+LM",
            "+Z",
            "+LM, Z",
            "Org-",
            "Org-, +Z",
            "-LM",
            "-Z",
            "-LM, +Z",
            "+Trq",
            "-Trq"});
            this.cb_OrgMod.Location = new System.Drawing.Point(13, 44);
            this.cb_OrgMod.Name = "cb_OrgMod";
            this.cb_OrgMod.Size = new System.Drawing.Size(122, 20);
            this.cb_OrgMod.TabIndex = 73;
            // 
            // btn_SlowSTOP
            // 
            this.btn_SlowSTOP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_SlowSTOP.Location = new System.Drawing.Point(133, 101);
            this.btn_SlowSTOP.Name = "btn_SlowSTOP";
            this.btn_SlowSTOP.Size = new System.Drawing.Size(104, 24);
            this.btn_SlowSTOP.TabIndex = 69;
            this.btn_SlowSTOP.Text = "減速停止";
            this.btn_SlowSTOP.UseVisualStyleBackColor = true;
            this.btn_SlowSTOP.Click += new System.EventHandler(this.btn_SlowSTOP_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_JOGCW);
            this.groupBox4.Controls.Add(this.chk_Continuous);
            this.groupBox4.Controls.Add(this.btn_JOGCCW);
            this.groupBox4.Location = new System.Drawing.Point(6, 25);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(253, 58);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "JOG移動";
            // 
            // btn_ClearErrorCount
            // 
            this.btn_ClearErrorCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ClearErrorCount.Location = new System.Drawing.Point(147, 59);
            this.btn_ClearErrorCount.Name = "btn_ClearErrorCount";
            this.btn_ClearErrorCount.Size = new System.Drawing.Size(104, 24);
            this.btn_ClearErrorCount.TabIndex = 75;
            this.btn_ClearErrorCount.Text = "清除誤差計數";
            this.btn_ClearErrorCount.UseVisualStyleBackColor = true;
            this.btn_ClearErrorCount.Click += new System.EventHandler(this.btn_ClearErrorCount_Click);
            // 
            // btn_ResetError
            // 
            this.btn_ResetError.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ResetError.Location = new System.Drawing.Point(147, 23);
            this.btn_ResetError.Name = "btn_ResetError";
            this.btn_ResetError.Size = new System.Drawing.Size(104, 24);
            this.btn_ResetError.TabIndex = 74;
            this.btn_ResetError.Text = "Reset Error";
            this.btn_ResetError.UseVisualStyleBackColor = true;
            this.btn_ResetError.Click += new System.EventHandler(this.btn_ResetError_Click);
            // 
            // btn_ServoOFF
            // 
            this.btn_ServoOFF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ServoOFF.Location = new System.Drawing.Point(37, 59);
            this.btn_ServoOFF.Name = "btn_ServoOFF";
            this.btn_ServoOFF.Size = new System.Drawing.Size(104, 24);
            this.btn_ServoOFF.TabIndex = 72;
            this.btn_ServoOFF.Text = "Servo OFF";
            this.btn_ServoOFF.UseVisualStyleBackColor = true;
            this.btn_ServoOFF.Click += new System.EventHandler(this.btn_ServoOFF_Click);
            // 
            // btn_ServoON
            // 
            this.btn_ServoON.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ServoON.Location = new System.Drawing.Point(37, 23);
            this.btn_ServoON.Name = "btn_ServoON";
            this.btn_ServoON.Size = new System.Drawing.Size(104, 24);
            this.btn_ServoON.TabIndex = 73;
            this.btn_ServoON.Text = "Servo ON";
            this.btn_ServoON.UseVisualStyleBackColor = true;
            this.btn_ServoON.Click += new System.EventHandler(this.btn_ServoON_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.txtOutput04);
            this.groupBox6.Controls.Add(this.txtOutput02);
            this.groupBox6.Controls.Add(this.txtOutput03);
            this.groupBox6.Controls.Add(this.txtOutput01);
            this.groupBox6.Location = new System.Drawing.Point(316, 318);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(296, 98);
            this.groupBox6.TabIndex = 77;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "輸出";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(146, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 12);
            this.label5.TabIndex = 75;
            this.label5.Text = "輸出 4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(146, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 12);
            this.label4.TabIndex = 74;
            this.label4.Text = "輸出 3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "輸出 2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 12);
            this.label2.TabIndex = 72;
            this.label2.Text = "輸出 1";
            // 
            // txtOutput04
            // 
            this.txtOutput04.Location = new System.Drawing.Point(190, 56);
            this.txtOutput04.Name = "txtOutput04";
            this.txtOutput04.Size = new System.Drawing.Size(90, 22);
            this.txtOutput04.TabIndex = 3;
            // 
            // txtOutput02
            // 
            this.txtOutput02.Location = new System.Drawing.Point(47, 56);
            this.txtOutput02.Name = "txtOutput02";
            this.txtOutput02.Size = new System.Drawing.Size(90, 22);
            this.txtOutput02.TabIndex = 2;
            // 
            // txtOutput03
            // 
            this.txtOutput03.Location = new System.Drawing.Point(190, 24);
            this.txtOutput03.Name = "txtOutput03";
            this.txtOutput03.Size = new System.Drawing.Size(90, 22);
            this.txtOutput03.TabIndex = 1;
            // 
            // txtOutput01
            // 
            this.txtOutput01.Location = new System.Drawing.Point(47, 24);
            this.txtOutput01.Name = "txtOutput01";
            this.txtOutput01.Size = new System.Drawing.Size(90, 22);
            this.txtOutput01.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.chkInput05);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.chkInput04);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.chkInput03);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.chkInput02);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.chkInput01);
            this.groupBox7.Location = new System.Drawing.Point(316, 422);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(296, 98);
            this.groupBox7.TabIndex = 78;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "輸入";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(159, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 12);
            this.label18.TabIndex = 84;
            this.label18.Text = "輸入 5";
            // 
            // chkInput05
            // 
            this.chkInput05.AutoSize = true;
            this.chkInput05.Location = new System.Drawing.Point(200, 43);
            this.chkInput05.Name = "chkInput05";
            this.chkInput05.Size = new System.Drawing.Size(77, 16);
            this.chkInput05.TabIndex = 83;
            this.chkInput05.Text = "checkBox5";
            this.chkInput05.UseVisualStyleBackColor = true;
            this.chkInput05.CheckedChanged += new System.EventHandler(this.chkInput05_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(159, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 12);
            this.label17.TabIndex = 82;
            this.label17.Text = "輸入 4";
            // 
            // chkInput04
            // 
            this.chkInput04.AutoSize = true;
            this.chkInput04.Location = new System.Drawing.Point(200, 21);
            this.chkInput04.Name = "chkInput04";
            this.chkInput04.Size = new System.Drawing.Size(77, 16);
            this.chkInput04.TabIndex = 81;
            this.chkInput04.Text = "checkBox4";
            this.chkInput04.UseVisualStyleBackColor = true;
            this.chkInput04.CheckedChanged += new System.EventHandler(this.chkInput04_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 66);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 12);
            this.label16.TabIndex = 80;
            this.label16.Text = "輸入 3";
            // 
            // chkInput03
            // 
            this.chkInput03.AutoSize = true;
            this.chkInput03.Location = new System.Drawing.Point(50, 65);
            this.chkInput03.Name = "chkInput03";
            this.chkInput03.Size = new System.Drawing.Size(77, 16);
            this.chkInput03.TabIndex = 79;
            this.chkInput03.Text = "checkBox3";
            this.chkInput03.UseVisualStyleBackColor = true;
            this.chkInput03.CheckedChanged += new System.EventHandler(this.chkInput03_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 12);
            this.label15.TabIndex = 78;
            this.label15.Text = "輸入 2";
            // 
            // chkInput02
            // 
            this.chkInput02.AutoSize = true;
            this.chkInput02.Location = new System.Drawing.Point(50, 43);
            this.chkInput02.Name = "chkInput02";
            this.chkInput02.Size = new System.Drawing.Size(77, 16);
            this.chkInput02.TabIndex = 77;
            this.chkInput02.Text = "checkBox2";
            this.chkInput02.UseVisualStyleBackColor = true;
            this.chkInput02.CheckedChanged += new System.EventHandler(this.chkInput02_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 76;
            this.label6.Text = "輸入 1";
            // 
            // chkInput01
            // 
            this.chkInput01.AutoSize = true;
            this.chkInput01.BackColor = System.Drawing.Color.Transparent;
            this.chkInput01.Location = new System.Drawing.Point(50, 21);
            this.chkInput01.Name = "chkInput01";
            this.chkInput01.Size = new System.Drawing.Size(77, 16);
            this.chkInput01.TabIndex = 0;
            this.chkInput01.Text = "checkBox1";
            this.chkInput01.UseVisualStyleBackColor = false;
            this.chkInput01.CheckedChanged += new System.EventHandler(this.chkInput01_CheckedChanged);
            // 
            // Frm_Manual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 531);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Frm_Manual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENVATIX  Manual";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.Load += new System.EventHandler(this.frm_Manual_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Designate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Absolute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Relative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numText_Speed)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_ServoStatus;
        private System.Windows.Forms.Label lbl_stroke;
        private System.Windows.Forms.TextBox txt_MotorTrq;
        private System.Windows.Forms.TextBox txt_stroke;
        private System.Windows.Forms.TextBox txt_MotorStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_MotorSpeed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_Encoder;
        private System.Windows.Forms.TextBox txt_ErrorStatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_TrqLmtStatus;
        private System.Windows.Forms.TextBox txt_CommandPulse;
        private System.Windows.Forms.TextBox txt_AlarmStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chk_Continuous;
        private System.Windows.Forms.Button btn_Org;
        private System.Windows.Forms.Button btn_ESTOP;
        private System.Windows.Forms.Button btn_JOGCCW;
        private System.Windows.Forms.Button btn_JOGCW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_ClearErrorCount;
        private System.Windows.Forms.Button btn_ResetError;
        private System.Windows.Forms.Button btn_ServoOFF;
        private System.Windows.Forms.Button btn_ServoON;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cb_OrgMod;
        private System.Windows.Forms.Button btn_SlowSTOP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOutput04;
        private System.Windows.Forms.TextBox txtOutput02;
        private System.Windows.Forms.TextBox txtOutput03;
        private System.Windows.Forms.TextBox txtOutput01;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkInput05;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkInput04;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkInput03;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkInput02;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkInput01;
        private System.Windows.Forms.NumericUpDown numText_Speed;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btn_DesAction;
        private System.Windows.Forms.Button btn_AbsAction;
        private System.Windows.Forms.Button btn_PositiveAction;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numText_Designate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numText_Absolute;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numText_Relative;
    }
}
