namespace DorlaRa
{
    partial class ScriptDialog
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
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Determine = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtn_Newfile = new System.Windows.Forms.RadioButton();
            this.rbtn_Readfile = new System.Windows.Forms.RadioButton();
            this.rbtn_fromDevice = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(121, 117);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 25);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Determine
            // 
            this.btn_Determine.Location = new System.Drawing.Point(12, 117);
            this.btn_Determine.Name = "btn_Determine";
            this.btn_Determine.Size = new System.Drawing.Size(100, 25);
            this.btn_Determine.TabIndex = 5;
            this.btn_Determine.Text = "確定";
            this.btn_Determine.UseVisualStyleBackColor = true;
            this.btn_Determine.Click += new System.EventHandler(this.btn_Determine_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtn_Newfile);
            this.groupBox1.Controls.Add(this.rbtn_Readfile);
            this.groupBox1.Controls.Add(this.rbtn_fromDevice);
            this.groupBox1.Location = new System.Drawing.Point(12, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 97);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "選擇腳本來源";
            // 
            // rbtn_Newfile
            // 
            this.rbtn_Newfile.AutoSize = true;
            this.rbtn_Newfile.Location = new System.Drawing.Point(22, 69);
            this.rbtn_Newfile.Name = "rbtn_Newfile";
            this.rbtn_Newfile.Size = new System.Drawing.Size(71, 16);
            this.rbtn_Newfile.TabIndex = 2;
            this.rbtn_Newfile.Text = "開啟新檔";
            this.rbtn_Newfile.UseVisualStyleBackColor = true;
            // 
            // rbtn_Readfile
            // 
            this.rbtn_Readfile.AutoSize = true;
            this.rbtn_Readfile.Location = new System.Drawing.Point(22, 47);
            this.rbtn_Readfile.Name = "rbtn_Readfile";
            this.rbtn_Readfile.Size = new System.Drawing.Size(71, 16);
            this.rbtn_Readfile.TabIndex = 1;
            this.rbtn_Readfile.Text = "讀取舊檔";
            this.rbtn_Readfile.UseVisualStyleBackColor = true;
            // 
            // rbtn_fromDevice
            // 
            this.rbtn_fromDevice.AutoSize = true;
            this.rbtn_fromDevice.Checked = true;
            this.rbtn_fromDevice.Location = new System.Drawing.Point(22, 25);
            this.rbtn_fromDevice.Name = "rbtn_fromDevice";
            this.rbtn_fromDevice.Size = new System.Drawing.Size(83, 16);
            this.rbtn_fromDevice.TabIndex = 0;
            this.rbtn_fromDevice.TabStop = true;
            this.rbtn_fromDevice.Text = "從裝置讀取";
            this.rbtn_fromDevice.UseVisualStyleBackColor = true;
            // 
            // ScriptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 156);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Determine);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScriptDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ScriptDialog";
            this.Load += new System.EventHandler(this.ScriptDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Determine;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtn_Newfile;
        private System.Windows.Forms.RadioButton rbtn_Readfile;
        private System.Windows.Forms.RadioButton rbtn_fromDevice;
    }
}
