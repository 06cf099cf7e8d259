using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using Renrano.Utility.Drawing;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The device a print preview page is drawn on (a printer page or the preview's bitmap), taken as a surface of the
    /// draw engines: its device context as given, its size in device pixels and its pixels per millimetre
    /// (Display2PixelRate). The device's pixels are not held here, so what reads or saves them is not supported.
    /// </summary>
    public class PrintDeviceDependentSurface : AbstractHdcSurface, IDisposable
    {
        const int HORZRES = 8;
        const int VERTRES = 10;
        const int LOGPIXELSX = 88;
        const uint OBJ_BITMAP = 7;

        [StructLayout(LayoutKind.Sequential)]
        struct BITMAP
        {
            public int bmType;
            public int bmWidth;
            public int bmHeight;
            public int bmWidthBytes;
            public ushort bmPlanes;
            public ushort bmBitsPixel;
            public IntPtr bmBits;
        }

        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int index);

        [DllImport("gdi32.dll")]
        static extern IntPtr GetCurrentObject(IntPtr hdc, uint type);

        [DllImport("gdi32.dll")]
        static extern int GetObject(IntPtr h, int size, out BITMAP bitmap);

        Graphics _graphics;

        public PrintDeviceDependentSurface(IntPtr hdc)
        {
            _hdcDst = hdc;
            int dpi = GetDeviceCaps(hdc, LOGPIXELSX);
            _logPixelsY = dpi;
            Display2PixelRate = (dpi > 0 ? dpi : 96) / 25.4;
            // A memory device context (the preview's bitmap) has the bitmap's size; a printer has its page's.
            var bitmap = GetCurrentObject(hdc, OBJ_BITMAP);
            if (bitmap != IntPtr.Zero && GetObject(bitmap, Marshal.SizeOf(typeof(BITMAP)), out var bm) != 0 && bm.bmWidth > 1)
            {
                _size = new Size(bm.bmWidth, bm.bmHeight);
            }
            else
            {
                _size = new Size(GetDeviceCaps(hdc, HORZRES), GetDeviceCaps(hdc, VERTRES));
            }
        }

        /// <summary>
        /// Device pixels per millimetre.
        /// </summary>
        public double Display2PixelRate { get; }

        public override IntPtr PtrPixel => IntPtr.Zero;

        public override bool IsGcCollect { get; set; }

        public override Graphics Graphics => _graphics ?? (_graphics = Graphics.FromHdc(_hdcDst));

        public override void Create(IntPtr hdcOnScreen)
        {
        }

        public override void ReSize(int width, int height)
        {
        }

        public override void Clear(uint color)
        {
            Clear(color, new Rectangle(Point.Empty, _size));
        }

        public override void Clear(uint color, Rectangle area)
        {
            using (var brush = new SolidBrush(Color.FromArgb((int)(color | 0xFF000000))))
            {
                Graphics.FillRectangle(brush, area);
            }
        }

        public override void SaveFile(string path, ImageFormat format)
        {
            throw new NotSupportedException();
        }

        public override bool NewSaveFile(string path, ImageFormat format)
        {
            return false;
        }

        public override void SetPixcel(Point p, uint color)
        {
            throw new NotSupportedException();
        }

        public override void SetPixcelXOR(Point p, uint color)
        {
            throw new NotSupportedException();
        }

        public override uint GetPixcel(Point p)
        {
            throw new NotSupportedException();
        }

        public override BitmapSource ToBitmapSource()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Drops the Graphics made on the device context; the context itself belongs to the caller.
        /// </summary>
        void IDisposable.Dispose()
        {
            _graphics?.Dispose();
            _graphics = null;
        }
    }
}
