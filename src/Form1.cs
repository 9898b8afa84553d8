/*
 * Reads a mobile driving licence (mDL) through the reader SDK and shows its fields, photo,
 * signature, driving privileges, and per-field and authentication statuses in one window. After
 * the form loads, a one-shot timer initialises the reader with three callback helpers, and each
 * helper moves its SDK call onto the UI thread. The event handler configures the reader on InitOk
 * and checks the hardware when the reader is ready for engagement. Data callbacks write into
 * listViewData by fixed row index. Those indexes, the seven-row authentication offset and the row
 * order built in InitData must all agree. Idle and the display-timeout timer call ClearData to
 * reset the screen between reads, and the settings field read on InitOk is reused for signalling
 * and by the settings dialog.
 */
using System;
using System.Text;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using MMM.Readers;
using MMM.Readers.FullPage;
using MMM.Readers.Modules;
using Reader = MMM.Readers.FullPage.Reader;

namespace mDLCheck
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Creates the controls, both timers and the designer's sample rows. Form1_Load
            // replaces the sample rows in both lists when it calls InitData.
            InitializeComponent();
            timerDisplayTimeout.Stop(); // Stop display timeout because we don't want to timeout before engagement

        }
        /// <summary>
        /// Runs after construction, so every control exists before the reader is started from the
        /// timer tick.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // InitData must run before timer1 starts. Initialise happens in the tick, and the data
            // callbacks then index listViewData rows by fixed number, so those rows have to exist
            // first.
            InitData();
            // The setting is in seconds. For example, 20 becomes 20 * 1000 = 20000 ms, the same as
            // the designer value it replaces. A value below 1 gives an interval that the Windows
            // Forms Timer rejects with an exception.
            timerDisplayTimeout.Interval = Properties.Settings.Default.DisplayTimeout * 1000;
            // timer1 has no interval set in the designer, so it ticks after the Windows Forms
            // default of 100 ms. The tick is delivered through the message loop once the form has
            // loaded.
            timer1.Start();
        }

        /// <summary>
        /// Holds the ErrorCode of the latest SDK call that returns one. Each call site checks it
        /// immediately after the call that sets it.
        /// </summary>
        ErrorCode lastResult;
        /// <summary>
        /// Reader settings read in the InitOk handler and written back with UpdateSettings. Their
        /// sound and LED parts are passed to SignalEventEx, and the whole value is handed to the
        /// settings dialog. Until InitOk arrives it holds the default ReaderSettings value.
        /// </summary>
        ReaderSettings settings;
        /// <summary>
        /// Set by the data cases that store licence, codeline, photo, status or APDU data, but not
        /// by QR capture or retrieval start. StopScan reads it to choose the signal and image.
        /// ClearData and InitData reset it to false.
        /// </summary>
        bool foundMDLData = false;
        /// <summary>
        /// Set when the engagement QR code is captured and reset to false by ClearData.
        /// </summary>
        bool foundQRCode = false;
        /// <summary>
        /// The latest requested-data record. The status case reads its biometric templates to fill
        /// in template sizes.
        /// </summary>
        eDV_mDLData mDLData;
        /// <summary>
        /// The latest status record. The authentication case replaces only its
        /// DataAuthenticationStatus part.
        /// </summary>
        eDV_mDLDataStatus mDLDataStatus;
        /// <summary>
        /// Holds the thread started to shut the reader down, so the event callback can return
        /// without waiting for Shutdown.
        /// </summary>
        Thread exitThread;
        /// <summary>
        /// Once true, timer1_Tick and ErrorCallback stop writing to labelStatus, so a fatal message
        /// stays visible. Nothing in this class sets it back to false.
        /// </summary>
        bool statusDisplayOverride = false;

        /// <summary>
        /// Part number of the first reader seen, cut at its first NUL. It stays empty until the
        /// first mDLReadyForNFCEngagement event stores one.
        /// </summary>
        string readerPartNumber = String.Empty;

        /// <summary>
        /// Runs once after load to find a connected reader and start the SDK with the three
        /// callback helpers.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick one-shot, so Initialise runs a single time. A modal
            // MessageBox below pumps messages and would otherwise let further ticks fire while it
            // is open.
            timer1.Stop();
            try
            {
                // Filled by GetConnectedScanners through the ref parameter. The check below needs
                // the call to succeed and the first entry to be non-empty.
                string[] Devices = null;

                // First check if there is a connected device - otherwise throws LibNotFound without sensible error code and message if it's not installed
                if (Reader.GetConnectedScanners(ref Devices) == ErrorCode.Success && !String.IsNullOrEmpty(Devices[0]))
                {
                    // Registers the data, event and error helpers, which forward to the UI thread
                    // when the SDK calls them from another thread. A successful return starts
                    // initialisation. The InitOk event that applies the reader settings arrives
                    // later through EventCallbackThreadHelper.
                    lastResult = Reader.Initialise(DataCallbackThreadHelper, // Data callback method
													EventCallbackThreadHelper, // Events callback method
													ErrorCallbackThreadHelper, // Errors callback method
                                                    null,
																   true,        // Not a faked scan
																   false);		// Autodetect Port Speed

                    // A failed Initialise shows its ErrorCode name and leaves labelStatus as it
                    // was. No retry follows, because timer1 is already stopped.
                    if (lastResult != ErrorCode.Success)
                    {
                        MessageBox.Show("Initialise failed - " + lastResult.ToString(), "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        // Skipped once a fatal message has been shown, so that message is not
                        // replaced by the waiting text.
                        if (!statusDisplayOverride)
                        {
                            labelStatus.Text = "Waiting for mDL...";
                        }
                    }
                }
                else
                {
                    // With no reader or an empty first entry, the SDK is never initialised. No
                    // further attempt is made, because timer1 is stopped, so the user has to
                    // restart the application.
                    labelStatus.Text = "No Document Readers Found!  Connect and Restart Application";
                    // Processes pending messages so the new text is painted before this handler
                    // returns.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Catches any exception thrown by the SDK calls above and shows only its message
                // text. timer1 stays stopped afterwards.
                MessageBox.Show(ex.Message, "Error",
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        #region Event Handler Methods
        // (these versions of methods used to show how to handle callback events in separate thread
        // to main application thread)

        /// <summary>
        /// DataCallbackThreadHelper - this version shows how events are being handled in a separate thread from
        /// main application.
        /// </summary>
        /// <param name="dataType">Type of data being sent to controlling app</param>
        /// <param name="data">Pointer to the data</param>
        void DataCallbackThreadHelper(MMM.Readers.FullPage.DataType dataType, object data)
        {
            // Invoke runs DataCallback on the thread that owns the form and blocks the calling
            // thread until it returns. The SDK thread therefore waits while the controls are
            // updated.
            if (this.InvokeRequired)
            {
                // Arguments are passed in the order the delegate declares them: dataType, then
                // data.
                this.Invoke(new MMM.Readers.FullPage.DataDelegate(DataCallback), new object[] { dataType, data });
            }
            else
                DataCallback(dataType, data);
        }

        /// <summary>
        /// DataCallback
        /// </summary>
        /// <param name="dataType">Type of data being sent to controlling app</param>
        /// <param name="data">Pointer to the data</param>
        void DataCallback(MMM.Readers.FullPage.DataType dataType, object data)
        {
            //If data captured, we can display it
            try
            {
                // A null payload is ignored for every data type.
                if (data != null)
                {
                    // Data types without a case leave the form unchanged.
                    switch (dataType)
                    {
                        case DataType.Codeline:
                            {
                                // Counts as found data, so StopScan gives the success signal and
                                // the licence image.
                                foundMDLData = true;
                                CodelineData oCodeline = (CodelineData)data;

                                // Shown as surname, comma, forenames. This case does not touch the
                                // issue or expiry labels.
                                labelNameValue.Text = oCodeline.Surname + ", " + oCodeline.Forenames;
                                // Formats the birth date as day-month-year, each part padded to at
                                // least two digits. For example, 5 March 1977 gives 05-03-1977,
                                // and the year keeps all four digits because 00 sets a minimum
                                // width, not a maximum.
                                labelBirthDateValue.Text = string.Format("{0:00}-{1:00}-{2:00}", oCodeline.DateOfBirth.Day, oCodeline.DateOfBirth.Month, oCodeline.DateOfBirth.Year);
                                labelDocNumberValue.Text = oCodeline.DocNumber;
                                break;
                            }
                        // Both photo types arrive as raw bytes. ConvertBitmap falls back to a BMP
                        // conversion when Bitmap cannot open them, and a null result leaves the
                        // picture box without an image.
                        case DataType.Photo:
                        case DataType.RFIDPortraitJPEG2000: // It's unlikely you'll ever see this value if reader RFID initialisation has Jpeg2000 ImageFormat set as 0
                            {
                                foundMDLData = true;
                                pictureBoxPhoto.Image = ConvertBitmap(data as byte[]);
                                break;
                            }
                        case DataType.mDLNFCEngagementQRCodeCaptured:
                            {
                                // Shown as soon as the engagement QR code has been read, before
                                // any licence data arrives.
                                labelStatus.Text = "Attempting mDL Engagement...";
                                // Signals the Scanning state using the sound and LED parts of the
                                // settings captured on InitOk.
                                Reader.SignalEventEx(true, settings.puSoundSettings, settings.puLedSettings, Signal.Scanning);
                                foundQRCode = true;
                                break;
                            }
                        case DataType.mDLDataRetrievalStarted:
                            {
                                // Switches to the tapping image while the data transfer runs.
                                pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.consumer_holding_mobile_tapping;
                                labelStatus.Text = "Requesting mDL Data...";
                                break;
                            }
                        case DataType.eDV_mDLRequestedData:
                        {
                              foundMDLData = true;
                              // Kept in the field so the later status callback can match biometric
                              // template types against it.
                              mDLData = (eDV_mDLData)data;

                              // Unlike the codeline case, this case also fills the issue and
                              // expiry labels. The birth date is shown as the string the licence
                              // delivers, without reformatting.
                              labelNameValue.Text = mDLData.FamilyName + ", " + mDLData.GivenName;
                              labelDocNumberValue.Text = mDLData.DocumentNumber;
                              labelBirthDateValue.Text = mDLData.BirthDate;
                              labelIssueDateValue.Text = mDLData.IssueDate;
                              labelExpDateValue.Text = mDLData.ExpiryDate;
                              // Only a non-zero length is converted. A missing photo leaves the
                              // placeholder set by ClearData or InitData.
                              if( mDLData.PhotoLen > 0)
                              {
                                 pictureBoxPhoto.Image = ConvertBitmap(mDLData.Photo);
                              }
                              // Same rule for the signature: a zero length keeps the placeholder
                              // image.
                              if( mDLData.SignatureUsualMarkLen > 0)
                              {
                                 pictureBoxSignature.Image = ConvertBitmap(mDLData.SignatureUsualMark);
                              }

                              // Seven is the number of authentication rows InitData adds ahead of
                              // the data rows when AuthEnabled is set. With it on, FamilyName is
                              // Items[7] and AgeOverNNValue2 is Items[39]; with it off they are
                              // Items[0] and Items[32]. The setting is read on every call, so it
                              // must match the layout InitData last built.
                              int rowOffset = Properties.Settings.Default.AuthEnabled ? 7 : 0;
                              // Indexes 0 to 32 follow the order in which InitData adds the data
                              // rows. Moving a row there without changing these indexes puts
                              // values into the wrong rows. Removing one makes the last index
                              // throw, so the catch below shows the exception and the remaining
                              // writes are skipped.
                              listViewData.Items[0 + rowOffset].SubItems[1].Text = mDLData.FamilyName;
                              listViewData.Items[1 + rowOffset].SubItems[1].Text = mDLData.GivenName;
                              listViewData.Items[2 + rowOffset].SubItems[1].Text = mDLData.BirthDate;
                              listViewData.Items[3 + rowOffset].SubItems[1].Text = mDLData.IssueDate;
                              listViewData.Items[4 + rowOffset].SubItems[1].Text = mDLData.ExpiryDate;
                              listViewData.Items[5 + rowOffset].SubItems[1].Text = mDLData.IssuingCountry;
                              listViewData.Items[6 + rowOffset].SubItems[1].Text = mDLData.IssuingAuthority;
                              listViewData.Items[7 + rowOffset].SubItems[1].Text = mDLData.DocumentNumber;
                              // Binary fields show their byte count, not their content.
                              listViewData.Items[8 + rowOffset].SubItems[1].Text = mDLData.PhotoLen.ToString() + " bytes";
                              listViewData.Items[9 + rowOffset].SubItems[1].Text = mDLData.DrivingPrivilegesCount.ToString();
                              listViewData.Items[10 + rowOffset].SubItems[1].Text = mDLData.UnDistinguishedSign;
                              listViewData.Items[11 + rowOffset].SubItems[1].Text = mDLData.AdminNumber;
                              listViewData.Items[12 + rowOffset].SubItems[1].Text = mDLData.Sex.ToString();
                              listViewData.Items[13 + rowOffset].SubItems[1].Text = mDLData.Height.ToString();
                              listViewData.Items[14 + rowOffset].SubItems[1].Text = mDLData.Weight.ToString();
                              listViewData.Items[15 + rowOffset].SubItems[1].Text = mDLData.EyeColor;
                              listViewData.Items[16 + rowOffset].SubItems[1].Text = mDLData.HairColor;
                              listViewData.Items[17 + rowOffset].SubItems[1].Text = mDLData.BirthPlace;
                              listViewData.Items[18 + rowOffset].SubItems[1].Text = mDLData.ResidentAddress;
                              listViewData.Items[19 + rowOffset].SubItems[1].Text = mDLData.PhotoCaptureDate;
                              listViewData.Items[20 + rowOffset].SubItems[1].Text = mDLData.AgeInYears.ToString();
                              listViewData.Items[21 + rowOffset].SubItems[1].Text = mDLData.AgeBirthYear.ToString();
                              listViewData.Items[22 + rowOffset].SubItems[1].Text = mDLData.IssuingJurisdiction;
                              listViewData.Items[23 + rowOffset].SubItems[1].Text = mDLData.Nationality;
                              listViewData.Items[24 + rowOffset].SubItems[1].Text = mDLData.ResidentCity;
                              listViewData.Items[25 + rowOffset].SubItems[1].Text = mDLData.ResidentState;
                              listViewData.Items[26 + rowOffset].SubItems[1].Text = mDLData.ResidentPostalCode;
                              listViewData.Items[27 + rowOffset].SubItems[1].Text = mDLData.ResidentCountry;
                              listViewData.Items[28 + rowOffset].SubItems[1].Text = mDLData.FamilyNameNationalCharacter;
                              listViewData.Items[29 + rowOffset].SubItems[1].Text = mDLData.GivenNameNationalCharacter;
                              listViewData.Items[30 + rowOffset].SubItems[1].Text = mDLData.SignatureUsualMarkLen.ToString() + " bytes";
                              // Both age-over results use the same mapping. Value 1 is the one set
                              // to 21 in InitOk when CheckAgeOver21 is on.
                              listViewData.Items[31 + rowOffset].SubItems[1].Text = GetMDLRequestAgeOverNNResultString(mDLData.AgeOverNNValue1Result);
                              listViewData.Items[32 + rowOffset].SubItems[1].Text = GetMDLRequestAgeOverNNResultString(mDLData.AgeOverNNValue2Result);

                              // Only True and False change labelOver21. Not Requested, None or any
                              // other result leave the label as ClearData or InitData set it,
                              // which is empty. The text names 21 whatever age was requested.
                              if (mDLData.AgeOverNNValue1Result == eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_True)
                              {
                                 labelOver21.Text = "Over 21";
                                 labelOver21.ForeColor = Color.LimeGreen;
                              }
                              else if (mDLData.AgeOverNNValue1Result == eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_False)
                              {
                                 labelOver21.Text = "Under 21";
                                 labelOver21.ForeColor = Color.Yellow;
                              }
                              // Adds one row per reported privilege: category, issue date, expiry
                              // date and the number of codes, not the codes themselves. The list
                              // is emptied at Idle, at the display timeout and after the settings
                              // dialog.
                              for (int i = 0; i < mDLData.DrivingPrivilegesCount; i++)
                              {
                                 string[] dpRows = { mDLData.DrivingPrivileges[i].Category,
                                                   mDLData.DrivingPrivileges[i].DateOfIssue,
                                                   mDLData.DrivingPrivileges[i].DateOfExpiry,
                                                   mDLData.DrivingPrivileges[i].CodeCount.ToString(),
                                                       };
                                 listViewDrivingPriviliges.Items.Add( new ListViewItem(dpRows));
                              }
                              break;
                        }
                        case DataType.eDV_mDLRequestedDataStatus:
                        {
                              foundMDLData = true;
                              // Stored whole, which replaces any authentication part written
                              // earlier by the eDV_mDLDataAuthenticationStatus case.
                              mDLDataStatus = (eDV_mDLDataStatus)data;
                              // Set offset to account for Auth check being separate
                              int rowOffset = Properties.Settings.Default.AuthEnabled ? 7 : 0;

                            // Authentication rows 0 to 6 are written only when AuthEnabled is set,
                            // because only then does InitData create them.
                            if (Properties.Settings.Default.AuthEnabled)
                            {
                               listViewData.Items[0].SubItems[2].Text = GetMDLCertCheckStatusString(mDLDataStatus.DataAuthenticationStatus.SignatureCheck);
                               listViewData.Items[1].SubItems[2].Text = GetMDLCertCheckStatusString(mDLDataStatus.DataAuthenticationStatus.SignerCertCheck);
                               listViewData.Items[2].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DeviceAuthenticationStatus);
                               listViewData.Items[3].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DataDigestCheck);
                               listViewData.Items[4].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DocTypeCheck);
                               listViewData.Items[5].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.ValidityInfoCheck);
                               listViewData.Items[6].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.ReaderAuthenticationStatus);
                            }
                            // Column 2 is the status column. GetMDLElementStatusString adds the
                            // error code only for the Error state. The same row offset as in the
                            // requested-data case keeps values and statuses on the same row.
                            listViewData.Items[0 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.FamilyNameStatus, mDLDataStatus.FamilyNameErrorCode);
                            listViewData.Items[1 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.GivenNameStatus, mDLDataStatus.GivenNameErrorCode);
                            listViewData.Items[2 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.BirthDateStatus, mDLDataStatus.BirthDateErrorCode);
                            listViewData.Items[3 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.IssueDateStatus, mDLDataStatus.IssueDateErrorCode);
                            listViewData.Items[4 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ExpiryDateStatus, mDLDataStatus.ExpiryDateErrorCode);
                            listViewData.Items[5 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.IssuingCountryStatus, mDLDataStatus.IssuingCountryErrorCode);
                            listViewData.Items[6 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.IssuingAuthorityStatus, mDLDataStatus.IssuingAuthorityErrorCode);
                            listViewData.Items[7 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.DocumentNumberStatus, mDLDataStatus.DocumentNumberErrorCode);
                            listViewData.Items[8 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.PhotoStatus, mDLDataStatus.PhotoErrorCode);
                            listViewData.Items[9 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.DrivingPrivilegesStatus, mDLDataStatus.DrivingPrivilegesErrorCode);
                            listViewData.Items[10 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.UnDistinguishedSignStatus, mDLDataStatus.UnDistinguishedSignErrorCode);
                            listViewData.Items[11 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.AdminNumberStatus, mDLDataStatus.AdminNumberErrorCode);
                            listViewData.Items[12 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.SexStatus, mDLDataStatus.SexErrorCode);
                            listViewData.Items[13 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.HeightStatus, mDLDataStatus.HeightErrorCode);
                            listViewData.Items[14 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.WeightStatus, mDLDataStatus.WeightErrorCode);
                            listViewData.Items[15 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.EyeColorStatus, mDLDataStatus.EyeColorErrorCode);
                            listViewData.Items[16 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.HairColorStatus, mDLDataStatus.HairColorErrorCode);
                            listViewData.Items[17 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.BirthPlaceStatus, mDLDataStatus.BirthPlaceErrorCode);
                            listViewData.Items[18 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ResidentAddressStatus, mDLDataStatus.ResidentAddressErrorCode);
                            listViewData.Items[19 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.PhotoCaptureDateStatus, mDLDataStatus.PhotoCaptureDateErrorCode);
                            listViewData.Items[20 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.AgeInYearsStatus, mDLDataStatus.AgeInYearsErrorCode);
                            listViewData.Items[21 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.AgeBirthYearStatus, mDLDataStatus.AgeBirthYearErrorCode);
                            listViewData.Items[22 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.IssuingJurisdictionStatus, mDLDataStatus.IssuingJurisdictionErrorCode);
                            listViewData.Items[23 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.NationalityStatus, mDLDataStatus.NationalityErrorCode);
                            listViewData.Items[24 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ResidentCityStatus, mDLDataStatus.ResidentCityErrorCode);
                            listViewData.Items[25 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ResidentStateStatus, mDLDataStatus.ResidentStateErrorCode);
                            listViewData.Items[26 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ResidentPostalCodeStatus, mDLDataStatus.ResidentPostalCodeErrorCode);
                            listViewData.Items[27 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.ResidentCountryStatus, mDLDataStatus.ResidentCountryErrorCode);
                            listViewData.Items[28 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.FamilyNameNationalCharacterStatus, mDLDataStatus.FamilyNameNationalCharacterErrorCode);
                            listViewData.Items[29 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.GivenNameNationalCharacterStatus, mDLDataStatus.GivenNameNationalCharacterErrorCode);
                            listViewData.Items[30 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.SignatureUsualMarkStatus, mDLDataStatus.SignatureUsualMarkErrorCode);
                            listViewData.Items[31 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.AgeOverNNValue1ResultStatus, mDLDataStatus.AgeOverNNValue1ResultErrorCode);
                            listViewData.Items[32 + rowOffset].SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.AgeOverNNValue2ResultStatus, mDLDataStatus.AgeOverNNValue2ResultErrorCode);
                            // Biometric template rows are appended after the fixed rows, one per
                            // reported template status. ClearData removes them at the next read or
                            // timeout.
                            for (int i = 0; i < mDLDataStatus.BiometricTemplatesStatusCount; i++)
                            {
                               // Each appended row starts with the template type name, an empty
                               // value and Not Requested. Like the fixed rows, it keeps its own
                               // sub-item style.
                               ListViewItem temp =  listViewData.Items.Add(new ListViewItem(new[] {
                                                                   mDLDataStatus.BiometricTemplatesStatus[i].Type.ToString(),
                                                                   "",
                                                                   "Not Requested"
                                                                   }) { UseItemStyleForSubItems = false });
                               // The reported status replaces the Not Requested placeholder
                               // straight away.
                               temp.SubItems[2].Text = GetMDLElementStatusString(mDLDataStatus.BiometricTemplatesStatus[i].Status, mDLDataStatus.BiometricTemplatesStatus[i].ErrorCode);
                               // Looks up the size in mDLData as stored by the requested-data
                               // case. If several templates share the type, the last match sets
                               // the text. With no match, the value stays empty.
                               for( int j = 0; j < mDLData.BiometricTemplateCount; j++)
                               {
                                  if( mDLData.BiometricTemplates[j].Type == mDLDataStatus.BiometricTemplatesStatus[i].Type)
                                  {
                                     temp.SubItems[1].Text = mDLData.BiometricTemplates[j].Length.ToString() + " bytes";
                                  }
                               }
                            }


                              break;
                        }
                        case DataType.eDV_mDLProcessAPDUResult:
                        {
                              // Any APDU result counts as found data when StopScan picks its
                              // signal and image.
                              foundMDLData = true;
                              byte[] mDLResult = (byte[])data;
                              string mDLRText = Encoding.ASCII.GetString(mDLResult);

                              break;
                        }
                        case DataType.eDV_mDLDataAuthenticationStatus:
                        {
                             foundMDLData = true;
                             // Writes only the authentication part into the stored status record,
                             // so element statuses from an earlier status callback are kept.
                             mDLDataStatus.DataAuthenticationStatus = (eDV_mDLDataAuthenticationStatus)data;
                             // Repeats the seven authentication writes from the status case, so
                             // these results appear even when they arrive in their own callback.
                             if(Properties.Settings.Default.AuthEnabled)
                             {                                
                                listViewData.Items[0].SubItems[2].Text = GetMDLCertCheckStatusString(mDLDataStatus.DataAuthenticationStatus.SignatureCheck);
                                listViewData.Items[1].SubItems[2].Text = GetMDLCertCheckStatusString(mDLDataStatus.DataAuthenticationStatus.SignerCertCheck);
                                listViewData.Items[2].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DeviceAuthenticationStatus);
                                listViewData.Items[3].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DataDigestCheck);
                                listViewData.Items[4].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.DocTypeCheck);
                                listViewData.Items[5].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.ValidityInfoCheck);
                                listViewData.Items[6].SubItems[2].Text = GetMDLAuthStatusString(mDLDataStatus.DataAuthenticationStatus.ReaderAuthenticationStatus);
                             }
                             break;
                        }
                    }
                }
            }
            catch (Exception oEx)
            {
                // Shows the full exception text, including the stack trace. The rest of that case
                // is skipped, but writes made before the exception stay on screen.
                MessageBox.Show(oEx.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// EventCallbackThreadHelper - this version shows how events are being handled in a separate thread from
        /// main application.
        /// </summary>
        /// <param name="eventType">enum of reader events sent to controlling application</param>
        void EventCallbackThreadHelper(MMM.Readers.FullPage.EventCode eventType)
        {
            // Same pattern as the data helper: Invoke runs EventCallback on the UI thread and
            // blocks the SDK thread until it returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new MMM.Readers.FullPage.EventDelegate(EventCallback), new object[] { eventType });
            }
            else
                EventCallback(eventType);
        }
        /// <summary>
        /// EventCallback - (version without add. thread info)
        /// </summary>
        /// <param name="eventType">enum of reader events sent to controlling application</param>
        void EventCallback(MMM.Readers.FullPage.EventCode eventType)
        {
            try
            {
                switch (eventType)
                {
                    // Runs once the reader reports a finished initialisation. It reads the current
                    // settings, edits them, and sends them back with UpdateSettings.
                    case EventCode.InitOk:
                        {
                           // Get current settings and sync with SDK
                           lastResult = MMM.Readers.FullPage.Reader.GetSettings(out settings);
                           // None of the edits below run unless the settings were read
                           // successfully. On failure, settings keeps whatever value it had
                           // before.
                           if (lastResult == ErrorCode.Success)
                           {
                              // Disable all data settings
                              settings.puDataToSend.autoOrientation = 0;
                              // Disable reading Graphics to save some scan processing time - will still read Images
                              settings.puDataToSend.send = 0;
                              // Rear-side and special data are turned off together with the
                              // front-side send value above.
                              settings.puDataToSend.sendRear = 0;
                              settings.puDataToSend.special = 0;
                              // Enables dark-object detection, which the barcode setting below
                              // also assumes.
                              settings.puDocDetectSettings.findDarkObjects = 1;
                              settings.puRFIDSettings.puRFInitSettings.puPowerOffAntennaBetweenReads = true;
                              settings.puDocProcessingSettings.puBarcodeScanTimeout = 3000;
                              settings.puDocProcessingSettings.puEnableBarcodeScan = 1;
                              settings.puDocProcessingSettings.puBarcodeScanAssumeDarkObject = 1;

                              // Both detect mode bits are cleared. Exactly one of the two is then
                              // set again below, depending on DocDetectFirmware.
                              settings.puCameraSettings.flap &= ~(int)(CameraApplicationFlap.CAF_DOCDETECT_MODE_SOFTWARE | CameraApplicationFlap.CAF_DOCDETECT_MODE_FIRMWARE);  // Clear Bits 3 and 5 from Flap fields 
                              // Exactly one detection mode bit ends up set. For example, with
                              // DocDetectFirmware on, the firmware bit is set and the software bit
                              // stays cleared by the line above.
                              if (mDLCheck.Properties.Settings.Default.DocDetectFirmware)
                              {
                                 settings.puCameraSettings.flap |= (int)CameraApplicationFlap.CAF_DOCDETECT_MODE_FIRMWARE;  // Set Bit 5 on Flap fields for DocDetect module. 
                              }
                              else
                              {
                                 settings.puCameraSettings.flap |= (int)CameraApplicationFlap.CAF_DOCDETECT_MODE_SOFTWARE;	 // Set Bit 3 to disable the Flap Image for reduced processing. 
                              }

                              // Enable sending document photo over
                              settings.puDataToSend.send |= (1 << 14);

                              // Enable the  mDL Module
                              settings.puRFIDSettings.puRFProcessSettings.puMDLEnabled = true;

                              // Applies the barcode, NFC engagement, BLE and NFC transfer choices
                              // from user settings to settings by reference, before UpdateSettings
                              // sends it.
                              FormSettings.SetMDLEngagementTransferReaderSettings(Properties.Settings.Default.EngageBarcode,
                                                                                  Properties.Settings.Default.EngageNFC,
                                                                                  Properties.Settings.Default.TransferBLE,
                                                                                  Properties.Settings.Default.TransferNFC,
                                                                                  ref settings);

                              // Switches requesting every mDL data element on or off, following
                              // the RequestAllData setting.
                              FormSettings.SetRequestAllmDLData(ref settings.puRFIDSettings.puMDLSettings, mDLCheck.Properties.Settings.Default.RequestAllData);
                              // With the check on, age-over value 1 is set to 21, the value
                              // labelOver21 reports on. With it off, the request is disabled and
                              // -1 is stored as the value.
                              if (mDLCheck.Properties.Settings.Default.CheckAgeOver21)
                              {
                                 settings.puRFIDSettings.puMDLSettings.puRequestAgeOverNN = eDV_mDLRequestOption.eDV_mDLRequest_true;
                                 settings.puRFIDSettings.puMDLSettings.puAgeOverNNValue1 = 21;
                              }
                              else
                              {
                                 settings.puRFIDSettings.puMDLSettings.puRequestAgeOverNN = eDV_mDLRequestOption.eDV_mDLRequest_false;
                                 settings.puRFIDSettings.puMDLSettings.puAgeOverNNValue1 = -1;
                              }

                              // The signature and document signer checks follow the user settings.
                              // Their results appear in the first two authentication rows.
                              settings.puParserSettings.pumDLSettings.mDLValidateSignature = Properties.Settings.Default.VerifySignature;
                              settings.puParserSettings.pumDLSettings.mDLValidateDocSignerCert = Properties.Settings.Default.VerifySigner;
                              
                              // The edits above reach the reader only through this call. A failure
                              // shows its error name and nothing else changes.
                              lastResult = MMM.Readers.FullPage.Reader.UpdateSettings(settings);
                              if (lastResult != ErrorCode.Success)
                              {
                                 MessageBox.Show("UpdateSettings Error: " + lastResult.ToString(), "Error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                              }
                           }
                           else
                           {
                              // A failed read of the settings also means UpdateSettings is never
                              // called.
                              MessageBox.Show("GetSettings Error: " + lastResult.ToString(), "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                           }
                           break;
                        }
                    // Marks the start of a new read, reached before the barcode scan starts.
                    case EventCode.Idle:
                        {
                            // Stopping the display timeout first means it cannot fire later and
                            // clear data that belongs to the new read. ClearData then resets the
                            // fields.
                            timerDisplayTimeout.Stop();
                            pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.refresh;
                            labelStatus.Text = "Attempting to Read Barcode...";
                            ClearData();
                            break;
                        }
                    case EventCode.mDLReadyForNFCEngagement:
                        {
                           // The QR-code plugin is enabled every time this event arrives, and the
                           // reader checks below also run each time.
                           lastResult = MMM.Readers.FullPage.Reader.EnablePlugin("QRCODE", true);
                           if (lastResult != ErrorCode.Success)
                           {
                              MessageBox.Show("EnablePlugin QRCODE Error: " + lastResult.ToString(), "Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                              labelStatus.Text = "Closing Application...";
                              Application.DoEvents();
                              // Shutdown and Exit run on a new thread so this callback returns
                              // without waiting for them.
                              exitThread = new System.Threading.Thread(delegate() { Reader.Shutdown(); Application.Exit(); });
                              exitThread.Start();
                           }
                           else
                            {
                              // Reads the hardware description. Its part number and mDL firmware
                              // fields are char arrays that the code treats as NUL-terminated.
                              HardwareConfig hwConfig = MMM.Readers.Modules.Reader.GetHardwareConfig(false);
                              string partNumber = new string(hwConfig.puLCBPartNum);
                              // Keeps the text before the first NUL. For example, a buffer holding
                              // A, B, C, NUL, NUL becomes ABC. With no NUL, the whole array is
                              // kept.
                              int charIndex = partNumber.IndexOf('\0');
                              if (charIndex >= 0)
                                 partNumber = partNumber.Substring(0, charIndex);

                              // The first event stores the part number. Later events compare
                              // against it, ignoring case.
                              if (String.IsNullOrEmpty(readerPartNumber))
                              {
                                 readerPartNumber = partNumber;
                              }
                              else
                              {
                                 // A different reader between events sets statusDisplayOverride
                                 // first, so the closing text is not replaced by error callbacks,
                                 // and then ends the application.
                                 if (!String.Equals(readerPartNumber, partNumber, StringComparison.InvariantCultureIgnoreCase))
                                 {
                                    statusDisplayOverride = true;
                                    MessageBox.Show("Reader Type Changed Detected! Restart Application! Previous: " + readerPartNumber + " Current: " + partNumber + " ", "Error",
                                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    labelStatus.Text = "Closing Application...";
                                    Application.DoEvents();
                                    exitThread = new System.Threading.Thread(delegate () { Reader.Shutdown(); Application.Exit(); });
                                    exitThread.Start();
                                    // Leaves the switch here, so the mDL firmware check below does
                                    // not run for a changed reader.
                                    break;
                                 }
                                 else // But may not have been an SDK restart, so store the part number 
                                    readerPartNumber = partNumber;
                              }

                              // Cut at the first NUL the same way as the part number.
                              string mDLFWVersion = new string(hwConfig.puMdlFirmware);
                              charIndex = mDLFWVersion.IndexOf('\0');
                              if (charIndex >= 0)
                                 mDLFWVersion = mDLFWVersion.Substring(0, charIndex);

                              // An empty firmware string means no mDL module. The reader is shut
                              // down but Application.Exit is not called, so the window stays open
                              // showing this message.
                              if (String.IsNullOrEmpty(mDLFWVersion))
                              {
                                 statusDisplayOverride = true;
                                 labelStatus.Text = "No mDL Module Found!  Connect and Restart Application";
                                 Application.DoEvents();
                                 exitThread = new System.Threading.Thread(delegate () { Reader.Shutdown(); });
                                 exitThread.Start();
                              }
                              else
                              {
                                 // Reached when the plugin is enabled, the part number is new or
                                 // matches, and firmware is present.
                                 labelStatus.Text = "Waiting for mDL...";
                              }
                            }
                           break;
                        }
                    case EventCode.StopScan:
                        {
                            // Starts the countdown after which timerDisplayTimeout_Tick clears the
                            // shown data. Idle stops it when the next read begins.
                            timerDisplayTimeout.Start();
                           // foundMDLData decides both the signal and the image. If any data case
                           // set it, the reader gives Success and the licence image is shown;
                           // otherwise it gives ScanComplete and the invalid image.
                           if (foundMDLData == false)
                           {
                              Reader.SignalEventEx(false, settings.puSoundSettings, settings.puLedSettings, Signal.ScanComplete);
                           }
                           else
                           {
                              Reader.SignalEventEx(false, settings.puSoundSettings, settings.puLedSettings, Signal.Success);
                           }

                           if (foundMDLData == true)
                           {
                              pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.driver_license;
                              labelStatus.Text = "Displaying mDL Data...";
                           }
                           else
                           {
                              pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.invalid;
                              labelStatus.Text = "No mDL Data";
                           }
                           break;
                        }

                    case EventCode.Scanning:
                        {
                            // Returns the status area to the QR-code prompt.
                            pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.mobile_displaying_qr_code;
                            labelStatus.Text = "Waiting for mDL...";
                            break;
                        }
                     #region FreezeFrame/StartScan
                    // These stream and scan start events need no handling here, so they only leave
                    // the switch.
                    case EventCode.DataStreamStartFreezeframe:
                    case EventCode.DataStreamStartScan:         // Can ignore first effective 4 sec of scan data as user is scanning camera in this period
                    case EventCode.StartScan:
                        {
                            break;
                        }
                    #endregion
                    case EventCode.CommandError:
                        {
                            // Reports the event without detail; the reader state is not changed
                            // here.
                            MessageBox.Show("A command error has occurred", "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                            break;
                        }
                    // Any other event code is ignored.
                    default: { break; }
                }
            }
            catch(Exception ex)
            {
                // Shows the full exception text for failures in any event case, including the SDK
                // calls made on InitOk.
                MessageBox.Show(ex.ToString(), "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// ErrorCallbackThreadHelper - this version shows how events are being handled in a separate thread from
        /// main application.
        /// </summary>
        /// <param name="errorCode">Error associated between reader and connected PC</param>
        /// <param name="errorMessage">Text of error message</param>
        void ErrorCallbackThreadHelper(ErrorCode errorCode, string errorMessage)
        {
            if (this.InvokeRequired)
            {
                // The error helper forwards code and message through Invoke in the delegate's
                // argument order.
                this.Invoke(new MMM.Readers.ErrorDelegate(ErrorCallback), new object[] { errorCode, errorMessage });
            }
            else
                ErrorCallback(errorCode, errorMessage);
        }


        /// <summary>
        /// ErrorCallback - (version without add. thread info)
        /// </summary>
        /// <param name="errorCode">Error associated between reader and connected PC</param>
        /// <param name="errorMessage">Text of error message</param>
        void ErrorCallback(ErrorCode errorCode, string errorMessage)
        {
            // Error text is suppressed once a fatal status is shown, so the closing or
            // missing-module message stays visible.
            if (!statusDisplayOverride)
            {
                labelStatus.Text = errorCode.ToString() + ": " + errorMessage;
            }
        }

        #endregion


        #region Data Methods

        /// <summary>
        /// Clear Data info fields
        /// </summary>
        /// 
        void ClearData()
        {
            // Resets values in place and keeps the rows that InitData built, so the fixed indexes
            // used in DataCallback stay valid. The biometric template rows after them are removed.
            foundMDLData = false;
            foundQRCode = false;
            labelOver21.Text = "";
            labelDocNumberValue.Text = "";
            labelNameValue.Text = "";
            labelBirthDateValue.Text = "";
            labelIssueDateValue.Text = "";
            labelExpDateValue.Text = "";
            // Restores the placeholder image from resources, the same one InitData sets.
            pictureBoxPhoto.Image = Properties.Resources.photo;
            pictureBoxSignature.Image = Properties.Resources.photo;
            listViewDrivingPriviliges.Items.Clear();
            // 40 is the 7 authentication rows plus the 33 data rows InitData adds, and 33 is used
            // without them. Rows beyond that are biometric template rows. Removing repeatedly at
            // the same index trims them: with 43 rows and AuthEnabled on, index 40 is removed
            // three times until Count is 40.
            int builtRows = Properties.Settings.Default.AuthEnabled ? 40 : 33;
            while (listViewData.Items.Count > builtRows)
                listViewData.Items.RemoveAt(builtRows);

            // row counts only while AuthEnabled is set. The first seven rows (values 0 to 6 before
            // the increment) get only their status reset, keeping the check names in column 1.
            int row = 0;
            foreach (ListViewItem item in listViewData.Items)
            {
                if (Properties.Settings.Default.AuthEnabled)
                {
                   if (row++ < 7)
                   {
                      item.SubItems[2].Text = "Not Performed";
                      continue;
                   }
                }
                // Data rows lose their value and go back to Not Requested. The value column
                // returns to the HighlightText color InitData gives it.
                item.SubItems[1].Text = "";
                item.SubItems[2].Text = "Not Requested";
                item.SubItems[1].ForeColor = System.Drawing.SystemColors.HighlightText;
            }
        }
        /// <summary>
        /// Unlike ClearData, rebuilds listViewData from nothing, so it defines the row layout that
        /// DataCallback and ClearData index into. It runs on load and after the settings dialog
        /// returns OK.
        /// </summary>
        private void InitData()
        {
           foundMDLData = false;
           labelOver21.Text = "";
           labelDocNumberValue.Text = "";
           labelNameValue.Text = "";
           labelBirthDateValue.Text = "";
           labelIssueDateValue.Text = "";
           labelExpDateValue.Text = "";
           pictureBoxPhoto.Image = Properties.Resources.photo;
           pictureBoxSignature.Image = Properties.Resources.photo;
           // Removes every row, including biometric rows and the designer's sample row.
           listViewData.Items.Clear();

           // When AuthEnabled is set, seven authentication rows come first. Column 1 names the
           // check and column 2 holds its status, matching indexes 0 to 6 in DataCallback.
           if (Properties.Settings.Default.AuthEnabled)
           {
              // UseItemStyleForSubItems set to false lets each sub-item keep its own color and
              // font. With true, Windows Forms draws every sub-item in the item's style.
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "SignatureStatus",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "SignerCertStatus",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "DeviceAuthenticationStatus",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "DataDigestCheck",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "DocTypeCheck",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "ValidityInfoCheck",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
              listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Authentication",
                                                                   "ReaderAuthenticationStatus",
                                                                   "Not Performed"
                                                                  }) { UseItemStyleForSubItems = false });
           }
           // The 33 data rows follow in the order DataCallback indexes them, 0 to 32 after the
           // offset. Column 1 is left empty for the value, and column 2 starts as Not Requested.
           listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "FamilyName",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
           listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "GivenName",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });     
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "BirthDate",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "IssueDate",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "ExpiryDate",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "IssuingCountry",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "IssuingAuthority",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "DocumentNumber",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Photo",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "DrivingPrivileges",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "UnDistinguishedSign",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "AdminNumber",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Sex",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Height",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "Weight",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "EyeColor",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "HairColor",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "BirthPlace",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "ResidentAddress",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "PhotoCaptureDate",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "AgeInYears",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "AgeBirthYear",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                   "IssuingJurisdiction",
                                                                   "",
                                                                   "Not Requested"
                                                                  }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "Nationality",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "ResidentCity",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "ResidentState",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "ResidentPostalCode",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "ResidentCountry",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "FamilyNameNationalCharacter",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "GivenNameNationalCharacter",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "SignatureUsualMark",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false }); 
            // AgeOverNNValue1 and AgeOverNNValue2 are the last two fixed rows, at indexes 31 and
            // 32 plus the offset.
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "AgeOverNNValue1",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });
            listViewData.Items.Add(new ListViewItem(new[] {
                                                                     "AgeOverNNValue2",
                                                                     "",
                                                                     "Not Requested"
                                                                    }) { UseItemStyleForSubItems = false });


           // Removes privilege rows from the designer sample or a previous read.
           listViewDrivingPriviliges.Items.Clear();
           int row = 0;
           foreach (ListViewItem item in listViewData.Items)
           {
              // Onlt initialize Data fields (after auth fields)
              if (Properties.Settings.Default.AuthEnabled)
              {
                 // Pre-increment with <= 7 skips the first seven rows, the same rows ClearData
                 // skips with row++ < 7.
                 if (++row <= 7)
                    continue;
              }
              // Value text of data rows is drawn in HighlightText, separate from the list's own
              // fore color.
              item.SubItems[1].ForeColor = System.Drawing.SystemColors.HighlightText;
           }            
        }



        /// <summary>
        /// errorCode is read only for the Error state. Error with 5 gives "Error: 5", and Error
        /// with null gives "Error: " with nothing after the colon.
        /// </summary>
        string GetMDLElementStatusString(eDV_mDLElementStatus mDLElementStatus, int? errorCode)
        {
            switch (mDLElementStatus)
            {
               case eDV_mDLElementStatus.eDV_ElementStatus_Success:
                    return "Success";
               case eDV_mDLElementStatus.eDV_ElementStatus_Error:
                    return "Error: " + (errorCode.HasValue ? errorCode.Value.ToString() : "");
               case eDV_mDLElementStatus.eDV_ElementStatus_NotRequested:
                    return "Not Requested";
               // Any other enum value shows as Unknown.
               default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Maps certificate check results for the signature and signer rows. Unlisted values give
        /// Unknown.
        /// </summary>
        string GetMDLCertCheckStatusString (eDV_CertCheckStatus certCheckStatus)
        {
            switch (certCheckStatus)
            {
               case eDV_CertCheckStatus.eDV_CertCheck_NotPerformed:
                    return "Not Performed";
               case eDV_CertCheckStatus.eDV_CertCheck_Invalid:
                    return "Invalid"; ;
               case eDV_CertCheckStatus.eDV_CertCheck_Valid:
                    return "Valid"; ;
               case eDV_CertCheckStatus.eDV_CertCheck_validWithRevokedCert:
                    return "Valid with Revoked Cert";
               case eDV_CertCheckStatus.eDV_CertCheck_NoDSCLoaded:
                    return "No DSC Loaded";
               case eDV_CertCheckStatus.eDV_CertCheck_NoCSCLoaded:
                    return "No CSC Loaded";
               default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Maps the result for the other five authentication rows, from device authentication to
        /// reader authentication.
        /// </summary>
        string GetMDLAuthStatusString (eDV_mDLAuthStatus authStatus)
        {
            switch (authStatus)
            {
               case eDV_mDLAuthStatus.eDV_mDLAuthStatus_Failed:
                    return "Failed";
               case eDV_mDLAuthStatus.eDV_mDLAuthStatus_NotPerformed:
                    return "Not Performed"; ;
               case eDV_mDLAuthStatus.eDV_mDLAuthStatus_Success:
                    return "Success"; ;
               default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Fills the value column of the two age-over rows. labelOver21 compares the raw enum
        /// instead of this text.
        /// </summary>
        string GetMDLRequestAgeOverNNResultString(eDV_RequestAgeOverNNResult mDLResult)
        {
            switch (mDLResult)
            {
                case eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_NotRequested:
                    return "Not Requested";
                case eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_None:
                    return "None";
                case eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_False:
                    return "False"; ;
                case eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_True:
                    return "True"; ;
                default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Shuts the reader down when the window closes. A missing SDK library raises
        /// DllNotFoundException here, which is ignored so closing goes on. Any other exception is
        /// not caught.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
               Reader.Shutdown();
            }
            catch(DllNotFoundException ex) { }
        }

        /// <summary>
        /// Returns a Bitmap that reads from a MemoryStream left open, since GDI+ needs the stream
        /// for the bitmap's lifetime. It returns null when neither the direct decode nor the BMP
        /// conversion succeeds, and callers assign that null to a picture box, which then shows no
        /// image.
        /// </summary>
        private static System.Drawing.Bitmap ConvertBitmap(byte[] inputBuffer)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                ms.Write(inputBuffer, 0, inputBuffer.Length);
                // After Write the position is at the end, so rewinding lets the decoder start at
                // byte 0.
                ms.Seek(0, SeekOrigin.Begin);

                Bitmap bitmap = new Bitmap(ms);
                // Mono's GDI+ takes bytes that it can't decode and fails only when the image is
                // first used, so the size is read here to reach the conversion below.
                Size size = bitmap.Size;
                return bitmap;
            }
            catch (Exception ex)
            {
                // Assume it's an invalid format and try to convert it to BMP
                byte[] bmpData = null;

                // Convert it to BMP, if it is JPEG or JP2
                Imaging.ConvertFormat(ImageFormats.bmp, inputBuffer, out bmpData);
                // A null conversion result skips to returning null without a message.
                if (bmpData != null)
                {
                    try
                    {
                        MemoryStream ms = new MemoryStream();
                        ms.Write(bmpData, 0, bmpData.Length);
                        ms.Seek(0, SeekOrigin.Begin);

                        return new Bitmap(ms);
                    }
                    catch (Exception ex2)
                    {
                        // Only a failure to decode the converted data is shown; the first decode
                        // failure is not reported.
                        MessageBox.Show(ex2.ToString());
                    }
                }
            }
            return null;
        }

        // Settings Screen
        private void pictureBoxSettings_Click(object sender, EventArgs e)
        {
           // The dialog gets the current settings field, which is the default ReaderSettings value
           // if InitOk has not arrived yet.
           FormSettings settingsForm = new FormSettings(settings);
           // Cancel or close leaves settings, the timer and the display unchanged.
           if (settingsForm.ShowDialog() == DialogResult.OK)
           {
              // Once stopped, the timeout restarts with the new interval at the next StopScan.
              timerDisplayTimeout.Stop();
              // The screen changed its own copy of the settings: take the reader's again.
              Reader.GetSettings(out settings);
              // Same seconds-to-milliseconds conversion as in Form1_Load.
              timerDisplayTimeout.Interval = mDLCheck.Properties.Settings.Default.DisplayTimeout * 1000;
              // Rebuilds the rows, because AuthEnabled may have changed and the row offset in
              // DataCallback must match the layout.
              InitData();
           }
        }

        private void listViewDrivingPriviliges_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires Interval ms after StopScan started it and keeps firing at that interval until Idle
        /// or the settings dialog stops it. Repeated calls to ClearData reset fields that are
        /// already empty.
        /// </summary>
        private void timerDisplayTimeout_Tick(object sender, EventArgs e)
        {
            ClearData();
        }
        #endregion
    }
}
