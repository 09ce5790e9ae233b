namespace DorlaRa
{
    partial class Frm_Parameter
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
            this.lst_Group = new System.Windows.Forms.ListBox();
            this.GridView_Parameter = new System.Windows.Forms.DataGridView();
            this.btn_OpenParameter = new System.Windows.Forms.Button();
            this.btn_SaveParameter = new System.Windows.Forms.Button();
            this.btn_WriteDeviceRAM = new System.Windows.Forms.Button();
            this.btn_WriteDeviceROM = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Parameter)).BeginInit();
            this.SuspendLayout();
            // 
            // lst_Group
            // 
            this.lst_Group.FormattingEnabled = true;
            this.lst_Group.ItemHeight = 12;
            this.lst_Group.Location = new System.Drawing.Point(2, 2);
            this.lst_Group.Name = "lst_Group";
            this.lst_Group.Size = new System.Drawing.Size(60, 460);
            this.lst_Group.TabIndex = 0;
            this.lst_Group.SelectedIndexChanged += new System.EventHandler(this.lst_Group_SelectedIndexChanged);
            // 
            // GridView_Parameter
            // 
            this.GridView_Parameter.AllowUserToAddRows = false;
            this.GridView_Parameter.AllowUserToDeleteRows = false;
            this.GridView_Parameter.AllowUserToResizeRows = false;
            this.GridView_Parameter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView_Parameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView_Parameter.Location = new System.Drawing.Point(68, 2);
            this.GridView_Parameter.Name = "GridView_Parameter";
            this.GridView_Parameter.RowHeadersVisible = false;
            this.GridView_Parameter.RowTemplate.Height = 24;
            this.GridView_Parameter.Size = new System.Drawing.Size(400, 460);
            this.GridView_Parameter.TabIndex = 1;
            this.GridView_Parameter.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_Parameter_CellEndEdit);
            // 
            // btn_OpenParameter
            // 
            this.btn_OpenParameter.Location = new System.Drawing.Point(110, 468);
            this.btn_OpenParameter.Name = "btn_OpenParameter";
            this.btn_OpenParameter.Size = new System.Drawing.Size(85, 24);
            this.btn_OpenParameter.TabIndex = 2;
            this.btn_OpenParameter.Text = "開啟舊檔";
            this.btn_OpenParameter.UseVisualStyleBackColor = true;
            this.btn_OpenParameter.Click += new System.EventHandler(this.btn_OpenParameter_Click);
            // 
            // btn_SaveParameter
            // 
            this.btn_SaveParameter.Location = new System.Drawing.Point(201, 468);
            this.btn_SaveParameter.Name = "btn_SaveParameter";
            this.btn_SaveParameter.Size = new System.Drawing.Size(85, 24);
            this.btn_SaveParameter.TabIndex = 3;
            this.btn_SaveParameter.Text = "存檔";
            this.btn_SaveParameter.UseVisualStyleBackColor = true;
            this.btn_SaveParameter.Click += new System.EventHandler(this.btn_SaveParameter_Click);
            // 
            // btn_WriteDeviceRAM
            // 
            this.btn_WriteDeviceRAM.Location = new System.Drawing.Point(292, 468);
            this.btn_WriteDeviceRAM.Name = "btn_WriteDeviceRAM";
            this.btn_WriteDeviceRAM.Size = new System.Drawing.Size(85, 24);
            this.btn_WriteDeviceRAM.TabIndex = 4;
            this.btn_WriteDeviceRAM.Text = "匯入RAM";
            this.btn_WriteDeviceRAM.UseVisualStyleBackColor = true;
            this.btn_WriteDeviceRAM.Click += new System.EventHandler(this.btn_WriteDeviceRAM_Click);
            // 
            // btn_WriteDeviceROM
            // 
            this.btn_WriteDeviceROM.Location = new System.Drawing.Point(383, 468);
            this.btn_WriteDeviceROM.Name = "btn_WriteDeviceROM";
            this.btn_WriteDeviceROM.Size = new System.Drawing.Size(85, 24);
            this.btn_WriteDeviceROM.TabIndex = 5;
            this.btn_WriteDeviceROM.Text = "匯入ROM";
            this.btn_WriteDeviceROM.UseVisualStyleBackColor = true;
            this.btn_WriteDeviceROM.Click += new System.EventHandler(this.btn_WriteDeviceROM_Click);
            // 
            // Frm_Parameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 500);
            this.Controls.Add(this.btn_WriteDeviceROM);
            this.Controls.Add(this.btn_WriteDeviceRAM);
            this.Controls.Add(this.btn_SaveParameter);
            this.Controls.Add(this.btn_OpenParameter);
            this.Controls.Add(this.GridView_Parameter);
            this.Controls.Add(this.lst_Group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Parameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " FENVATIX Parameter";
            this.Load += new System.EventHandler(this.Frm_Parameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Parameter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lst_Group;
        public System.Windows.Forms.DataGridView GridView_Parameter;
        private System.Windows.Forms.Button btn_OpenParameter;
        private System.Windows.Forms.Button btn_SaveParameter;
        private System.Windows.Forms.Button btn_WriteDeviceRAM;
        private System.Windows.Forms.Button btn_WriteDeviceROM;
    }
}
