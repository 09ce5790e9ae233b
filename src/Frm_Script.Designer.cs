namespace DorlaRa

{
    partial class Frm_Script
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置／安全且為 true，則為一個受控資源；反之則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Script));
            this.GridView_Script = new System.Windows.Forms.DataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Torque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Range_L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Range_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WaitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Next_step = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_WriteDeviceROM = new System.Windows.Forms.Button();
            this.btn_ReadDevice = new System.Windows.Forms.Button();
            this.btn_WriteDeviceRAM = new System.Windows.Forms.Button();
            this.btn_OpenOldScript = new System.Windows.Forms.Button();
            this.btn_SaveScript = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.btn_Newfile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Script)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_Script
            // 
            this.GridView_Script.AllowUserToAddRows = false;
            this.GridView_Script.AllowUserToDeleteRows = false;
            this.GridView_Script.AllowUserToResizeColumns = false;
            this.GridView_Script.AllowUserToResizeRows = false;
            this.GridView_Script.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView_Script.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.mode,
            this.Distance,
            this.Speed,
            this.Torque,
            this.Port,
            this.Range_L,
            this.Range_H,
            this.WaitTime,
            this.Next_step});
            this.GridView_Script.Location = new System.Drawing.Point(2, 119);
            this.GridView_Script.Name = "GridView_Script";
            this.GridView_Script.RowHeadersVisible = false;
            this.GridView_Script.RowTemplate.Height = 24;
            this.GridView_Script.ShowEditingIcon = false;
            this.GridView_Script.Size = new System.Drawing.Size(760, 353);
            this.GridView_Script.TabIndex = 1;
            // 
            // Number
            // 
            this.Number.Frozen = true;
            this.Number.HeaderText = "No.";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Number.Width = 25;
            // 
            // mode
            // 
            this.mode.HeaderText = "模式";
            this.mode.Items.AddRange(new object[] {
            "INC",
            "ABS",
            "ORG",
            "+TLS",
            "-TLS",
            "+SIG",
            "-SIG",
            "SET",
            "CLR",
            "OUTI",
            "OUTB",
            "OUTS",
            "SETC",
            "JNZ"});
            this.mode.Name = "mode";
            this.mode.Width = 75;
            // 
            // Distance
            // 
            this.Distance.HeaderText = "移動量";
            this.Distance.Name = "Distance";
            this.Distance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Speed
            // 
            this.Speed.HeaderText = "速度(%)";
            this.Speed.Name = "Speed";
            this.Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Speed.Width = 75;
            // 
            // Torque
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Torque.DefaultCellStyle = dataGridViewCellStyle1;
            this.Torque.HeaderText = "扭力極限              ( * 0.1%)";
            this.Torque.Name = "Torque";
            this.Torque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Port
            // 
            this.Port.HeaderText = "對象阜";
            this.Port.Name = "Port";
            this.Port.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Port.Width = 75;
            // 
            // Range_L
            // 
            this.Range_L.HeaderText = "Range_L";
            this.Range_L.Name = "Range_L";
            this.Range_L.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Range_L.Width = 75;
            // 
            // Range_H
            // 
            this.Range_H.HeaderText = "Range_H";
            this.Range_H.Name = "Range_H";
            this.Range_H.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Range_H.Width = 75;
            // 
            // WaitTime
            // 
            this.WaitTime.HeaderText = "Wait(mSec)";
            this.WaitTime.Name = "WaitTime";
            this.WaitTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WaitTime.Width = 70;
            // 
            // Next_step
            // 
            this.Next_step.HeaderText = "下一步";
            this.Next_step.Name = "Next_step";
            this.Next_step.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Next_step.Width = 70;
            // 
            // btn_WriteDeviceROM
            // 
            this.btn_WriteDeviceROM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.btn_WriteDeviceROM.Location = new System.Drawing.Point(670, 478);
            this.btn_WriteDeviceROM.Name = "btn_WriteDeviceROM";
            this.btn_WriteDeviceROM.Size = new System.Drawing.Size(85, 24);
            this.btn_WriteDeviceROM.TabIndex = 10;
            this.btn_WriteDeviceROM.Text = "匯入ROM";
            this.btn_WriteDeviceROM.UseVisualStyleBackColor = true;
            this.btn_WriteDeviceROM.Click += new System.EventHandler(this.btn_WriteDeviceROM_Click);
            // 
            // btn_ReadDevice
            // 
            this.btn_ReadDevice.Enabled = false;
            this.btn_ReadDevice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ReadDevice.Location = new System.Drawing.Point(215, 478);
            this.btn_ReadDevice.Name = "btn_ReadDevice";
            this.btn_ReadDevice.Size = new System.Drawing.Size(85, 24);
            this.btn_ReadDevice.TabIndex = 9;
            this.btn_ReadDevice.Text = "讀取裝置";
            this.btn_ReadDevice.UseVisualStyleBackColor = true;
            this.btn_ReadDevice.Visible = false;
            this.btn_ReadDevice.Click += new System.EventHandler(this.btn_ReadDevice_Click);
            // 
            // btn_WriteDeviceRAM
            // 
            this.btn_WriteDeviceRAM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_WriteDeviceRAM.Location = new System.Drawing.Point(579, 478);
            this.btn_WriteDeviceRAM.Name = "btn_WriteDeviceRAM";
            this.btn_WriteDeviceRAM.Size = new System.Drawing.Size(85, 24);
            this.btn_WriteDeviceRAM.TabIndex = 8;
            this.btn_WriteDeviceRAM.Text = "匯入RAM";
            this.btn_WriteDeviceRAM.UseVisualStyleBackColor = true;
            this.btn_WriteDeviceRAM.Click += new System.EventHandler(this.btn_WriteDeviceRAM_Click);
            // 
            // btn_OpenOldScript
            // 
            this.btn_OpenOldScript.Enabled = false;
            this.btn_OpenOldScript.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_OpenOldScript.Location = new System.Drawing.Point(397, 478);
            this.btn_OpenOldScript.Name = "btn_OpenOldScript";
            this.btn_OpenOldScript.Size = new System.Drawing.Size(85, 24);
            this.btn_OpenOldScript.TabIndex = 7;
            this.btn_OpenOldScript.Text = "開啟舊檔";
            this.btn_OpenOldScript.UseVisualStyleBackColor = true;
            this.btn_OpenOldScript.Visible = false;
            this.btn_OpenOldScript.Click += new System.EventHandler(this.btn_OpenOldScript_Click);
            // 
            // btn_SaveScript
            // 
            this.btn_SaveScript.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_SaveScript.Location = new System.Drawing.Point(488, 478);
            this.btn_SaveScript.Name = "btn_SaveScript";
            this.btn_SaveScript.Size = new System.Drawing.Size(85, 24);
            this.btn_SaveScript.TabIndex = 6;
            this.btn_SaveScript.Text = "存檔";
            this.btn_SaveScript.UseVisualStyleBackColor = true;
            this.btn_SaveScript.Click += new System.EventHandler(this.btn_SaveScript_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(2, 1);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(250, 112);
            this.richTextBox1.TabIndex = 11;
            this.richTextBox1.Text = "0: INC 相對位置定位\n1: ABS 絕對位置定位\n2: ORG 原點復歸\n3: +TLS + 向扭力極限探測\n4: -TLS - " +
    "向扭力極限探測\n5: +SIG + 信號探測";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(257, 1);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(250, 112);
            this.richTextBox2.TabIndex = 12;
            this.richTextBox2.TabStop = false;
            this.richTextBox2.Text = "6: -SIG - 信號探測\n7: SET 位置設置\n8: CLR 清除偏差計數\n9: OUTI 通用輸出─即時\n10: OUTB" +
    " 通用輸出─座標比較(大)\n11: OUTS 通用輸出─座標比較(小)";
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(512, 1);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(250, 112);
            this.richTextBox3.TabIndex = 13;
            this.richTextBox3.TabStop = false;
            this.richTextBox3.Text = "12: SETC 設定計次\n13: JNZ 將計次結果減1 後，如為0 則執行下一個步驟；如結果並非為0，則會執行" +
    "下一步驟中所指定編號之程式";
            // 
            // btn_Newfile
            // 
            this.btn_Newfile.Enabled = false;
            this.btn_Newfile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Newfile.Location = new System.Drawing.Point(306, 478);
            this.btn_Newfile.Name = "btn_Newfile";
            this.btn_Newfile.Size = new System.Drawing.Size(85, 24);
            this.btn_Newfile.TabIndex = 14;
            this.btn_Newfile.Text = "開啟新檔";
            this.btn_Newfile.UseVisualStyleBackColor = true;
            this.btn_Newfile.Visible = false;
            this.btn_Newfile.Click += new System.EventHandler(this.btn_Newfile_Click);
            // 
            // Frm_Script
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 511);
            this.Controls.Add(this.btn_Newfile);
            this.Controls.Add(this.richTextBox3);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.btn_WriteDeviceROM);
            this.Controls.Add(this.btn_ReadDevice);
            this.Controls.Add(this.btn_WriteDeviceRAM);
            this.Controls.Add(this.btn_OpenOldScript);
            this.Controls.Add(this.btn_SaveScript);
            this.Controls.Add(this.GridView_Script);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Frm_Script";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " FENVATIX Scripe";
            this.Load += new System.EventHandler(this.Frm_Script_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Script)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView GridView_Script;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewComboBoxColumn mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Torque;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Range_L;
        private System.Windows.Forms.DataGridViewTextBoxColumn Range_H;
        private System.Windows.Forms.DataGridViewTextBoxColumn WaitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Next_step;
        private System.Windows.Forms.Button btn_WriteDeviceROM;
        private System.Windows.Forms.Button btn_ReadDevice;
        private System.Windows.Forms.Button btn_WriteDeviceRAM;
        private System.Windows.Forms.Button btn_OpenOldScript;
        private System.Windows.Forms.Button btn_SaveScript;
        private CSVGenerate Report = new CSVGenerate();
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.Button btn_Newfile;
        private ProductParameter productParameterType = new ProductParameter();
    }
}
