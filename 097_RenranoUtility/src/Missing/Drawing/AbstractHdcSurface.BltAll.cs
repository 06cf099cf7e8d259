using System;

namespace Renrano.Utility.Drawing
{
    /// <summary>Copying a whole surface, as the drawing engines (072) put a finished image on the screen.</summary>
    public static class AbstractHdcSurface_Blt
    {
        /// <summary>Copies the whole surface to the same place of the device context hdcDest.</summary>
        public static void Blt(this AbstractHdcSurface surface, IntPtr hdcDest)
        {
            surface.Blt(hdcDest, 0, 0, surface.Size.Width, surface.Size.Height);
        }

        /// <summary>Copies the rectangle (x, y, width, height) to the same place of hdcDest with the raster operation given.</summary>
        public static void Blt(this AbstractHdcSurface surface, IntPtr hdcDest, int x, int y, int width, int height,
            Renrano.Win32.GDI32.TernaryRasterOperations operation)
        {
            Renrano.Win32.GDI32.BitBlt(hdcDest, x, y, width, height, surface.Hdc, x, y, (uint)operation);
        }

        /// <summary>
        /// Copies the pixels of the rectangle (srcX, srcY, width, height) of this surface to (destX, destY) of dest, clipped
        /// to both surfaces; flip takes the source rows in reverse order (an image cached the other way up). The copy is
        /// one to one, so there is nothing to down-sample whatever noDownSample says.
        /// </summary>
        public static unsafe void Blt(this AbstractHdcSurface surface, AbstractHdcSurface dest, int destX, int destY, int width, int height,
            int srcX, int srcY, bool flip, bool noDownSample)
        {
            var src = (uint*)surface.PtrPixel;
            var dst = (uint*)dest.PtrPixel;
            if (src == null || dst == null)
                return;
            int sw = surface.Size.Width, sh = surface.Size.Height, dw = dest.Size.Width, dh = dest.Size.Height;
            for (int row = 0; row < height; row++)
            {
                int sy = flip ? srcY + height - 1 - row : srcY + row;
                int dy = destY + row;
                if (sy < 0 || sy >= sh || dy < 0 || dy >= dh)
                    continue;
                for (int col = 0; col < width; col++)
                {
                    int sx = srcX + col, dx = destX + col;
                    if (sx < 0 || sx >= sw || dx < 0 || dx >= dw)
                        continue;
                    dst[dy * dw + dx] = src[sy * sw + sx];
                }
            }
        }
    }
}
