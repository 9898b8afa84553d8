// Stand-in for the document reader's SDK: its image conversion.
namespace MMM.Readers
{
    public enum ImageFormats
    {
        bmp
    }

    public static class Imaging
    {
        public static ErrorCode ConvertFormat(ImageFormats format, byte[] input, out byte[] output)
        {
            output = null;
            return ErrorCode.ERROR_INVALID_DATA;
        }
    }
}
