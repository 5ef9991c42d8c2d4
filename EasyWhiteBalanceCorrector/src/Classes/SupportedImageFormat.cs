namespace EasyWhiteBalanceCorrector.Classes
{
    /// <summary>
    /// Formats the corrected pictures can be saved in.
    /// </summary>
    public static class SupportedImageFormat
    {
        public enum SupportedImageTypes { JPEG, BMP, GIF, TIFF }
    }
}
