// Stand-in for the document reader's SDK: its image conversion. JPEG 2000 goes through opj_decompress
// (Debian's libopenjp2-tools), other formats through System.Drawing.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MMM.Readers
{
    public enum ImageFormats
    {
        bmp
    }

    public static class Imaging
    {
        /// <summary>
        /// Converts the image to BMP. The output is null when the bytes don't decode.
        /// </summary>
        public static ErrorCode ConvertFormat(ImageFormats format, byte[] input, out byte[] output)
        {
            output = IsJpeg2000(input) ? Jpeg2000ToBmp(input) : DrawingToBmp(input);
            return output == null ? ErrorCode.ERROR_INVALID_DATA : ErrorCode.Success;
        }

        /// <summary>
        /// A JP2 file starts with its signature box, a bare codestream with its SOC and SIZ markers.
        /// </summary>
        internal static bool IsJpeg2000(byte[] image)
        {
            return image.Length >= 12 && image[4] == 'j' && image[5] == 'P' && image[6] == ' ' && image[7] == ' '
                || image.Length >= 4 && image[0] == 0xFF && image[1] == 0x4F && image[2] == 0xFF && image[3] == 0x51;
        }

        static byte[] Jpeg2000ToBmp(byte[] input)
        {
            string folder = Path.Combine(Path.GetTempPath(), "opj-" + Guid.NewGuid().ToString("N"));
            string inFile = Path.Combine(folder, input[0] == 0xFF ? "in.j2k" : "in.jp2");
            string outFile = Path.Combine(folder, "out.bmp");
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllBytes(inFile, input);
                ProcessStartInfo start = new ProcessStartInfo("opj_decompress", "-i \"" + inFile + "\" -o \"" + outFile + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                using (Process process = Process.Start(start))
                {
                    process.StandardError.ReadToEndAsync();
                    process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                }
                return File.Exists(outFile) ? File.ReadAllBytes(outFile) : null;
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        static byte[] DrawingToBmp(byte[] input)
        {
            try
            {
                using (Bitmap bitmap = new Bitmap(new MemoryStream(input)))
                using (MemoryStream bmp = new MemoryStream())
                {
                    bitmap.Save(bmp, ImageFormat.Bmp);
                    return bmp.ToArray();
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
