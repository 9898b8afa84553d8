/*
 * Drives Form1 end to end through ReaderFolder. Each test starts the main window on a temporary
 * reader folder and puts holder files into it, either with Present or with File.WriteAllText. It
 * then pumps the message loop until the read has ended and reads the form's private controls by
 * reflection. Settings are changed on Properties.Settings.Default after ReaderFolder has reset
 * them and before Start, so the form starts with them. Some tests present Holder a second time,
 * edited with Replace, to check what a second read leaves behind.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mDLCheck.Tests
{
    public class ReadTests
    {
        /// <summary>
        /// Holder is one key=value pair per line. The two DrivingPrivilege lines give the two
        /// privilege rows, with semicolon-separated fields. Photo, SignatureUsualMark and
        /// BiometricTemplate name files that Present copies from data/. The four check keys at the
        /// end set the authentication results that the status column shows.
        /// </summary>
        const string Holder = "Engagement=QR\nTransfer=BLE\nFamilyName=Doe\nGivenName=Jane\nBirthDate=1990-05-01\n" +
            "IssueDate=2021-01-02\nExpiryDate=2031-01-02\nIssuingCountry=US\nIssuingAuthority=DMV\nDocumentNumber=D1234567\n" +
            "Photo=photo.jpg\nDrivingPrivilege=C;2021-01-02;2031-01-02;\nDrivingPrivilege=M;2022-03-04;2031-01-02;1,2\n" +
            "UnDistinguishedSign=USA\nSex=2\nHeight=170\nWeight=60\nEyeColor=brown\nHairColor=black\nBirthPlace=Boston\n" +
            "ResidentAddress=1 Main St\nPhotoCaptureDate=2021-01-01\nAgeInYears=35\nAgeBirthYear=1990\nIssuingJurisdiction=US-MA\n" +
            "Nationality=US\nResidentCity=Boston\nResidentState=MA\nResidentPostalCode=02101\nResidentCountry=US\n" +
            "FamilyNameNationalCharacter=Doe\nGivenNameNationalCharacter=Jane\nSignatureUsualMark=signature.png\n" +
            "BiometricTemplate=face;face.bin\nSignatureCheck=Valid\nSignerCertCheck=NoCSCLoaded\nDeviceAuthentication=Success\n" +
            "DataDigestCheck=Failed\n";

        /// <summary>
        /// Returns one cell of the first data-list row whose first or second cell equals field.
        /// Column 1 is the value and column 2 the status, as the asserts use them. First throws if
        /// no row matches, so a missing row fails the test.
        /// </summary>
        static string Row(ReaderFolder reader, string field, int column)
        {
            return reader.Get<ListView>("listViewData").Items.Cast<ListViewItem>().First(item => item.Text == field || item.SubItems[1].Text == field).SubItems[column].Text;
        }

        [Fact]
        public void MdlReadShowsTheHolder()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                // The three data files are copied before the holder file is written, so the files
                // it names are already there when the read starts.
                reader.Present("jane.mdl", Holder, "photo.jpg", "signature.png", "face.bin");

                Assert.Equal("Doe, Jane", reader.Get<Label>("labelNameValue").Text);
                Assert.Equal("1990-05-01", reader.Get<Label>("labelBirthDateValue").Text);
                Assert.Equal("D1234567", reader.Get<Label>("labelDocNumberValue").Text);
                // The expected widths are those of the images in data/photo.jpg and
                // data/signature.png.
                Assert.Equal(12, reader.Get<PictureBox>("pictureBoxPhoto").Image.Width);
                Assert.Equal(24, reader.Get<PictureBox>("pictureBoxSignature").Image.Width);
                // A birth date of 1990-05-01 makes the holder over 21 on any run date after
                // 2011-05-01.
                Assert.Equal("Over 21", reader.Get<Label>("labelOver21").Text);
                Assert.Equal("Displaying mDL Data...", reader.Get<Label>("labelStatus").Text);
                Assert.Contains("SignalEventEx Success", reader.Log());

                Assert.Equal("2", Row(reader, "Sex", 1));
                Assert.Equal("Success", Row(reader, "Sex", 2));
                Assert.Equal("2", Row(reader, "DrivingPrivileges", 1));
                // Holder has no AdminNumber key, and that row reports "Error: 0".
                Assert.Equal("Error: 0", Row(reader, "AdminNumber", 2));
                Assert.Equal("True", Row(reader, "AgeOverNNValue1", 1));
                Assert.Equal("Not Requested", Row(reader, "AgeOverNNValue2", 2));
                Assert.Equal("Valid", Row(reader, "SignatureStatus", 2));
                Assert.Equal("No CSC Loaded", Row(reader, "SignerCertStatus", 2));
                Assert.Equal("Success", Row(reader, "DeviceAuthenticationStatus", 2));
                Assert.Equal("Failed", Row(reader, "DataDigestCheck", 2));
                Assert.Equal("Not Performed", Row(reader, "DocTypeCheck", 2));
                // The value column of the biometric template row shows the size of face.bin.
                Assert.Equal("16 bytes", Row(reader, "face", 1));
                Assert.Equal("Success", Row(reader, "face", 2));

                var privileges = reader.Get<ListView>("listViewDrivingPriviliges").Items;
                Assert.Equal(2, privileges.Count);
                // The second privilege row comes from the M line of Holder.
                Assert.Equal(new[] { "M", "2022-03-04", "2031-01-02", "2" }, privileges[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));

                // A birth date exactly 20 years before today keeps the holder under 21 whatever
                // day the test runs.
                string young = DateTime.Today.AddYears(-20).ToString("yyyy-MM-dd");
                // No data files are passed here, because the ones from the first Present are still
                // in the folder.
                reader.Present("jane.mdl", Holder.Replace("1990-05-01", young));
                Assert.Equal("Under 21", reader.Get<Label>("labelOver21").Text);
            }
        }

        [Fact]
        public void CodelineReadShowsTheIdWithItsJpeg2000Photo()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                // A codeline file uses its own key names and a JPEG 2000 photo.
                reader.Present("john.codeline", "Surname=Doe\nForenames=John\nDateOfBirth=1977-03-05\nDocNumber=X99\nPhoto=photo.jp2\n", "photo.jp2");
                Assert.Equal("Doe, John", reader.Get<Label>("labelNameValue").Text);
                // The codeline birth date is shown as dd-MM-yyyy, while the mDL read shows
                // yyyy-MM-dd unchanged.
                Assert.Equal("05-03-1977", reader.Get<Label>("labelBirthDateValue").Text);
                Assert.Equal("X99", reader.Get<Label>("labelDocNumberValue").Text);
                Assert.Equal(new Size(12, 16), reader.Get<PictureBox>("pictureBoxPhoto").Image.Size);
            }
        }

        [Fact]
        public void ReadByAWayThatIsOffEndsWithNoData()
        {
            using (var reader = new ReaderFolder())
            {
                // Holder is engaged by QR, so with barcode engagement off the read ends with
                // ScanComplete and shows no data.
                Properties.Settings.Default.EngageBarcode = false;
                reader.Start();
                reader.Present("jane.mdl", Holder, "photo.jpg", "signature.png", "face.bin");
                Assert.Equal("No mDL Data", reader.Get<Label>("labelStatus").Text);
                Assert.Equal("", reader.Get<Label>("labelNameValue").Text);
                Assert.Equal("SignalEventEx ScanComplete", reader.Log().Last());
            }
        }

        [Fact]
        public void FileThatCannotBeReadShowsTheError()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                // The file is written directly because Present waits for a signal, which a failed
                // read need not give. The pump waits for the status to leave the waiting text
                // instead.
                File.WriteAllText(reader.PathOf("bad.mdl"), "Engagement=QR\nNickname=Jo\n");
                ReaderFolder.PumpUntil(() => reader.Get<Label>("labelStatus").Text != "Waiting for mDL...");
                Assert.Equal("ERROR_INVALID_DATA: bad.mdl line 2: unknown key Nickname", reader.Get<Label>("labelStatus").Text);
                File.WriteAllText(reader.PathOf("bad.codeline"), "Surname=Doe\nDateOfBirth=1977-13-05\n");
                // This test needs a different wait condition, because the first error already
                // moved the status away from the waiting text. Waiting for the file name shows
                // that the second read has been handled.
                ReaderFolder.PumpUntil(() => reader.Get<Label>("labelStatus").Text.Contains("bad.codeline"));
                // Month 13 fails the yyyy-MM-dd parse. The error gives the file name, the line
                // number and the reason.
                Assert.Equal("ERROR_INVALID_DATA: bad.codeline line 2: not a date (yyyy-MM-dd): 1977-13-05", reader.Get<Label>("labelStatus").Text);
            }
        }

        [Fact]
        public void ReaderHonoursTheRequestAndAgeSettingsThatTheProgramSends()
        {
            using (var reader = new ReaderFolder())
            {
                // With RequestAllData off, optional fields come back empty and marked Not
                // Requested, while FamilyName is still read. With CheckAgeOver21 off, the age row
                // is not requested and labelOver21 stays empty. With VerifySignature off, the
                // signature check is not performed.
                Properties.Settings.Default.RequestAllData = false;
                Properties.Settings.Default.CheckAgeOver21 = false;
                Properties.Settings.Default.VerifySignature = false;
                reader.Start();
                reader.Present("jane.mdl", Holder, "photo.jpg", "signature.png", "face.bin");
                Assert.Equal("Not Requested", Row(reader, "EyeColor", 2));
                Assert.Equal("", Row(reader, "EyeColor", 1));
                Assert.Equal("0 bytes", Row(reader, "SignatureUsualMark", 1));
                Assert.Equal("Success", Row(reader, "FamilyName", 2));
                Assert.Equal("Not Requested", Row(reader, "AgeOverNNValue1", 1));
                Assert.Equal("Not Performed", Row(reader, "SignatureStatus", 2));
                Assert.Equal("", reader.Get<Label>("labelOver21").Text);
            }
        }
    
        [Fact]
        public void SecondReadLeavesOneSetOfTemplateRows()
        {
            using (var reader = new ReaderFolder())
            {
                reader.Start();
                reader.Present("jane.mdl", Holder, "photo.jpg", "signature.png", "face.bin");
                reader.Present("jane.mdl", Holder.Replace("Jane", "Janet"));
                // A fresh start builds 40 rows. After two reads there are 41, so the second read
                // replaced the first one's rows rather than adding them again.
                Assert.Equal(41, reader.Get<ListView>("listViewData").Items.Count);
            }
        }

        [Fact]
        public void SavedDisplayTimeoutClearsTheDisplayFromAFreshStart()
        {
            using (var reader = new ReaderFolder())
            {
                // The timeout is saved before Start, so the form reads it at start-up.
                Properties.Settings.Default.DisplayTimeout = 1;
                reader.Start();
                reader.Present("jane.mdl", Holder, "photo.jpg", "signature.png", "face.bin");
                // After the timeout the name label clears; the wait is capped at 5000 ms instead
                // of the default 10000.
                ReaderFolder.PumpUntil(() => reader.Get<Label>("labelNameValue").Text == "", 5000);
            }
        }
    }
}
