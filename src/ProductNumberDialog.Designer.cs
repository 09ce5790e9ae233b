namespace DorlaRa
{
    partial class ProductNumberDialog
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
            this.lst_ProductNum = new System.Windows.Forms.ListBox();
            this.btn_Determine = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_ProductNum
            // 
            this.lst_ProductNum.FormattingEnabled = true;
            this.lst_ProductNum.ItemHeight = 12;
            this.lst_ProductNum.Location = new System.Drawing.Point(12, 12);
            this.lst_ProductNum.Name = "lst_ProductNum";
            this.lst_ProductNum.Size = new System.Drawing.Size(209, 232);
            this.lst_ProductNum.TabIndex = 0;
            // 
            // btn_Determine
            // 
            this.btn_Determine.Location = new System.Drawing.Point(12, 254);
            this.btn_Determine.Name = "btn_Determine";
            this.btn_Determine.Size = new System.Drawing.Size(100, 25);
            this.btn_Determine.TabIndex = 1;
            this.btn_Determine.Text = "確定";
            this.btn_Determine.UseVisualStyleBackColor = true;
            this.btn_Determine.Click += new System.EventHandler(this.btn_Determine_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(121, 254);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 25);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // ProductNumberDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 291);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Determine);
            this.Controls.Add(this.lst_ProductNum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductNumberDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "型號選擇";
            this.Load += new System.EventHandler(this.ProductNumberDialog_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_ProductNum;
        private System.Windows.Forms.Button btn_Determine;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
