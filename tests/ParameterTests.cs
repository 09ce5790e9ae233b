/*
 * Tests the parameter window: reading all ten groups from a drive, editing cells and writing them
 * to RAM and EEP ROM through ParameterModifyDialog, and rejecting bad values with a rollback. It
 * also saves a new file offline and reads it back. Edit and WriteRam act as a user does, while
 * Dialogs answers the modify dialog, file dialogs and message boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorlaRa.Tests
{
    public class ParameterTests
    {
        /// <summary>
        /// Row counts for groups 1 to 10. They add up to 139, the row count of the combined table
        /// Datas[0].
        /// </summary>
        static readonly int[] Sizes = { 0x23, 6, 4, 7, 0x1E, 0x10, 8, 0x13, 7, 7 };

        /// <summary>參數設定 → ParameterDialog with the chosen source → 確定.</summary>
        static Frm_Parameter OpenParameter(App app, string source)
        {
            return app.OpenWindow<ParameterDialog, Frm_Parameter>("tBarMenu_Parameter", source);
        }

        /// <summary>Picks the group in the list and types the value into its row, as a user does.</summary>
        static void Edit(Frm_Parameter form, int group, int row, string value)
        {
            Ui.Get<ListBox>(form, "lst_Group").SelectedIndex = group - 1;
            DataGridView grid = form.GridView_Parameter;
            grid.CurrentCell = grid.Rows[row].Cells[4];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
            Ui.Pump(50);
        }

        /// <summary>匯入RAM (or 匯入ROM), then 確定 in ParameterModifyDialog, with EEP ROM ticked or not.</summary>
        static void WriteRam(App app, Frm_Parameter form, bool eepRom, string button = "btn_WriteDeviceRAM")
        {
            bool answered = false;
            // The modify dialog is modal, so Answer is set before the click, and Dialogs runs it
            // once the dialog shows.
            app.Dialogs.Answer = dialog =>
            {
                Ui.Get<CheckBox>(dialog, "chk_EEP_ROM").Checked = eepRom;
                Ui.Click(dialog, "btn_Determin");
                answered = true;
            };
            Ui.Click(form, button);
            // Waits for both the answer and the dialog's closing, so the caller asserts only after
            // the dialog has gone.
            Ui.Wait(() => answered && Ui.Open<ParameterModifyDialog>() == null, "the modify dialog");
        }

        static string[] Values(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => row[4].ToString()).ToArray();
        }

        [Fact]
        public void ReadFromDriveGivesSeededValues()
        {
            // Reads the seed file into address-to-value pairs. Text after # is dropped, lines with
            // fewer than two fields are skipped, and both fields are parsed as hex, the value as a
            // signed 16-bit number.
            Dictionary<int, short> seed = File.ReadAllLines(Path.Combine(Drive.Root, "stubs", "device.txt"))
                .Select(line => line.Split('#')[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length > 1)
                .ToDictionary(fields => Convert.ToInt32(fields[0], 16), fields => Convert.ToInt16(fields[1], 16));
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Parameter form = OpenParameter(app, "rbtn_fromDevice");

                for (int g = 1; g <= 10; g++)
                {
                    string[] expected = Enumerable.Range(0, Sizes[g - 1])
                        .Select(k => seed.TryGetValue(g * 0x100 + k, out short v) ? v.ToString() : "0").ToArray();
                    Assert.Equal(expected, Values(form.Datas[g]));
                    Assert.Equal(expected, form.Totalinidata[g]);
                }
                Assert.Equal(139, form.Datas[0].Rows.Count);
                Assert.Equal("-10", form.Datas[0].Rows.Find("0101")[4]);
                Assert.Equal("P10-06", form.Datas[10].Rows[6][1]);
            }
        }

        [Fact]
        public void EditWrittenToRamAndEepRom()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Parameter form = OpenParameter(app, "rbtn_fromDevice");
                // Register 9999 is set to 0001 first: a later 0000 there shows that the EEP ROM
                // save step ran, and 0001 shows that it did not.
                app.Main.Set_Data(app.Main.StrID, "6", "9999", "0001", "1");

                Edit(form, 10, 0, "-7");
                // ModifyData lists the pending edit with address 0A00 (group 10, row 0) and the
                // new value.
                Assert.Equal(new object[] { "0A00", "1", "-7" }, form.ModifyData.Rows[0].ItemArray);
                Assert.Equal("-7", form.Datas[0].Rows.Find("0A00")[4]);
                WriteRam(app, form, eepRom: false);
                // -7 is stored as the 16-bit two's complement FFF9.
                Assert.Equal("FFF9", app.Read("0A00"));
                Assert.Equal("0001", app.Read("9999"));
                Assert.Equal("-7", form.Totalinidata[10][0]);
                // A successful write moves the value into Totalinidata and empties the pending
                // list.
                Assert.Equal(0, form.ModifyData.Rows.Count);

                Edit(form, 2, 0, "250");
                WriteRam(app, form, eepRom: true);
                Assert.Equal("00FA", app.Read("0200"));
                Assert.Equal("0000", app.Read("9999"));

                // 匯入ROM always saves to EEP ROM.
                app.Main.Set_Data(app.Main.StrID, "6", "9999", "0001", "1");
                Edit(form, 8, 18, "5");
                WriteRam(app, form, eepRom: false, button: "btn_WriteDeviceROM");
                // Group 8 row 18 is 0x800 + 0x12, which is address 0812.
                Assert.Equal("0005", app.Read("0812"));
                Assert.Equal("0000", app.Read("9999"));
                Assert.Empty(app.Dialogs.Messages);
            }
        }

        [Fact]
        public void RefusedValueRestoresOldValue()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Parameter form = OpenParameter(app, "rbtn_fromDevice");

                Edit(form, 1, 2, "3000");
                WriteRam(app, form, eepRom: true);

                // 3000 for group 1 row 2 is refused, and the old 1000 comes back in the group
                // table, the combined table and the grid. The drive still holds 03E8, which is
                // 1000.
                Assert.Equal(new[] { "請輸入正確範圍" }, app.Dialogs.Messages);
                Assert.Equal("1000", form.Datas[1].Rows[2][4]);
                Assert.Equal("1000", form.Datas[0].Rows.Find("0102")[4]);
                Assert.Equal("1000", form.GridView_Parameter.Rows[2].Cells[4].Value);
                Assert.Equal("03E8", app.Read("0102"));

                // The RAM write lands, then the EEP ROM save finds the line busy and times out.
                Edit(form, 1, 0, "5");
                Thread busy = new Thread(() =>
                {
                    // Waits until the RAM write has set Totalinidata to 5, then holds the serial
                    // port lock for three seconds so the EEP ROM save cannot get the line.
                    SpinWait.SpinUntil(() => form.Totalinidata[1][0] == "5", 10000);
                    lock (Modbus_ASCII_RTU.sr)
                        Thread.Sleep(3000);
                });
                busy.Start();
                WriteRam(app, form, eepRom: true);
                busy.Join();
                Assert.Contains("連線逾時", app.Dialogs.Messages[1]);
                // After the timeout, the value returns to the old 1 in both the table and
                // Totalinidata.
                Assert.Equal("1", form.Datas[1].Rows[0][4]);
                Assert.Equal("1", form.Totalinidata[1][0]);
            }
        }

        [Fact]
        public void NewFileSavedOpensBackAllValues()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (App app = new App())
            {
                app.GoOffline();

                Frm_Parameter form = OpenParameter(app, "rbtn_Newfile");
                // A new file starts with every value at 0, and writing to the device is disabled
                // while offline.
                Assert.All(Values(form.Datas[0]), value => Assert.Equal("0", value));
                Assert.False(Ui.Get<Button>(form, "btn_WriteDeviceRAM").Enabled);
                Edit(form, 1, 0, "12");
                Edit(form, 5, 29, "-300");
                Edit(form, 10, 6, "77");
                // The edits span several groups and include a negative value and a cleared cell,
                // so the file must carry each of them back.
                Edit(form, 3, 1, "");
                string[] saved = Values(form.Datas[0]);

                // FileName stays set, so Dialogs types it into the save dialog now and into the
                // open dialog later.
                app.Dialogs.FileName = file;
                Ui.Click(form, "btn_SaveParameter");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Save Success"), "the save");
                form.Close();

                form = OpenParameter(app, "rbtn_Readfile");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Read Success"), "the read");
                // Compares all 139 values captured before saving with those read back from the
                // file.
                Assert.Equal(139, saved.Length);
                Assert.Equal(saved, Values(form.Datas[0]));
                Assert.Equal("77", form.Totalinidata[10][6]);
            }
            File.Delete(file);
        }
    }
}
