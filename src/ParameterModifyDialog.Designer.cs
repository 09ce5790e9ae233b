namespace DorlaRa
{
    partial class ParameterModifyDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterModifyDialog));
            this.btn_Determin = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.DGV_ModifyData = new System.Windows.Forms.DataGridView();
            this.chk_EEP_ROM = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ModifyData)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Determin
            // 
            this.btn_Determin.Location = new System.Drawing.Point(351, 309);
            this.btn_Determin.Name = "btn_Determin";
            this.btn_Determin.Size = new System.Drawing.Size(75, 23);
            this.btn_Determin.TabIndex = 1;
            this.btn_Determin.Text = "確定";
            this.btn_Determin.UseVisualStyleBackColor = true;
            this.btn_Determin.Click += new System.EventHandler(this.btn_Determin_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(445, 309);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // DGV_ModifyData
            // 
            this.DGV_ModifyData.AllowUserToAddRows = false;
            this.DGV_ModifyData.AllowUserToDeleteRows = false;
            this.DGV_ModifyData.AllowUserToResizeColumns = false;
            this.DGV_ModifyData.AllowUserToResizeRows = false;
            this.DGV_ModifyData.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.DGV_ModifyData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_ModifyData.Location = new System.Drawing.Point(12, 12);
            this.DGV_ModifyData.MultiSelect = false;
            this.DGV_ModifyData.Name = "DGV_ModifyData";
            this.DGV_ModifyData.ReadOnly = true;
            this.DGV_ModifyData.RowTemplate.Height = 24;
            this.DGV_ModifyData.Size = new System.Drawing.Size(508, 291);
            this.DGV_ModifyData.TabIndex = 0;
            // 
            // chk_EEP_ROM
            // 
            this.chk_EEP_ROM.AutoSize = true;
            this.chk_EEP_ROM.Location = new System.Drawing.Point(224, 313);
            this.chk_EEP_ROM.Name = "chk_EEP_ROM";
            this.chk_EEP_ROM.Size = new System.Drawing.Size(121, 16);
            this.chk_EEP_ROM.TabIndex = 3;
            this.chk_EEP_ROM.Text = "是否寫入EEP ROM";
            this.chk_EEP_ROM.UseVisualStyleBackColor = true;
            // 
            // ParameterModifyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 345);
            this.Controls.Add(this.chk_EEP_ROM);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Determin);
            this.Controls.Add(this.DGV_ModifyData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParameterModifyDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENVATIX";
            this.Load += new System.EventHandler(this.ParameterModifyDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ModifyData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_Determin;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.DataGridView DGV_ModifyData;
        private System.Windows.Forms.CheckBox chk_EEP_ROM;
    }
}
