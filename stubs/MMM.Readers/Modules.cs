// Stand-in for the document reader's SDK: the types of namespace MMM.Readers.Modules that the program uses.
using System;
using System.IO;

namespace MMM.Readers.Modules
{
    /// <summary>
    /// The reader's part number and mDL module firmware, each padded with '\0'.
    /// </summary>
    public struct HardwareConfig
    {
        public char[] puLCBPartNum;
        public char[] puMdlFirmware;
    }

    public static class Reader
    {
        const int FieldLength = 32;

        /// <summary>
        /// Reads the PartNumber and MdlFirmware lines of reader.txt in the reader's folder on each
        /// call. A line that is not there leaves its field empty.
        /// </summary>
        public static HardwareConfig GetHardwareConfig(bool refresh)
        {
            HardwareConfig config = new HardwareConfig { puLCBPartNum = new char[FieldLength], puMdlFirmware = new char[FieldLength] };
            string path = FullPage.Reader.ReaderFile;
            if (path == null || !File.Exists(path))
                return config;
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (equals < 0)
                    continue;
                string key = line.Substring(0, equals).Trim();
                string value = line.Substring(equals + 1).Trim();
                if (key == "PartNumber")
                    Copy(value, config.puLCBPartNum);
                else if (key == "MdlFirmware")
                    Copy(value, config.puMdlFirmware);
            }
            return config;
        }

        static void Copy(string value, char[] field)
        {
            value.CopyTo(0, field, 0, Math.Min(value.Length, field.Length));
        }
    }
}
