using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace EasyWhiteBalanceCorrector.Classes
{
    /// <summary>
    /// White balance correction: stretches the levels of each colour channel on its own.
    /// </summary>
    public static class BitmapStretchColorLevels
    {
        /// <summary>
        /// Returns a new image in which each of the red, green and blue channels is stretched
        /// linearly, so that the level with about black percent of the channel's pixels at or
        /// below it becomes 0 and the level with about white percent at or above it becomes 255.
        /// </summary>
        public static Bitmap StretchColorLevel(Bitmap img, double black, double white)
        {
            Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);
            BitmapData data = img.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            img.UnlockBits(data);

            // Channels in the order the bytes lie: blue, green, red, alpha.
            int[,] histogram = new int[3, 256];
            for (int y = 0; y < rect.Height; y++)
                for (int x = 0; x < rect.Width; x++)
                    for (int c = 0; c < 3; c++)
                        histogram[c, pixels[y * data.Stride + x * 4 + c]]++;

            double total = (double)rect.Width * rect.Height;
            byte[,] levels = new byte[3, 256];
            for (int c = 0; c < 3; c++)
            {
                int low = 0, high = 255, count = 0;
                while (low < 255 && (count += histogram[c, low]) <= total * black / 100) low++;
                count = 0;
                while (high > 0 && (count += histogram[c, high]) <= total * white / 100) high--;
                for (int v = 0; v < 256; v++)
                    levels[c, v] = high > low ? (byte)Math.Max(0, Math.Min(255, (v - low) * 255 / (high - low))) : (byte)v;
            }

            for (int y = 0; y < rect.Height; y++)
                for (int x = 0; x < rect.Width; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        int i = y * data.Stride + x * 4 + c;
                        pixels[i] = levels[c, pixels[i]];
                    }

            Bitmap result = new Bitmap(rect.Width, rect.Height, PixelFormat.Format32bppArgb);
            BitmapData resultData = result.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, resultData.Scan0, pixels.Length);
            result.UnlockBits(resultData);
            return result;
        }
    }
}
