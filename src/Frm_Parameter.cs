using System;
using System.Data;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class Frm_Parameter : Form
    {
        FormMain frmMain;
        private ParameterGenerate Report = new ParameterGenerate();
        private string _ID;
        /// <summary>
        /// 各組參數的暫存器數，組 01 至 0A，與 GetDeviceData 讀取的區塊相同。
        /// </summary>
        private int[] GroupSize = { 0, 0x23, 6, 4, 7, 0x1E, 0x10, 8, 0x13, 7, 7 };

        /// <summary>
        /// [0] 全部參數，[1]..[10] 組 01 至 0A。欄位：位址、名稱、(兩欄未用)、設定值。
        /// </summary>
        public DataTable[] Datas = new DataTable[11];
        /// <summary>
        /// 裝置或檔案最後的設定值，寫入失敗時恢復。
        /// </summary>
        public string[][] Totalinidata = new string[11][];
        /// <summary>
        /// 待寫入的變更：位址、原設定值、新設定值。
        /// </summary>
        public DataTable ModifyData = new DataTable();

        public Frm_Parameter()
        {
            InitializeComponent();
        }

        private void Frm_Parameter_Load(object sender, EventArgs e)
        {
            frmMain = (FormMain)Owner;
            _ID = frmMain.StrID;
            ModifyData.Columns.Add("位址");
            ModifyData.Columns.Add("原設定值");
            ModifyData.Columns.Add("新設定值");
            ModifyData.PrimaryKey = new DataColumn[] { ModifyData.Columns[0] };
            for (int g = 0; g < Datas.Length; g++)
            {
                Datas[g] = new DataTable();
                Datas[g].Columns.Add("位址");
                Datas[g].Columns.Add("名稱");
                Datas[g].Columns.Add();
                Datas[g].Columns.Add();
                Datas[g].Columns.Add("設定值");
                Datas[g].PrimaryKey = new DataColumn[] { Datas[g].Columns[0] };
                Totalinidata[g] = new string[GroupSize[g]];
                // 新檔：每個設定值為 0
                for (int k = 0; k < GroupSize[g]; k++)
                {
                    Datas[g].Rows.Add((g * 0x100 + k).ToString("X4"), "P" + g.ToString("D2") + "-" + k.ToString("D2"), null, null, "0");
                }
                if (g > 0)
                    lst_Group.Items.Add(g.ToString("X2"));
            }
            try
            {
                switch (frmMain.ParameterMode)
                {
                    case nameof(ParameterMode.Device):
                        ReadDevice();
                        break;
                    case nameof(ParameterMode.Readfile):
                        Readfile();
                        break;
                }
                LoadDatas();
                lst_Group.SelectedIndex = 0;
                // Writing is enabled only while the main form reports an Online connection.
                btn_WriteDeviceRAM.Enabled = frmMain.StrCommunicationModeValue == CommunicationMode.Online.ToString();
                btn_WriteDeviceROM.Enabled = frmMain.StrCommunicationModeValue == CommunicationMode.Online.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Close();
            }
        }

        /// <summary>
        /// Each reply carries its registers from index 7, four hex digits each, read as signed 16-bit.
        /// </summary>
        private void ReadDevice()
        {
            string[] d = frmMain.GetDeviceData();
            for (int g = 1; g < Datas.Length; g++)
            {
                for (int k = 0; k < GroupSize[g]; k++)
                {
                    Datas[g].Rows[k][4] = Convert.ToInt16(d[g].Substring(7 + k * 4, 4), 16).ToString();
                }
            }
        }

        /// <summary>
        /// Returns false when no file was chosen, so the values held stay as they are.
        /// </summary>
        private bool Readfile()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.InitialDirectory = Application.StartupPath;
            openFile.Filter = "csv (*.csv)|*.csv";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                Report.ReadCsvToDataGridView(Datas, openFile.FileName);
                MessageBox.Show("Read Success");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies every group into Datas[0] and keeps its values as the last ones held.
        /// </summary>
        private void LoadDatas()
        {
            for (int g = 1; g < Datas.Length; g++)
            {
                Datas[0].Merge(Datas[g], false);
                for (int k = 0; k < GroupSize[g]; k++)
                {
                    Totalinidata[g][k] = Datas[g].Rows[k][4].ToString();
                }
            }
            ModifyData.Rows.Clear();
        }

        /// <summary>
        /// Function 6 with the value as four hex digits. A refused write throws, and the first line of
        /// the message is ReturnDataError.
        /// </summary>
        public void WriteRam(string address, string value)
        {
            string rs = frmMain.Set_Data(_ID, "6", address, Convert.ToInt16(value).ToString("X4"), "1");
            if (frmMain.ErrorHandle(rs) == "error")
            {
                throw new Exception("ReturnDataError\n" + rs);
            }
        }

        /// <summary>
        /// Sends register 9999 a value of 0000 with function 6, as the script window's ROM button does.
        /// </summary>
        public void WriteRom()
        {
            frmMain.Set_Data(_ID, "6", "9999", "0000", "1");
        }

        private void lst_Group_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView_Parameter.DataSource = Datas[lst_Group.SelectedIndex + 1];
            GridView_Parameter.Columns[0].ReadOnly = true;
            GridView_Parameter.Columns[1].ReadOnly = true;
            GridView_Parameter.Columns[2].Visible = false;
            GridView_Parameter.Columns[3].Visible = false;
        }

        /// <summary>
        /// An edited value becomes a pending change and is copied into Datas[0].
        /// </summary>
        private void GridView_Parameter_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int g = lst_Group.SelectedIndex + 1;
            DataRow row = ((DataRowView)GridView_Parameter.Rows[e.RowIndex].DataBoundItem).Row;
            row.EndEdit();
            ModifyData.LoadDataRow(new object[] { row[0], Totalinidata[g][Datas[g].Rows.IndexOf(row)], row[4] }, true);
            Datas[0].Merge(Datas[g], false);
        }

        private void btn_SaveParameter_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.InitialDirectory = Application.StartupPath;
            SaveFile.Filter = "csv (*.csv)|*.csv";
            SaveFile.DefaultExt = ".csv";
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                Report.WriteCSV(Datas[0], SaveFile.FileName);
                MessageBox.Show("Save Success");
            }
        }

        private void btn_OpenParameter_Click(object sender, EventArgs e)
        {
            if (Readfile())
                LoadDatas();
        }

        /// <summary>
        /// RAM: EEP ROM only when ticked in the dialog.
        /// </summary>
        private void btn_WriteDeviceRAM_Click(object sender, EventArgs e)
        {
            new ParameterModifyDialog { EEP_ROM_Chk = true }.ShowDialog(this);
        }

        /// <summary>
        /// ROM: every change is written to RAM and then EEP ROM.
        /// </summary>
        private void btn_WriteDeviceROM_Click(object sender, EventArgs e)
        {
            new ParameterModifyDialog { EEP_ROM_Chk = false }.ShowDialog(this);
        }
    }
}
