using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mDLCheck.Tests
{
    public class ReaderCheckTests
    {
        /// <summary>
        /// Puts a holder in front of the reader and gives it a second to read it: true if a read
        /// ended with a signal.
        /// </summary>
        static bool ReadsAHolder(ReaderFolder reader)
        {
            int signals = reader.Log().Count(line => line.StartsWith("SignalEventEx"));
            File.WriteAllText(reader.PathOf("late.mdl"), "Engagement=QR\nTransfer=BLE\nFamilyName=Doe\n");
            try
            {
                ReaderFolder.PumpUntil(() => reader.Log().Count(line => line.StartsWith("SignalEventEx")) > signals, 1000);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        [Fact]
        public void ReaderWithoutMdlModuleIsShutDown()
        {
            using (var reader = new ReaderFolder())
            {
                File.WriteAllText(reader.PathOf("reader.txt"), "PartNumber=TEST-1\n");
                reader.Start("No mDL Module Found!  Connect and Restart Application");
                Assert.False(ReadsAHolder(reader));
            }
        }

        [Fact]
        public void OtherPartNumberClosesTheProgramButOtherLetterCaseDoesNot()
        {
            using (var reader = new ReaderFolder())
            {
                var shown = new List<string>();
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // Closes each message box as the user would. On Mono a message box is a form.
                    timer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form != reader.Form).ToList())
                        {
                            shown.Add(reader.Get<string>("msgbox_text", box));
                            box.Close();
                        }
                    };
                    timer.Start();
                    reader.Start();
                    File.WriteAllText(reader.PathOf("reader.txt"), "PartNumber=test-1\nMdlFirmware=1.0\n");
                    ReaderFolder.PumpUntil(() => reader.Log().Count(line => line == "EnablePlugin QRCODE True") == 2);
                    Assert.Empty(shown);
                    Assert.Equal("Waiting for mDL...", reader.Get<Label>("labelStatus").Text);

                    File.WriteAllText(reader.PathOf("reader.txt"), "PartNumber=OTHER-2\nMdlFirmware=1.0\n");
                    ReaderFolder.PumpUntil(() => reader.Form.IsDisposed);
                }
                Assert.StartsWith("Reader Type Changed Detected! Restart Application! Previous: test-1 Current: OTHER-2", Assert.Single(shown));
                Assert.False(ReadsAHolder(reader));
            }
        }

        [Fact]
        public void ClosingTheWindowShutsTheReaderDown()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                // The close is cancelled after Form1's own handler has run, so that the window is
                // still there to take a read from a reader that was left running.
                reader.Form.FormClosing += (sender, e) => e.Cancel = true;
                reader.Form.Close();
                Assert.True(reader.Form.Visible);
                Assert.False(ReadsAHolder(reader));
            }
        }
    }
}
