using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ControlExs;
using HIDClass.Entity;
using X100.Tests.Common;
using Xunit;

namespace X100.Tests.Client
{
    /// <summary>
    /// Runs FrmMain as the program does (Application.Run on an STA thread) with the device stand-in in a
    /// fresh folder (X100_DEVICE) and the program's data files reset from the shipped copies.
    /// Start(true) plugs the mouse in; Start(false) names a folder that does not exist yet (creating
    /// DevicePath later plugs it in). Dispose closes the form on its thread without the tray's exit.
    /// </summary>
    public sealed class FrmMainHost : IDisposable
    {
        private Thread thread;
        private FrmMain form;

        /// <summary>The device stand-in's folder (X100_DEVICE).</summary>
        public string DevicePath { get; private set; }

        public FrmMain Form
        {
            get { return form; }
        }

        public void Start(bool withDevice, string deviceTxt = null)
        {
            AppBase.Ensure();
            ResetDataFiles();
            DevicePath = Path.Combine(Path.GetTempPath(), "x100main-" + Guid.NewGuid().ToString("N"));
            if (withDevice)
            {
                Directory.CreateDirectory(DevicePath);
                if (deviceTxt != null)
                    File.WriteAllText(Path.Combine(DevicePath, "device.txt"), deviceTxt);
            }
            Environment.SetEnvironmentVariable("X100_DEVICE", DevicePath);
            ManualResetEvent shown = new ManualResetEvent(false);
            Exception failure = null;
            thread = new Thread(delegate()
            {
                try
                {
                    form = new FrmMain();
                    // Added after the designer's handler, so this runs once FrmMain_Shown has hidden it.
                    form.Shown += delegate { shown.Set(); };
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    shown.Set();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!shown.WaitOne(30000) || failure != null)
                throw new InvalidOperationException("FrmMain did not start", failure);
        }

        /// <summary>Replaces the output folder's dataBase\ with the shipped copy (X100/dataBase).</summary>
        private static void ResetDataFiles()
        {
            string target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataBase");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !Directory.Exists(Path.Combine(dir, "X100", "dataBase")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            if (dir == null)
                return;
            if (Directory.Exists(target))
                Directory.Delete(target, true);
            Copy(Path.Combine(dir, "X100", "dataBase"), target);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            foreach (string sub in Directory.GetDirectories(from))
                Copy(sub, Path.Combine(to, Path.GetFileName(sub)));
        }

        /// <summary>Runs f on the form's UI thread and returns its result.</summary>
        public T Invoke<T>(Func<FrmMain, T> f)
        {
            return (T)form.Invoke((Func<T>)delegate { return f(form); });
        }

        public void Invoke(Action<FrmMain> f)
        {
            form.Invoke((MethodInvoker)delegate { f(form); });
        }

        /// <summary>Calls a private method of FrmMain on the UI thread (e.g. a click handler).</summary>
        public object Call(string name, params object[] args)
        {
            return Invoke(f => CallOn(f, name, args));
        }

        /// <summary>Reads a private field of any object (use inside Invoke for controls).</summary>
        public static T FieldOf<T>(object obj, string name)
        {
            return (T)Member(obj.GetType(), name).GetValue(obj);
        }

        /// <summary>Calls a private method of any object (use inside Invoke for controls).</summary>
        public static object CallOn(object obj, string name, params object[] args)
        {
            MethodInfo method = obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                return method.Invoke(obj, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private static FieldInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Runs a handler of target (the form when null) on the UI thread without waiting (it may show a modal dialog); set when it returns.</summary>
        public ManualResetEvent Post(object target, string handler, params object[] args)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Invoke(f => f.BeginInvoke((MethodInvoker)delegate
            {
                try { CallOn(target ?? f, handler, args); }
                finally { done.Set(); }
            }));
            return done;
        }

        /// <summary>Waits for a visible form of type T (e.g. a modal dialog a posted handler shows).</summary>
        public T Open<T>() where T : Form
        {
            T open = null;
            Assert.True(WaitFor(() => (open = Invoke(f => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible))) != null));
            return open;
        }

        /// <summary>Presses the open message box's button that gives result; returns its message.</summary>
        public string Answer(DialogResult result)
        {
            QQMessageBox box = Open<QQMessageBox>();
            return Invoke(f =>
            {
                string text = box.Controls.OfType<Label>().Last().Text;
                box.Controls.OfType<Button>().First(b => b.DialogResult == result).PerformClick();
                return text;
            });
        }

        /// <summary>The profile's commands as the program reads them back from its file.</summary>
        public List<CmdWholeEntity> SavedCommands()
        {
            return Invoke(f => new global::X100.Common().GetCommandFromXml("dataBase", true));
        }

        /// <summary>The output reports the program wrote to the mouse (output.txt lines).</summary>
        public string[] OutputReports()
        {
            string file = Path.Combine(DevicePath, "output.txt");
            if (!File.Exists(file))
                return new string[0];
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The mouse sends an input report ("06 C3 02 12").</summary>
        public void AppendInput(string hexLine)
        {
            File.AppendAllText(Path.Combine(DevicePath, "input.txt"), hexLine + "\n");
        }

        /// <summary>Waits up to ms for the condition (checked off the UI thread).</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
                if (condition())
                    return true;
            return condition();
        }

        public void Dispose()
        {
            if (form != null && thread.IsAlive)
            {
                try
                {
                    Invoke(f =>
                    {
                        // Stop the profile-switch poll; FrmMain_FormClosing (hide or kill) is never raised.
                        typeof(FrmMain).GetField("endThread", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, true);
                        // Every other form (settings, help, a pop-up or update prompt on its own thread) goes too.
                        List<Form> others = new List<Form>();
                        foreach (Form open in Application.OpenForms)
                            if (open != f)
                                others.Add(open);
                        foreach (Form open in others)
                            if (open.InvokeRequired)
                                open.BeginInvoke((MethodInvoker)open.Dispose);
                            else
                                open.Dispose();
                        // Dispose, not Close: Mono refuses WM_CLOSE while another thread's modal dialog is active.
                        f.Dispose();
                    });
                }
                catch (Exception)
                {
                }
                thread.Join(10000);
            }
            Environment.SetEnvironmentVariable("X100_DEVICE", null);
            try
            {
                if (DevicePath != null && Directory.Exists(DevicePath))
                    Directory.Delete(DevicePath, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
