using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mDLCheck.Tests
{
    /// <summary>
    /// A temporary folder for the stand-in reader, named by MMM_READER_DIR, and the program's main
    /// window started on it with the default settings.
    /// </summary>
    public class ReaderFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mdlcheck-" + Guid.NewGuid().ToString("N"));
        public Form1 Form;

        public ReaderFolder(bool withReader = true)
        {
            Directory.CreateDirectory(Path);
            if (withReader)
                File.WriteAllText(PathOf("reader.txt"), "PartNumber=TEST-1\nMdlFirmware=1.0\n");
            Environment.SetEnvironmentVariable("MMM_READER_DIR", Path);
            Properties.Settings.Default.Reset();
        }

        public string PathOf(string name)
        {
            return System.IO.Path.Combine(Path, name);
        }

        /// <summary>
        /// Starts Form1 as the program does and waits for its status line, and with a reader for
        /// InitOk and mDLReadyForNFCEngagement to be handled.
        /// </summary>
        public void Start(string status = "Waiting for mDL...")
        {
            Form = new Form1();
            Form.Show();
            PumpUntil(() => Get<Label>("labelStatus").Text == status && (!File.Exists(PathOf("reader.txt")) || Log().Contains("EnablePlugin QRCODE True")));
        }

        public T Get<T>(string field, object owner = null)
        {
            owner = owner ?? Form;
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the cog, then does what the test gives in the settings screen while it is shown.
        /// </summary>
        public void InSettingsScreen(Action<FormSettings> act)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    FormSettings screen = Application.OpenForms.OfType<FormSettings>().FirstOrDefault();
                    if (screen != null && screen.Visible)
                    {
                        timer.Stop();
                        act(screen);
                    }
                };
                timer.Start();
                Click(Form, "pictureBoxSettings_Click");
            }
        }

        /// <summary>
        /// Puts a holder file in front of the reader, with the files from data/ that it names, and
        /// waits until the read has ended with its signal.
        /// </summary>
        public void Present(string name, string text, params string[] dataFiles)
        {
            foreach (string file in dataFiles)
                File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file), PathOf(file), true);
            int signals = Signals();
            string written = PathOf(name + ".tmp");
            File.WriteAllText(written, text);
            File.Copy(written, PathOf(name), true);
            File.Delete(written);
            PumpUntil(() => Signals() > signals);
        }

        int Signals()
        {
            return Log().Count(line => line == "SignalEventEx Success" || line == "SignalEventEx ScanComplete");
        }

        public string[] Log()
        {
            string log = PathOf("reader.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        public string LastSettings()
        {
            return Log().Last(line => line.StartsWith("UpdateSettings"));
        }

        public static void PumpUntil(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            Directory.Delete(Path, true);
        }
    }
}
