namespace DorlaRa
{
    partial class Form_Communication
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_ID = new System.Windows.Forms.Label();
            this.cb_ID = new System.Windows.Forms.ComboBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.cb_Port = new System.Windows.Forms.ComboBox();
            this.lbl_BaudRate = new System.Windows.Forms.Label();
            this.cb_BaudRate = new System.Windows.Forms.ComboBox();
            this.lbl_DataBits = new System.Windows.Forms.Label();
            this.cb_DataBits = new System.Windows.Forms.ComboBox();
            this.lbl_Parity = new System.Windows.Forms.Label();
            this.cb_Parity = new System.Windows.Forms.ComboBox();
            this.lbl_Format = new System.Windows.Forms.Label();
            this.cb_Format = new System.Windows.Forms.ComboBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_ID
            // 
            this.lbl_ID.AutoSize = true;
            this.lbl_ID.Location = new System.Drawing.Point(14, 19);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(53, 12);
            this.lbl_ID.TabIndex = 0;
            this.lbl_ID.Text = "站號";
            // 
            // cb_ID
            // 
            this.cb_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ID.FormattingEnabled = true;
            this.cb_ID.Location = new System.Drawing.Point(90, 15);
            this.cb_ID.Name = "cb_ID";
            this.cb_ID.Size = new System.Drawing.Size(121, 20);
            this.cb_ID.TabIndex = 1;
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(14, 49);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(53, 12);
            this.lbl_Port.TabIndex = 2;
            this.lbl_Port.Text = "通訊埠";
            // 
            // cb_Port
            // 
            this.cb_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_Port.FormattingEnabled = true;
            this.cb_Port.Location = new System.Drawing.Point(90, 45);
            this.cb_Port.Name = "cb_Port";
            this.cb_Port.Size = new System.Drawing.Size(121, 20);
            this.cb_Port.TabIndex = 3;
            // 
            // lbl_BaudRate
            // 
            this.lbl_BaudRate.AutoSize = true;
            this.lbl_BaudRate.Location = new System.Drawing.Point(14, 79);
            this.lbl_BaudRate.Name = "lbl_BaudRate";
            this.lbl_BaudRate.Size = new System.Drawing.Size(53, 12);
            this.lbl_BaudRate.TabIndex = 4;
            this.lbl_BaudRate.Text = "鮑率";
            // 
            // cb_BaudRate
            // 
            this.cb_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BaudRate.FormattingEnabled = true;
            this.cb_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_BaudRate.Location = new System.Drawing.Point(90, 75);
            this.cb_BaudRate.Name = "cb_BaudRate";
            this.cb_BaudRate.Size = new System.Drawing.Size(121, 20);
            this.cb_BaudRate.TabIndex = 5;
            // 
            // lbl_DataBits
            // 
            this.lbl_DataBits.AutoSize = true;
            this.lbl_DataBits.Location = new System.Drawing.Point(14, 109);
            this.lbl_DataBits.Name = "lbl_DataBits";
            this.lbl_DataBits.Size = new System.Drawing.Size(53, 12);
            this.lbl_DataBits.TabIndex = 6;
            this.lbl_DataBits.Text = "資料位元";
            // 
            // cb_DataBits
            // 
            this.cb_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_DataBits.FormattingEnabled = true;
            this.cb_DataBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cb_DataBits.Location = new System.Drawing.Point(90, 105);
            this.cb_DataBits.Name = "cb_DataBits";
            this.cb_DataBits.Size = new System.Drawing.Size(121, 20);
            this.cb_DataBits.TabIndex = 7;
            // 
            // lbl_Parity
            // 
            this.lbl_Parity.AutoSize = true;
            this.lbl_Parity.Location = new System.Drawing.Point(14, 139);
            this.lbl_Parity.Name = "lbl_Parity";
            this.lbl_Parity.Size = new System.Drawing.Size(53, 12);
            this.lbl_Parity.TabIndex = 8;
            this.lbl_Parity.Text = "同位檢查";
            // 
            // cb_Parity
            // 
            this.cb_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Parity.FormattingEnabled = true;
            this.cb_Parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cb_Parity.Location = new System.Drawing.Point(90, 135);
            this.cb_Parity.Name = "cb_Parity";
            this.cb_Parity.Size = new System.Drawing.Size(121, 20);
            this.cb_Parity.TabIndex = 9;
            // 
            // lbl_Format
            // 
            this.lbl_Format.AutoSize = true;
            this.lbl_Format.Location = new System.Drawing.Point(14, 169);
            this.lbl_Format.Name = "lbl_Format";
            this.lbl_Format.Size = new System.Drawing.Size(53, 12);
            this.lbl_Format.TabIndex = 10;
            this.lbl_Format.Text = "傳輸格式";
            // 
            // cb_Format
            // 
            this.cb_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Format.FormattingEnabled = true;
            this.cb_Format.Items.AddRange(new object[] {
            "ASCII",
            "RTU"});
            this.cb_Format.Location = new System.Drawing.Point(90, 165);
            this.cb_Format.Name = "cb_Format";
            this.cb_Format.Size = new System.Drawing.Size(121, 20);
            this.cb_Format.TabIndex = 11;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(16, 200);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(80, 25);
            this.btn_Connect.TabIndex = 12;
            this.btn_Connect.Text = "連線";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(131, 200);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_Cancel.TabIndex = 13;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Form_Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 240);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.cb_Format);
            this.Controls.Add(this.lbl_Format);
            this.Controls.Add(this.cb_Parity);
            this.Controls.Add(this.lbl_Parity);
            this.Controls.Add(this.cb_DataBits);
            this.Controls.Add(this.lbl_DataBits);
            this.Controls.Add(this.cb_BaudRate);
            this.Controls.Add(this.lbl_BaudRate);
            this.Controls.Add(this.cb_Port);
            this.Controls.Add(this.lbl_Port);
            this.Controls.Add(this.cb_ID);
            this.Controls.Add(this.lbl_ID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Communication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通訊設定";
            this.Load += new System.EventHandler(this.Form_Communication_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_ID;
        private System.Windows.Forms.ComboBox cb_ID;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.ComboBox cb_Port;
        private System.Windows.Forms.Label lbl_BaudRate;
        private System.Windows.Forms.ComboBox cb_BaudRate;
        private System.Windows.Forms.Label lbl_DataBits;
        private System.Windows.Forms.ComboBox cb_DataBits;
        private System.Windows.Forms.Label lbl_Parity;
        private System.Windows.Forms.ComboBox cb_Parity;
        private System.Windows.Forms.Label lbl_Format;
        private System.Windows.Forms.ComboBox cb_Format;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
