// Stand-in for the document reader's SDK: the reader's own thread, which calls the program's callbacks.
using System;
using System.IO;
using System.Threading;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// Looks at the reader's folder a few times a second. reader.txt appearing or changing means the
    /// reader was (re)connected: InitOk, then mDLReadyForNFCEngagement.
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
                }
                while (!stop.WaitOne(250));
            }
            catch (Exception)
            {
                // The program's window is gone: the reader has nobody to report to.
            }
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
