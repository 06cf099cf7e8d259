using System;
using System.Runtime.InteropServices;
using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// gdi32.dll entry points this program calls.
    /// </summary>
    public static partial class GDI32
    {
        /// <summary>
        /// GetDeviceCaps indexes.
        /// </summary>
        public enum CommandIndex
        {
            LOGPIXELSX = 88,
            LOGPIXELSY = 90,
        }

        /// <summary>
        /// GetStockObject objects.
        /// </summary>
        public enum StockObjects
        {
            NULL_PEN = 8,
        }

        /// <summary>
        /// SetStretchBltMode modes.
        /// </summary>
        public enum StretchMode
        {
            STRETCH_DELETESCANS = 3,
            // The other names of the modes the drawing engines set (Win32 values).
            COLORONCOLOR = 3,
            HALFTONE = 4,
        }

        /// <summary>
        /// BitBlt raster operation that copies the source.
        /// </summary>
        public const uint SRCCOPY = 0x00CC0020;

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr h);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr ho);

        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, CommandIndex index);

        [DllImport("gdi32.dll")]
        public static extern int SetStretchBltMode(IntPtr hdc, StretchMode mode);

        [DllImport("gdi32.dll")]
        public static extern IntPtr GetStockObject(StockObjects i);

        /// <summary>
        /// color is a COLORREF (0x00BBGGRR).
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateSolidBrush(uint color);

        [DllImport("gdi32.dll")]
        public static extern bool Rectangle(IntPtr hdc, int left, int top, int right, int bottom);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern IntPtr CreateDIBSection(IntPtr hdc, ref BITMAPINFOHEADER pbmi, uint usage, out IntPtr ppvBits, IntPtr hSection, uint offset);

        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdc, int x, int y, int cx, int cy, IntPtr hdcSrc, int x1, int y1, uint rop);
    }
}
