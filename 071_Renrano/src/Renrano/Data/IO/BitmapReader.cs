/*
 * Reads bitmap files as streams or byte arrays and builds file-type icons for display. A stream
 * comes from a file cache when it holds a valid entry for the path, and otherwise from the file on
 * disk. Icons are looked up by extension, scaled, and turned into a WPF BitmapSource through a
 * temporary GDI bitmap handle. One instance is shared through Instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using static System.LM;
using System.Windows.Forms.VisualStyles;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Renrano.Runtime.Serialization;
using Renrano.Utility.Cache;
using IconHandler;
using Renrano.Utility.Extension;

namespace Renrano.Data.IO
{
    public class BitmapReader
    {
        private static BitmapReader _command;
        private BitmapReader() { }
        
        public static BitmapReader Instance
        {
            get
            {
                // Created on first access and reused by every later call.
                if (_command == null)
                {
                    _command = new BitmapReader();
                }
                return _command;
            }
        }

        public byte[] CreateBitmapBytes(string path)
        {
            using (var stream = CreateBitmapStream(path))
            {
                // A MemoryStream's ToArray returns its whole contents whatever the read position,
                // so no copy loop is needed.
                if (stream is MemoryStream memoryStream0)
                    return memoryStream0.ToArray();

                using (var memoryStream1 = new MemoryStream())
                {
                    var buffer = new byte[4096];
                    int readSize;
                    // Copies in 4096-byte chunks until Read returns 0 at the end of the stream.
                    while (0 < (readSize = stream.Read(buffer, 0, buffer.Length)))
                    {
                        memoryStream1.Write(buffer, 0, readSize);
                    }

                    return memoryStream1.ToArray();
                }
            }
        }


        public Stream CreateBitmapStream(string path)
        {
            // The loop body returns on its first pass, so this works as a null check: a null path
            // returns null.
            for (; path != null;)
            {
                var fcw = FileCache_v4_1.CreateNestedUserTemporary().Get(path);
                // A valid cache entry is used before the disk file; the caller owns and disposes
                // whichever stream comes back.
                if (!fcw.IsInvalid())
                    return fcw.CreateBodyStreamReader();

                return new FileStream(path, FileMode.Open, FileAccess.Read);
            }

            return null;
        }

        public enum BitmapSize
        {
            Large = 32,
            Small = 16
        }

        public Icon GetFileIcon(string filePath)
        {
            var extension = Path.GetExtension(filePath);

            // Only the extension is used and the large size is always requested;
            // GetFileIconBitmapSource scales it afterwards.
            return IconHandler.IconHandler.IconFromExtension(extension, IconSize.Large);
        }

        public BitmapSource GetFileIconBitmapSource(string filePath, BitmapSize bmpSize)
        {
            return GetFileIconBitmapSource(filePath, (int)bmpSize);
        }

        public BitmapSource GetFileIconBitmapSource(string filePath, int bmpSize)
        {
            var ico = GetFileIcon(filePath);

            for (; ico != null;)
            {
                // Scales the icon image to a square of bmpSize pixels, for example 16 by 16 for
                // BitmapSize.Small.
                var bmp = new Bitmap(ico.ToBitmap(), bmpSize, bmpSize);
                var hBitmap = bmp.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        System.Windows.Int32Rect.Empty,
                        BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    // GetHbitmap creates a GDI object that the garbage collector does not free;
                    // the finally deletes it once the BitmapSource is built, and also when that
                    // call throws.
                    Renrano.Win32.GDI32.DeleteObject(hBitmap);
                }
            }

            return null;
        }
    }
}
