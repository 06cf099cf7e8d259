using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;
using Renrano.Win32;
using Renrano.Win32.Structures;

namespace Renrano.Utility.Drawing
{
    /// <summary>
    /// An off-screen drawing surface held in a memory device context: 32-bit pixels of Size,
    /// reachable through PtrPixel, Graphics and the DC handle Hdc.
    /// </summary>
    public abstract class AbstractHdcSurface
    {
        /// <summary>
        /// The memory device context.
        /// </summary>
        protected IntPtr _hdcDst = IntPtr.Zero;

        /// <summary>
        /// The pixel size.
        /// </summary>
        protected Size _size;

        /// <summary>
        /// The header the pixel bitmap was created with.
        /// </summary>
        protected BITMAPINFOHEADER _bmpHeader;

        /// <summary>
        /// The vertical resolution of the device context, in dots per inch.
        /// </summary>
        protected int _logPixelsY;

        /// <summary>
        /// True for a bottom-up bitmap (row 0 of the pixels is the bottom line, as world
        /// coordinates run up); false for a top-down one.
        /// </summary>
        public bool IsWorldScreen { get; set; }

        public IntPtr Hdc => _hdcDst;

        public Size Size => _size;

        public int LogPixelsY => _logPixelsY;

        public abstract IntPtr PtrPixel { get; }

        public abstract bool IsGcCollect { get; set; }

        public abstract Graphics Graphics { get; }

        public abstract void Create(IntPtr hdcOnScreen);

        public abstract void ReSize(int width, int height);

        public abstract void Clear(uint color);

        public abstract void Clear(uint color, Rectangle area);

        public abstract void SaveFile(string path, ImageFormat format);

        public abstract bool NewSaveFile(string path, ImageFormat format);

        public abstract void SetPixcel(Point p, uint color);

        public abstract void SetPixcelXOR(Point p, uint color);

        public abstract uint GetPixcel(Point p);

        public abstract BitmapSource ToBitmapSource();

        /// <summary>
        /// Copies the rectangle (x, y, width, height) of this surface to the same place of the
        /// device context hdcDest.
        /// </summary>
        public void Blt(IntPtr hdcDest, int x, int y, int width, int height)
        {
            GDI32.BitBlt(hdcDest, x, y, width, height, _hdcDst, x, y, (uint)BltRasterOperation);
        }

        /// <summary>
        /// The raster operation Blt copies with: SRCCOPY, or SRCINVERT for a surface laid over another by XOR.
        /// </summary>
        public GDI32.TernaryRasterOperations BltRasterOperation { get; set; } = GDI32.TernaryRasterOperations.SRCCOPY;

        /// <summary>
        /// The other way round: copies the rectangle (x, y, width, height) of the device context hdcSrc to the same place
        /// of this surface.
        /// </summary>
        public void BltToDeviceOpposite(IntPtr hdcSrc, int x, int y, int width, int height)
        {
            GDI32.BitBlt(_hdcDst, x, y, width, height, hdcSrc, x, y, GDI32.SRCCOPY);
        }

        /// <summary>
        /// Scrolls the pixels by dx to the right and dy down on the screen (a bottom-up surface turns dy over); the strip
        /// that is uncovered keeps its old pixels until it is drawn again. A shift of a whole width or height moves nothing.
        /// </summary>
        public unsafe void Move(int dx, int dy)
        {
            int w = _size.Width, h = _size.Height;
            if (w <= 0 || h <= 0 || (dx == 0 && dy == 0) || System.Math.Abs(dx) >= w || System.Math.Abs(dy) >= h)
                return;
            uint* pixels = (uint*)PtrPixel;
            if (pixels == null)
                return;
            int rowShift = IsWorldScreen ? -dy : dy;
            int count = w - System.Math.Abs(dx);
            int srcX = dx >= 0 ? 0 : -dx, dstX = dx >= 0 ? dx : 0;
            long bytes = (long)count * sizeof(uint);
            if (rowShift >= 0)
            {
                for (int row = h - 1; row >= rowShift; row--)
                    Buffer.MemoryCopy(pixels + (long)(row - rowShift) * w + srcX, pixels + (long)row * w + dstX, bytes, bytes);
            }
            else
            {
                for (int row = 0; row < h + rowShift; row++)
                    Buffer.MemoryCopy(pixels + (long)(row - rowShift) * w + srcX, pixels + (long)row * w + dstX, bytes, bytes);
            }
        }

        /// <summary>
        /// Releases the surface when the actual kind holds resources (IDisposable); nothing otherwise.
        /// </summary>
        public void Dispose()
        {
            (this as IDisposable)?.Dispose();
        }
    }
}
