/*
 * Provides the shared test plumbing. Ui reaches private controls by reflection and pumps the
 * message loop, and Dialogs answers modal windows from a timer on the UI thread. Drive runs a
 * device script on its own serial link as a child process, and App opens FormMain and offers
 * user-level steps such as connecting, going offline and reading registers. App resets the
 * program's static state when created and closes all windows and the poll thread when disposed.
 * Because tests share statics, the serial port object and Application.OpenForms, parallel runs are
 * turned off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorlaRa.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and pumps the message loop, as a user's clicks would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            // Walks up the type chain because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            // The pump lets the click's handlers, and any windows they open, run before the caller
            // checks results.
            Pump(50);
        }

        /// <summary>Raises a control's protected On... method, such as OnMouseDown.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The On... methods are protected members of Control, so they are looked up on Control
            // itself and invoked with the given event arguments.
            typeof(Control).GetMethod(method, Any).Invoke(control, new object[] { e });
            Pump(50);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // A do-while loop, so the queue is pumped at least once even when ms is zero or less.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public static void Wait(Func<bool> condition, string what, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("waited for " + what + "; open: " + string.Join(", ",
                        Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(hidden)") + " " + f.Text)));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Open<T>() where T : Form
        {
            // Takes the last visible form of that type in OpenForms; hidden instances are ignored.
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        public static T WaitOpen<T>() where T : Form
        {
            Wait(() => Open<T>() != null, typeof(T).Name);
            return Open<T>();
        }
    }

    /// <summary>
    /// Answers the modal windows the program opens while a test runs: message boxes are read and
    /// closed, file dialogs get FileName typed in, the program's own modal forms go to Answer.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        public Action<Form> Answer;
        /// <summary>
        /// Holds forms already answered, because a form told to close can still be open and visible
        /// on the next tick and must not be answered twice.
        /// </summary>
        readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the nested loop a modal
        /// window runs. Tick can therefore answer a dialog while ShowDialog still blocks the code
        /// that opened it.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            // ToList copies the collection first, because answering a form can close it and change
            // OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || handled.Contains(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    handled.Add(form);
                    // The text comes from the message box form's private field, and setting
                    // DialogResult on a modal form closes it.
                    Messages.Add(Ui.Get<string>(form, "msgbox_text"));
                    form.DialogResult = DialogResult.OK;
                }
                else if (form.GetType().Name == "DialogForm" && FileName != null)
                {
                    // Answered from the message loop, so that a window it opens is answered too.
                    handled.Add(form);
                    object dialog = Ui.Get<object>(form, "owner");
                    Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = FileName;
                    form.BeginInvoke(new Action(Ui.Get<Button>(dialog, "openSaveButton").PerformClick));
                }
                else if (Answer != null && form.GetType().Assembly == typeof(FormMain).Assembly && form.Modal)
                {
                    // Only modal forms from the program's assembly are handed on, so non-modal
                    // windows such as FormMain are left alone.
                    handled.Add(form);
                    // BeginInvoke runs Answer after Tick returns, so Answer can click buttons that
                    // open more dialogs and the timer can still answer those.
                    form.BeginInvoke(new Action(() => Answer(form)));
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The drive stand-in, stubs/device.sh, on a link of its own; stopped by its process id.
    /// </summary>
    sealed class Drive : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port = "/tmp/dorlara-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly Process process;

        public Drive(string format = "ascii", string seed = null, bool fault = false)
        {
            ProcessStartInfo start = new ProcessStartInfo("bash", string.Join(" ", Path.Combine(Root, "stubs", "device.sh"), Port, format, seed ?? ""))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["DRIVE_FAULT"] = fault ? "1" : "";
            process = Process.Start(start);
            ManualResetEvent ready = new ManualResetEvent(false);
            // The handler is attached before BeginErrorReadLine, so no standard-error line is
            // missed; only a line starting with "drive ready" releases the wait.
            process.ErrorDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("drive ready")) ready.Set(); };
            process.BeginErrorReadLine();
            if (!ready.WaitOne(15000))
                throw new TimeoutException("the drive stand-in did not start");
            Thread.Sleep(300);
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binaries' folder one parent at a time until a folder holding
            // stubs/device.sh appears. Without TrimEnd, GetDirectoryName of a path ending in a
            // slash would return the same folder.
            while (!File.Exists(Path.Combine(dir, "stubs", "device.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            // The child gets SIGTERM through the kill command, then up to five seconds to exit.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(5000);
        }
    }

    /// <summary>
    /// The program as Program.Main starts it: FormMain shown, with its dialog and poll thread.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly FormMain Main;
        public readonly Dialogs Dialogs;

        public App()
        {
            // Static data outlives a FormMain, so it is cleared here to keep one test's received
            // data and model choice from reaching the next test.
            Array.Clear(DataModule.Re_Data, 0, DataModule.Re_Data.Length);
            ProductParameter.ProductNum = null;
            ProductParameter.ProductType_R_or_S = false;
            // Dialogs starts before FormMain, so any message box raised during start-up is
            // answered.
            Dialogs = new Dialogs();
            Main = new FormMain();
            Main.Show();
            Ui.WaitOpen<CommunicationDialog>();
        }

        /// <summary>連線選擇 → 連線操作 → 確定, then the connection form with the given port.</summary>
        public Form_Communication Connect(string port, int format = 0)
        {
            Ui.Click(Ui.WaitOpen<CommunicationDialog>(), "btn_Determine");
            Form_Communication form = Ui.WaitOpen<Form_Communication>();
            Ui.Get<ComboBox>(form, "cb_Port").Text = port;
            Ui.Get<ComboBox>(form, "cb_Format").SelectedIndex = format;
            Ui.Click(form, "btn_Connect");
            return form;
        }

        public void ChooseModel(string model)
        {
            ProductNumberDialog dialog = Ui.WaitOpen<ProductNumberDialog>();
            Ui.Get<ListBox>(dialog, "lst_ProductNum").SelectedItem = model;
            Ui.Click(dialog, "btn_Determine");
        }

        /// <summary>連線選擇 → 離線操作 → 確定.</summary>
        public void GoOffline()
        {
            CommunicationDialog dialog = Ui.WaitOpen<CommunicationDialog>();
            Ui.Get<RadioButton>(dialog, "rbtn_Offline").Checked = true;
            Ui.Click(dialog, "btn_Determine");
        }

        /// <summary>A 視窗 menu item, then its source dialog with the chosen source → 確定.</summary>
        public TForm OpenWindow<TDialog, TForm>(string menuItem, string source) where TDialog : Form where TForm : Form
        {
            Ui.Get<ToolStripMenuItem>(Main, menuItem).PerformClick();
            TDialog dialog = Ui.WaitOpen<TDialog>();
            Ui.Get<RadioButton>(dialog, source).Checked = true;
            Ui.Click(dialog, "btn_Determine");
            return Ui.WaitOpen<TForm>();
        }

        public void GoOnline(Drive drive, int format = 0, string model = "EDG25")
        {
            Connect(drive.Port, format);
            ChooseModel(model);
        }

        /// <summary>Reads registers through the program's own request path, as hex digits.</summary>
        public string Read(string address, int count = 1)
        {
            // Sends function 3 for count registers, with count written as four hex digits, so 2
            // becomes "0002".
            string reply = Main.Set_Data(Main.StrID, "3", address, count.ToString("X4"), "1");
            // Keeps count*4 hex digits after the first seven reply characters, one four-digit
            // group per register. The digits are upper-cased to compare with literals.
            return reply.Substring(7, count * 4).ToUpperInvariant();
        }

        public void Dispose()
        {
            // A message box from a poll thread keeps the other windows from closing, so this retries.
            Ui.Wait(() =>
            {
                // Closes the newest windows first, so dialogs go before the forms that own them.
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
                Ui.Pump(100);
                return Application.OpenForms.Count == 0;
            }, "the windows to close");
            Thread poll = Ui.Get<Thread>(Main, "Scan");
            // Scan does not end with the windows, so it is aborted and given two seconds to stop
            // before the Dialogs timer is disposed.
            poll.Abort();
            poll.Join(2000);
            Dialogs.Dispose();
        }
    }
}
