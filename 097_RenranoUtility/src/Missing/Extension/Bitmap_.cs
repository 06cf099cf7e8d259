using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Colour-scaled copies of bitmaps (for cached print and preview images).
    /// </summary>
    public static class Bitmap_
    {
        /// <summary>
        /// A new 32-bit copy of source in the given colour scale: the grey scales keep each pixel's
        /// luminance (0.299 R + 0.587 G + 0.114 B), the monochrome scales turn it black below half
        /// brightness and white from there; any other scale gives a plain copy. Alpha is kept.
        /// </summary>
        public static Bitmap Clone(this Bitmap source, ColorScaleType scale)
        {
            var copy = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(copy))
            {
                g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
            }
            bool gray;
            switch (scale)
            {
                case ColorScaleType.Gray:
                case ColorScaleType.GrayScale:
                case ColorScaleType.GreyScale:
                    gray = true;
                    break;
                case ColorScaleType.Monochrome:
                case ColorScaleType.MonochromeBlackWhite:
                case ColorScaleType.RGBtoMono:
                    gray = false;
                    break;
                default:
                    return copy;
            }
            var rect = new Rectangle(0, 0, copy.Width, copy.Height);
            var data = copy.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                var bytes = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                for (int y = 0; y < data.Height; y++)
                {
                    var row = y * data.Stride;
                    for (int x = 0; x < data.Width; x++)
                    {
                        var i = row + x * 4;
                        var luma = (int)(0.114 * bytes[i] + 0.587 * bytes[i + 1] + 0.299 * bytes[i + 2] + 0.5);
                        var value = gray ? (byte)luma : (byte)(luma < 128 ? 0 : 255);
                        bytes[i] = bytes[i + 1] = bytes[i + 2] = value;
                    }
                }
                Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            }
            finally
            {
                copy.UnlockBits(data);
            }
            return copy;
        }
    }
}
