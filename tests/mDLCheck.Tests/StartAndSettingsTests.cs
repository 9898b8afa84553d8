/*
 * Checks how Form1 starts and how the settings screen configures the reader. The start tests count
 * the data list rows and read the status line. The InitOk and settings tests read the last
 * UpdateSettings line that the reader logged. The screen tests drive FormSettings through
 * InSettingsScreen and call its click handlers by reflection. One test calls
 * FormSettings.SetMDLEngagementTransferReaderSettings directly on a ReaderSettings value, with no
 * window shown.
 */
using System.Linq;
using System.Windows.Forms;
using MMM.Readers;
using MMM.Readers.FullPage;
using Xunit;

namespace mDLCheck.Tests
{
    public class StartAndSettingsTests
    {
        [Fact]
        public void StartWithReaderBuildsTheDataListWithAuthenticationRows()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                Assert.Equal(40, reader.Get<ListView>("listViewData").Items.Count);
            }
            using (var reader = new ReaderFolder())
            {
                Properties.Settings.Default.AuthEnabled = false;
                reader.Start();
                // Turning authentication off removes seven rows: 40 minus 33.
                Assert.Equal(33, reader.Get<ListView>("listViewData").Items.Count);
                Assert.Equal("FamilyName", reader.Get<ListView>("listViewData").Items[0].Text);
            }
        }

        [Fact]
        public void StartWithoutReaderSaysSo()
        {
            using (var reader = new ReaderFolder(withReader: false))
            {
                // With no reader.txt, Start waits only for the status text. The empty log shows
                // that no command reached the reader.
                reader.Start("No Document Readers Found!  Connect and Restart Application");
                Assert.Empty(reader.Log());
            }
        }

        [Fact]
        public void InitOkSetsTheReaderUpFromTheSavedSettings()
        {
            using (var reader = new ReaderFolder())
            {
                // These settings are turned off before Start, so the UpdateSettings line that
                // InitOk sends carries them.
                Properties.Settings.Default.DocDetectFirmware = false;
                Properties.Settings.Default.RequestAllData = false;
                Properties.Settings.Default.CheckAgeOver21 = false;
                Properties.Settings.Default.VerifySigner = false;
                reader.Start();
                string sent = reader.LastSettings();
                // Each value is matched with its surrounding spaces, so flap=1 cannot match inside
                // flap=10.
                Assert.Contains(" flap=" + (int)CameraApplicationFlap.CAF_DOCDETECT_MODE_SOFTWARE + " ", sent);
                Assert.Contains(" puRequestSex=" + eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain + " ", sent);
                Assert.Contains(" puAgeOverNNValue1=-1 ", sent);
                Assert.Contains(" puMDLEnabled=True ", sent);
                // With VerifySigner off only the signer certificate check is off; signature
                // validation stays True.
                Assert.Contains(" mDLValidateSignature=True mDLValidateDocSignerCert=False", sent);
            }
        }

        [Fact]
        public void SettingsOkSendsTheToggledSettingsAndSavesThem()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                reader.InSettingsScreen(screen =>
                {
                    // Each click toggles a setting from its default. Turning RequestAllData off
                    // gives DoNotRetain for Sex, and turning CheckAgeOver21 off sends -1 for the
                    // age value.
                    ReaderFolder.Click(screen, "pbRequestAllData_Click");
                    ReaderFolder.Click(screen, "pbCheckOver21_Click");
                    ReaderFolder.Click(screen, "pictureBoxOK_Click");
                });
                string sent = reader.LastSettings();
                Assert.Contains(" puRequestSex=" + eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain + " ", sent);
                Assert.Contains(" puAgeOverNNValue1=-1 ", sent);
                // Reload reads back the stored values, so the asserts check what OK saved rather
                // than what is only in memory.
                Properties.Settings.Default.Reload();
                Assert.False(Properties.Settings.Default.RequestAllData);
                Assert.False(Properties.Settings.Default.CheckAgeOver21);
            }
        }

        [Fact]
        public void SettingsCancelNeitherSendsNorSaves()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                // The log length is recorded so that any line written on Cancel, such as an
                // UpdateSettings line, would change the count.
                int lines = reader.Log().Length;
                reader.InSettingsScreen(screen =>
                {
                    ReaderFolder.Click(screen, "pbRequestAllData_Click");
                    ReaderFolder.Click(screen, "pictureBoxCancel_Click");
                });
                Assert.Equal(lines, reader.Log().Length);
                Properties.Settings.Default.Reload();
                Assert.True(Properties.Settings.Default.RequestAllData);
            }
        }

        [Fact]
        public void AuthenticationOffTurnsBothVerifyTogglesOffAndDropsItsRows()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                reader.InSettingsScreen(screen =>
                {
                    ReaderFolder.Click(screen, "pbDisplayAuth_Click");
                    // This click comes after authentication was turned off. The asserts check that
                    // both validations stay off.
                    ReaderFolder.Click(screen, "pbVerifySignature_Click");
                    ReaderFolder.Click(screen, "pictureBoxOK_Click");
                });
                Assert.Contains(" mDLValidateSignature=False mDLValidateDocSignerCert=False", reader.LastSettings());
                Assert.False(Properties.Settings.Default.VerifySignature);
                Assert.False(Properties.Settings.Default.VerifySigner);
                // The list drops to the 33 rows of a start with AuthEnabled off.
                Assert.Equal(33, reader.Get<ListView>("listViewData").Items.Count);
            }
        }

        [Fact]
        public void NfcBitsStayWhileEitherNfcOptionIsOn()
        {
            var settings = new ReaderSettings();
            // The assertions mask with rf so that only the ST_PROCESS_RF bit of send is compared.
            int rf = (int)SendTypes.ST_PROCESS_RF;
            // settings is passed by ref and carried across the calls, so each call starts from the
            // previous result. The RF bit stays when the second or the fourth argument is true,
            // and clears only when both are false.
            FormSettings.SetMDLEngagementTransferReaderSettings(true, true, true, true, ref settings);
            FormSettings.SetMDLEngagementTransferReaderSettings(true, false, true, true, ref settings);
            Assert.Equal(rf, settings.puDataToSend.send & rf);
            Assert.Equal((int)RFDocumentOptions.RFIDDocOption_Tag, settings.puDataToSend.rfid.puMDL);
            Assert.True(settings.puRFIDSettings.puMDLSettings.puNFCRetrievalEnabled);

            FormSettings.SetMDLEngagementTransferReaderSettings(false, true, false, false, ref settings);
            Assert.Equal(rf, settings.puDataToSend.send & rf);
            Assert.Equal((int)RFDarkObjects.RFDarkObjects_Auto, settings.puDataToSend.rfDarkObjects);
            Assert.False(settings.puRFIDSettings.puMDLSettings.puNFCRetrievalEnabled);
            Assert.False(settings.puRFIDSettings.puMDLSettings.puBarcodeEngagementEnabled);

            // With both of those arguments false, the send bit, the RFAM_READ_MDL mode bit, puMDL
            // and the dark-object option are all cleared.
            FormSettings.SetMDLEngagementTransferReaderSettings(true, false, true, false, ref settings);
            Assert.Equal(0, settings.puDataToSend.send & rf);
            Assert.Equal(0, settings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode & (int)RFApplicationMode.RFAM_READ_MDL);
            Assert.Equal((int)RFDocumentOptions.RFIDDocOption_None, settings.puDataToSend.rfid.puMDL);
            Assert.Equal((int)RFDarkObjects.RFDarkObjects_None, settings.puDataToSend.rfDarkObjects);
        }
    
        [Fact]
        public void NfcEngagementOffStopsAnNfcEngagedHolder()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                reader.InSettingsScreen(screen =>
                {
                    ReaderFolder.Click(screen, "pbEngageNFC_Click");
                    ReaderFolder.Click(screen, "pictureBoxOK_Click");
                });
                // Present still returns here, because a ScanComplete signal counts as the end of a
                // read.
                reader.Present("nfc.mdl", "Engagement=NFC\nTransfer=NFC\nFamilyName=Doe\n");
                Assert.Equal("No mDL Data", reader.Get<Label>("labelStatus").Text);
            }
        }

        [Fact]
        public void SecondSettingsScreenKeepsTheFirstOnesChanges()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                reader.InSettingsScreen(screen =>
                {
                    ReaderFolder.Click(screen, "pbRequestAllData_Click");
                    ReaderFolder.Click(screen, "pictureBoxOK_Click");
                });
                // The second screen opens after the first one's OK. The last UpdateSettings line
                // holds both changes, so it started from the first screen's saved state.
                reader.InSettingsScreen(screen =>
                {
                    ReaderFolder.Click(screen, "pbCheckOver21_Click");
                    ReaderFolder.Click(screen, "pictureBoxOK_Click");
                });
                string sent = reader.LastSettings();
                Assert.Contains(" puRequestSex=" + eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain + " ", sent);
                Assert.Contains(" puAgeOverNNValue1=-1 ", sent);
            }
        }
    }
}
