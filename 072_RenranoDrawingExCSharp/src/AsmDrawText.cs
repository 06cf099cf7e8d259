/*
 * Draws a string at an anchor point on a GDI device context, rotated by an angle and placed by one
 * of nine anchor positions. It can draw the glyphs through TextOut, fill the text's rotated box
 * into a uint pixel buffer, or draw wrapped text through DrawTextEx. Each single-line routine gets
 * a pooled font for the name, size, style flags and angle, selects it with the colour into the DC,
 * and measures the string. It then turns the measured width and height into a rotated offset that
 * moves the anchor to the text's origin corner. The multi-line routines split on '\n', measure
 * every line to get the block height, and shift the anchor once for vertical placement. They then
 * call the matching single-line routine for each line with a top-row alignment, stepping the
 * anchor down by each line's height along the rotated axis. The Upperbar variants treat '|' as a
 * marker and draw a line over each marked run, and DrawGDI32DrawText measures wrapped height with
 * GetHeightGDI32DrawText on a scratch memory DC.
 */
using Renrano.Utility.Drawing;
using Renrano.Win32;
using Renrano.Win32.Structures;
using System;
using System.Collections.Generic;
using System.Drawing;
using static Renrano.Drawing.Ex.CSharp.DrawingDefinitions;
using static Renrano.Win32.GDI32;
using static Renrano.Win32.USER32;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// テキスト描画を提供するクラスです
    /// </summary>
    public static class AsmDrawText
    {
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して描画を行います(1行モード)
        /// </summary>
        public static void DrawGDI32TextOut_SingleLine(IntPtr hdcDst,int left,int top,int right,int bottom,int x1,int y1, string content, string fontName,int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Draws one line through TextOut, moving the anchor (x1, y1) so it lands on the chosen
            // corner, edge midpoint or centre of the rotated text box. Sizes below 4 and null or
            // empty content return without drawing anything.
            if (szFontSize < 4) return;
            if (string.IsNullOrEmpty(content)) return;

            // The angle is converted to radians for Cos and Sin. The same unconverted angle is
            // also passed to the font pool together with the name, size and style flags.
            double radian = Math.degree2rad(angle);
            double cos = System.Math.Cos(radian);
            double sin = System.Math.Sin(radian);
            Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

            // The font and colour are selected into hdcDst before drawing. TextOut draws with
            // whatever font is currently selected in the DC, so this call must come before it.
            font.SelectObjectCached(hdcDst, fontColor);
            // size is the unrotated width and height of the whole string in this font.
            var size = font.GetSize(content);

            // These are the rotated box vectors in screen coordinates, where y grows downward.
            // (nx, -ny) runs the full width along the text direction, and (ny2, nx2) runs the full
            // height across it. For a 100x20 string at angle 0 they give nx=100, ny=0, nx2=20,
            // ny2=0; at angle 90 they give nx=0, ny=100, nx2=0, ny2=20, after the casts truncate
            // toward zero.
            int nx = (int)(cos * size.Width);
            int ny = (int)(sin * size.Width);
            int nx2 = (int)(cos * size.Height);
            int ny2 = (int)(sin * size.Height);

            // The offsets form the vector from the text origin to the anchor point the caller
            // named. Subtracting them from (x1, y1) gives the origin passed to TextOut.
            int xOffset = 0;
            int yOffset = 0;

            // Left, Middle and Right take none, half or all of the width vector; Top, Center and
            // Bottom take none, half or all of the height vector. Halves use >> 1, which rounds
            // toward negative infinity for negative parts, so -5 >> 1 is -3. A value outside the
            // nine cases leaves both offsets at zero, which is the same as LeftTop.
            switch (alignType)
            {
                case AlignType.LeftBottom:
                    xOffset += ny2;
                    yOffset += nx2;
                    break;
                case AlignType.LeftCenter:
                    xOffset += ny2 >> 1;
                    yOffset += nx2 >> 1;
                    break;
                case AlignType.LeftTop:
                    xOffset += 0;
                    yOffset += 0;
                    break;
                case AlignType.MiddleBottom:
                    xOffset += (nx >> 1) + ny2;
                    yOffset += nx2 - (ny >> 1);
                    break;
                // Worked case: angle 0, 100x20 text and anchor (200, 50) give xOffset=50 and
                // yOffset=10. TextOut then starts at (150, 40), which centres the string on the
                // anchor.
                case AlignType.MiddleCenter:
                    xOffset += (nx >> 1) + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - (ny >> 1);
                    break;
                case AlignType.MiddleTop:
                    xOffset += nx >> 1;
                    yOffset += (0 - (ny >> 1));
                    break;
                case AlignType.RightBottom:
                    xOffset += nx + ny2;
                    yOffset += nx2 - ny;
                    break;
                case AlignType.RightCenter:
                    xOffset += nx + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - ny;
                    break;
                // At angle 90 with a string 100 wide, xOffset=0 and yOffset=-100. Drawing starts
                // 100 pixels below the anchor, and the text runs upward to end at it.
                case AlignType.RightTop:
                    xOffset += nx;
                    yOffset += (0 - ny);
                    break;
            }

            TextOut(hdcDst, x1 - xOffset, y1 - yOffset, content, content.Length);
        }
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して上線描画を行います(1行モード)
        /// </summary>
        public static void DrawGDI32TextOutUseUpperbar_SingleLine(IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1, string content, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Draws one line like DrawGDI32TextOut_SingleLine, but each '|' in content acts as a
            // marker. The markers are removed before measuring and drawing, and each segment at an
            // odd index gets a line drawn along the text direction. Sizes down to 1 are accepted.
            if (szFontSize < 1) return;
            if (string.IsNullOrEmpty(content)) return;

            double radian = Math.degree2rad(angle);
            double cos = System.Math.Cos(radian);
            double sin = System.Math.Sin(radian);
            Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

            font.SelectObjectCached(hdcDst, fontColor);
            // Splitting on '|' and joining the parts gives the visible text, while sp keeps the
            // segments for the bar loop. For "A|BC|D", sp is ["A","BC","D"], the drawn text is
            // "ABCD", and only "BC" is marked.
            string[] sp = content.Split('|');
            content = string.Join("", sp);
            var size = font.GetSize(content);

            int nx = (int)(cos * size.Width);
            int ny = (int)(sin * size.Width);
            int nx2 = (int)(cos * size.Height);
            int ny2 = (int)(sin * size.Height);

            int xOffset = 0;
            int yOffset = 0;

            switch (alignType)
            {
                case AlignType.LeftBottom:
                    xOffset += ny2;
                    yOffset += nx2;
                    break;
                case AlignType.LeftCenter:
                    xOffset += ny2 >> 1;
                    yOffset += nx2 >> 1;
                    break;
                case AlignType.LeftTop:
                    xOffset += 0;
                    yOffset += 0;
                    break;
                case AlignType.MiddleBottom:
                    xOffset += (nx >> 1) + ny2;
                    yOffset += nx2 - (ny >> 1);
                    break;
                case AlignType.MiddleCenter:
                    xOffset += (nx >> 1) + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - (ny >> 1);
                    break;
                case AlignType.MiddleTop:
                    xOffset += nx >> 1;
                    yOffset += 0 - (ny >> 1);
                    break;
                case AlignType.RightBottom:
                    xOffset += nx + ny2;
                    yOffset += nx2 - ny;
                    break;
                case AlignType.RightCenter:
                    xOffset += nx + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - ny;
                    break;
                case AlignType.RightTop:
                    xOffset += nx;
                    yOffset += 0 - ny;
                    break;
            }

            // From here on, x1 and y1 hold the TextOut origin. They are reused as a running
            // position that walks segment by segment along the text direction.
            x1 -= xOffset;
            y1 -= yOffset;

            TextOut(hdcDst, x1, y1, content, content.Length);
            // Content with no '|' leaves sp with one element, so no bar is drawn.
            if (1 < sp.Length)
            {
                // A segment at an odd index follows an odd number of markers, so it is a marked
                // run. Empty segments are skipped but still count toward the parity: in "A||B",
                // index 1 is empty and "B" at index 2 is not marked.
                for (int i = 0; i < sp.Length; i++)
                {
                    content = sp[i];
                    if (string.IsNullOrEmpty(content)) continue;
                    // Each segment is measured on its own, so the bar spans exactly that segment's
                    // rotated width.
                    size = font.GetSize(content);
                    nx = (int)(cos * size.Width);
                    ny = (int)(sin * size.Width);

                    // The bar starts at the running origin point, which lies on the top edge of
                    // the text under GDI's default top-left text alignment. Pen width is
                    // szFontSize / 20 in integer division: size 40 gives 2 and size 12 gives 0.
                    if ((i & 1)!=0) Gdi32PenSource.GetPool(szFontSize / 20, fontColor, LineType.Solid).DrawLine(hdcDst, x1, y1, x1 + nx, y1 - ny);

                    // The position advances by the segment's width along (nx, -ny) whether or not
                    // a bar was drawn. This keeps later bars lined up over their own glyphs.
                    x1 += nx;
                    y1 -= ny;
                }
            }
        }
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して角度任意上線描画を行います(1行モード)
        /// </summary>
        public static void DrawGDI32ATextOutUseUpperbar_SingleLine(IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1, string content, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType, bool canFullRotate)
        {
            // Works like the Upperbar single-line routine, except when canFullRotate is false.
            // Then angles above 90 up to 270 are drawn turned by a half turn, with the origin
            // moved so the box still covers the same area as at the requested angle.
            if (szFontSize < 1) return;
            if (string.IsNullOrEmpty(content)) return;

            const double border = 90.0;

            // These cases go to the plain Upperbar routine unchanged: angles at or below 90
            // (including negative ones), angles above 270, NaN (where border < angle is false),
            // and any angle when canFullRotate is set.
            if (!(border < angle) || 270.0 < angle || canFullRotate)
            {
                DrawGDI32TextOutUseUpperbar_SingleLine(hdcDst, left, top, right, bottom, x1, y1, content, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);
                return;
            }

            bool flipFlag = false;
            // Adding 180 modulo 360 turns the direction around: 180 becomes 0, 135 becomes 315 and
            // 270 becomes 90. All layout below, including the pooled font, uses the turned angle.
            if (90.0 < angle && angle <= 270.0)
            {
                flipFlag = true;
                angle = (angle + 180.0) % 360.0;
            }

            double radian = Math.degree2rad(angle);
            double cos = System.Math.Cos(radian);
            double sin = System.Math.Sin(radian);
            Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

            font.SelectObjectCached(hdcDst, fontColor);
            string[] sp = content.Split('|');
            content = string.Join("", sp);
            var size = font.GetSize(content);

            int nx = (int)(cos * size.Width);
            int ny = (int)(sin * size.Width);
            int nx2 = (int)(cos * size.Height);
            int ny2 = (int)(sin * size.Height);

            int xOffset = 0;
            int yOffset = 0;

            switch (alignType)
            {
                case AlignType.LeftBottom:
                    xOffset += ny2;
                    yOffset += nx2;
                    break;
                case AlignType.LeftCenter:
                    xOffset += ny2 >> 1;
                    yOffset += nx2 >> 1;
                    break;
                case AlignType.LeftTop:
                    xOffset += 0;
                    yOffset += 0;
                    break;
                case AlignType.MiddleBottom:
                    xOffset += (nx >> 1) + ny2;
                    yOffset += nx2 - (ny >> 1);
                    break;
                case AlignType.MiddleCenter:
                    xOffset += (nx >> 1) + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - (ny >> 1);
                    break;
                case AlignType.MiddleTop:
                    xOffset += nx >> 1;
                    yOffset += 0 - (ny >> 1);
                    break;
                case AlignType.RightBottom:
                    xOffset += nx + ny2;
                    yOffset += nx2 - ny;
                    break;
                case AlignType.RightCenter:
                    xOffset += nx + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - ny;
                    break;
                case AlignType.RightTop:
                    xOffset += nx;
                    yOffset += 0 - ny;
                    break;
            }

            // With the turned angle, the requested anchor lies on the opposite side of the box.
            // The origin is therefore moved back by the full width and height vectors, and the
            // alignment offset is added instead of subtracted. Example: 180 turned to 0, 100x20
            // text and LeftTop at (300, 100) give origin (200, 80). The upright text then spans to
            // (300, 100), the corner LeftTop names at 180.
            if (flipFlag)
            {
                x1 -= nx + ny2;
                y1 -= (0 - ny) + nx2;
                x1 += xOffset;
                y1 += yOffset;
            }
            else
            {
                x1 -= xOffset;
                y1 -= yOffset;
            }

            TextOut(hdcDst, x1, y1, content, content.Length);
            if (1 < sp.Length)
            {
                // Bars are placed from the adjusted origin along the turned direction, with the
                // same odd-index rule as the unflipped routine.
                for (int i = 0; i < sp.Length; i++)
                {
                    content = sp[i];
                    if (string.IsNullOrEmpty(content)) continue;
                    size = font.GetSize(content);
                    nx = (int)(cos * size.Width);
                    ny = (int)(sin * size.Width);
                    nx2 = (int)(cos * size.Height);
                    ny2 = (int)(sin * size.Height);

                    if ((i & 1) != 0) Gdi32PenSource.GetPool(szFontSize / 20, fontColor, LineType.Solid).DrawLine(hdcDst, x1, y1, x1 + nx, y1 - ny);

                    x1 += nx;
                    y1 -= ny;
                }
            }
        }
        /// <summary>
        /// GDI32ベースのFillRect系統を利用して描画を行います(1行モード)
        /// </summary>
        public static unsafe void FillGDI32Rect_SingleLine(IntPtr hdcDst, uint* lpDst, int stride, int left, int top, int right, int bottom, int x1, int y1, string content, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Fills the rotated box the text would cover, not its glyphs, into the pixel buffer
            // lpDst with row pitch stride. It uses the same anchor offsets as the TextOut routine,
            // and hdcDst is still used to select and measure the font.
            if (szFontSize < 4) return;
            if (string.IsNullOrEmpty(content)) return;

            double radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(angle);
            double cos = System.Math.Cos(radian);
            double sin = System.Math.Sin(radian);
            Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

            font.SelectObjectCached(hdcDst, fontColor);
            var size = font.GetSize(content);

            int nx = (int)(cos * size.Width);
            int ny = (int)(sin * size.Width);
            int nx2 = (int)(cos * size.Height);
            int ny2 = (int)(sin * size.Height);

            int xOffset = 0;
            int yOffset = 0;

            switch (alignType)
            {
                case AlignType.LeftBottom:
                    xOffset += ny2;
                    yOffset += nx2;
                    break;
                case AlignType.LeftCenter:
                    xOffset += ny2 >> 1;
                    yOffset += nx2 >> 1;
                    break;
                case AlignType.LeftTop:
                    xOffset += 0;
                    yOffset += 0;
                    break;
                case AlignType.MiddleBottom:
                    xOffset += (nx >> 1) + ny2;
                    yOffset += nx2 - (ny >> 1);
                    break;
                case AlignType.MiddleCenter:
                    xOffset += (nx >> 1) + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - (ny >> 1);
                    break;
                case AlignType.MiddleTop:
                    xOffset += nx >> 1;
                    yOffset += 0 - (ny >> 1);
                    break;
                case AlignType.RightBottom:
                    xOffset += nx + ny2;
                    yOffset += nx2 - ny;
                    break;
                case AlignType.RightCenter:
                    xOffset += nx + (ny2 >> 1);
                    yOffset += (nx2 >> 1) - ny;
                    break;
                case AlignType.RightTop:
                    xOffset += nx;
                    yOffset += 0 - ny;
                    break;
            }

            // The corners run in order: origin, end of the width vector, opposite corner, end of
            // the height vector, forming a closed quadrilateral. For 100x20 text at angle 0 with
            // LeftTop at (10, 10), they are (10,10), (110,10), (110,30) and (10,30).
            var pList = new List<Point>
                {
                    new Point{x = x1 - xOffset, y = y1 - yOffset},
                    new Point{x = x1 - xOffset + nx, y = y1 - yOffset - ny},
                    new Point{x = x1 - xOffset + nx + ny2, y = y1 - yOffset - ny+ nx2},
                    new Point{x = x1 - xOffset + ny2, y = y1 - yOffset + nx2},
                };

            // The buffer bounds and the colour go to FillPolygon, which writes the pixels.
            AsmDrawPolygon.FillPolygon(lpDst, stride, left, top, right, bottom, pList, fontColor);
        }
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して描画を行います
        /// </summary>
        public static void DrawGDI32TextOut( IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1, string contents, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Lays out text that contains '\n' as a block of lines. A string with no '\n' goes
            // straight to the single-line routine unchanged, including any '\r' it holds.
            if (szFontSize < 4) return;
            if (string.IsNullOrEmpty(contents)) return;

            // Only '\n' breaks lines. A '\r' from CRLF input is stripped from each line before it
            // is measured or drawn.
            var strs = contents.Split('\n');

            if (strs.Length != 1)
            {
                double radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(angle);
                double cos = System.Math.Cos(radian);
                double sin = System.Math.Sin(radian);
                Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

                font.SelectObjectCached(hdcDst, fontColor);

                var sizeList = new List<System.Drawing.Size>();
                int maxWidth = 0;
                int maxHeight = 0;

                // maxWidth becomes the widest line and maxHeight the sum of all line heights,
                // which is the block's unrotated size. Lines of 80x20 and 120x20 give 120 and 40.
                foreach (var str in strs)
                {
                    var content = string.Join("", str.Split('\r'));
                    var size = font.GetSize( content);
                    if (maxWidth < size.Width) maxWidth = size.Width;
                    maxHeight += size.Height;
                    sizeList.Add(size);
                }

                int nx = (int)(cos * maxWidth);
                int ny = (int)(sin * maxWidth);
                int nx2 = (int)(cos * maxHeight);
                int ny2 = (int)(sin * maxHeight);

                // Setting nx and ny to zero removes the width term from every case, so the block
                // shift is vertical only. Horizontal placement is left to each line's own
                // single-line call.
                nx = 0;
                ny = 0;

                int xOffset = 0;
                int yOffset = 0;

                // With no width terms, Top cases add nothing, Center cases add half the rotated
                // block height, and Bottom cases add all of it. At angle 0 with a block 40 high,
                // LeftBottom with y1=100 moves y1 to 60.
                switch (alignType)
                {
                    case AlignType.LeftBottom:
                        xOffset += ny2;
                        yOffset += nx2;
                        break;
                    case AlignType.LeftCenter:
                        xOffset += ny2 >> 1;
                        yOffset += nx2 >> 1;
                        break;
                    case AlignType.LeftTop:
                        xOffset += 0;
                        yOffset += 0;
                        break;
                    case AlignType.MiddleBottom:
                        xOffset += (nx >> 1) + ny2;
                        yOffset += (nx - (ny >> 1)) + nx2;
                        break;
                    case AlignType.MiddleCenter:
                        xOffset += (nx >> 1) + (ny2 >> 1);
                        yOffset += (nx2 >> 1) - (ny >> 1);
                        break;
                    case AlignType.MiddleTop:
                        xOffset += nx >> 1;
                        yOffset += (0 - (ny >> 1));
                        break;
                    case AlignType.RightBottom:
                        xOffset += nx + ny2;
                        yOffset += (nx - ny) + nx2;
                        break;
                    case AlignType.RightCenter:
                        xOffset += nx + (ny2 >> 1);
                        yOffset += (nx - ny) + (nx2 >> 1);
                        break;
                    case AlignType.RightTop:
                        xOffset += nx;
                        yOffset += (0 - ny);
                        break;
                }

                x1 -= xOffset;
                y1 -= yOffset;

                // Since (x1, y1) now marks the top of the block, each line is drawn with the
                // top-row alignment of its column. Middle and Right still centre or right-align
                // each line on x1.
                switch (alignType)
                {
                    case AlignType.LeftBottom:
                    case AlignType.LeftCenter:
                    case AlignType.LeftTop:
                        alignType = AlignType.LeftTop;
                        break;
                    case AlignType.MiddleBottom:
                    case AlignType.MiddleCenter:
                    case AlignType.MiddleTop:
                        alignType = AlignType.MiddleTop;
                        break;
                    case AlignType.RightBottom:
                    case AlignType.RightCenter:
                    case AlignType.RightTop:
                        alignType = AlignType.RightTop;
                        break;
                }

                // After each line, the anchor steps down by that line's height along the rotated
                // cross direction (sin*h, cos*h). Continuing the example, the lines are drawn at
                // y=60 and y=80, so the block ends at 100.
                for (int i = 0; i < sizeList.Count; i++)
                {
                    // '\r' is stripped again so the drawn text matches what was measured for this
                    // line.
                    var content = string.Join( "", strs[i].Split('\r'));
                    maxWidth = sizeList[i].Width;
                    maxHeight = sizeList[i].Height;
                    int vnx = (int)(cos * maxHeight);
                    int vny = (int)(sin * maxHeight);

                    DrawGDI32TextOut_SingleLine(hdcDst, left, top, right, bottom, x1, y1, content, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);
                   
                    x1 += vny;
                    y1 += vnx;
                }
            }
            else
            {
                DrawGDI32TextOut_SingleLine(hdcDst, left, top, right, bottom, x1, y1, contents, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);
                return;
            }
        }
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して上線描画を行います
        /// </summary>
        public static void DrawGDI32TextOutUseUpperbar(IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1, string contents, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Multi-line form of the Upperbar routine, with the same layout steps as
            // DrawGDI32TextOut. Sizes down to 1 pass this check, and each line's call applies the
            // same limit.
            if (szFontSize < 1) return;
            if (string.IsNullOrEmpty(contents)) return; 

            var strs = contents.Split('\n');
            if (strs.Length != 1)
            {
                double radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(angle);
                double cos = System.Math.Cos(radian);
                double sin = System.Math.Sin(radian);
                Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

                font.SelectObjectCached(hdcDst, fontColor);

                var sizeList = new List<System.Drawing.Size>();
                int maxWidth = 0;
                int maxHeight = 0;

                foreach (var str in strs)
                {
                    // For measuring, both '|' markers and '\r' are removed, which matches the text
                    // the single-line routine actually draws.
                    var content = string.Join("", str.Split('|' , '\r'));
                    var size = font.GetSize( content);
                    if (maxWidth < size.Width) maxWidth = size.Width;
                    maxHeight += size.Height;
                    sizeList.Add(size);
                }

                int nx = (int)(cos * maxWidth);
                int ny = (int)(sin * maxWidth);
                int nx2 = (int)(cos * maxHeight);
                int ny2 = (int)(sin * maxHeight);

                // As in DrawGDI32TextOut, the block shift is vertical only, and each line is
                // aligned horizontally by its own call.
                nx = 0;
                ny = 0;

                int xOffset = 0;
                int yOffset = 0;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                        xOffset += ny2;
                        yOffset += nx2;
                        break;
                    case AlignType.LeftCenter:
                        xOffset += ny2 >> 1;
                        yOffset += nx2 >> 1;
                        break;
                    case AlignType.LeftTop:
                        xOffset += 0;
                        yOffset += 0;
                        break;
                    case AlignType.MiddleBottom:
                        xOffset += (nx >> 1) + ny2;
                        yOffset += nx - (ny >> 1) + nx2;
                        break;
                    case AlignType.MiddleCenter:
                        xOffset += (nx >> 1) + (ny2 >> 1);
                        yOffset += (nx2 >> 1) - (ny >> 1);
                        break;
                    case AlignType.MiddleTop:
                        xOffset += nx >> 1;
                        yOffset += 0 - (ny >> 1);
                        break;
                    case AlignType.RightBottom:
                        xOffset += nx + ny2;
                        yOffset += nx - ny + nx2;
                        break;
                    case AlignType.RightCenter:
                        xOffset += nx + (ny2 >> 1);
                        yOffset += (nx >> 1) - ny + (nx2 >> 1);
                        break;
                    case AlignType.RightTop:
                        xOffset += nx;
                        yOffset += 0 - ny;
                        break;
                }

                x1 -= xOffset;
                y1 -= yOffset;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                    case AlignType.LeftCenter:
                    case AlignType.LeftTop:
                        alignType = AlignType.LeftTop;
                        break;
                    case AlignType.MiddleBottom:
                    case AlignType.MiddleCenter:
                    case AlignType.MiddleTop:
                        alignType = AlignType.MiddleTop;
                        break;
                    case AlignType.RightBottom:
                    case AlignType.RightCenter:
                    case AlignType.RightTop:
                        alignType = AlignType.RightTop;
                        break;
                }

                for (int i = 0; i < sizeList.Count; i++)
                {
                    // Only '\r' is removed here, because the '|' markers must reach the
                    // single-line routine that draws the bars. Marker pairing restarts on every
                    // line, so a marked run cannot continue past a '\n'.
                    var content = string.Join("", strs[i].Split('\r'));
                    maxWidth = sizeList[i].Width;
                    maxHeight = sizeList[i].Height;
                    int vnx = (int)(cos * maxHeight);
                    int vny = (int)(sin * maxHeight);

                    DrawGDI32TextOutUseUpperbar_SingleLine(hdcDst, left, top, right, bottom, x1, y1, content, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);

                    x1 += vny;
                    y1 += vnx;
                }
            }
            else
            {
                DrawGDI32TextOutUseUpperbar_SingleLine(hdcDst, left, top, right, bottom, x1, y1, contents, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);
                return;
            }
        }
        /// <summary>
        /// GDI32ベースのTextOut系統を利用して角度任意上線描画を行います
        /// </summary>
        public static void DrawGDI32ATextOutUseUpperbar(IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1, string contents, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType, bool canFullRotate)
        {
            // Multi-line form of the angle-aware Upperbar routine. The block offset and the line
            // stepping use the requested angle as given, and any half turn for angles in (90, 270]
            // happens inside each single-line call.
            if (szFontSize < 1) return;
            if (string.IsNullOrEmpty(contents)) return;

            var strs = contents.Split('\n');
            if (strs.Length != 1)
            {
                double radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(angle);
                double cos = System.Math.Cos(radian);
                double sin = System.Math.Sin(radian);
                Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

                font.SelectObjectCached(hdcDst, fontColor);

                var sizeList = new List<System.Drawing.Size>();
                int maxWidth = 0;
                int maxHeight = 0;

                foreach (var str in strs)
                {
                    // Markers and '\r' are dropped for measuring, as in the other Upperbar block
                    // routine.
                    var content =string.Join("", str.Split( '|', '\r'));
                    var size = font.GetSize( content);
                    if (maxWidth < size.Width) maxWidth = size.Width;
                    maxHeight += size.Height;
                    sizeList.Add(size);
                }

                int nx = (int)(cos * maxWidth);
                int ny = (int)(sin * maxWidth);
                int nx2 = (int)(cos * maxHeight);
                int ny2 = (int)(sin * maxHeight);

                // The block shift is vertical only, as in the other multi-line routines.
                nx = 0;
                ny = 0;

                int xOffset = 0;
                int yOffset = 0;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                        xOffset += ny2;
                        yOffset += nx2;
                        break;
                    case AlignType.LeftCenter:
                        xOffset += ny2 >> 1;
                        yOffset += nx2 >> 1;
                        break;
                    case AlignType.LeftTop:
                        xOffset += 0;
                        yOffset += 0;
                        break;
                    case AlignType.MiddleBottom:
                        xOffset += (nx >> 1) + ny2;
                        yOffset += nx - (ny >> 1) + nx2;
                        break;
                    case AlignType.MiddleCenter:
                        xOffset += (nx >> 1) + (ny2 >> 1);
                        yOffset += (nx2 >> 1) - (ny >> 1);
                        break;
                    case AlignType.MiddleTop:
                        xOffset += nx >> 1;
                        yOffset += 0 - (ny >> 1);
                        break;
                    case AlignType.RightBottom:
                        xOffset += nx + ny2;
                        yOffset += nx - ny + nx2;
                        break;
                    case AlignType.RightCenter:
                        xOffset += nx + (ny2 >> 1);
                        yOffset += (nx >> 1) - ny + (nx2 >> 1);
                        break;
                    case AlignType.RightTop:
                        xOffset += nx;
                        yOffset += 0 - ny;
                        break;
                }

                x1 -= xOffset;
                y1 -= yOffset;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                    case AlignType.LeftCenter:
                    case AlignType.LeftTop:
                        alignType = AlignType.LeftTop;
                        break;
                    case AlignType.MiddleBottom:
                    case AlignType.MiddleCenter:
                    case AlignType.MiddleTop:
                        alignType = AlignType.MiddleTop;
                        break;
                    case AlignType.RightBottom:
                    case AlignType.RightCenter:
                    case AlignType.RightTop:
                        alignType = AlignType.RightTop;
                        break;
                }

                for (int i = 0; i < sizeList.Count; i++)
                {
                    var content = string.Join("",strs[i].Split( '\r'));
                    maxWidth = sizeList[i].Width;
                    maxHeight = sizeList[i].Height;
                    int vnx = (int)(cos * maxHeight);
                    int vny = (int)(sin * maxHeight);

                    // The unturned angle and canFullRotate are passed through, so each line makes
                    // its own turn decision and places its own bars.
                    DrawGDI32ATextOutUseUpperbar_SingleLine(hdcDst, left, top, right, bottom, x1, y1, content, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType, canFullRotate);

                    x1 += vny;
                    y1 += vnx;
                }
            }
            else
            {
                DrawGDI32ATextOutUseUpperbar_SingleLine(hdcDst, left, top, right, bottom, x1, y1, contents, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType, canFullRotate);
                return;
            }
        }
        /// <summary>
        /// GDI32ベースのFillRect系統を利用して描画を行います
        /// </summary>
        public static unsafe void FillGDI32Rect(IntPtr hdcDst,uint* lpDst, int stride, int left, int top, int right, int bottom, int x1, int y1, string contents, string fontName, int szFontSize, uint fontColor, bool bold, bool italic, bool underLine, bool strikeOut, double angle, AlignType alignType)
        {
            // Multi-line form of the box fill. It draws one filled rotated box per line, stacked
            // the same way as the lines of DrawGDI32TextOut.
            if (szFontSize < 4) return;
            if (string.IsNullOrEmpty(contents)) return;
            var strs = contents.Split('\n');
            if (strs.Length != 1)
            {
                double radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(angle);
                double cos = System.Math.Cos(radian);
                double sin = System.Math.Sin(radian);
                Gdi32FontSource font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);

                font.SelectObjectCached(hdcDst, fontColor);

                var sizeList = new List<System.Drawing.Size>();
                int maxWidth = 0;
                int maxHeight = 0;

                foreach (var str in strs)
                {
                    // The block height is measured with '|' and '\r' removed. Each line passed on
                    // below still keeps its '|' characters, and FillGDI32Rect_SingleLine measures
                    // them as part of the text.
                    var content = string.Join("", str.Split('|' , '\r'));
                    var size = font.GetSize( content);
                    if (maxWidth < size.Width) maxWidth = size.Width;
                    maxHeight += size.Height;
                    sizeList.Add(size);
                }

                int nx = (int)(cos * maxWidth);
                int ny = (int)(sin * maxWidth);
                int nx2 = (int)(cos * maxHeight);
                int ny2 = (int)(sin * maxHeight);

                // The block shift is vertical only, and each line's box is placed horizontally by
                // its own call.
                nx = 0;
                ny = 0;

                int xOffset = 0;
                int yOffset = 0;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                        xOffset += ny2;
                        yOffset += nx2;
                        break;
                    case AlignType.LeftCenter:
                        xOffset += ny2 >> 1;
                        yOffset += nx2 >> 1;
                        break;
                    case AlignType.LeftTop:
                        xOffset += 0;
                        yOffset += 0;
                        break;
                    case AlignType.MiddleBottom:
                        xOffset += (nx >> 1) + ny2;
                        yOffset += nx - (ny >> 1) + nx2;
                        break;
                    case AlignType.MiddleCenter:
                        xOffset += (nx >> 1) + (ny2 >> 1);
                        yOffset += (nx2 >> 1) - (ny >> 1);
                        break;
                    case AlignType.MiddleTop:
                        xOffset += nx >> 1;
                        yOffset += 0 - (ny >> 1);
                        break;
                    case AlignType.RightBottom:
                        xOffset += nx + ny2;
                        yOffset += nx - ny + nx2;
                        break;
                    case AlignType.RightCenter:
                        xOffset += nx + (ny2 >> 1);
                        yOffset += (nx >> 1) - ny + (nx2 >> 1);
                        break;
                    case AlignType.RightTop:
                        xOffset += nx;
                        yOffset += 0 - ny;
                        break;
                }

                x1 -= xOffset;
                y1 -= yOffset;

                switch (alignType)
                {
                    case AlignType.LeftBottom:
                    case AlignType.LeftCenter:
                    case AlignType.LeftTop:
                        alignType = AlignType.LeftTop;
                        break;
                    case AlignType.MiddleBottom:
                    case AlignType.MiddleCenter:
                    case AlignType.MiddleTop:
                        alignType = AlignType.MiddleTop;
                        break;
                    case AlignType.RightBottom:
                    case AlignType.RightCenter:
                    case AlignType.RightTop:
                        alignType = AlignType.RightTop;
                        break;
                }

                for (int i = 0; i < sizeList.Count; i++)
                {
                    var content = string.Join("", strs[i].Split('\r'));
                    maxWidth = sizeList[i].Width;
                    maxHeight = sizeList[i].Height;
                    int vnx = (int)(cos * maxHeight);
                    int vny = (int)(sin * maxHeight);

                    // lpDst and stride go to every line unchanged; only the anchor moves between
                    // calls.
                    FillGDI32Rect_SingleLine(hdcDst,lpDst,stride, left, top, right, bottom, x1, y1, content, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);

                    x1 += vny;
                    y1 += vnx;
                }
            }
            else
            {
                FillGDI32Rect_SingleLine(hdcDst, lpDst, stride, left, top, right, bottom, x1, y1, contents, fontName, szFontSize, fontColor, bold, italic, underLine, strikeOut, angle, alignType);
                return;
            }
        }

        /// <summary>
        /// GDI32ベースのDrawText系統を利用して描画を行います
        /// </summary>
        public static void DrawGDI32DrawText(IntPtr hdcDst, int left, int top, int right, int bottom, int x1, int y1,int x2,int y2, string content, string fontName,int szFontSize, uint fontColor,bool bold,bool italic,bool underLine,bool strikeOut, double angle, AlignType alignType, bool fitInArea)
        {
            // Draws content wrapped inside the rectangle from (x1, y1) to (x2, y2) with
            // DrawTextEx. The lower edge is the smaller of bottom and y2.
            if (szFontSize < 4) return;
            if (string.IsNullOrEmpty(content)) return;

            // angle is forced to 0, so the pooled font is always the unrotated one and the passed
            // angle does not change the output.
            angle = 0.0;
            // inputLen is the character count of content, used for both the height measurement and
            // the final draw.
            int inputLen = content.Length;
            var font = ObjectPool.GetFontSource(fontName, szFontSize, bold, italic, underLine, strikeOut, angle);
            var lpRect = new RECT {
                left = x1,
                top = y1,
                right =x2,
                bottom = bottom < y2 ? bottom : y2
            };
            var size = font.GetSize(content);
            // With fitInArea, text wider than the rectangle gets a smaller font, scaled by the
            // width ratio and then reduced by one. Example: size 20, text 300 wide, rectangle 200
            // wide gives scale 0.667 and new size (int)13.33 - 1 = 12. Only width is compared, so
            // text that fits keeps the requested size.
            if (fitInArea && size.Width > (lpRect.right - lpRect.left))
            {
                double scale = (double)(lpRect.right - lpRect.left) / size.Width;
                font = ObjectPool.GetFontSource(fontName, (int)(szFontSize * scale) - 1, bold, italic, underLine, strikeOut, angle);
                size = font.GetSize(content);
            }
            // The font, possibly reduced, is selected into hdcDst with the colour before
            // DrawTextEx draws with it.
            font.SelectObjectCached(hdcDst, fontColor);

            // DT_WORDBREAK wraps lines at the rectangle width, and DT_NOPREFIX draws '&' as a
            // plain character instead of an underline prefix.
            var g = default(DrawTextFormat);
            g |= DrawTextFormat.DT_WORDBREAK;
            g |= DrawTextFormat.DT_NOPREFIX;
            // The column picks DT_LEFT, DT_CENTER or DT_RIGHT. The row is handled by moving
            // lpRect.top, because the format carries no vertical flags.
            switch (alignType)
            {
                case AlignType.LeftTop:
                case AlignType.MiddleTop:
                case AlignType.RightTop:
                    switch (alignType)
                    {
                        case AlignType.LeftTop:
                            g |= DrawTextFormat.DT_LEFT;
                            break;
                        case AlignType.MiddleTop:
                            g |= DrawTextFormat.DT_CENTER;
                            break;
                        case AlignType.RightTop:
                            g |= DrawTextFormat.DT_RIGHT;
                            break;
                    }
                    break;
                case AlignType.LeftCenter:
                case AlignType.MiddleCenter:
                case AlignType.RightCenter:
                    switch (alignType)
                    {
                        case AlignType.LeftCenter:
                            g |= DrawTextFormat.DT_LEFT;
                            break;
                        case AlignType.MiddleCenter:
                            g |= DrawTextFormat.DT_CENTER;
                            break;
                        case AlignType.RightCenter:
                            g |= DrawTextFormat.DT_RIGHT;
                            break;
                    }
                    {
                        // The wrapped height is measured with the same rectangle and font, and
                        // half of any spare height is added to the top. Example: a rectangle 100
                        // high with text 40 high moves the top down 30. Text taller than the
                        // rectangle keeps the original top.
                        int height = GetHeightGDI32DrawText(hdcDst, ref lpRect, content, inputLen, font.HFont);
                        int tmpVal2 = lpRect.bottom - lpRect.top;
                        if (height < tmpVal2)
                        {
                            lpRect.top += ((tmpVal2 - height) >> 1);
                        }
                    }
                    break;
                case AlignType.LeftBottom:
                case AlignType.MiddleBottom:
                case AlignType.RightBottom:
                    switch (alignType)
                    {
                        case AlignType.LeftBottom:
                            g |= DrawTextFormat.DT_LEFT;
                            break;
                        case AlignType.MiddleBottom:
                            g |= DrawTextFormat.DT_CENTER;
                            break;
                        case AlignType.RightBottom:
                            g |= DrawTextFormat.DT_RIGHT;
                            break;
                    }
                    {
                        // The measurement is the same as for Center rows, but all of the spare
                        // height goes to the top. A rectangle 100 high with text 40 high moves the
                        // top down 60, so the text ends on the bottom edge.
                        int height = GetHeightGDI32DrawText(hdcDst, ref lpRect, content, inputLen, font.HFont);
                        int tmpVal2 = lpRect.bottom - lpRect.top;
                        if (height < tmpVal2)
                        {
                            lpRect.top += tmpVal2 - height;
                        }
                    }
                    break;
            }

            DRAWTEXTPARAMS prm = default;
            prm.Init();

            // Draws into hdcDst with the final flags and the adjusted rectangle; the returned
            // height is not needed here.
            DrawTextEx(hdcDst, content, inputLen, ref lpRect, g, ref prm);
        }

        /// <summary>
        /// Returns the height DrawTextEx reports for content wrapped to lpRect's width in hFont. It
        /// draws on a temporary memory DC, so hdcDst gets no output. It uses the same DT_WORDBREAK
        /// and DT_NOPREFIX flags as the real draw but no horizontal alignment flag, which does not
        /// change the wrapped height.
        /// </summary>
        public static int GetHeightGDI32DrawText(IntPtr hdcDst, ref RECT lpRect, string content, int contentlen, IntPtr hFont)
        {
            DrawTextFormat g = default;
            g |= DrawTextFormat.DT_WORDBREAK;
            g |= DrawTextFormat.DT_NOPREFIX;
            DRAWTEXTPARAMS prm = default;
            prm.Init();

            // CreateCompatibleDC gives a memory DC holding GDI's default 1x1 bitmap, so drawing on
            // it lays out the text without visible output.
            IntPtr hMemDC = CreateCompatibleDC(hdcDst);
            // SelectObject returns the previously selected font, held in poldBMP. It is put back
            // before DeleteDC so that hFont is not left selected in a DC being deleted.
            IntPtr poldBMP = SelectObject(hMemDC, hFont);
            // Without DT_CALCRECT, DrawTextEx leaves lpRect unchanged, so the caller's rectangle
            // is intact for the later draw.
            int height = DrawTextEx(hMemDC, content, contentlen, ref lpRect, g, ref prm);
            SelectObject(hMemDC, poldBMP);
            DeleteDC(hMemDC);
            return height;
        }
   }
}
