using System.Runtime.InteropServices;

namespace Renrano.Win32.Structures
{
    /// <summary>
    /// The Win32 RECT: the four edges of a rectangle, right and bottom exclusive.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// The Win32 POINT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;

        public POINT(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}

namespace Renrano.Win32.Structures
{
    /// <summary>
    /// The Win32 BITMAPINFOHEADER, passed to CreateDIBSection as the whole BITMAPINFO (no colour
    /// table for 32-bit bitmaps).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BITMAPINFOHEADER
    {
        public uint biSize;
        public int biWidth;
        public int biHeight;
        public ushort biPlanes;
        public ushort biBitCount;
        public uint biCompression;
        public uint biSizeImage;
        public int biXPelsPerMeter;
        public int biYPelsPerMeter;
        public uint biClrUsed;
        public uint biClrImportant;

        /// <summary>
        /// Clears every field and sets biSize.
        /// </summary>
        public void Init()
        {
            this = new BITMAPINFOHEADER();
            biSize = (uint)Marshal.SizeOf(typeof(BITMAPINFOHEADER));
        }
    }
}
