/*
 * Checks the Modbus RTU path of the drive tool. It first tests the private CRC routine on a fixed
 * six-byte request. It then runs a full session against a simulated RTU drive, checking the main
 * window's monitor fields and the manual window's writes through register reads.
 */
using System.Windows.Forms;
using Xunit;

namespace DorlaRa.Tests
{
    public class RtuTests
    {
        [Fact]
        public void Crc16OfKnownFrame()
        {
            Modbus_ASCII_RTU modbus = new Modbus_ASCII_RTU();
            byte[] frame = Ui.Get<byte[]>(modbus, "crc_arry");
            new byte[] { 0x01, 0x03, 0x10, 0x00, 0x00, 0x01 }.CopyTo(frame, 0);
            // CRC16 is private, so it is called by reflection on the instance's own crc_arry
            // buffer with a length of 6; the two checksum bytes are expected right after the
            // payload, at indexes 6 and 7.
            typeof(Modbus_ASCII_RTU).GetMethod("CRC16", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(modbus, new object[] { frame, 6 });
            Assert.Equal(new byte[] { 0x80, 0xCA }, new[] { frame[6], frame[7] });
        }

        [Fact]
        public void RtuMonitorsAndWritesLikeAscii()
        {
            using (Drive drive = new Drive("rtu"))
            using (App app = new App())
            {
                app.GoOnline(drive, format: 1);
                Assert.True(Modbus_ASCII_RTU.sr.IsOpen);
                // The monitor fields are asserted only after the poll loop has filled slot 6 of
                // the received data, so they are not read while still empty.
                Ui.Wait(() => !string.IsNullOrEmpty(DataModule.Re_Data[6]), "the poll loop");
                Assert.Equal("-10", app.Main.MotorSpeed());
                Assert.Equal("1234", app.Main.Encoder());
                Assert.Equal("Servo：ON", app.Main.ServoStatus());
                Assert.Equal("作動中", app.Main.MotorState());
                Assert.Equal(new[] { "SERVO_ON", "ALARM_RST", "START", "JOG+", "JOG-" }, app.Main.inputPort_PIN());
                Assert.Equal(new[] { "0001", "0000", "0001", "0000" }, app.Main.outputPortStatus());

                app.Main.tBarBtn_Manual.PerformClick();
                Frm_Manual manual = Ui.WaitOpen<Frm_Manual>();
                Ui.Wait(() => Ui.Get<TextBox>(manual, "txt_Encoder").Text == "1234", "the monitor");
                Ui.Click(manual, "btn_ServoOFF");
                Assert.Equal("0001", app.Read("2011"));
                Ui.Get<NumericUpDown>(manual, "numText_Relative").Value = 12.5m;
                // The relative distance goes out scaled by 100: 12.5 becomes 1250, which is 0x4E2,
                // read back across the two registers starting at 2000.
                Assert.Equal("000004E2", app.Read("2000", 2));
                Assert.Equal("0001", app.Read("0000"));
            }
        }
    }
}
