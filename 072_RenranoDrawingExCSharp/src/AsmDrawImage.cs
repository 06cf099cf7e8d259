/*
 * Composites small images onto a 32-bit pixel buffer addressed as lpDst + y * stride + x, writing
 * only inside the half-open clip box [left, right) x [top, bottom). Source arrays are indexed
 * [column, row], so the first dimension runs along x. Partly transparent pixels are blended per
 * channel with an 8-bit fixed-point step, and blended results are written with the top byte zero.
 * The Color overload with opacity scales each alpha and hands opacity 1 or more to DrawPixels,
 * while the byte overload paints one fixed color through a grayscale coverage mask.
 */
using System.Drawing;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public static class AsmDrawImage
    {
        /// <summary>
        /// Places the image with its top-left at (x, y); stride counts uint elements, not bytes,
        /// because it is added to a uint pointer.
        /// </summary>
        public static unsafe void DrawPixels(uint* lpDst, int stride, int left, int top, int right, int bottom, int x, int y, System.Drawing.Color[,] pixels)
        {
            uint* dst;
            int size1 = pixels.GetLength(0);
            int size2 = pixels.GetLength(1);
            // Returns early when the image lies entirely left, right, above or below the clip box;
            // partial overlaps fall through to the per-pixel test.
            if (x + size1 < left) { return; }
            if (right <= x) { return; }
            if (y + size2 < top) { return; }
            if (bottom <= y) { return; }
            for (int i = 0; i < size1; i++)
            {
                for (int j = 0; j < size2; j++)
                {
                    int dx = i + x;
                    int dy = j + y;
                    if (left <= dx && dx < right && top <= dy && dy < bottom)
                    {
                        dst = lpDst + dy * stride + dx;
                        var bgcolor = *dst;

                        var color = pixels[i, j];
                        var opac = color.A;

                        // Alpha 0 leaves the destination untouched; alpha 255 copies the source
                        // without blending.
                        if (opac != 0)
                        {
                            if (opac == 255)
                            {
                                *dst = color.ToUint();
                            }
                            else
                            {
                                var sr = color.R;
                                var sg = color.G;
                                var sb = color.B;
                                var bgr = (int)(bgcolor & 0x00FF0000) >> 16;
                                var bgg = (int)(bgcolor & 0x0000FF00) >> 8;
                                var bgb = (int)(bgcolor & 0x000000FF);
                                // Moves the background toward the source by opac/256 of the
                                // difference: source 200 over 100 at opac 128 gives (100*128 >> 8)
                                // + 100 = 150. The arithmetic shift floors negative differences,
                                // so 0 over 255 at 128 gives -128 + 255 = 127. The result stays
                                // between the two inputs, so it fits a byte and never carries into
                                // the next channel.
                                int drr = ((sr - bgr) * opac >> 8) + bgr;
                                int drg = ((sg - bgg) * opac >> 8) + bgg;
                                int drb = ((sb - bgb) * opac >> 8) + bgb;
                                *dst = (uint)((drr << 16) + (drg << 8) + drb);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same placement and clipping as DrawPixels, with each source alpha scaled by opacity;
        /// zero, negative, NaN and infinite opacity draw nothing.
        /// </summary>
        public static unsafe void DrawQualityPixels(uint* lpDst, int stride, int left, int top, int right, int bottom, int x, int y, System.Drawing.Color[,] pixels, double opacity)
        {
            if (opacity <= 0.0)
                return;
            if (double.IsNaN(opacity) || double.IsInfinity(opacity))
                return;

            if (1.0 <= opacity)
            {
                DrawPixels(lpDst, stride, left, top, right, bottom, x, y, pixels);
                return;
            }

            uint* dst;
            int size1 = pixels.GetLength(0);
            int size2 = pixels.GetLength(1);
            if (x + size1 < left) { return; }
            if (right <= x) { return; }
            if (y + size2 < top) { return; }
            if (bottom <= y) { return; }
            for (int i = 0; i < size1; i++)
            {
                for (int j = 0; j < size2; j++)
                {
                    int dx = i + x;
                    int dy = j + y;
                    if (left <= dx && dx < right && top <= dy && dy < bottom)
                    {
                        dst = lpDst + dy * stride + dx;
                        var bgcolor = *dst;

                        var color = pixels[i, j];
                        // Truncates toward zero: alpha 200 at opacity 0.5 gives 100, and alpha 1
                        // at opacity 0.9 gives 0, so faint pixels drop out.
                        var opac = (int)(color.A * opacity);

                        if (opac != 0)
                        {
                            if (opac == 255)
                            {
                                *dst = color.ToUint();
                            }
                            else
                            {
                                var sr = color.R;
                                var sg = color.G;
                                var sb = color.B;
                                var bgr = (int)(bgcolor & 0x00FF0000) >> 16;
                                var bgg = (int)(bgcolor & 0x0000FF00) >> 8;
                                var bgb = (int)(bgcolor & 0x000000FF);
                                int drr = ((sr - bgr) * opac >> 8) + bgr;
                                int drg = ((sg - bgg) * opac >> 8) + bgg;
                                int drb = ((sb - bgb) * opac >> 8) + bgb;
                                *dst = (uint)((drr << 16) + (drg << 8) + drb);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グレースケールから任意の色を置く
        /// </summary>
        public static unsafe void DrawQualityPixels(uint* lpDst, int stride, int left, int top, int right, int bottom, int x, int y, byte[,] alphas, byte r, byte g, byte b, double opacity)
        {
            // This overload does not delegate at opacity 1 or more; it clamps instead, so every
            // covered pixel goes through the blend.
            if (opacity <= 0.0)
                return;
            if (double.IsNaN(opacity) || double.IsInfinity(opacity))
                return;

            uint* dst;
            // Each alphas entry is the coverage of one pixel, indexed [column, row]; r, g and b
            // are the same for the whole mask.
            int size1 = alphas.GetLength(0);
            int size2 = alphas.GetLength(1);
            if (x + size1 < left) { return; }
            if (right <= x) { return; }
            if (y + size2 < top) { return; }
            if (bottom <= y) { return; }
            for (int i = 0; i < size1; i++)
            {
                for (int j = 0; j < size2; j++)
                {
                    int dx = i + x;
                    int dy = j + y;
                    if (left <= dx && dx < right && top <= dy && dy < bottom)
                    {
                        dst = lpDst + dy * stride + dx;
                        var bgcolor = *dst;

                        // Opacity above 1 is treated as 1 so this stays within 255 and the blend
                        // below does not overshoot the color.
                        var opac = (int)(alphas[i, j] * System.Math.Min(opacity, 1.0));

                        if (opac != 0)
                        {
                            var bgr = (int)(bgcolor & 0x00FF0000) >> 16;
                            var bgg = (int)(bgcolor & 0x0000FF00) >> 8;
                            var bgb = (int)(bgcolor & 0x000000FF);
                            // Same blend as the Color overloads with the fixed color as source: r
                            // 255 over 55 at coverage 128 and opacity 0.5 gives opac 64, then
                            // (200*64 >> 8) + 55 = 105.
                            int drr = ((r - bgr) * opac >> 8) + bgr;
                            int drg = ((g - bgg) * opac >> 8) + bgg;
                            int drb = ((b - bgb) * opac >> 8) + bgb;
                            *dst = (uint)((drr << 16) + (drg << 8) + drb);
                        }
                    }
                }
            }
        }
    }
}
