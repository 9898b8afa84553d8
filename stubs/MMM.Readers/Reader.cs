// Stand-in for the document reader's SDK: the reader itself, a folder that MMM_READER_DIR names.
// The device's output is reader.log in that folder: one line for each settings, plugin and signal call.
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace MMM.Readers.FullPage
{
    public static class Reader
    {
        static ReaderSettings settings;
        static readonly object settingsLock = new object();
        static readonly object logLock = new object();
        static Device device;

        internal static string Folder
        {
            get { return Environment.GetEnvironmentVariable("MMM_READER_DIR"); }
        }

        internal static string ReaderFile
        {
            get { return String.IsNullOrEmpty(Folder) ? null : Path.Combine(Folder, "reader.txt"); }
        }

        /// <summary>
        /// Finds one reader when the reader's folder holds reader.txt. With none, the first name is empty.
        /// </summary>
        public static ErrorCode GetConnectedScanners(ref string[] devices)
        {
            string path = ReaderFile;
            devices = new string[] { path != null && File.Exists(path) ? Folder : String.Empty };
            return ErrorCode.Success;
        }

        /// <summary>
        /// Keeps the callbacks, takes the reader's default settings and starts the reader's own thread.
        /// </summary>
        public static ErrorCode Initialise(DataDelegate dataCallback, EventDelegate eventCallback, ErrorDelegate errorCallback,
            object reserved, bool realScan, bool autodetectPortSpeed)
        {
            Shutdown();
            lock (settingsLock)
            {
                settings = new ReaderSettings();
            }
            device = new Device(Folder, dataCallback, eventCallback, errorCallback);
            device.Start();
            return ErrorCode.Success;
        }

        /// <summary>
        /// Stops the reader's thread without waiting for it, since it may be waiting on a callback
        /// that the caller's thread holds up.
        /// </summary>
        public static void Shutdown()
        {
            if (device != null)
            {
                device.Stop();
                device = null;
            }
        }

        public static ErrorCode GetSettings(out ReaderSettings readerSettings)
        {
            lock (settingsLock)
            {
                readerSettings = settings;
            }
            Log("GetSettings");
            return ErrorCode.Success;
        }

        public static ErrorCode UpdateSettings(ReaderSettings readerSettings)
        {
            lock (settingsLock)
            {
                settings = readerSettings;
            }
            StringBuilder line = new StringBuilder("UpdateSettings");
            AppendFields(line, readerSettings);
            Log(line.ToString());
            return ErrorCode.Success;
        }

        internal static ReaderSettings CurrentSettings
        {
            get { lock (settingsLock) { return settings; } }
        }

        public static ErrorCode EnablePlugin(string name, bool enable)
        {
            Log("EnablePlugin " + name + " " + enable);
            return name == "QRCODE" ? ErrorCode.Success : ErrorCode.ERROR_NOT_SUPPORTED;
        }

        public static void SignalEventEx(bool enable, SoundSettings soundSettings, LedSettings ledSettings, Signal signal)
        {
            Log("SignalEventEx " + signal);
        }

        /// <summary>
        /// Writes each leaf field of the settings as name=value.
        /// </summary>
        static void AppendFields(StringBuilder line, object value)
        {
            foreach (FieldInfo field in value.GetType().GetFields())
            {
                object fieldValue = field.GetValue(value);
                if (field.FieldType.IsPrimitive || field.FieldType.IsEnum)
                    line.Append(' ').Append(field.Name).Append('=').Append(fieldValue);
                else
                    AppendFields(line, fieldValue);
            }
        }

        static void Log(string line)
        {
            if (String.IsNullOrEmpty(Folder))
                return;
            lock (logLock)
            {
                File.AppendAllText(Path.Combine(Folder, "reader.log"), line + Environment.NewLine);
            }
        }
    }
}
