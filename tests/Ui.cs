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

namespace JalbeFen.Tests
{
    /// <summary>
    /// Runs formMain as Program builds it, on one long-lived UI thread, and answers its dialogs:
    /// message boxes are read and closed, other dialogs go to the test's OnDialog.
    /// </summary>
    public sealed class App : IDisposable
    {
        private static readonly Control invoker;

        /// <summary>
        /// One UI thread runs a message loop for the whole test run, as Program's Application.Run
        /// does: under Mono, timers tick inside modal dialogs only within such a loop.
        /// </summary>
        static App()
        {
            Control created = null;
            using (ManualResetEvent ready = new ManualResetEvent(false))
            {
                Thread ui = new Thread(() =>
                {
                    created = new Control();
                    IntPtr handle = created.Handle;
                    ready.Set();
                    Application.Run(new ApplicationContext());
                });
                ui.IsBackground = true;
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                ready.WaitOne();
            }
            invoker = created;
        }

        /// <summary>Runs a test body on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                invoker.BeginInvoke(new Action(() => { try { body(); } catch (Exception e) { failure = e; } finally { done.Set(); } }));
                done.WaitOne();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public readonly formMain Form;
        public readonly List<string> Notes = new List<string>();
        public Func<Form, bool> OnDialog = f => false;
        public readonly string Image;
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();

        /// <summary>Starts the program with the logger image (null: no logger plugged in).</summary>
        public App(LoggerImage image, string temp = null)
        {
            Image = image == null ? null : image.Save(Path.Combine(Path.GetTempPath(), "logger-" + Guid.NewGuid().ToString("N") + ".bin"));
            Environment.SetEnvironmentVariable("LOGGER_IMAGE", Image ?? Path.Combine(Path.GetTempPath(), "no-logger.bin"));
            Environment.SetEnvironmentVariable("LOGGER_TEMP", temp);
            watcher.Interval = 30;
            watcher.Tick += Answer;
            watcher.Start();
            Form = new formMain();
            Form.Show();
        }

        private readonly HashSet<Form> answering = new HashSet<Form>();

        /// <summary>
        /// Answers each open dialog after the watcher's tick: Mono ticks no timer again while its
        /// own Tick runs, and an answer may open another modal box that needs the watcher.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Form || !f.Visible || f is Progress || !answering.Add(f)) continue;
                Form.BeginInvoke(new Action(() => { try { Answer(f); } finally { answering.Remove(f); } }));
            }
        }

        private void Answer(Form f)
        {
            if (!f.Visible || OnDialog(f)) return;
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                Notes.Add((string)text.GetValue(f));
                f.Close();
            }
            else if (f is MyMessageBox)
            {
                Notes.Add(f.Controls["label_Message"].Text);
                ((Button)f.Controls["button_OK"]).PerformClick();
            }
        }

        /// <summary>Pumps the message loop until the condition holds; false after the time-out.</summary>
        public bool Pump(Func<bool> until, int ms = 15000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!until())
            {
                if (clock.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Wait(int ms)
        {
            Pump(() => false, ms);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(formMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string name)
        {
            object item = typeof(formMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
            if (item is ToolStripButton) ((ToolStripButton)item).PerformClick();
            else Raise(item, "OnClick", EventArgs.Empty);
        }

        /// <summary>Raises a control's event as a user's action does (a check box's click toggles it).</summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types one key into a text box; true when the form let it through.</summary>
        public bool Key(string name, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(Get<TextBox>(name), "OnKeyPress", e);
            return !e.Handled;
        }

        /// <summary>Answers a file dialog of the form with the given path.</summary>
        public static bool FileDialog(Form f, string path)
        {
            FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            if (owner == null) return false;
            object dialog = owner.GetValue(f);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            ((ComboBox)field("fileNameComboBox")).Text = path;
            ((Button)field("openSaveButton")).PerformClick();
            return true;
        }

        public static string IniPath
        {
            get { return Application.StartupPath + @"\\logger.ini"; }
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("toolStripStatusLabel_connection").Text; }
        }

        /// <summary>Waits for the read that a plugged-in logger starts to land on the Summary page.</summary>
        public void WaitConnected()
        {
            Assert.True(Pump(() => Status == "Connected !" && Application.OpenForms.OfType<Progress>().Count() == 0), "no connection; notes: " + string.Join(" | ", Notes));
        }

        public byte[] Memory()
        {
            return File.ReadAllBytes(Image);
        }

        /// <summary>Unplugs the logger, lets the program see it, then closes the window.</summary>
        public void Dispose()
        {
            if (Image != null && File.Exists(Image)) File.Delete(Image);
            Pump(() => Status == "Not Connected !", 3000);
            Wait(150);
            watcher.Stop();
            watcher.Dispose();
            Form.Close();
            Form.Dispose();
            if (formMain.RealTimeForm != null) formMain.RealTimeForm.Close();
        }
    }
}
