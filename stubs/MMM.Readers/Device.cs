// Stand-in for the document reader's SDK: the reader's own thread, which calls the program's callbacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// Looks at the reader's folder a few times a second. reader.txt appearing or changing means the
    /// reader was (re)connected: InitOk, then mDLReadyForNFCEngagement. Each *.mdl or *.codeline
    /// file that is new or changed since the last look is one holder presented, read once.
    /// </summary>
    internal class Device
    {
        readonly string folder;
        readonly DataDelegate dataCallback;
        readonly EventDelegate eventCallback;
        readonly ErrorDelegate errorCallback;
        readonly ManualResetEvent stop = new ManualResetEvent(false);

        public Device(string folder, DataDelegate dataCallback, EventDelegate eventCallback, ErrorDelegate errorCallback)
        {
            this.folder = folder;
            this.dataCallback = dataCallback;
            this.eventCallback = eventCallback;
            this.errorCallback = errorCallback;
        }

        public void Start()
        {
            new Thread(Run) { IsBackground = true, Name = "Reader" }.Start();
        }

        public void Stop()
        {
            stop.Set();
        }

        void Run()
        {
            string readerFile = Path.Combine(folder ?? String.Empty, "reader.txt");
            string readerText = null;
            Dictionary<string, string> holders = Holders();
            try
            {
                do
                {
                    string text = ReadText(readerFile);
                    if (text != null && text != readerText)
                    {
                        readerText = text;
                        eventCallback(EventCode.InitOk);
                        eventCallback(EventCode.mDLReadyForNFCEngagement);
                    }
                    Dictionary<string, string> looked = holders;
                    holders = Holders();
                    foreach (KeyValuePair<string, string> holder in holders)
                    {
                        string before;
                        if (!looked.TryGetValue(holder.Key, out before) || before != holder.Value)
                            Present(holder.Key);
                    }
                }
                while (!stop.WaitOne(250));
            }
            catch (Exception)
            {
                // The program's window is gone: the reader has nobody to report to.
            }
        }

        Dictionary<string, string> Holders()
        {
            Dictionary<string, string> holders = new Dictionary<string, string>();
            if (!Directory.Exists(folder))
                return holders;
            foreach (string path in Directory.GetFiles(folder).Where(path => path.EndsWith(".mdl") || path.EndsWith(".codeline")).OrderBy(path => path))
            {
                string text = ReadText(path);
                if (text != null)
                    holders[path] = text;
            }
            return holders;
        }

        /// <summary>
        /// A file that can't be read is not presented: the error callback gets its message instead.
        /// </summary>
        void Present(string path)
        {
            HolderFile holder;
            try
            {
                holder = new HolderFile(path);
            }
            catch (Exception e) when (e is FormatException || e is IOException)
            {
                errorCallback(ErrorCode.ERROR_INVALID_DATA, e.Message);
                return;
            }
            holder.Present(dataCallback, eventCallback, Reader.CurrentSettings);
        }

        static string ReadText(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path) : null;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
