namespace DorlaRa
{
    partial class CommunicationDialog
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtn_Offline = new System.Windows.Forms.RadioButton();
            this.rbtn_Online = new System.Windows.Forms.RadioButton();
            this.btn_Determine = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtn_Offline);
            this.groupBox1.Controls.Add(this.rbtn_Online);
            this.groupBox1.Location = new System.Drawing.Point(16, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "請選擇連線模式";
            // 
            // rbtn_Offline
            // 
            this.rbtn_Offline.AutoSize = true;
            this.rbtn_Offline.Location = new System.Drawing.Point(21, 64);
            this.rbtn_Offline.Name = "rbtn_Offline";
            this.rbtn_Offline.Size = new System.Drawing.Size(151, 16);
            this.rbtn_Offline.TabIndex = 1;
            this.rbtn_Offline.Text = "離線操作(不與裝置連線)";
            this.rbtn_Offline.UseVisualStyleBackColor = true;
            // 
            // rbtn_Online
            // 
            this.rbtn_Online.AutoSize = true;
            this.rbtn_Online.Checked = true;
            this.rbtn_Online.Location = new System.Drawing.Point(21, 32);
            this.rbtn_Online.Name = "rbtn_Online";
            this.rbtn_Online.Size = new System.Drawing.Size(139, 16);
            this.rbtn_Online.TabIndex = 0;
            this.rbtn_Online.TabStop = true;
            this.rbtn_Online.Text = "連線操作(與裝置連線)";
            this.rbtn_Online.UseVisualStyleBackColor = true;
            // 
            // btn_Determine
            // 
            this.btn_Determine.Location = new System.Drawing.Point(16, 137);
            this.btn_Determine.Name = "btn_Determine";
            this.btn_Determine.Size = new System.Drawing.Size(80, 25);
            this.btn_Determine.TabIndex = 1;
            this.btn_Determine.Text = "確定";
            this.btn_Determine.UseVisualStyleBackColor = true;
            this.btn_Determine.Click += new System.EventHandler(this.btn_Determine_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(131, 137);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // CommunicationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 178);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Determine);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "連線選擇";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClosing);
            this.Load += new System.EventHandler(this.CommunicationDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtn_Offline;
        private System.Windows.Forms.RadioButton rbtn_Online;
        private System.Windows.Forms.Button btn_Determine;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
