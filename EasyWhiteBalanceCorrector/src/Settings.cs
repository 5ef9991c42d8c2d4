using CommonLibrary.BaseClasses;

namespace EasyWhiteBalanceCorrector
{
    /// <summary>
    /// The corrector's settings; the defaults lie within the ranges of the resize step's inputs.
    /// </summary>
    public class Settings : BaseSettings<Settings>
    {
        /// <summary>
        /// JPEG quality in percent.
        /// </summary>
        public int Compression { get; set; }
        public bool ConfirmProgressCancel { get; set; }
        /// <summary>
        /// Corrects only the right half of each picture.
        /// </summary>
        public bool UseDemoMode { get; set; }
        /// <summary>
        /// Share of the pixels, in percent, that the stretch may clip to black.
        /// </summary>
        public double PixelsSaturatedToBlack { get; set; }
        /// <summary>
        /// Share of the pixels, in percent, that the stretch may clip to white.
        /// </summary>
        public double PixelsSaturatedToWhite { get; set; }
        public bool UseReSize { get; set; }
        public int MaxSize { get; set; }
        public bool AbsoluteSize { get; set; }
        public int Percentage { get; set; }
        public int Border { get; set; }

        public Settings()
        {
            Compression = 90;
            ConfirmProgressCancel = true;
            UseDemoMode = false;
            PixelsSaturatedToBlack = 0.5;
            PixelsSaturatedToWhite = 0.5;
            UseReSize = false;
            MaxSize = 800;
            AbsoluteSize = true;
            Percentage = 100;
            Border = 0;
        }
    }
}
