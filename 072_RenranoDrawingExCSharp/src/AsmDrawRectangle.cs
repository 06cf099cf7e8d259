/*
 * Fills, XOR-fills, hatch-fills and outlines axis-aligned rectangles on a 32-bit pixel buffer
 * addressed as lpDst + y * stride + x. The fill routines order and clamp the corners to the clip
 * box, whose right and bottom edges are exclusive, and treat both corners as inclusive. Each row
 * is then drawn from the right: first the last one to four pixels, then the rest in groups of four
 * moving left. The hatch fill keeps this split but picks pixels from an 8x8 bit pattern anchored
 * at its x1, y1 arguments. Mark and DrawDda are thin wrappers over FillRectangle and a line
 * primitive.
 */
using Renrano.Utility;

namespace Renrano.Drawing.Ex.CSharp
{
    public class AsmDrawRectangle
    {
        /// <summary>
        /// Indexed by (x2 - x1) &amp; 3; keeps the leftmost 1, 2, 3 or 4 bits of a 4-pixel nibble,
        /// where bit 8 is the leftmost pixel, so the trailing group never runs past x2.
        /// </summary>
        private static int[] RemainderMasks = new int[] { 8, 12, 14, 15 };

        static unsafe void Write1Pixel(uint* a, uint b) { *a = b; }
        /// <summary>
        /// XOR with the same color twice restores a pixel, and each pixel of the fill area is
        /// visited exactly once per call, so a second identical XorFillRectangle call undoes the
        /// first.
        /// </summary>
        static unsafe void Xor1Pixel(uint* a, uint b) { *a ^= b; }

        public static unsafe void FillRectangle(uint* lpDst, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color)
        {
            // Afterwards x1..x2 and y1..y2 are inclusive ranges inside the clip box; a box wholly
            // outside leaves x2 < x1 or y2 < y1 and the call returns.
            if (x1 > x2) { Math.swap(ref x1, ref x2); }
            if (y1 > y2) { Math.swap(ref y1, ref y2); }
            if (x1 < left) { x1 = left; }
            if (y1 < top) { y1 = top; }
            if (right <= x2) { x2 = right - 1; }
            if (bottom <= y2) { y2 = bottom - 1; }
            if (x2 - x1 < 0 || y2 - y1 < 0) { return; }
            uint* dst;
            int acount;
            /* 処理しなければならないドット数が4の倍数でない */
            switch ((x2 - x1) & 3)
            { //残りを先に描画
                // With d = x2 - x1, case d & 3 = k writes the k + 1 pixels ending at x2 on every
                // row, bottom row first.
                case 0:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + x2 + (y1 + acount) * stride;
                        Write1Pixel(dst, color);
                    }
                    break;
                case 1:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 1) + (y1 + acount) * stride;
                        Write1Pixel(dst, color);
                        Write1Pixel(dst + 1, color);
                    }
                    break;
                case 2:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 2) + (y1 + acount) * stride;
                        Write1Pixel(dst, color);
                        Write1Pixel(dst + 1, color);
                        Write1Pixel(dst + 2, color);
                    }
                    break;
                case 3:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 3) + (y1 + acount) * stride;
                        Write1Pixel(dst, color);
                        Write1Pixel(dst + 1, color);
                        Write1Pixel(dst + 2, color);
                        Write1Pixel(dst + 3, color);
                    }
                    break;
            }
            // The remaining d & ~3 pixels start at x1, and x2 now holds the offset of their last
            // 4-pixel group. Example: x1 0, x2 9 gives d 9 and k 1, so the switch writes 8 and 9,
            // x2 becomes 4 and the loop writes 4-7 then 0-3, ten pixels in all. When d < 4, x2 is
            // -4 and the loop is skipped.
            x2 = ((x2 - x1) & ~3) - 4;
            for (acount = y2 - y1; 0 <= acount; acount--)
            {
                int ibcount;
                for (ibcount = x2, dst = lpDst + (x1 + ibcount) + (y1 + acount) * stride; 0 <= ibcount; ibcount -= 4, dst -= 4)
                {
                    Write1Pixel(dst, color);
                    Write1Pixel(dst + 1, color);
                    Write1Pixel(dst + 2, color);
                    Write1Pixel(dst + 3, color);
                }
            }
        }

        /// <summary>
        /// Same clipping and pixel order as FillRectangle, but each pixel is XORed with color
        /// instead of overwritten.
        /// </summary>
        public static unsafe void XorFillRectangle(uint* lpDst, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color)
        {
            if (x1 > x2) { Math.swap(ref x1, ref x2); }
            if (y1 > y2) { Math.swap(ref y1, ref y2); }
            if (x1 < left) { x1 = left; }
            if (y1 < top) { y1 = top; }
            if (right <= x2) { x2 = right - 1; }
            if (bottom <= y2) { y2 = bottom - 1; }
            if (x2 - x1 < 0 || y2 - y1 < 0) { return; }
            uint* dst;
            int acount;
            /* 処理しなければならないドット数が4の倍数でない */
            switch ((x2 - x1) & 3)
            { //残りを先に描画
                case 0:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + x2 + (y1 + acount) * stride;
                        Xor1Pixel(dst, color);
                    }
                    break;
                case 1:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 1) + (y1 + acount) * stride;
                        Xor1Pixel(dst, color);
                        Xor1Pixel(dst + 1, color);
                    }
                    break;
                case 2:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 2) + (y1 + acount) * stride;
                        Xor1Pixel(dst, color);
                        Xor1Pixel(dst + 1, color);
                        Xor1Pixel(dst + 2, color);
                    }
                    break;
                case 3:
                    for (acount = y2 - y1; 0 <= acount; acount--)
                    {
                        dst = lpDst + (x2 - 3) + (y1 + acount) * stride;
                        Xor1Pixel(dst, color);
                        Xor1Pixel(dst + 1, color);
                        Xor1Pixel(dst + 2, color);
                        Xor1Pixel(dst + 3, color);
                    }
                    break;
            }
            x2 = ((x2 - x1) & ~3) - 4;
            for (acount = y2 - y1; 0 <= acount; acount--)
            {
                int ibcount;
                for (ibcount = x2, dst = lpDst + (x1 + ibcount) + (y1 + acount) * stride; 0 <= ibcount; ibcount -= 4, dst -= 4)
                {
                    Xor1Pixel(dst, color);
                    Xor1Pixel(dst + 1, color);
                    Xor1Pixel(dst + 2, color);
                    Xor1Pixel(dst + 3, color);
                }
            }
        }

        /// <summary>
        /// Same clipping and split as FillRectangle, but a pixel is written only where its pattern
        /// bit is set; other pixels keep their old value.
        /// </summary>
        public static unsafe void FillHatchRectangle(uint* lpDst, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color, DrawingDefinitions.FilledType filledType)
        {
            // Saved before clipping so the pattern can be shifted by how far clipping moved the
            // start, which keeps the hatch aligned to the x1, y1 arguments rather than to the clip
            // box.
            int ox = x1;
            int oy = y1;
            if (x1 > x2) { Math.swap(ref x1, ref x2); }
            if (y1 > y2) { Math.swap(ref y1, ref y2); }
            if (x1 < left) { x1 = left; }
            if (y1 < top) { y1 = top; }
            if (right <= x2) { x2 = right - 1; }
            if (bottom <= y2) { y2 = bottom - 1; }
            if (x2 - x1 < 0 || y2 - y1 < 0) { return; }
            // The 64-bit pattern holds one byte per pattern row, row r at bits 8r to 8r + 7, with
            // bit 7 of each byte as the leftmost column.
            ulong data = DrawingDefinitions.TableFilledPattern[(int)filledType].hatch1;
            ox = (x1 - ox) & 7;
            oy = (y1 - oy) & 7;

            if (x2 - x1 < 0 || y2 - y1 < 0) { return; }
            /* アクセスパターンを左右にシフト */
            uint width;
            ulong mask;
            width = (uint)((ox & 7));
            // Top ox bits of a byte, then replicated to all eight bytes: ox 3 gives 0xE0, ox 0
            // gives 0.
            mask = (byte)(0x100 - (1 << (8 - (int)width)));
            mask |= mask << 32;
            mask |= mask << 16;
            mask |= mask << 8;
            // Rotates every byte left by ox, so column c of the clipped area reads pattern column
            // (c + ox) & 7; with ox 3, bits abcdefgh become defghabc.
            data = ((data & mask) >> (8 - (int)width & 7)) | ((data & ~mask) << (int)width);
            /* 描画開始 */
            int n;
            int count;
            int xcount;
            int icount;
            int val1;
            uint* dst;
            /*32dotまで一気に描けるので 一気に描く */
            n = (x2 - x1) & ~3; /*4dotづつ描くが、端数は除外 (4*8 = 32dotのアクセスパターン)*/
            // Trailing group first; it starts at x1 + n, the same pixel where FillRectangle's
            // switch begins.
            for (count = y2 - y1; 0 <= count; count--)
            {  /*端数を独自にだしておいて*/
                dst = lpDst + (x1 + n) + (y1 + count) * stride;
                // Nibble index is (7 - row) * 2 + half, where row is the pattern row (oy + count)
                // & 7 and half is 0 for pattern columns 0-3 and 1 for 4-7; index 0 selects the top
                // nibble of data, so row 0 lands in the lowest byte.
                icount = (7 - ((oy + count) & 7)) << 1;
                icount += ((n & ~3) >> 2) & 1;
                icount = (int)((0xfL & (data >> (0xf - icount) * 4)));
                // Drops pixels past x2: with x2 - x1 = 9, n is 8 and mask 12 keeps only the first
                // two of the four bits.
                icount &= RemainderMasks[(x2 - x1) & 3]; //端数をビットマスクに
                if ((icount & 0x8) != 0)
                {
                    Write1Pixel(dst + 0, color);
                }

                if ((icount & 0x4) != 0)
                {
                    Write1Pixel(dst + 1, color);
                }

                if ((icount & 0x2) != 0)
                {
                    Write1Pixel(dst + 2, color);
                }

                if ((icount & 0x1) != 0)
                {
                    Write1Pixel(dst + 3, color);
                }
            }
            x2 = ((x2 - x1) & ~3) - 4;
            for (count = y2 - y1; 0 <= count; count--)
            {
                //１行ごとに描く
                xcount = x2;
                dst = lpDst + (x1 + xcount) + (y1 + count) * stride;
                icount = (7 - ((oy + count) & 7)) << 1;
                icount += ((xcount & ~3) >> 2) & 1;
                // val1 first names the other half of the same pattern row; after the lookup it
                // becomes the XOR of both nibbles.
                val1 = icount ^ 1;
                icount = (int)(0xfL & (data >> (0xf - icount) * 4));
                val1 = (int)(0xfL & (data >> (0xf - val1) * 4));
                val1 ^= icount;
                for (; 0 <= xcount; xcount -= 4, dst -= 4)
                {
                    if ((icount & 0x8) != 0)
                    {
                        Write1Pixel(dst + 0, color);
                    }

                    if ((icount & 0x4) != 0)
                    {
                        Write1Pixel(dst + 1, color);
                    }

                    if ((icount & 0x2) != 0)
                    {
                        Write1Pixel(dst + 2, color);
                    }

                    if ((icount & 0x1) != 0)
                    {
                        Write1Pixel(dst + 3, color);
                    }
                    // Stepping four pixels left moves to the other half of the 8-pixel pattern
                    // row, so this XOR swaps icount between the two nibbles.
                    icount ^= val1;
                }
            }
        }

        public static unsafe void Mark(uint* lpDst, int stride, int left, int top, int right, int bottom, Point p1, int thickness, uint color)
        {
            // FillRectangle is inclusive, so the square is 2 * half + 1 pixels wide: thickness 5
            // and 4 both give 5 pixels, thickness 1 gives one.
            int half = thickness / 2;
            FillRectangle(lpDst, stride, left, top, right, bottom, p1.x - half, p1.y - half, p1.x + half, p1.y + half, color);
        }

        public static unsafe void Mark(uint* lpDst, int stride, int left, int top, int right, int bottom, PointF p1, int thickness, uint color)
        {
            int half = thickness / 2;
            // The int casts truncate the float coordinates toward zero before centring.
            FillRectangle(lpDst, stride, left, top, right, bottom, (int)p1.x - half, (int)p1.y - half, (int)p1.x + half, (int)p1.y + half, color);
        }

        public static unsafe void DrawDda(uint* lpDst, int stride, int left, int top, int right, int bottom, Point p1, Point p2, int areaMargin, uint color, DrawingDefinitions.LineType lineType)
        {
            // Moves p1 left and toward larger y and p2 right and toward smaller y by areaMargin;
            // this enlarges the outline when p1 has the smaller x and larger y.
            p1.x -= areaMargin;
            p1.y += areaMargin;
            p2.x += areaMargin;
            p2.y -= areaMargin;
            // The four calls trace the outline in order: the p1.x side, the p2.y edge, the p2.x
            // side, then the p1.y edge back to the start.
            RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, p1.x, p1.y, p1.x, p2.y, color, lineType);
            RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, p1.x, p2.y, p2.x, p2.y, color, lineType);
            RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, p2.x, p2.y, p2.x, p1.y, color, lineType);
            RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, p2.x, p1.y, p1.x, p1.y, color, lineType);
        }
    }
}
