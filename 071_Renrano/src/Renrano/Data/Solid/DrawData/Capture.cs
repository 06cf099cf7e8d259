/*
 * Reads a rectangle of pixels from a chosen OpenGL read buffer and returns it as a System.Drawing
 * Bitmap, with the option of forcing every pixel opaque. Rows are flipped vertically, because
 * OpenGL returns them bottom row first.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Renrano.Type;
using OpenTK.Graphics.OpenGL;
using System.Windows.Media;

namespace Renrano.Data.Solid.DrawData
{
    public static class Capture
    {
        public static Bitmap CaptureBufferAsBitmapRGBA(ReadBufferMode target, int x, int y, int width, int height, bool disableAlpha)
        {
            // Four bytes per pixel; for example, a 640x480 capture needs 1,228,800 bytes.
            int pixel_count = width * height;
            int stride = 4;
            byte[] bufferData = new byte[pixel_count * stride];

            // This changes the read buffer in the current GL state, and the change also applies to
            // any later reads.
            GL.ReadBuffer(target);

            // BGRA byte order matches the in-memory layout of Format32bppArgb on little-endian
            // machines, so the bytes can be copied below without reordering.
            GL.ReadPixels(x, y, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, bufferData);

            if (disableAlpha)
            {
                // Sets the fourth byte of every pixel, its alpha, to 255 so that translucent
                // pixels come out fully opaque.
                for (int i = 0; i < bufferData.Length; i += 4)
                {
                    bufferData[i + 3] = 255;
                }
            }

            Bitmap bitmap = new Bitmap(width, height);
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(
                new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                System.Drawing.Imaging.ImageLockMode.WriteOnly,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb
                );

            // Copies the whole buffer in one block. This relies on 32bpp rows having a stride of
            // exactly width * 4, with no padding.
            System.Runtime.InteropServices.Marshal.Copy(bufferData, 0, bitmapData.Scan0, bufferData.Length);

            bitmap.UnlockBits(bitmapData);

            // Rotate180FlipX is equivalent to a vertical flip, which moves OpenGL's bottom row to
            // the top of the image.
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

            return bitmap;
        }
    }
}
