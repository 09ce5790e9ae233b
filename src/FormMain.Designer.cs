namespace DorlaRa
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.mS_ToolBar = new System.Windows.Forms.MenuStrip();
            this.WindowToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tBarMenu_Parameter = new System.Windows.Forms.ToolStripMenuItem();
            this.tBarMenu_Scrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tBarMenu_Manual = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBarBtn_Parameter = new System.Windows.Forms.ToolStripButton();
            this.tBarBtn_Script = new System.Windows.Forms.ToolStripButton();
            this.tBarBtn_Manual = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mS_ToolBar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mS_ToolBar
            // 
            this.mS_ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WindowToolStrip,
            this.connectToolStrip});
            this.mS_ToolBar.Location = new System.Drawing.Point(0, 0);
            this.mS_ToolBar.Name = "mS_ToolBar";
            this.mS_ToolBar.Size = new System.Drawing.Size(884, 24);
            this.mS_ToolBar.TabIndex = 0;
            this.mS_ToolBar.Text = "menuStrip1";
            // 
            // WindowToolStrip
            // 
            this.WindowToolStrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBarMenu_Parameter,
            this.tBarMenu_Scrip,
            this.tBarMenu_Manual});
            this.WindowToolStrip.Name = "WindowToolStrip";
            this.WindowToolStrip.Size = new System.Drawing.Size(43, 20);
            this.WindowToolStrip.Text = "視窗";
            // 
            // tBarMenu_Parameter
            // 
            this.tBarMenu_Parameter.Name = "tBarMenu_Parameter";
            this.tBarMenu_Parameter.Size = new System.Drawing.Size(180, 22);
            this.tBarMenu_Parameter.Text = "參數設定";
            this.tBarMenu_Parameter.Click += new System.EventHandler(this.tBarMenu_Parameter_Click);
            // 
            // tBarMenu_Scrip
            // 
            this.tBarMenu_Scrip.Name = "tBarMenu_Scrip";
            this.tBarMenu_Scrip.Size = new System.Drawing.Size(180, 22);
            this.tBarMenu_Scrip.Text = "腳本設定";
            this.tBarMenu_Scrip.Click += new System.EventHandler(this.tBarMenu_Scrip_Click);
            // 
            // tBarMenu_Manual
            // 
            this.tBarMenu_Manual.Name = "tBarMenu_Manual";
            this.tBarMenu_Manual.Size = new System.Drawing.Size(180, 22);
            this.tBarMenu_Manual.Text = "手動控制";
            this.tBarMenu_Manual.Click += new System.EventHandler(this.tBarMenu_Manual_Click);
            // 
            // connectToolStrip
            // 
            this.connectToolStrip.Name = "connectToolStrip";
            this.connectToolStrip.Size = new System.Drawing.Size(43, 20);
            this.connectToolStrip.Text = "連線";
            this.connectToolStrip.Click += new System.EventHandler(this.connectToolStrip_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(884, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBarBtn_Parameter,
            this.tBarBtn_Script,
            this.tBarBtn_Manual});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 32);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tBarBtn_Parameter
            // 
            this.tBarBtn_Parameter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBarBtn_Parameter.Image = global::DorlaRa.Properties.Resources.電動缸軟體用_ICON_05;
            this.tBarBtn_Parameter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBarBtn_Parameter.Name = "tBarBtn_Parameter";
            this.tBarBtn_Parameter.Size = new System.Drawing.Size(29, 29);
            this.tBarBtn_Parameter.Text = "參數設定";
            this.tBarBtn_Parameter.Click += new System.EventHandler(this.tBarBtn_Parameter_Click);
            // 
            // tBarBtn_Script
            // 
            this.tBarBtn_Script.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBarBtn_Script.Image = global::DorlaRa.Properties.Resources.電動缸軟體用_ICON_04;
            this.tBarBtn_Script.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBarBtn_Script.Name = "tBarBtn_Script";
            this.tBarBtn_Script.Size = new System.Drawing.Size(29, 29);
            this.tBarBtn_Script.Text = "腳本設定";
            this.tBarBtn_Script.Click += new System.EventHandler(this.tBarBtn_Script_Click);
            // 
            // tBarBtn_Manual
            // 
            this.tBarBtn_Manual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBarBtn_Manual.Image = global::DorlaRa.Properties.Resources.電動缸軟體用_ICON_06;
            this.tBarBtn_Manual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBarBtn_Manual.Name = "tBarBtn_Manual";
            this.tBarBtn_Manual.Size = new System.Drawing.Size(29, 29);
            this.tBarBtn_Manual.Text = "手動控制";
            this.tBarBtn_Manual.Click += new System.EventHandler(this.tBarBtn_Manual_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DorlaRa.Properties.Resources.FENVATIX;
            this.pictureBox1.InitialImage = global::DorlaRa.Properties.Resources.FENVATIX;
            this.pictureBox1.Location = new System.Drawing.Point(0, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(883, 582);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mS_ToolBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mS_ToolBar;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FENVATIX Motor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.mS_ToolBar.ResumeLayout(false);
            this.mS_ToolBar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mS_ToolBar;
        private System.Windows.Forms.ToolStripMenuItem tBarMenu_Parameter;
        private System.Windows.Forms.ToolStripMenuItem tBarMenu_Scrip;
        private System.Windows.Forms.ToolStripMenuItem connectToolStrip;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBarBtn_Parameter;
        private System.Windows.Forms.ToolStripButton tBarBtn_Script;
        public System.Windows.Forms.ToolStripButton tBarBtn_Manual;
        public System.Windows.Forms.ToolStripMenuItem WindowToolStrip;
        public System.Windows.Forms.ToolStripMenuItem tBarMenu_Manual;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
