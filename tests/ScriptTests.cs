/*
 * Drives the script editor window from its three sources: a new program, a saved file and the
 * drive. The tests check that the step grid survives a save and reload, that steps read from the
 * drive are decoded, and that edited steps are written to RAM and ROM in the expected register
 * layout. Helpers open the window through the main menu and read or fill grid rows as strings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorlaRa.Tests
{
    public class ScriptTests
    {
        /// <summary>腳本設定 → ScriptDialog with the chosen source → 確定.</summary>
        static Frm_Script OpenScript(App app, string source)
        {
            return app.OpenWindow<ScriptDialog, Frm_Script>("tBarMenu_Scrip", source);
        }

        static string[][] Rows(Frm_Script script)
        {
            return Ui.Get<DataGridView>(script, "GridView_Script").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value.ToString()).ToArray()).ToArray();
        }

        /// <summary>
        /// Filling starts at column 1 because column 0 holds the step number, which is left
        /// untouched.
        /// </summary>
        static void Set(Frm_Script script, int row, params string[] cells)
        {
            DataGridView grid = Ui.Get<DataGridView>(script, "GridView_Script");
            for (int i = 0; i < cells.Length; i++)
                grid.Rows[row].Cells[i + 1].Value = cells[i];
        }

        [Fact]
        public void NewProgramSavedOpensBackUnchanged()
        {
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".prg");
            using (App app = new App())
            {
                app.GoOffline();

                Frm_Script script = OpenScript(app, "rbtn_Newfile");
                Assert.False(Ui.Get<Button>(script, "btn_WriteDeviceRAM").Enabled);
                Assert.Equal(new[] { "0", "INC", "0", "100", "500", "0", "0", "0", "0", "-1" }, Rows(script)[0]);
                // Row 15 is the last of the 16 steps, so the saved file must cover the whole grid.
                Set(script, 15, "JNZ", "12.5", "80", "300", "3", "1.5", "2.5", "250", "4");
                string[][] saved = Rows(script);
                Assert.Equal(16, saved.Length);

                // The file name is handed to the dialog stub before the click, so saving needs no
                // user input.
                app.Dialogs.FileName = file;
                Ui.Click(script, "btn_SaveScript");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Save Success"), "the save");
                script.Close();

                script = OpenScript(app, "rbtn_Readfile");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Read Success"), "the read");
                Assert.Equal(saved, Rows(script));
            }
            File.Delete(file);
        }

        [Fact]
        public void ReadFromDriveShowsDecodedSteps()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Script script = OpenScript(app, "rbtn_fromDevice");

                string[][] rows = Rows(script);
                Assert.Equal(16, rows.Length);
                Assert.Equal(new[] { "0", "INC", "10", "100", "500", "0", "0", "0", "0", "-1" }, rows[0]);
                Assert.Equal(new[] { "1", "ABS", "-10", "50", "300", "2", "1", "2", "500", "0" }, rows[1]);
                Assert.Equal(new[] { "15", "INC", "0", "0", "0", "0", "0", "0", "0", "0" }, rows[15]);
                Assert.Equal("行程", Ui.Get<DataGridView>(script, "GridView_Script").Columns[2].HeaderText);
            }
        }

        [Fact]
        public void WriteToRamAndRomLandsOnDrive()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Script script = OpenScript(app, "rbtn_fromDevice");
                Set(script, 2, "OUTB", "-3.5", "20", "100", "1", "10.5", "-0.25", "30", "-1");
                Set(script, 15, "SETC", "0.07", "90", "999", "5", "0", "1", "65", "14");
                string[][] written = Rows(script);

                Ui.Click(script, "btn_WriteDeviceRAM");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Success"), "the RAM write");
                // Step n begins at register 9000 plus 10·n in hex, so row 2 is at 9020 and row 15
                // at 90F0. Two-register fields are the value times 100: -3.5 becomes FFFFFEA2
                // (-350) and 1 becomes 00000064. One-register fields carry the plain value, so 999
                // becomes 03E7.
                Assert.Equal("000AFFFFFEA20014006400010000041AFFFFFFE7001EFFFF", app.Read("9020", 12));
                Assert.Equal("000C00000007005A03E7000500000000000000640041000E", app.Read("90F0", 12));
                script.Close();

                script = OpenScript(app, "rbtn_fromDevice");
                // Reading back from the drive after the write must reproduce the edited grid
                // exactly.
                Assert.Equal(written, Rows(script));

                // Register 9999 is set to 0001 first, so the 0000 read after the ROM write shows
                // that the write reached it.
                app.Main.Set_Data(app.Main.StrID, "6", "9999", "0001", "1");
                // Messages still holds the RAM write's "Success", so without clearing it the wait
                // below would pass at once.
                app.Dialogs.Messages.Clear();
                Ui.Click(script, "btn_WriteDeviceROM");
                Ui.Wait(() => app.Dialogs.Messages.Contains("Success"), "the ROM write");
                Assert.Equal("0000", app.Read("9999"));
                Assert.Equal("000C00000007005A03E7000500000000000000640041000E", app.Read("90F0", 12));
            }
        }
    }
}
