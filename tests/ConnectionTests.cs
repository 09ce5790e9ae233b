/*
 * Walks the start-up connection flow through FormMain as a user would: the mode dialog at start,
 * going offline, connecting to a port, a port that cannot be opened, and choosing a model. Each
 * test builds a fresh App, plus a Drive where a serial link is needed. The checks cover the
 * program's static serial port, FormMain's fields and which forms are open.
 */
using System.Windows.Forms;
using Xunit;

namespace DorlaRa.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void StartShowsModeDialogWithManualDisabled()
        {
            using (App app = new App())
            {
                Assert.True(Ui.Open<CommunicationDialog>().Visible);
                Assert.False(app.Main.tBarBtn_Manual.Enabled);
                Assert.False(app.Main.tBarMenu_Manual.Enabled);
                // Scan is FormMain's private poll thread, reached by reflection, and it is already
                // running while the mode dialog waits.
                Assert.True(Ui.Get<System.Threading.Thread>(app.Main, "Scan").IsAlive);
            }
        }

        [Fact]
        public void OfflineClosesPortAndConnectMenuReopensDialog()
        {
            using (App app = new App())
            {
                app.GoOffline();

                Assert.Equal("Offline", app.Main.StrCommunicationModeValue);
                Assert.False(app.Main.tBarBtn_Manual.Enabled);
                Assert.False(app.Main.tBarMenu_Manual.Enabled);
                Assert.False(Modbus_ASCII_RTU.sr.IsOpen);
                // Open only finds visible forms, so null means the mode dialog closed after the
                // offline choice.
                Assert.Null(Ui.Open<CommunicationDialog>());

                Ui.Get<ToolStripMenuItem>(app.Main, "connectToolStrip").PerformClick();
                Assert.NotNull(Ui.WaitOpen<CommunicationDialog>());
            }
        }

        [Fact]
        public void OnlineOpensPortAndShowsModelDialog()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect(drive.Port);

                Assert.NotNull(Ui.WaitOpen<ProductNumberDialog>());
                Assert.True(Modbus_ASCII_RTU.sr.IsOpen);
                Assert.Equal(drive.Port, Modbus_ASCII_RTU.sr.PortName);
                // Connect sets only the port and format, so 9600 baud and station ID "1" are the
                // connection form's defaults.
                Assert.Equal(9600, Modbus_ASCII_RTU.sr.BaudRate);
                Assert.Equal("1", app.Main.StrID);
                Assert.Equal(drive.Port, app.Main.ComPort);
                Assert.Equal("Online", app.Main.StrCommunicationModeValue);
                Assert.Null(Ui.Open<Form_Communication>());
                // Reads register 0000 through FormMain's own request path, which shows that the
                // opened port really talks to the drive.
                Assert.Equal("0001", app.Read("0000"));

                // 連線 brings the open model dialog forward instead of a new mode dialog.
                Ui.Get<ToolStripMenuItem>(app.Main, "connectToolStrip").PerformClick();
                Assert.Null(Ui.Open<CommunicationDialog>());
                Assert.NotNull(Ui.Open<ProductNumberDialog>());
            }
        }

        [Fact]
        public void WrongPortShowsMessageAndFormStays()
        {
            using (App app = new App())
            {
                Form_Communication form = app.Connect("/tmp/dorlara-no-such-port");

                // The error arrives as a message box that Dialogs reads and closes, so the test
                // waits for its text rather than for a form.
                Ui.Wait(() => app.Dialogs.Messages.Count > 0, "the [#001] message");
                Assert.EndsWith("[#001]", app.Dialogs.Messages[0]);
                Assert.True(form.Visible);
                Assert.False(Modbus_ASCII_RTU.sr.IsOpen);
                Assert.Null(Ui.Open<ProductNumberDialog>());

                // 連線 brings the connection form forward.
                Ui.Get<ToolStripMenuItem>(app.Main, "connectToolStrip").PerformClick();
                Assert.Null(Ui.Open<CommunicationDialog>());
                Assert.Same(form, Ui.Open<Form_Communication>());
            }
        }

        [Fact]
        public void ModelChoiceSetsNumberTypeAndPitch()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.GoOnline(drive, model: "ETB30");

                Assert.Null(Ui.Open<ProductNumberDialog>());
                Assert.Equal("ETB30", ProductParameter.ProductNum);
                Assert.True(ProductParameter.ProductType_R_or_S);
                // ETB30's field holds 0.01, so the reflective lookup returns exactly that.
                Assert.Equal(0.01, new ProductParameter().ProductPitch());

                app.Main.tBarMenu_Manual.PerformClick();
                Frm_Manual manual = Ui.WaitOpen<Frm_Manual>();
                // With ProductType_R_or_S true, the manual window labels position in degrees,
                // whereas MonitorShowsDriveValues sees millimetres for EDG25.
                Assert.Equal("角度(deg)：", Ui.Get<Label>(manual, "lbl_stroke").Text);
            }
        }
    }
}
