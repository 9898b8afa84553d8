// Stand-in for the document reader's SDK: a holder presented to the reader, read from a file in its folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// A *.codeline file is a printed ID, a *.mdl file a phone; both hold Key=value lines. A value
    /// that names a file (Photo, SignatureUsualMark, a template) names a file beside it, whose bytes
    /// are read. A file that can't be read throws a FormatException naming the file and the line.
    /// </summary>
    internal class HolderFile
    {
        readonly string name;
        readonly string folder;
        readonly bool isMdl;
        int line;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<eDV_mDLDrivingPrivilege> privileges = new List<eDV_mDLDrivingPrivilege>();
        readonly List<eDV_mDLBiometricTemplate> templates = new List<eDV_mDLBiometricTemplate>();
        readonly object checks = new eDV_mDLDataAuthenticationStatus();

        public HolderFile(string path)
        {
            name = Path.GetFileName(path);
            folder = Path.GetDirectoryName(path);
            isMdl = path.EndsWith(".mdl");
            string[] lines = File.ReadAllLines(path);
            for (line = 1; line <= lines.Length; line++)
            {
                string text = lines[line - 1];
                if (text.Trim().Length == 0)
                    continue;
                int equals = text.IndexOf('=');
                if (equals < 0)
                    throw Fail("no '=' in \"" + text + "\"");
                string key = text.Substring(0, equals).Trim();
                string value = text.Substring(equals + 1).Trim();
                if (isMdl)
                    ReadMdlLine(key, value);
                else
                    ReadCodelineLine(key, value);
            }
        }

        void ReadCodelineLine(string key, string value)
        {
            FieldInfo field = typeof(CodelineData).GetField(key);
            Type type = key == "Photo" ? typeof(byte[]) : field == null ? null : field.FieldType;
            if (type == null)
                throw Fail("unknown key " + key);
            values[key] = Parse(type, key, value);
        }

        void ReadMdlLine(string key, string value)
        {
            string[] parts;
            switch (key)
            {
                case "Engagement":
                case "Transfer":
                    if (!(key == "Engagement" ? new[] { "QR", "NFC" } : new[] { "BLE", "NFC" }).Contains(value))
                        throw Fail("unknown " + key + " " + value);
                    values[key] = value;
                    break;
                case "DrivingPrivilege":
                    parts = Parts(value, 4, "category;issue date;expiry date;codes");
                    privileges.Add(new eDV_mDLDrivingPrivilege
                    {
                        Category = parts[0],
                        DateOfIssue = parts[1].Length == 0 ? parts[1] : (string)Parse(typeof(string), "Date", parts[1]),
                        DateOfExpiry = parts[2].Length == 0 ? parts[2] : (string)Parse(typeof(string), "Date", parts[2]),
                        CodeCount = parts[3].Split(',').Count(code => code.Trim().Length > 0)
                    });
                    break;
                case "BiometricTemplate":
                    parts = Parts(value, 2, "type;file");
                    templates.Add(new eDV_mDLBiometricTemplate { Type = parts[0], Length = Bytes(parts[1]).Length });
                    break;
                default:
                    FieldInfo check = typeof(eDV_mDLDataAuthenticationStatus).GetField(key) ?? typeof(eDV_mDLDataAuthenticationStatus).GetField(key + "Status");
                    FieldInfo field = typeof(eDV_mDLData).GetField(key);
                    if (check != null)
                    {
                        // An enum member's name after its prefix: Valid for eDV_CertCheck_Valid.
                        string member = Enum.GetNames(check.FieldType).FirstOrDefault(n => n.Substring(n.LastIndexOf('_') + 1) == value);
                        if (member == null)
                            throw Fail("unknown " + key + " " + value);
                        check.SetValue(checks, Enum.Parse(check.FieldType, member));
                    }
                    else if (field != null && (field.FieldType == typeof(string) || field.FieldType == typeof(int) || field.FieldType == typeof(byte[]))
                        && !field.Name.EndsWith("Len") && !field.Name.EndsWith("Count"))
                        values[key] = Parse(field.FieldType, key, value);
                    else
                        throw Fail("unknown key " + key);
                    break;
            }
        }

        string[] Parts(string value, int count, string form)
        {
            string[] parts = value.Split(';').Select(part => part.Trim()).ToArray();
            if (parts.Length != count)
                throw Fail("not " + form + ": " + value);
            return parts;
        }

        /// <summary>
        /// Dates are yyyy-MM-dd: a DateTime field takes the date, a string field whose name ends in
        /// Date keeps the text.
        /// </summary>
        object Parse(Type type, string key, string value)
        {
            if (type == typeof(byte[]))
                return Bytes(value);
            if (type == typeof(int))
            {
                int number;
                if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    throw Fail("not a number: " + value);
                return number;
            }
            if (type == typeof(DateTime) || key.EndsWith("Date"))
            {
                DateTime date;
                if (!DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    throw Fail("not a date (yyyy-MM-dd): " + value);
                if (type == typeof(DateTime))
                    return date;
            }
            return value;
        }

        byte[] Bytes(string file)
        {
            string path = Path.Combine(folder, file);
            if (!File.Exists(path))
                throw Fail("no file " + file);
            return File.ReadAllBytes(path);
        }

        FormatException Fail(string what)
        {
            return new FormatException(name + " line " + line + ": " + what);
        }

        /// <summary>
        /// The read of this holder, as the reader reports it with its current settings.
        /// </summary>
        public void Present(DataDelegate data, EventDelegate events, ReaderSettings settings)
        {
            events(EventCode.Idle);
            events(EventCode.StartScan);
            if (isMdl)
                PresentMdl(data, settings);
            else
                PresentCodeline(data);
            events(EventCode.StopScan);
        }

        void PresentCodeline(DataDelegate data)
        {
            object codeline = new CodelineData();
            foreach (KeyValuePair<string, object> value in values.Where(value => value.Key != "Photo"))
                typeof(CodelineData).GetField(value.Key).SetValue(codeline, value.Value);
            data(DataType.Codeline, codeline);
            object photo;
            if (values.TryGetValue("Photo", out photo))
                data(Imaging.IsJpeg2000((byte[])photo) ? DataType.RFIDPortraitJPEG2000 : DataType.Photo, photo);
        }

        /// <summary>
        /// The phone engages and transfers only by ways that the settings enable. An element whose
        /// puRequest option says don't is sent empty; one requested but not in the file has status
        /// Error with error code 0.
        /// </summary>
        void PresentMdl(DataDelegate data, ReaderSettings settings)
        {
            mDLSettings mDL = settings.puRFIDSettings.puMDLSettings;
            object engagement, transfer;
            values.TryGetValue("Engagement", out engagement);
            values.TryGetValue("Transfer", out transfer);
            if (!((string)engagement == "QR" && mDL.puBarcodeEngagementEnabled || (string)engagement == "NFC" && mDL.puNFCEngagementEnabled))
                return;
            if ((string)engagement == "QR")
                data(DataType.mDLNFCEngagementQRCodeCaptured, name);
            if (!((string)transfer == "BLE" && mDL.puBLERetrievalEnabled || (string)transfer == "NFC" && mDL.puNFCRetrievalEnabled))
                return;
            data(DataType.mDLDataRetrievalStarted, transfer);

            object birthDate;
            if (values.TryGetValue("BirthDate", out birthDate))
            {
                DateTime birth = DateTime.ParseExact((string)birthDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                bool over = birth.AddYears(mDL.puAgeOverNNValue1) <= DateTime.Today;
                values["AgeOverNNValue1Result"] = over ? eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_True : eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_False;
            }
            values["DrivingPrivileges"] = privileges.Count > 0 ? privileges.ToArray() : null;

            object holder = new eDV_mDLData();
            object status = new eDV_mDLDataStatus();
            foreach (FieldInfo statusField in typeof(eDV_mDLDataStatus).GetFields().Where(field => field.FieldType == typeof(eDV_mDLElementStatus)))
            {
                string element = statusField.Name.Substring(0, statusField.Name.Length - "Status".Length);
                FieldInfo option = typeof(mDLSettings).GetField("puRequest" + element);
                bool requested = element == "AgeOverNNValue1Result" ? mDL.puRequestAgeOverNN == eDV_mDLRequestOption.DV_mDLRequestOption_Retain
                    : element != "AgeOverNNValue2Result" && (option == null || (eDV_mDLRequestOption)option.GetValue(mDL) == eDV_mDLRequestOption.DV_mDLRequestOption_Retain);
                object value;
                values.TryGetValue(element, out value);
                if (!requested)
                {
                    statusField.SetValue(status, eDV_mDLElementStatus.eDV_ElementStatus_NotRequested);
                    continue;
                }
                if (value == null)
                {
                    statusField.SetValue(status, eDV_mDLElementStatus.eDV_ElementStatus_Error);
                    typeof(eDV_mDLDataStatus).GetField(element + "ErrorCode").SetValue(status, 0);
                    if (element == "AgeOverNNValue1Result")
                        value = eDV_RequestAgeOverNNResult.eDV_RequestAgeOverNNResult_None;
                    else
                        continue;
                }
                typeof(eDV_mDLData).GetField(element).SetValue(holder, value);
                FieldInfo length = typeof(eDV_mDLData).GetField(element + "Len") ?? typeof(eDV_mDLData).GetField(element + "Count");
                if (length != null)
                    length.SetValue(holder, ((Array)value).Length);
            }

            eDV_mDLData mDLData = (eDV_mDLData)holder;
            mDLData.BiometricTemplates = templates.ToArray();
            mDLData.BiometricTemplateCount = templates.Count;
            eDV_mDLDataAuthenticationStatus authentication = (eDV_mDLDataAuthenticationStatus)checks;
            if (!settings.puParserSettings.pumDLSettings.mDLValidateSignature)
                authentication.SignatureCheck = eDV_CertCheckStatus.eDV_CertCheck_NotPerformed;
            if (!settings.puParserSettings.pumDLSettings.mDLValidateDocSignerCert)
                authentication.SignerCertCheck = eDV_CertCheckStatus.eDV_CertCheck_NotPerformed;
            eDV_mDLDataStatus mDLStatus = (eDV_mDLDataStatus)status;
            mDLStatus.DataAuthenticationStatus = authentication;
            mDLStatus.BiometricTemplatesStatus = templates.Select(template => new eDV_mDLBiometricTemplateStatus { Type = template.Type, Status = eDV_mDLElementStatus.eDV_ElementStatus_Success }).ToArray();
            mDLStatus.BiometricTemplatesStatusCount = templates.Count;

            data(DataType.eDV_mDLRequestedData, mDLData);
            data(DataType.eDV_mDLDataAuthenticationStatus, authentication);
            data(DataType.eDV_mDLRequestedDataStatus, mDLStatus);
        }
    }
}
