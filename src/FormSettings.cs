/*
 * Lets the user edit reader and app options in a settings dialog while keeping two sets of pending
 * state in step. One is an mDLCheckSettings object of booleans that mirrors the saved
 * Properties.Settings. The other is the ReaderSettings whose RF, camera and parser fields each
 * toggle rewrites. The constructor loads the saved values into appSettings and the slider images,
 * and each click handler flips one flag, redraws its slider and edits readerSettings. On OK,
 * readerSettings goes to Reader.UpdateSettings, and only if that succeeds are appSettings and the
 * timeout copied back into Properties.Settings and saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MMM.Readers;

namespace mDLCheck
{
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Reader configuration passed in by the caller; the click handlers edit the fields of this
        /// field directly, and the OK handler hands it to UpdateSettings.
        /// </summary>
        private MMM.Readers.FullPage.ReaderSettings readerSettings;
        /// <summary>
        /// Result code of the latest UpdateSettings call; only the OK handler sets it.
        /// </summary>
        private ErrorCode lastResult;
        /// <summary>
        /// Pending on/off state of every toggle. It starts from the saved settings and is written
        /// back only after a successful OK, and the handlers read it, not the slider images, to
        /// know the current state.
        /// </summary>
        private mDLCheckSettings appSettings = new mDLCheckSettings();

        public FormSettings(MMM.Readers.FullPage.ReaderSettings readerSettings)
        {
            InitializeComponent();

            this.readerSettings = readerSettings;           

            // The constructor fills appSettings and the sliders from the saved values but does not
            // write them into readerSettings; reader fields change only when a slider is clicked.
            appSettings.RequestAllData = mDLCheck.Properties.Settings.Default.RequestAllData;
            appSettings.DocDetectFirmware = mDLCheck.Properties.Settings.Default.DocDetectFirmware;
            appSettings.CheckAgeOver21 = mDLCheck.Properties.Settings.Default.CheckAgeOver21;
            appSettings.EngageBarcode = mDLCheck.Properties.Settings.Default.EngageBarcode;
            appSettings.EngageNFC = mDLCheck.Properties.Settings.Default.EngageNFC;
            appSettings.TransferBLE = mDLCheck.Properties.Settings.Default.TransferBLE;
            appSettings.TransferNFC = mDLCheck.Properties.Settings.Default.TransferNFC;
            appSettings.AuthEnabled = mDLCheck.Properties.Settings.Default.AuthEnabled;
            appSettings.VerifySignature = mDLCheck.Properties.Settings.Default.VerifySignature;
            appSettings.VerifySigner = mDLCheck.Properties.Settings.Default.VerifySigner;

            // NumericUpDown rejects values outside its 1 to 60 range with an
            // ArgumentOutOfRangeException, so a saved DisplayTimeout of 0 or above 60 makes this
            // line throw.
            nudDataDisplayTimeout.Value = mDLCheck.Properties.Settings.Default.DisplayTimeout;

            ToggleSlider(pbRequestAllData, mDLCheck.Properties.Settings.Default.RequestAllData);
            ToggleSlider(pbDocDetectFirmware, mDLCheck.Properties.Settings.Default.DocDetectFirmware);
            ToggleSlider(pbCheckOver21, mDLCheck.Properties.Settings.Default.CheckAgeOver21);
            ToggleSlider(pbEngageBarcode, mDLCheck.Properties.Settings.Default.EngageBarcode);
            ToggleSlider(pbEngageNFC, mDLCheck.Properties.Settings.Default.EngageNFC);
            ToggleSlider(pbTransferBLE, mDLCheck.Properties.Settings.Default.TransferBLE);
            ToggleSlider(pbTransferNFC, mDLCheck.Properties.Settings.Default.TransferNFC);
            ToggleSlider(pbDisplayAuth, mDLCheck.Properties.Settings.Default.AuthEnabled);
            ToggleSlider(pbVerifySignature, mDLCheck.Properties.Settings.Default.VerifySignature);
            ToggleSlider(pbVerifySigner, mDLCheck.Properties.Settings.Default.VerifySigner);
        }

        private void pictureBoxOK_Click(object sender, EventArgs e)
        {
            // The reader is updated before anything is saved, so when the reader rejects the
            // configuration the saved toggles stay as they were.
            lastResult = MMM.Readers.FullPage.Reader.UpdateSettings(readerSettings);
            if (lastResult != ErrorCode.NO_ERROR_OCCURRED)
            {
                MessageBox.Show("UpdateSettings Error: " + lastResult.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                mDLCheck.Properties.Settings.Default.RequestAllData = appSettings.RequestAllData;
                mDLCheck.Properties.Settings.Default.DocDetectFirmware = appSettings.DocDetectFirmware;
                mDLCheck.Properties.Settings.Default.CheckAgeOver21 = appSettings.CheckAgeOver21;
                mDLCheck.Properties.Settings.Default.EngageBarcode = appSettings.EngageBarcode;
                mDLCheck.Properties.Settings.Default.EngageNFC = appSettings.EngageNFC;
                mDLCheck.Properties.Settings.Default.TransferBLE = appSettings.TransferBLE;
                mDLCheck.Properties.Settings.Default.TransferNFC = appSettings.TransferNFC;
                mDLCheck.Properties.Settings.Default.AuthEnabled = appSettings.AuthEnabled;
                mDLCheck.Properties.Settings.Default.VerifySignature = appSettings.VerifySignature;
                mDLCheck.Properties.Settings.Default.VerifySigner = appSettings.VerifySigner;


                // The bounds 0 < value < 61 match the control's 1 to 60 range; the cast to int
                // drops any fraction, so 20 stays 20.
                if (nudDataDisplayTimeout.Value > 0 && nudDataDisplayTimeout.Value < 61)
                {
                    mDLCheck.Properties.Settings.Default.DisplayTimeout = (int)nudDataDisplayTimeout.Value;
                }

                // Save persists all the values assigned above at once; without it they would last
                // only for this run.
                mDLCheck.Properties.Settings.Default.Save();
            }


            // Both branches reach this point, so the dialog returns DialogResult.OK even when
            // UpdateSettings failed; the failure shows only in the message box.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void pictureBoxCancel_Click(object sender, EventArgs e)
        {
            // Cancel neither calls UpdateSettings nor saves, though edits the toggles already made
            // to the readerSettings field remain in that field.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void pbRequestAllData_Click(object sender, EventArgs e)
        {
            // The flag is flipped first and the branch then reads the new value, so turning it on
            // retains all the listed mDL elements and turning it off drops them.
            appSettings.RequestAllData = !appSettings.RequestAllData;

            if (appSettings.RequestAllData)
            {
                pbRequestAllData.Image = mDLCheck.Properties.Resources.NorvevoToggleOn;
                SetRequestAllmDLData(ref readerSettings.puRFIDSettings.puMDLSettings, true);
            }                
            else
            {
                pbRequestAllData.Image = mDLCheck.Properties.Resources.NorvevoToggleOff;
                SetRequestAllmDLData(ref readerSettings.puRFIDSettings.puMDLSettings, false);
            }
        }

        private void pbDocDetectFirmware_Click(object sender, EventArgs e)
        {
            appSettings.DocDetectFirmware = !appSettings.DocDetectFirmware;

            if (appSettings.DocDetectFirmware)
            {
                pbDocDetectFirmware.Image = mDLCheck.Properties.Resources.NorvevoToggleOn;
                // Each branch clears one detect-mode bit before setting the other, so after any
                // click exactly one of the two mode bits is on and all other flap bits are kept.
                readerSettings.puCameraSettings.flap &= ~(int)CameraApplicationFlap.CAF_DOCDETECT_MODE_SOFTWARE;
                readerSettings.puCameraSettings.flap |= (int)CameraApplicationFlap.CAF_DOCDETECT_MODE_FIRMWARE;
            }
            else
            {
                pbDocDetectFirmware.Image = mDLCheck.Properties.Resources.NorvevoToggleOff;
                readerSettings.puCameraSettings.flap &= ~(int)CameraApplicationFlap.CAF_DOCDETECT_MODE_FIRMWARE;
                readerSettings.puCameraSettings.flap |= (int)CameraApplicationFlap.CAF_DOCDETECT_MODE_SOFTWARE;
            }
        }

        /// <summary>
        /// Sets each listed mDL request option to Retain when getData is true and to DoNotRetain
        /// when false. The age-over fields are not in this list; pbCheckOver21_Click sets them on
        /// its own, so Request All Data never changes them.
        /// </summary>
        public static void SetRequestAllmDLData(ref MMM.Readers.FullPage.mDLSettings mDLSettings, bool getData)
        {
            mDLSettings.puRequestIssuingJurisdiction = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestNationality = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestResidentCity = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestResidentState = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestResidentPostalCode = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestResidentCountry = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestAgeBirthYear = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestGivenNameNationalCharacter = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestSignatureUsualMark = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestFamilyNameNationalCharacter = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestAgeInYears = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestPhotoCaptureDate = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestResidentAddress = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestIssuingCountry = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestIssuingAuthority = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestDrivingPrivileges = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestUnDistinguishedSign = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestAdminNumber = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestSex = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestHeight = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestWeight = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestEyeColor = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestHairColor = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
            mDLSettings.puRequestBirthPlace = getData ? eDV_mDLRequestOption.DV_mDLRequestOption_Retain : eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
        }

        private void pbCheckOver21_Click(object sender, EventArgs e)
        {
            appSettings.CheckAgeOver21 = !appSettings.CheckAgeOver21;

            if (appSettings.CheckAgeOver21)
            {
                pbCheckOver21.Image = mDLCheck.Properties.Resources.NorvevoToggleOn;
                // Turning the check on requests the age-over element with 21 as its first
                // threshold; turning it off stops that request and sets the threshold to -1.
                readerSettings.puRFIDSettings.puMDLSettings.puRequestAgeOverNN = eDV_mDLRequestOption.DV_mDLRequestOption_Retain;
                readerSettings.puRFIDSettings.puMDLSettings.puAgeOverNNValue1 = 21;
            }
            else
            {
                pbCheckOver21.Image = mDLCheck.Properties.Resources.NorvevoToggleOff;
                readerSettings.puRFIDSettings.puMDLSettings.puRequestAgeOverNN = eDV_mDLRequestOption.DV_mDLRequestOption_DoNotRetain;
                readerSettings.puRFIDSettings.puMDLSettings.puAgeOverNNValue1 = -1;
            }
        }

        private void pbEngageBarcode_Click(object sender, EventArgs e)
        {
            // Each of the four engagement and transfer handlers flips one flag and then rebuilds
            // the reader fields from all four flags, because NFC engagement and NFC transfer share
            // the same RF bits.
            appSettings.EngageBarcode = !appSettings.EngageBarcode;
            ToggleSlider(pbEngageBarcode, appSettings.EngageBarcode);
            SetMDLEngagementTransferReaderSettings(appSettings.EngageBarcode, appSettings.EngageNFC, appSettings.TransferBLE, appSettings.TransferNFC, ref readerSettings);
        }

        private void pbEngageNFC_Click(object sender, EventArgs e)
        {
            appSettings.EngageNFC = !appSettings.EngageNFC;
            ToggleSlider(pbEngageNFC, appSettings.EngageNFC);
            SetMDLEngagementTransferReaderSettings(appSettings.EngageBarcode, appSettings.EngageNFC, appSettings.TransferBLE, appSettings.TransferNFC, ref readerSettings);
        }

        private void pbTransferBLE_Click(object sender, EventArgs e)
        {
            appSettings.TransferBLE = !appSettings.TransferBLE;
            ToggleSlider(pbTransferBLE, appSettings.TransferBLE);
            SetMDLEngagementTransferReaderSettings(appSettings.EngageBarcode, appSettings.EngageNFC, appSettings.TransferBLE, appSettings.TransferNFC, ref readerSettings);
        }

        private void pbTransferNFC_Click(object sender, EventArgs e)
        {
            appSettings.TransferNFC = !appSettings.TransferNFC;
            ToggleSlider(pbTransferNFC, appSettings.TransferNFC);
            SetMDLEngagementTransferReaderSettings(appSettings.EngageBarcode, appSettings.EngageNFC, appSettings.TransferBLE, appSettings.TransferNFC, ref readerSettings);
        }

        /// <summary>
        /// Only the image changes here; callers keep appSettings and readerSettings in step
        /// themselves.
        /// </summary>
        private void ToggleSlider(PictureBox slider, bool on)
        {
            if (on)
            {
                slider.Image = mDLCheck.Properties.Resources.NorvevoToggleOn;
            }
            else
            {
                slider.Image = mDLCheck.Properties.Resources.NorvevoToggleOff;
            }
        }

        /// <summary>
        /// Sets one enable field for each method from the four flags. The RF processing bit, the
        /// mDL read-mode bit and the mDL RFID option are set whenever either NFC flag is on and
        /// cleared only when both are off. Example: with engageNFC false and transferNFC true, the
        /// engagement branch skips its clear and the transfer branch then sets the bits, so RF
        /// stays on.
        /// </summary>
        public static void SetMDLEngagementTransferReaderSettings(bool engageBarcode, bool engageNFC, bool transferBLE, bool transferNFC,
            ref MMM.Readers.FullPage.ReaderSettings readerSettings)
        {
            // Engagement/Transfer methodologies
            if (engageBarcode)
            {
                readerSettings.puRFIDSettings.puMDLSettings.puBarcodeEngagementEnabled = true;
            }
            else
            {
                readerSettings.puRFIDSettings.puMDLSettings.puBarcodeEngagementEnabled = false;
            }

            if (engageNFC)
            {
                readerSettings.puRFIDSettings.puMDLSettings.puNFCEngagementEnabled = true;
                readerSettings.puDataToSend.send |= (int)MMM.Readers.SendTypes.ST_PROCESS_RF;
                readerSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode |= (int)MMM.Readers.RFApplicationMode.RFAM_READ_MDL;
                readerSettings.puDataToSend.rfid.puMDL = (int)MMM.Readers.RFDocumentOptions.RFIDDocOption_Tag;
            }
            else
            {
                readerSettings.puRFIDSettings.puMDLSettings.puNFCEngagementEnabled = false;
                // With NFC transfer still on, the shared RF bits are left in place.
                if (!transferNFC)
                {
                    readerSettings.puDataToSend.send &= ~(int)MMM.Readers.SendTypes.ST_PROCESS_RF;
                    readerSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode &= ~(int)MMM.Readers.RFApplicationMode.RFAM_READ_MDL;
                    readerSettings.puDataToSend.rfid.puMDL = (int)MMM.Readers.RFDocumentOptions.RFIDDocOption_None;
                }
            }

            if (transferBLE)
            {
                readerSettings.puRFIDSettings.puMDLSettings.puBLERetrievalEnabled = true;
            }
            else
            {
                readerSettings.puRFIDSettings.puMDLSettings.puBLERetrievalEnabled = false;
            }

            if (transferNFC)
            {
                // These three RF writes match the ones in the engagement branch, so either NFC
                // flag alone gives the same RF state.
                readerSettings.puDataToSend.send |= (int)MMM.Readers.SendTypes.ST_PROCESS_RF;
                readerSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode |= (int)MMM.Readers.RFApplicationMode.RFAM_READ_MDL;
                readerSettings.puRFIDSettings.puMDLSettings.puNFCRetrievalEnabled = true;
                readerSettings.puDataToSend.rfid.puMDL = (int)MMM.Readers.RFDocumentOptions.RFIDDocOption_Tag;
            }
            else
            {
                readerSettings.puRFIDSettings.puMDLSettings.puNFCRetrievalEnabled = false;
                // With NFC engagement still on, the RF bits it set are kept. When both NFC flags
                // are off, the clearing runs in both branches, which ends the same as running it
                // once.
                if (!engageNFC)
                {
                    readerSettings.puDataToSend.send &= ~(int)MMM.Readers.SendTypes.ST_PROCESS_RF;
                    readerSettings.puRFIDSettings.puRFProcessSettings.puRFApplicationMode &= ~(int)MMM.Readers.RFApplicationMode.RFAM_READ_MDL;
                    readerSettings.puDataToSend.rfid.puMDL = (int)MMM.Readers.RFDocumentOptions.RFIDDocOption_None;
                }
            }

            // Dark-object reading follows the same rule: None only when neither NFC path is on,
            // Auto otherwise.
            if (!engageNFC && !transferNFC)
                readerSettings.puDataToSend.rfDarkObjects = (int)MMM.Readers.FullPage.RFDarkObjects.RFDarkObjects_None;
            else
                readerSettings.puDataToSend.rfDarkObjects = (int)MMM.Readers.FullPage.RFDarkObjects.RFDarkObjects_Auto;
        }

        private void pbDisplayAuth_Click(object sender, EventArgs e)
        {
            appSettings.AuthEnabled = !appSettings.AuthEnabled;
            ToggleSlider(pbDisplayAuth, appSettings.AuthEnabled);

            // Turning authentication off also clears both verify flags; turning it on leaves them
            // as they are, so each must be switched on again by its own slider.
            if (appSettings.AuthEnabled == false)
            {
                appSettings.VerifySignature = false;
                appSettings.VerifySigner = false;
            }

            ToggleSlider(pbVerifySignature, appSettings.VerifySignature);
            ToggleSlider(pbVerifySigner, appSettings.VerifySigner);

            // Both parser flags are rewritten from appSettings on every click, so they match the
            // sliders whichever way the toggle went.
            readerSettings.puParserSettings.pumDLSettings.mDLValidateSignature = appSettings.VerifySignature;
            readerSettings.puParserSettings.pumDLSettings.mDLValidateDocSignerCert = appSettings.VerifySigner;
        }

        private void pbVerifySignature_Click(object sender, EventArgs e)
        {
            // With authentication off the click does nothing, so the slider, the flag and the
            // parser setting stay unchanged.
            if (appSettings.AuthEnabled)
            {
                appSettings.VerifySignature = !appSettings.VerifySignature;
                ToggleSlider(pbVerifySignature, appSettings.VerifySignature);
                readerSettings.puParserSettings.pumDLSettings.mDLValidateSignature = appSettings.VerifySignature;
            }
        }

        private void pbVerifySigner_Click(object sender, EventArgs e)
        {
            // Same rule as for the signature toggle: ignored while authentication is off.
            if (appSettings.AuthEnabled)
            {
                appSettings.VerifySigner = !appSettings.VerifySigner;
                ToggleSlider(pbVerifySigner, appSettings.VerifySigner);
                readerSettings.puParserSettings.pumDLSettings.mDLValidateDocSignerCert = appSettings.VerifySigner;
            }
        }
    }
}
