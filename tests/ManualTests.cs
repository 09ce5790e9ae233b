/*
 * Opens the manual window on a connected drive and checks three things. Polled drive values must
 * show in its fields, and a failing poll must be reported while polling goes on. Every button,
 * number box and input checkbox must write the expected value to its register, read back through
 * FormMain.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorlaRa.Tests
{
    public class ManualTests
    {
        static Frm_Manual OpenManual(App app)
        {
            // The input states are read once, when the window loads.
            Ui.Wait(() => !string.IsNullOrEmpty(DataModule.Re_Data[6]), "the input states");
            app.Main.tBarBtn_Manual.PerformClick();
            return Ui.WaitOpen<Frm_Manual>();
        }

        [Fact]
        public void MonitorShowsDriveValues()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Manual manual = OpenManual(app);
                Assert.Equal("行程(mm)：", Ui.Get<Label>(manual, "lbl_stroke").Text);

                Func<string, string> text = name => Ui.Get<Control>(manual, name).Text;
                // The monitor is filled from a background thread, so the test waits for one known
                // value before asserting the rest at once.
                Ui.Wait(() => text("txtOutput04") == "MOVE", "the monitor values");
                Assert.Equal("Servo：ON", text("txt_ServoStatus"));
                Assert.Equal("-10", text("txt_MotorSpeed"));
                Assert.Equal("10", text("txt_MotorTrq"));
                Assert.Equal("1234", text("txt_Encoder"));
                Assert.Equal("1000", text("txt_CommandPulse"));
                Assert.Equal("無錯誤", text("txt_ErrorStatus"));
                Assert.Equal("作動中", text("txt_MotorStatus"));
                Assert.Equal("扭力達到目標值或極限值", text("txt_TrqLmtStatus"));
                Assert.Equal("無警報", text("txt_AlarmStatus"));
                // 12.34 equals the 1234 encoder count times the default EDG25 model's 0.01 pitch.
                Assert.Equal("12.34", text("txt_stroke"));
                Assert.Equal(new[] { "SERVO_ON", "ALARM_RST", "START", "JOG+", "JOG-" },
                    new[] { text("chkInput01"), text("chkInput02"), text("chkInput03"), text("chkInput04"), text("chkInput05") });
                Assert.Equal(new[] { "INPOSITION", "ALARM", "READY", "MOVE" },
                    new[] { text("txtOutput01"), text("txtOutput02"), text("txtOutput03"), text("txtOutput04") });
                Assert.True(Ui.Get<CheckBox>(manual, "chkInput01").Checked);
                Assert.False(Ui.Get<CheckBox>(manual, "chkInput02").Checked);
                // READY, which is on, shows LimeGreen, while ALARM, which is off, stays White.
                Assert.Equal(System.Drawing.Color.LimeGreen, Ui.Get<TextBox>(manual, "txtOutput03").BackColor);
                Assert.Equal(System.Drawing.Color.White, Ui.Get<TextBox>(manual, "txtOutput02").BackColor);
            }
        }

        [Fact]
        public void PollErrorIsReportedAndPollingGoesOn()
        {
            // Its exception replies are too short for the monitor's fields.
            using (Drive drive = new Drive(fault: true))
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Manual manual = OpenManual(app);
                // The poll error is a message box that Dialogs closes. The extra half second of
                // pumping lets the thread run past it before its liveness is checked.
                Ui.Wait(() => app.Dialogs.Messages.Contains("請確認連線或重新上電"), "the poll error");
                Ui.Pump(500);
                Assert.True(Ui.Get<Thread>(manual, "updateUI").IsAlive);
            }
        }

        [Fact]
        public void EveryCommandReachesItsRegister()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive);
                Frm_Manual manual = OpenManual(app);
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // click goes through PerformClick. press raises a mouse event instead, because the
                // jog buttons act on press and release rather than on a click.
                Action<string> click = button => Ui.Click(manual, button);
                Action<string, string> press = (button, method) => Ui.Raise(Ui.Get<Button>(manual, button), method, mouse);

                // Each entry holds an action, the register it should change and the expected
                // contents as hex, four digits per register. Position boxes send one hundred
                // counts per unit: 12.5 becomes 1250 (4E2), -1 becomes -100 (FFFFFF9C in 32 bits)
                // and 3 becomes 300 (12C). Speed 50 goes as 50 (32).
                var commands = new (Action act, string address, string value)[]
                {
                    (() => click("btn_ServoON"), "2011", "0000"),
                    (() => click("btn_ServoOFF"), "2011", "0001"),
                    (() => click("btn_ResetError"), "201E", "0007"),
                    (() => click("btn_ClearErrorCount"), "201E", "0008"),
                    (() => press("btn_JOGCW", "OnMouseDown"), "201E", "000C"),
                    (() => press("btn_JOGCW", "OnMouseUp"), "201E", "000A"),
                    (() => press("btn_JOGCCW", "OnMouseDown"), "201E", "000D"),
                    (() => { Ui.Get<CheckBox>(manual, "chk_Continuous").Checked = true; press("btn_JOGCCW", "OnMouseUp"); }, "201E", "000D"),
                    (() => click("btn_ESTOP"), "201E", "000A"),
                    (() => click("btn_SlowSTOP"), "201E", "0009"),
                    (() => click("btn_Org"), "201E", "0004"),
                    (() => click("btn_PositiveAction"), "201E", "0000"),
                    (() => click("btn_AbsAction"), "201E", "0001"),
                    (() => click("btn_DesAction"), "201E", "0005"),
                    (() => Ui.Get<NumericUpDown>(manual, "numText_Speed").Value = 50, "2014", "0032"),
                    (() => Ui.Get<NumericUpDown>(manual, "numText_Relative").Value = 12.5m, "2000", "000004E2"),
                    (() => Ui.Get<NumericUpDown>(manual, "numText_Absolute").Value = -1, "2002", "FFFFFF9C"),
                    (() => Ui.Get<NumericUpDown>(manual, "numText_Designate").Value = 3, "2006", "0000012C"),
                    (() => Ui.Get<CheckBox>(manual, "chkInput01").Checked = false, "2016", "0000"),
                    (() => Ui.Get<CheckBox>(manual, "chkInput02").Checked = true, "2017", "0001"),
                    (() => Ui.Get<CheckBox>(manual, "chkInput03").Checked = false, "2018", "0000"),
                    (() => Ui.Get<CheckBox>(manual, "chkInput04").Checked = true, "2019", "0001"),
                    (() => Ui.Get<CheckBox>(manual, "chkInput05").Checked = true, "201A", "0001"),
                };
                // Order matters: the continuous-mode jog release expects 201E still at 000D from
                // the jog press just before it.
                foreach (var command in commands)
                {
                    command.act();
                    // Prefixing the address puts it in any failure message, and value.Length / 4
                    // reads two registers for an eight-digit value.
                    Assert.Equal(command.address + "=" + command.value,
                        command.address + "=" + app.Read(command.address, command.value.Length / 4));
                }

                // A command the busy line can't take in time fails, and is not sent later.
                lock (Modbus_ASCII_RTU.sr)
                    Assert.Equal("連線逾時", Assert.Throws<Exception>(() => click("btn_ServoON")).Message);
                // 2011 still holds 0001 from ServoOFF, whereas a delayed ServoON would have
                // written 0000, so this read shows the request was dropped.
                Ui.Pump(500);
                Assert.Equal("0001", app.Read("2011"));
            }
        }
    }
}
