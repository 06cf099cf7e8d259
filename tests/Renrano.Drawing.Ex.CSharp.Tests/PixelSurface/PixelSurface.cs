/*
 * Gives the drawing engines a surface whose pixels are a managed uint array pinned in memory, so
 * PtrPixel can hand out a stable address to code that writes through a pointer. ReSize is the only
 * place the buffer and size change, and the constructor calls it. Every pixel method therefore
 * indexes row by row as y * width + x against the current size. Members that need a device context
 * or an image export throw NotSupportedException.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using Renrano.Utility.Drawing;

namespace Renrano.Drawing.Ex.CSharp.Tests.Surface
{
    /// <summary>
    /// A drawing surface over pinned managed pixels (32-bit, top-down), for the engines' pixel path: the device-context
    /// surfaces of the views need Windows GDI, which Mono has not.
    /// </summary>
    public sealed class PixelSurface : AbstractHdcSurface, IDisposable
    {
        /// <summary>
        /// Starts as an empty array so the field is never null, even before the constructor's
        /// ReSize runs.
        /// </summary>
        private uint[] _pixels = new uint[0];
        private GCHandle _handle;

        public PixelSurface(int width, int height)
        {
            _logPixelsY = 96;
            ReSize(width, height);
        }

        public override IntPtr PtrPixel => _handle.AddrOfPinnedObject();

        public override bool IsGcCollect { get; set; }

        public override Graphics Graphics => throw new NotSupportedException("no device context");

        public override void Create(IntPtr hdcOnScreen) { }

        public override void ReSize(int width, int height)
        {
            // The old pin is released before the new array is pinned; a handle left allocated
            // would keep the old array fixed in memory.
            if (_handle.IsAllocated) _handle.Free();
            _pixels = new uint[width * height];
            _handle = GCHandle.Alloc(_pixels, GCHandleType.Pinned);
            _size = new Size(width, height);
        }

        public override void Clear(uint color)
        {
            for (int i = 0; i < _pixels.Length; i++) _pixels[i] = color;
        }

        public override void Clear(uint color, Rectangle area)
        {
            // Clips the area to the surface. For a 10x10 surface and area (-2, -2, 5, 5), Right
            // and Bottom are 3, so rows and columns 0 to 2 are filled.
            for (int y = Math.Max(0, area.Top); y < Math.Min(_size.Height, area.Bottom); y++)
                for (int x = Math.Max(0, area.Left); x < Math.Min(_size.Width, area.Right); x++)
                    _pixels[y * _size.Width + x] = color;
        }

        /// <summary>
        /// Callers must keep 0 ≤ X &lt; width and 0 ≤ Y &lt; height. For width 4, point (1, 2) maps
        /// to index 2 * 4 + 1 = 9.
        /// </summary>
        public override uint GetPixcel(System.Drawing.Point p) => _pixels[p.Y * _size.Width + p.X];

        public override void SetPixcel(System.Drawing.Point p, uint color) => _pixels[p.Y * _size.Width + p.X] = color;

        public override void SetPixcelXOR(System.Drawing.Point p, uint color) => _pixels[p.Y * _size.Width + p.X] ^= color;

        public override void SaveFile(string path, ImageFormat format) => throw new NotSupportedException();

        public override bool NewSaveFile(string path, ImageFormat format) => throw new NotSupportedException();

        public override BitmapSource ToBitmapSource() => throw new NotSupportedException();

        public void Dispose()
        {
            if (_handle.IsAllocated) _handle.Free();
        }
    }
}
