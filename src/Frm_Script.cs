/*
 * Loads a 16-step motion script into the grid, lets the user edit it, and sends it back to a
 * device or saves it to a file. The load handler takes the owner form's script mode and fills the
 * grid from the device, from a file, or with default steps. Device reads and writes both go
 * through the owner's Set_Data. Every step is a 48-hex-character record whose field layout is
 * shared by ReadDevice and WriteDevice, so a field changed in one must change in the other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorlaRa
{
    public partial class Frm_Script : Form
    {
        /// <summary>
        /// Taken from Owner on load, so the form must be shown with a FormMain owner, or the cast
        /// throws and the catch closes the form.
        /// </summary>
        FormMain frmMain;

        /// <summary>
        /// Working strings that WriteDevice rebuilds for each step; strMode keeps its last value
        /// between steps.
        /// </summary>
        private string scriptMode,ConnectMode, strMode, strMovePluse, strspeed, strTrq, strPort, strRange_L, strRange_H, strWaitTime, strNextStep, _ID, data, address, cmd;
        private string[] DeviceScriptData = new string[4];
        private string[] ScriptData = new string[16];
        private List<string> Lst = new List<string>() { "INC", "ABS", "ORG", "+TLS", "-TLS", "+SIG", "-SIG", "SET", "CLR", "OUTI", "OUTB", "OUTS", "SETC", "JNZ" };
        private List<string> S_HeaderGridVew =new List<string>() { "No.","模式", "行程", "速度(%)", "扭力極限(*0.1%)", "對象阜", "Range_L", "Range_H", "Wait(ms)", "下一步" };
        private List<string> R_HeaderGridVew = new List<string>() { "No.", "模式", "角度", "速度(%)", "扭力極限(*0.1%)", "對象阜", "Range_L", "Range_H", "Wait(ms)", "下一步" };
        public Frm_Script()
        {
            InitializeComponent();
        }

        private void Frm_Script_Load(object sender, EventArgs e)
        {
            frmMain = (FormMain)Owner;
            scriptMode = frmMain.ScriptMode;
            ConnectMode = frmMain.StrCommunicationModeValue;
            _ID = frmMain.StrID;
            ToolTip toolTip1 = new ToolTip();
            ToolTip toolTip2 = new ToolTip();

            try
            {
                toolTip1.SetToolTip(this.btn_WriteDeviceRAM, "斷電後設定的資料會消失，若需儲存請按ROM");
                toolTip2.SetToolTip(this.btn_WriteDeviceROM, "斷電後設定的資料不會消失");

                // A mode matching none of the three cases leaves the grid empty.
                switch (scriptMode)
                {
                    case nameof(ParameterMode.Device):
                        ReadDevice();
                        break;
                    case nameof(ParameterMode.Readfile):
                        Readfile();
                        break;
                    case nameof(ParameterMode.Newfile):
                        Newfile();
                        break;
                    default:
                        break;
                }
                // The device buttons work only when the owner reports Online; in any other mode
                // they stay disabled.
                if (frmMain.StrCommunicationModeValue != CommunicationMode.Online.ToString())
                {
                    btn_WriteDeviceRAM.Enabled = false;
                    btn_WriteDeviceROM.Enabled = false;
                    btn_ReadDevice.Enabled = false;
                }
                else
                {
                    btn_WriteDeviceRAM.Enabled = true;
                    btn_WriteDeviceROM.Enabled = true;
                    btn_ReadDevice.Enabled = true;
                }
            }
             catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Close();
            }
        }

        private void ReadDevice()
        {
            // Each column gets its header from the list for the product type; the R list labels
            // the travel column as an angle, the S list as a stroke.
            GridView_Script.Rows.Clear();
            if (ProductParameter.ProductType_R_or_S == true)
            {
                for (int i = 0; i < R_HeaderGridVew.Count; i++)
                {
                    GridView_Script.Columns[i].HeaderText = R_HeaderGridVew[i];
                }
            }
            else
            {
                for (int i = 0; i < S_HeaderGridVew.Count; i++)
                {
                    GridView_Script.Columns[i].HeaderText = S_HeaderGridVew[i];
                }
            }      
            
            // The same four reads run on every pass, so the array ends with one response per
            // 0x40-register block, from 9000 to 90C0.
            for (int i = 1;i < DeviceScriptData.Length;i++)
            {
                DeviceScriptData[0] = frmMain.Set_Data(_ID, "3", "9000", "003C", "1");
                DeviceScriptData[1] = frmMain.Set_Data(_ID, "3", "9040", "003C", "1");
                DeviceScriptData[2] = frmMain.Set_Data(_ID, "3", "9080", "003C", "1");
                DeviceScriptData[3] = frmMain.Set_Data(_ID, "3", "90C0", "003C", "1");
            }
            // Drops the first 7 characters of each response and keeps 240 hex characters, which is
            // 60 registers of 4 characters each (003C).
            for (int i=0;i< DeviceScriptData.Length;i++) DeviceScriptData[i]= DeviceScriptData[i].Substring(7, 240);
            for (int i = 0; i < DeviceScriptData.Length; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Each 240-character block holds four steps at a 64-character stride, but only
                    // the first 48 characters are used. For example, block 1 with j = 2 gives step
                    // 6 from characters 128 to 175.
                    ScriptData[j + i*4] = DeviceScriptData[i].Substring(j*64, 48);
                }
            }
            int ScriptNumber = 0;
            foreach (string m in ScriptData)
            {
                // The field layout is mode 4, distance 8, speed 4, torque 4, port 4, Range_L 8,
                // Range_H 8, wait 4 and next step 4, which adds up to 48. The 8-character fields
                // parse as signed 32-bit values, so FFFFFFFF reads as -1.
                int c = Convert.ToInt32(m.Substring(0, 4), 16);
                // Pulses are turned into user units by multiplying by the product pitch, rounded
                // to 2 decimals; Range_L and Range_H use the same scaling.
                double d = Math.Round(Convert.ToInt32(m.Substring(4, 8), 16) * productParameterType.ProductPitch(), 2);
                int e = Convert.ToInt32(m.Substring(12, 4), 16);
                int f = Convert.ToInt32(m.Substring(16, 4), 16);
                int g = Convert.ToInt32(m.Substring(20, 4), 16);
                double h = Math.Round(Convert.ToInt32(m.Substring(24, 8), 16) * productParameterType.ProductPitch(), 2);
                double i = Math.Round(Convert.ToInt32(m.Substring(32, 8), 16) * productParameterType.ProductPitch(), 2);
                int j = Convert.ToInt32(m.Substring(40, 4), 16);
                int k = Convert.ToInt32(m.Substring(44, 4), 16);
                // The 4-character field parses as unsigned, so FFFF comes back as 65535 and is
                // shown as -1, the value WriteDevice turns back into FFFF.
                if (k == 65535)
                    k = -1;         

                // Lst[c] requires a mode code from 0 to 13; any other code throws.
                GridView_Script.Rows.Add(ScriptNumber.ToString(), Lst[c], d.ToString(), e.ToString(), f.ToString(), g.ToString(), h.ToString(), i.ToString(), j.ToString(), k.ToString());
                ScriptNumber++;
            }
        }
        private void Readfile()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.InitialDirectory = Application.StartupPath;
            openFile.Filter = "prg (*.prg*)|*.prg*";
            try
            {
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    // Rows are only added here, so the caller has to clear the grid first.
                    Report.ReadCsvToDataGridView(GridView_Script, openFile.FileName);
                    MessageBox.Show("Read Success");
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Newfile()
        {
            for (int i = 0; i < ScriptData.Length; i++)
            {
                // Each of the 16 default steps is INC with distance 0, speed 100, torque 500 and
                // next step -1.
                GridView_Script.Rows.Add(i, Lst[0], "0", "100", "500", "0", "0", "0", "0", "-1");
            }
        }

        private void WriteDevice()
        {           
            // Reads exactly 16 rows, so the grid must hold at least that many.
            for (int i = 0; i < ScriptData.Length; i++)
            { 
                double distance;               
                for (int j = 0; j < Lst.Count; j++)
                {
                    if (Lst[j] == GridView_Script.Rows[i].Cells[1].Value.ToString())
                    {
                        // The list index becomes the 4-digit hex mode code, for example "+SIG" at
                        // index 5 becomes "0005".
                        strMode = Convert.ToString(j, 16).PadLeft(4,'0');
                        break;
                    }
                }

                // Dividing by the pitch turns user units back into pulses, and Convert.ToInt32
                // rounds the result to the nearest integer.
                distance = Convert.ToDouble(GridView_Script.Rows[i].Cells[2].Value) / productParameterType.ProductPitch();
                strMovePluse = Convert.ToString(Convert.ToInt32(distance), 16).PadLeft(8, '0');
                strspeed= Convert.ToString(Convert.ToInt32(GridView_Script.Rows[i].Cells[3].Value), 16).PadLeft(4, '0');
                strTrq = Convert.ToString(Convert.ToInt32(GridView_Script.Rows[i].Cells[4].Value), 16).PadLeft(4, '0');                
                strPort= Convert.ToString(Convert.ToInt32(GridView_Script.Rows[i].Cells[5].Value), 16).PadLeft(4, '0');
                // Range_L and Range_H are scaled by the pitch like the distance.
                strRange_L = Convert.ToString(Convert.ToInt32(Convert.ToDouble(GridView_Script.Rows[i].Cells[6].Value) / productParameterType.ProductPitch()), 16).PadLeft(8, '0');
                strRange_H = Convert.ToString(Convert.ToInt32(Convert.ToDouble(GridView_Script.Rows[i].Cells[7].Value) / productParameterType.ProductPitch()), 16).PadLeft(8, '0');
                strWaitTime = Convert.ToString(Convert.ToInt32(GridView_Script.Rows[i].Cells[8].Value), 16).PadLeft(4, '0');
                // Any next step of -1 or below is sent as FFFF.
                if (Convert.ToInt32(GridView_Script.Rows[i].Cells[9].Value)>-1)
                    strNextStep = Convert.ToString(Convert.ToInt32(GridView_Script.Rows[i].Cells[9].Value), 16).PadLeft(4, '0');
                else
                    strNextStep = "FFFF";

                data = strMode + strMovePluse + strspeed + strTrq + strPort + strRange_L + strRange_H + strWaitTime + strNextStep;
                // Step i starts at register 0x9000 + i × 0x10, which matches the 64-character
                // stride used when reading. For example, i = 10 gives "90a0", and i stays one hex
                // digit because there are 16 steps.
                address = "90" + Convert.ToString(i, 16) +"0";

                // Writes the 12 registers (48 hex characters) for one step.
                cmd = frmMain.Set_Data(_ID, "10", address, data, "12");
            }
        }

        private void btn_SaveScript_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.InitialDirectory = Application.StartupPath;
            SaveFile.Filter = "prg *.prg*)|*.prg*";
            SaveFile.DefaultExt = ".prg";
            if (SaveFile.ShowDialog() == DialogResult.OK)
            {
                Report.WriteCSV(GridView_Script, SaveFile.FileName);               
                MessageBox.Show("Save Success");
            }
        }

        private void btn_OpenOldScript_Click(object sender, EventArgs e)
        {
            // Clears the grid before the load because Readfile and the other loaders only add
            // rows.
            GridView_Script.Rows.Clear(); GridView_Script.Refresh();
            Readfile();
        }

        private void btn_ReadDevice_Click(object sender, EventArgs e)
        {
            GridView_Script.Rows.Clear(); GridView_Script.Refresh();
            ReadDevice();
        }

        private void btn_Newfile_Click(object sender, EventArgs e)
        {
            GridView_Script.Rows.Clear(); GridView_Script.Refresh();
            Newfile();
        }

        private void btn_WriteDeviceRAM_Click(object sender, EventArgs e)
        {
            WriteDevice();
            MessageBox.Show("Success");
        }


        private void btn_WriteDeviceROM_Click(object sender, EventArgs e)
        {
            WriteDevice();
            // Sends one more command after the same register writes; the tooltip says data set
            // through ROM stays after power-off.
            frmMain.Set_Data(_ID, "6", "9999", "0000", "1");
            MessageBox.Show("Success");
        }


    }
}
