/*
 * Provides the harness every test uses: one background STA thread runs a WinForms message loop,
 * and tests send UI work to it, poll for windows, answer message boxes and file dialogs, and read
 * private fields by reflection. App writes the registry values first, then creates and shows
 * FormRTU on that thread and waits for its Shown event. Unit copies a fresh JSON state file and
 * starts a Python process that serves /dev/ttyUSB0. Parallel test runs are turned off because
 * every test shares the one UI thread, the registry key and the serial device.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appRTU.Tests
{
    /// <summary>
    /// One UI thread with a message loop, as Program runs it; tests hand work to it and answer
    /// the modal message boxes and file dialogs that the program opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created on first use and kept for the whole run; its window handle is what lets
        /// BeginInvoke reach the UI thread.
        /// </summary>
        static Control marshal;
        static readonly object gate = new object();

        static Control Marshal
        {
            get
            {
                // The lock means concurrent first callers start only one UI thread.
                lock (gate)
                {
                    if (marshal == null)
                    {
                        ManualResetEvent ready = new ManualResetEvent(false);
                        Thread t = new Thread(() =>
                        {
                            marshal = new Control();
                            // Reading Handle creates the window handle on this thread; BeginInvoke
                            // cannot marshal to a control without one.
                            IntPtr h = marshal.Handle;
                            ready.Set();
                            Application.Run();
                        });
                        // WinForms dialogs need an STA thread, and a background thread does not
                        // keep the test process alive.
                        t.SetApartmentState(ApartmentState.STA);
                        t.IsBackground = true;
                        t.Start();
                        // The caller waits until the control and its handle exist, so the control
                        // it gets back is ready for BeginInvoke.
                        ready.WaitOne();
                    }
                    return marshal;
                }
            }
        }

        /// <summary>Runs on the UI thread; fails rather than hangs when a modal window blocks it.</summary>
        public static T Run<T>(Func<T> f)
        {
            // BeginInvoke is used instead of Invoke so the caller can give up after 60 seconds
            // rather than wait forever on a blocked loop.
            IAsyncResult r = Marshal.BeginInvoke(f);
            if (!r.AsyncWaitHandle.WaitOne(60000)) throw new TimeoutException("the UI thread is blocked");
            // EndInvoke rethrows any exception thrown inside f, so a failed assertion on the UI
            // thread fails the test.
            return (T)Marshal.EndInvoke(r);
        }

        /// <summary>
        /// Waits like Run, so it times out if the action opens a modal window.
        /// </summary>
        public static void Do(Action a) { Run(() => { a(); return 0; }); }
        /// <summary>
        /// Returns without waiting; use it for clicks that open a modal window, which would make Do
        /// time out.
        /// </summary>
        public static void Post(Action a) { Marshal.BeginInvoke(a); }

        public static void WaitFor(Func<bool> condition, string what, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The condition runs on the UI thread each time and is polled every 100 ms until it
            // holds or ms passes.
            while (!Run(condition))
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException(what);
                Thread.Sleep(100);
            }
        }

        public static Form WaitForForm(Func<Form, bool> match, string what, int ms = 20000)
        {
            Form found = null;
            // Only visible forms count, so a form that has been created but not yet shown is not
            // returned.
            WaitFor(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f))) != null, what, ms);
            return found;
        }

        /// <summary>Answers the next message box with OK and returns its text.</summary>
        public static string AnswerMessage(int ms = 20000)
        {
            // Matched by type name. While a modal box is open it still pumps messages, so Run can
            // reach the UI thread.
            Form box = WaitForForm(f => f.GetType().Name == "MessageBoxForm", "a message box", ms);
            return Run(() =>
            {
                string text = (string)Get(box, "msgbox_text");
                // Setting DialogResult on a modal form closes it and hands OK back to the code
                // that showed it.
                box.DialogResult = DialogResult.OK;
                return text;
            });
        }

        /// <summary>Types a file name into the open file dialog and confirms it.</summary>
        public static void AnswerFile(string path)
        {
            Form dlg = WaitForForm(f => f.GetType().Name == "DialogForm", "a file dialog");
            Do(() =>
            {
                // The dialog window holds the file dialog object in its owner field; the test
                // fills its name box and clicks its button as a user would.
                object fileDialog = Get(dlg, "owner");
                ((ComboBox)Get(fileDialog, "fileNameComboBox")).Text = path;
                ((Button)Get(fileDialog, "openSaveButton")).PerformClick();
            });
        }

        public static object Get(object o, string field)
        {
            // Walks up through the base types because GetField does not return private fields that
            // a base class declares.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            // Throws when no class in the chain has the field, so a renamed control fails loudly.
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static T Get<T>(object o, string field) { return (T)Get(o, field); }
    }

    /// <summary>
    /// The main window, started as Program starts it, with the registry pointing the working
    /// folder at a fresh temporary folder and the language at Portuguese.
    /// </summary>
    sealed class App : IDisposable
    {
        public FormRTU Form;
        public readonly string Folder;

        public App()
        {
            // Each App gets a fresh folder, so report files from earlier runs cannot satisfy a
            // test.
            Folder = Path.Combine(Path.GetTempPath(), "appRTU-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // These values are written before the form is created, so they are in place when it
            // starts up.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\ELECTRON"))
            {
                key.SetValue("Path", Folder);
                key.SetValue("LanguageNumberRTU", 1);
            }
            bool shown = false;
            Ui.Do(() =>
            {
                Form = new FormRTU();
                // Shown is hooked before Show so the event cannot be missed; WaitFor then reads
                // the flag through the UI thread.
                Form.Shown += (s, e) => shown = true;
                Form.Show();
            });
            Ui.WaitFor(() => shown, "the main window");
        }

        /// <summary>
        /// Reads a control field of the form by name, for example
        /// Control&lt;NumericUpDown&gt;("nudERS").
        /// </summary>
        public T Control<T>(string name) { return Ui.Get<T>(Form, name); }

        /// <summary>A report file the program writes, named as the program names it.</summary>
        public string Report(string name) { return Folder + "\\RTU\\" + name; }

        public void Dispose()
        {
            // Runs on the UI thread; the check skips a form that has already been closed.
            Ui.Do(() => { if (!Form.IsDisposed) Form.Close(); });
        }
    }

    /// <summary>The unit stand-in (stubs/device/rtu_device.py) on /dev/ttyUSB0, with its own state file.</summary>
    sealed class Unit : IDisposable
    {
        /// <summary>
        /// Goes up five folders from the test assembly's folder to reach the stubs folder.
        /// </summary>
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Unit).Assembly.Location), "..", "..", "..", "..", "..", "stubs"));
        /// <summary>
        /// Each Unit has its own state file, so device changes made in one test do not carry into
        /// another.
        /// </summary>
        public readonly string State = Path.Combine(Path.GetTempPath(), "rtu-unit-" + Guid.NewGuid().ToString("N") + ".json");
        Process process;
        public string Log = "";

        public Unit(bool start = true)
        {
            // Each Unit starts from the default state. File.Copy throws if State already exists,
            // and the GUID in the name prevents that.
            File.Copy(Path.Combine(Stubs, "device", "rtu_device.json"), State);
            if (start) Start();
        }

        public void Start()
        {
            // The paths are quoted so that folders with spaces still work.
            ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "device", "rtu_device.py") + "\" --state \"" + State + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            process = Process.Start(psi);
            // Output lines arrive on another thread, so each append happens under a lock.
            process.OutputDataReceived += (s, e) => { lock (this) Log += e.Data + "\n"; };
            process.BeginOutputReadLine();
            // Waits up to 10 seconds for the device node to appear. If it never does, Start
            // returns anyway and opening the port fails later.
            Stopwatch sw = Stopwatch.StartNew();
            while (!File.Exists("/dev/ttyUSB0") && sw.ElapsedMilliseconds < 10000) Thread.Sleep(50);
        }

        public void Stop()
        {
            // Does nothing if the process was never started or has already exited, so calling
            // Dispose after Stop is fine.
            if (process == null || process.HasExited) return;
            // Runs the kill command on the process id, then waits at most 5 seconds for the
            // process to exit.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
        }

        /// <summary>
        /// Returns the device's current state file so tests can check what the program wrote to the
        /// unit.
        /// </summary>
        public string Read() { return File.ReadAllText(State); }

        public void Dispose()
        {
            // Stops the process first so it no longer uses the state file when it is deleted.
            Stop();
            File.Delete(State);
        }
    }
}
