/*
 * Provides an off-screen 32-bit surface backed by a GDI DIB section, which can be drawn on through
 * GDI, GDI+ or direct pixel access. Create must run first to make a memory device context. ReSize
 * then allocates the DIB, selects it into that context and wraps it in a Graphics, so pixel
 * methods and the Graphics share the same memory. ToBitmapSource copies the pixels into a reusable
 * WPF bitmap, which NewSaveFile encodes. Release frees the bitmap and Graphics for a resize, while
 * Dispose also deletes the device context.
 */
using Renrano.Win32;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;

using CommandIndex = Renrano.Win32.GDI32.CommandIndex;
using StockObjects = Renrano.Win32.GDI32.StockObjects;
using StretchMode = Renrano.Win32.GDI32.StretchMode;
using Renrano.Win32.Extension;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Drawing
{
    public class DIBSelectionSurface : AbstractHdcSurface, IDisposable
    {
        /// <summary>
        /// Address of the first pixel of the DIB section. It is zero until ReSize succeeds and
        /// again after Release.
        /// </summary>
        public override IntPtr PtrPixel
        {
            get
            {
                return ptrPixel;
            }
        }

        public override bool IsGcCollect
        {
            get { return isGcCollect; }
            set { isGcCollect = value; }
        }


        /// <summary>
        /// The bitmap currently selected into the device context. ptrHbmpOld holds the bitmap it
        /// replaced, which must be put back before this one can be deleted.
        /// </summary>
        IntPtr ptrHbmpNew = IntPtr.Zero;

        IntPtr ptrHbmpOld = IntPtr.Zero;

        Graphics gDst;

        IntPtr ptrPixel = IntPtr.Zero;


        public override Graphics Graphics
        {
            get { return gDst; }
        }

        private WriteableBitmap wBmp;

        private bool isGcCollect;

        /// <summary>
        /// True while no pixel buffer exists, that is, before the first successful ReSize or after
        /// Release.
        /// </summary>
        public unsafe bool IsNullPointer
        {
            get
            {
                return 0 == (ulong)ptrPixel.ToPointer();
            }
        }

        public DIBSelectionSurface()
        {
            // Makes ReSize build a bottom-up DIB, whose first row in memory is the bottom row of
            // the image, so the pixel index y grows upward.
            IsWorldScreen = true;
            return;
        }

        public void Dispose()
        {
            // Release runs first so the bitmap is deselected and the Graphics freed while the
            // device context still exists.
            Release();
            if (IntPtr.Zero != _hdcDst)
            {
                GDI32.DeleteDC(_hdcDst);
            }
            _hdcDst = IntPtr.Zero;
            wBmp.SafeDispose(false);
            wBmp = null;
            return;
        }

        public void Release()
        {

            // The Graphics was created from the device context, so it is disposed before the
            // bitmap under it is swapped out.
            gDst?.Dispose();
            gDst = null;

            if (IntPtr.Zero != ptrHbmpNew && IntPtr.Zero != _hdcDst)
            {
                // GDI does not delete a bitmap that is still selected into a DC, so the original
                // bitmap is selected back before the new one is deleted.
                GDI32.SelectObject(_hdcDst, ptrHbmpOld);
                GDI32.DeleteObject(ptrHbmpNew);
            }
            ptrHbmpNew = IntPtr.Zero;
            ptrHbmpOld = IntPtr.Zero;

            if (IntPtr.Zero != ptrPixel)
            {
                GDI32.DeleteObject(ptrPixel);
            }
            ptrPixel = IntPtr.Zero;
        }

        public override void Create(IntPtr hdcOnScreen)
        {

            // The memory DC is compatible with the caller's DC but has no bitmap of this class
            // selected yet, so drawing waits for ReSize.
            _hdcDst = GDI32.CreateCompatibleDC(hdcOnScreen);
            _logPixelsY = GDI32.GetDeviceCaps(_hdcDst, CommandIndex.LOGPIXELSY);
            GDI32.SetStretchBltMode(_hdcDst, StretchMode.STRETCH_DELETESCANS);

            return;
        }

        public override void ReSize(int width, int height)
        {
            Size size = new Size
            {
                Width = width,
                Height = height
            };
            // Size.IsEmpty is true only when both sides are zero, so a zero-width request with a
            // non-zero height still goes on to allocation.
            if (size.IsEmpty)
            {
                return;
            }
            // Resizing to the current size keeps the existing bitmap and its pixels.
            if (_size.Equals(size))
            {
                return;
            }
            _size = size;
            Release();

            _bmpHeader.Init();
            _bmpHeader.biWidth = _size.Width;
            // A positive height gives a bottom-up DIB and a negative height a top-down one.
            _bmpHeader.biHeight = IsWorldScreen ? _size.Height : -_size.Height;
            _bmpHeader.biPlanes = 1;
            // At 32 bits per pixel every row is already a multiple of four bytes, so the stride is
            // exactly width * 4 with no padding; 100 x 50 pixels need 20000 bytes. The pixel
            // methods and ToBitmapSource rely on this.
            _bmpHeader.biBitCount = 32;
            _bmpHeader.biSizeImage = (uint)(_size.Width * _size.Height * 4);//uint32型でOK

            IntPtr ptrDstPixel;

            // Usage 0 requests RGB colour entries. The returned handle is the bitmap, and
            // ptrDstPixel receives the address of its pixel memory.
            ptrHbmpNew = GDI32.CreateDIBSection(IntPtr.Zero, ref _bmpHeader, 0, out ptrDstPixel, IntPtr.Zero, 0);

            // A null pixel address means the allocation failed, and the Win32 error code is put
            // into the thrown exception.
            if (IntPtr.Zero == ptrDstPixel)
            {
                int lastError = KERNEL32.GetLastError();
                throw new OutOfMemoryException(string.Format("CreateDIBSectionの呼び出しに失敗しました。 Win32ErrorCode:{0}", lastError));
            }

            ptrPixel = ptrDstPixel;

            ptrHbmpOld = GDI32.SelectObject(_hdcDst, ptrHbmpNew);

            gDst = Graphics.FromHdc(_hdcDst);

        }

        public override void Clear(uint color)
        {

            // Selects a new solid brush and the stock null pen so the rectangle is filled without
            // an outline. The previous brush and pen are kept so they can be restored.
            var popBrush = GDI32.SelectObject(_hdcDst, GDI32.CreateSolidBrush(color.ToCOLORREF()));
            var popStockBrush = GDI32.SelectObject(_hdcDst, GDI32.GetStockObject(StockObjects.NULL_PEN));
            // GDI's Rectangle leaves out the right and bottom edges when drawn without a pen, so
            // one pixel is added to both to cover the whole surface.
            GDI32.Rectangle(_hdcDst, 0, 0, _size.Width + 1, _size.Height + 1);
            // Selecting the saved objects back returns the null pen and the created brush, which
            // are then deleted so each call does not leave a brush behind.
            GDI32.DeleteObject(GDI32.SelectObject(_hdcDst, popStockBrush));
            GDI32.DeleteObject(GDI32.SelectObject(_hdcDst, popBrush));
        }

        public override void Clear(uint color, Rectangle area)
        {

            var popBrush = GDI32.SelectObject(_hdcDst, GDI32.CreateSolidBrush(color.ToCOLORREF()));
            var popStockBrush = GDI32.SelectObject(_hdcDst, GDI32.GetStockObject(StockObjects.NULL_PEN));
            GDI32.Rectangle(_hdcDst, area.Left, area.Top, area.Right + 1, area.Bottom + 1);
            GDI32.DeleteObject(GDI32.SelectObject(_hdcDst, popStockBrush));
            GDI32.DeleteObject(GDI32.SelectObject(_hdcDst, popBrush));
        }


        //[param]gDest:転送先のＧＤＩ＋Ｇｒａｐｈｉｃｓ


        public void Blt(Graphics gDest)
        {
            Blt(gDest, 0, 0, _size.Width, _size.Height);
        }

        //copyArea
        //[param]gDest:転送先のＧＤＩ＋Ｇｒａｐｈｉｃｓ
        //[param]x,y,width,height:転送する矩形
        public void Blt(Graphics gDest, int x, int y, int width, int height)
        {
            if (gDest == null)
            {
                return;
            }
            // The Graphics cannot be used while its HDC is held, so the HDC is released right
            // after the copy made by the HDC overload of Blt.
            IntPtr hSrc = gDest.GetHdc();
            Blt(hSrc, x, y, width, height);
            gDest.ReleaseHdc(hSrc);
        }

        public override void SaveFile(string path, ImageFormat format)
        {
            //GetPixcelメソッドを使用してPixelを読み取り、１ピクセルづつCOLORREF色をGDIColor色へ変換し、
            //SetPixelメソッド（GDI色をbitmapのPixcelへ書き込み）で行って保存する方法（Bitmapクラスを使用した方法）

            int wLen = _size.Width;
            int hLen = _size.Height;
            using (Bitmap bmp = new Bitmap(wLen, hLen))
            {
                // Each pixel is read through the bounds-checked GetPixcel and written with
                // Bitmap.SetPixel, one call pair per pixel, so the cost grows with width times
                // height.
                for (int w = 0; w < wLen; w++)
                {
                    for (int h = 0; h < hLen; h++)
                    {
                        uint color = GetPixcel(new Point(w, h));
                        bmp.SetPixel(w, h, color.ToDrawingColor(true));
                    }
                }
                bmp.Save(path, format);
            }
            return;
        }


        public override bool NewSaveFile(string path, ImageFormat format)
        {
            // Saves the WPF copy made by ToBitmapSource. It returns false until that method has
            // run, and it reflects the pixels as of that method's last call.
            return wBmp == null ? false : SaveImage(wBmp, path, format);
        }

        public bool SaveImage(WriteableBitmap bitmap, string fileName, ImageFormat format)
        {
            try
            {
                // The WPF bitmap is encoded as BMP into memory and loaded with System.Drawing. A
                // Bitmap read from a stream needs that stream for its lifetime, so it is copied
                // into a second Bitmap before saving in the requested format. Any exception
                // returns false.
                using (var ms = new System.IO.MemoryStream())
                {
                    var information = new BmpBitmapEncoder
                    {
                        Frames = { BitmapFrame.Create(bitmap) },
                    };
                    information.Save(ms);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    using (var bmp = new System.Drawing.Bitmap(ms))
                    using (var modifiedBmp = new System.Drawing.Bitmap(bmp))
                    {
                        modifiedBmp.Save(fileName, format);
                    }
                }
            }
            catch
            {

                return false;
            }
            return true;
        }

        private System.Drawing.Bitmap ConvertBmp(BitmapSource bmp)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var information = new BmpBitmapEncoder
                {
                    Frames = { BitmapFrame.Create(bmp) }
                };
                information.Save(ms);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                using (var bitmap = new System.Drawing.Bitmap(ms))
                {
                    // The copy does not depend on the memory stream, which is closed when the
                    // using blocks end.
                    return new System.Drawing.Bitmap(bitmap);
                }
            }
        }

        public void SaveImagePng2(System.Windows.Media.Imaging.WriteableBitmap bitmap, string fileName)
        {
            // Creates or overwrites the file and writes PNG directly from WPF. Unlike SaveImage,
            // exceptions reach the caller.
            using (var ms = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                var encoder = new PngBitmapEncoder();

                encoder.Frames.Add(BitmapFrame.Create(bitmap));
                encoder.Save(ms);
            }
        }

        public override unsafe void SetPixcel(Point p, uint color)
        {
            Rectangle area = new Rectangle(0, 0, Size.Width, Size.Height);
            // Rectangle.Contains accepts 0 <= X < width and 0 <= Y < height. Points outside are
            // ignored, so no write lands outside the width-by-height area.
            if (!area.Contains(p))
            {
                return;
            }
            uint* pxl = (uint*)ptrPixel;
            // The index is x + y * width because each row is exactly width pixels long. With a
            // width of 100, point (3, 2) is element 203.
            pxl[p.X + p.Y * Size.Width] = color;
        }

        public override unsafe void SetPixcelXOR(Point p, uint color)
        {
            Rectangle area = new Rectangle(0, 0, Size.Width, Size.Height);
            if (!area.Contains(p))
            {
                return;
            }
            uint* pxl = (uint*)ptrPixel;
            // XOR-ing the same color twice restores the original pixel.
            pxl[p.X + p.Y * Size.Width] ^= color;
        }

        public override unsafe uint GetPixcel(Point p)
        {
            Rectangle area = new Rectangle(0, 0, Size.Width, Size.Height);
            if (!area.Contains(p))
            {
                // Out-of-range reads return 0 rather than throwing.
                return 0;
            }
            uint* pxl = (uint*)ptrPixel;
            return pxl[p.X + p.Y * Size.Width];
        }

        private unsafe uint GetPixcel(uint* map, int w, int h)
        {
            return map[w + h * Size.Width];
        }


        public unsafe override BitmapSource ToBitmapSource()
        {
            // The WPF bitmap is reused while its size matches the surface and recreated after a
            // resize.
            if (wBmp == null || wBmp.Width != Size.Width || wBmp.Height != Size.Height)
            {
                wBmp.SafeDispose(false);
                wBmp = null;
                // Collecting here lets the memory of the dropped bitmap be reclaimed before a new,
                // possibly large one is allocated.
                if (IsGcCollect)
                { 
                    System.GC.Collect();
                }
                var sysDpi = 96;
                // Bgr32 matches the byte order of the 32-bit DIB, so pixels are copied without
                // conversion. At 96 dpi one pixel equals one device-independent unit.
                wBmp = new WriteableBitmap(Size.Width, Size.Height, sysDpi, sysDpi, System.Windows.Media.PixelFormats.Bgr32, null);
            }


            // Copies the whole buffer with a stride of width * 4. WPF treats the first row in
            // memory as the top row of the image.
            wBmp.WritePixels(new System.Windows.Int32Rect(0, 0, Size.Width, Size.Height), this.ptrPixel, (int)this._bmpHeader.biSizeImage, this._bmpHeader.biWidth * 4);
            return wBmp;
        }

    }


}
