/*
 * Draws circles, arcs and arc-based shapes into a 32-bit pixel buffer addressed as lpDst[x + y *
 * stride], clipping writes to left ≤ x < right and top ≤ y < bottom. The shapes are an arc closed
 * by one straight line, an arc closed by two lines through the centre, and filled versions of
 * each. Thin or patterned outlines walk a per-diameter point table from ObjectPool.GetCircleSource
 * over eight mirrored octants, advancing a dash counter at each point. Thick solid outlines and
 * fills are drawn row by row as horizontal spans, computed from CircleSource tables or from
 * ArcGeometry. FillArcRing picks its row bands from the codes that GetQuadrantCodes looks up.
 */
using Renrano.Type;
using System;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary> アセンブリっぽく書いた円弧</summary>
    public class AsmDrawArc
    {
        /// <summary>
        /// Stores color at the single pixel lpDst points to, with no clipping, so the caller must
        /// pass a pointer that lies inside the buffer.
        /// </summary>
        private static unsafe void SetPixel(uint* lpDst, uint color)
        {
            *lpDst = color;
        }
        /// <summary>
        /// Flips the bits of the pixel at lpDst that are set in color, so applying the same color
        /// twice restores the original value; like SetPixel it does no clipping.
        /// </summary>
        private static unsafe void XorPixel(uint* lpDst, uint color)
        {
            *lpDst = *lpDst ^ color;
        }

        /// <summary>
        /// Writes one pixel at (x, y) counted from lpDst, but only when x is in [left, right) and y
        /// in [top, bottom); other points are dropped silently. The DDA routines first shift lpDst
        /// and all four bounds by the shape origin, so they can pass origin-relative coordinates,
        /// including negative ones, and still be clipped against the real buffer edges.
        /// </summary>
        private static unsafe void PlotPixel(uint* lpDst, uint color, int x, int y, int stride, int left, int top, int right, int bottom)
        {
            if (left <= x && x < right && top <= y && y < bottom)
            {
                lpDst[x + y * stride] = color;
            }
        }

        /// <summary>
        /// Draws a one-pixel circle outline as eight passes over the CircleSource point table, each
        /// pass a reflection of the same points: the first plots (table[j], j), the second swaps
        /// the axes, and the rest mirror those through mirror - v. Odd passes run j upward from 1
        /// to endX and even passes downward from block1 to startX, so each pass starts where the
        /// previous one ended. That continuous order matters because count, the dash position,
        /// carries across all eight passes.
        /// </summary>
        public static unsafe void DrawCircleDda(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, uint color, DrawingDefinitions.LineType lineType)
        {
            // The line type indexes TableLinePattern. Bit count of bitboard decides whether the
            // point at that step is plotted, and count wraps at mod, so the dash pattern repeats
            // every mod outline points no matter which pass they fall in.
            var lineData = DrawingDefinitions.TableLinePattern[(int)lineType];
            ulong bitboard = lineData.bitboard;

            int mod = lineData.mod;
            int count = 0;
            //-------------------------------------
            lpDst += x1 + y1 * stride;
            // Together with the pointer shift above, moving each bound by the origin keeps
            // PlotPixel's test equivalent to the original one: a point (px, py) relative to (x1,
            // y1) is kept exactly when x1 + px lies in the caller's [left, right) and y1 + py in
            // [top, bottom).
            left -= x1;
            right -= x1;
            top -= y1;
            bottom -= y1;

            // The table, mirror value and index range all come from the CircleSource for this
            // diameter; this method only reads them.
            CircleSource circleSource = ObjectPool.GetCircleSource(diameter);

            int mirror = circleSource.Mirror;
            System.Collections.Generic.List<int> tableX2Y = circleSource.TableX2Y;
            int startX = circleSource.StartX;
            int startY = circleSource.StartY;
            int endX = circleSource.EndX;
            int endY = circleSource.EndY;
            // When the table value at endX does not exceed endX, the descending passes begin at
            // endX - 1, so the index endX is visited only by the ascending passes. For example, if
            // table[endX] equals endX, the point (endX, endX) would otherwise be plotted by pass
            // one and again by pass two.
            int block1 = (tableX2Y[endX] <= endX) ? endX - 1 : endX;

            // Every pass visits each index once and advances count even when the pattern bit says
            // skip, so the gaps of a dashed line take up outline length just as drawn pixels do.
            for (int j = 1; j <= endX; j++)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, temp, j, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            // Running from block1 down to startX reverses the direction, so this pass picks up the
            // outline where the ascending pass left it.
            for (int j = block1; startX <= j; j--)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, j, temp, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            // Passes three and four reflect passes one and two through x = mirror - v, five and
            // six reflect both axes, and seven and eight reflect y only. Example with mirror 10
            // and table[3] = 1: pass one plots (1, 3), pass three (7, 1), pass five (9, 7) and
            // pass seven (3, 9).
            for (int j = 1; j <= endX; j++)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, -j + mirror, temp, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            for (int j = block1; startX <= j; j--)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, -temp + mirror, j, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            for (int j = 1; j <= endX; j++)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, -temp + mirror, -j + mirror, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            for (int j = block1; startX <= j; j--)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, -j + mirror, -temp + mirror, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            for (int j = 1; j <= endX; j++)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, j, -temp + mirror, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }

            for (int j = block1; startX <= j; j--)
            {
                int temp = tableX2Y[j];
                if (((long)bitboard & (1 << count)) != 0)
                {
                    PlotPixel(lpDst, color, temp, -j + mirror, stride, left, top, right, bottom);
                }
                count = (count + 1) % mod;
            }
        }
        /// <summary>
        /// Draws a circle outline of the given thickness around (x1, y1) with one of three
        /// strategies. Thin or non-solid lines go to DrawCircleDda. Small solid rings are filled
        /// from two CircleSource tables. All other rings are filled with spans computed from
        /// ArcGeometry. The solid paths paint whole horizontal spans with
        /// RasterPrimitives.FillSolidRect rather than single pixels.
        /// </summary>
        public static unsafe void DrawCircle(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, uint color, int thickness, DrawingDefinitions.LineType lineType)
        {
            // Only solid lines thicker than one pixel are filled here; any other line type falls
            // back to the one-pixel DDA outline, so the thickness is not used for patterned lines.
            if (thickness <= 1 || lineType != DrawingDefinitions.LineType.Solid)
            {
                DrawCircleDda(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, lineType);
                return;
            }

            // For thickness up to 8 and diameter up to 50, the ring is the difference of two table
            // circles: the outer with diameter + thickness, the inner with diameter - thickness +
            // 2. For example, diameter 20 and thickness 4 use tables for 24 and 18, and rows run
            // from y1 - 12 to y1 + 12, clamped to [top, bottom - 1].
            if (thickness <= 8 && diameter <= 50)
            {
                CircleSource external = ObjectPool.GetCircleSource(diameter + thickness);
                CircleSource internal_ = ObjectPool.GetCircleSource(diameter - thickness + 2);
                int idx1 = y1 - (diameter + thickness) / 2;
                int idx2 = idx1 + diameter + thickness;
                idx1 = (idx1 < top) ? top : idx1;
                idx2 = (bottom <= idx2) ? bottom - 1 : idx2;
                for (int i = idx1; i <= idx2; ++i)
                {
                    // temp is the row's offset above the centre, which is the key the CircleSource
                    // selectors take; a row for which SelectOutSide reports false draws nothing.
                    int temp = y1 - i;
                    if (external.SelectOutSide(temp, out PointSide benchMark))
                    {
                        // When the inner circle also covers the row, two spans are filled: from
                        // the outer left edge to the inner left edge, and from the inner right
                        // edge to the outer right edge. The hole between them is left unpainted,
                        // and the PointSide offsets are added to x1.
                        if (internal_.SelectInSide(temp, out PointSide patchedUp))
                        {
                            int ax = x1 + benchMark.x1;
                            int bx = x1 + patchedUp.x1;
                            // Clamping ax up to left and bx down to right - 1, then testing ax <=
                            // bx, clips the span completely: a span lying wholly left or wholly
                            // right of the clip area ends with ax > bx and is skipped.
                            if (ax < left)
                            {
                                ax = left;
                            }
                            if (right <= bx)
                            {
                                bx = right - 1;
                            }
                            if (ax <= bx)
                            {
                                RasterPrimitives.FillSolidRect(lpDst, stride, i, ax, bx, color);
                            }//Draw Horizontal Line

                            ax = x1 + patchedUp.x2;
                            bx = x1 + benchMark.x2;
                            if (ax < left)
                            {
                                ax = left;
                            }
                            if (right <= bx)
                            {
                                bx = right - 1;
                            }
                            if (ax <= bx)
                            {
                                RasterPrimitives.FillSolidRect(lpDst, stride, i, ax, bx, color);
                            }//Draw Horizontal Line
                        }
                        else
                        {
                            // Rows above and below the inner circle get one solid span across the
                            // whole outer circle.
                            int ax = x1 + benchMark.x1;
                            int bx = x1 + benchMark.x2;
                            if (ax < left)
                            {
                                ax = left;
                            }
                            if (right <= bx)
                            {
                                bx = right - 1;
                            }
                            if (ax <= bx)
                            {
                                RasterPrimitives.FillSolidRect(lpDst, stride, i, ax, bx, color);
                            }//Draw Horizontal Line
                        }
                    }
                }
                return;
            }

            // Larger or thicker rings are computed directly. ArcGeometry supplies the outer and
            // inner ArcCircles and the row bounds. The rows are split into three bands that share
            // the running row y: solid spans from the outer top to InnerTopY, two side spans
            // through InnerBottomY, then solid spans down to OuterBottomY.
            ArcGeometry argumentNeck = new ArcGeometry(x1, y1, diameter, thickness);

            // The row range is clamped to the clip rectangle; bottom is exclusive, so the last
            // drawable row is bottom - 1.
            int top1 = (argumentNeck.OuterTopY < top) ? top : argumentNeck.OuterTopY;
            int bottom1 = (bottom <= argumentNeck.OuterBottomY) ? bottom - 1 : argumentNeck.OuterBottomY;

            Int32 x2l = 0, x2r = 0;
            Int32 x3l = 0;

            { //external and internal
                double temp_y;
                Int32 temp_x;
                Int32 y_up = top1;

                if (y_up < argumentNeck.OuterTopY)
                {
                    y_up = argumentNeck.OuterTopY;
                }

                Int32 y_down = argumentNeck.InnerTopY;
                if (bottom1 < y_down)
                {
                    y_down = bottom1;
                }

                Int32 y = y_up;
                // temp_y starts at (y - cy) / (2r) and grows by HalfInvRadius each row, so it
                // stays equal to that value for every row without a division inside the loop.
                temp_y = argumentNeck.OuterCircle.HalfInvRadius * (y_up - argumentNeck.OuterCircle.Center.y);
                for (; y <= y_down; y++)
                {
                    // The vertical distance is shrunk by temp_y before squaring, so the half-width
                    // comes from (y - cy) * (1 - 1 / (2r)). Example with r = 10, cy = 100 and y =
                    // 95: temp_y is -0.25, the distance -4.75, its square 22.5625, and r² minus
                    // that is 77.4375, which the ulong cast truncates to 77 before Math.Root.
                    Double temp_99 = (y - argumentNeck.OuterCircle.Center.y - temp_y) * (y - argumentNeck.OuterCircle.Center.y - temp_y);

                    temp_y += argumentNeck.OuterCircle.HalfInvRadius;

                    Double temp_sub = argumentNeck.OuterCircle.RadiusSquared - temp_99;
                    // A difference of 1 or less gives a zero half-width, so the row collapses to
                    // the single pixel at the rounded centre x; the guard also keeps negative
                    // values away from the ulong cast.
                    double temp_diff = ((1 < temp_sub) ? Math.Root((ulong)temp_sub) : 0.0d);

                    // Adding 0.5 before the truncating cast rounds non-negative edges to the
                    // nearest pixel; with centre 50 and half-width 8.8, the left edge is (int)41.7
                    // = 41 and the right edge (int)59.3 = 59.
                    Int32 temp_left = (Int32)(argumentNeck.OuterCircle.Center.x + (-temp_diff) + 0.5);
                    Int32 temp_right = (Int32)(argumentNeck.OuterCircle.Center.x + temp_diff + 0.5);
                    if (temp_left < left)
                    {
                        temp_left = left;
                    }//Edit Left
                    if (right <= temp_right)
                    {
                        temp_right = right - 1;
                    }//Edit Right
                    if (temp_left <= temp_right)
                    {
                        RasterPrimitives.FillSolidRect(lpDst, stride, y, temp_left, temp_right, color);
                    }//Draw Horizontal Line
                }


                // The hole band runs only when the ring has an inner opening. y continues from
                // where the top band stopped, so no row is drawn by two bands.
                if (argumentNeck.HasHole && argumentNeck.InnerBottomY != 0)
                {
                    y_down = argumentNeck.InnerBottomY;
                    if (bottom1 < y_down)
                    {
                        y_down = bottom1;
                    }

                    // Both offset accumulators are recomputed from the current y, because the
                    // inner circle has its own HalfInvRadius and the top band may have stopped
                    // early at bottom1.
                    temp_y = argumentNeck.OuterCircle.HalfInvRadius * (y - argumentNeck.OuterCircle.Center.y);
                    double temp_yxu = argumentNeck.InnerCircle.HalfInvRadius * (y - argumentNeck.InnerCircle.Center.y);
                    for (; y <= y_down; y++)
                    {
                        Double temp_inj1 = (y - argumentNeck.OuterCircle.Center.y - temp_y) * (y - argumentNeck.OuterCircle.Center.y - temp_y);
                        Double temp_inj2 = (y - argumentNeck.InnerCircle.Center.y - temp_yxu) * (y - argumentNeck.InnerCircle.Center.y - temp_yxu);


                        temp_y += argumentNeck.OuterCircle.HalfInvRadius;
                        temp_yxu += argumentNeck.InnerCircle.HalfInvRadius;

                        Double temp_sub = argumentNeck.OuterCircle.RadiusSquared - temp_inj1;
                        Double temp_diff = Math.Root((ulong)temp_sub);

                        // x2l and x2r are the outer circle's edges, and x3l and temp_x the inner
                        // circle's; the left span runs from x2l to x3l and the right span from
                        // temp_x to x2r.
                        x2l = (Int32)(argumentNeck.OuterCircle.Center.x + (-temp_diff) + 0.5);
                        x2r = (Int32)(argumentNeck.OuterCircle.Center.x + temp_diff + 0.5);


                        temp_sub = argumentNeck.InnerCircle.RadiusSquared - temp_inj2;
                        temp_diff = Math.Root((ulong)temp_sub);

                        x3l = (Int32)(argumentNeck.InnerCircle.Center.x + (-temp_diff) + 0.5);
                        temp_x = (Int32)(argumentNeck.InnerCircle.Center.x + temp_diff + 0.5);


                        if (x2l < left)
                        {
                            x2l = left;
                        }//Edit Left
                        if (right <= x3l)
                        {
                            x3l = right - 1;
                        }//Edit Right
                        if (x2l <= x3l)
                        {
                            RasterPrimitives.FillSolidRect(lpDst, stride, y, x2l, x3l, color);
                        }//Draw Horizontal Line

                        if (temp_x < left)
                        {
                            temp_x = left;
                        }//Edit Left
                        if (right <= x2r)
                        {
                            x2r = right - 1;
                        }//Edit Right
                        if (temp_x <= x2r)
                        {
                            RasterPrimitives.FillSolidRect(lpDst, stride, y, temp_x, x2r, color);
                        }//Draw Horizontal Line
                    }
                }

                // The bottom band mirrors the top band: solid outer spans from the current y down
                // to OuterBottomY, clamped to bottom1.
                y_down = argumentNeck.OuterBottomY;
                if (bottom1 < y_down)
                {
                    y_down = bottom1;
                }

                temp_y = argumentNeck.OuterCircle.HalfInvRadius * (y - argumentNeck.OuterCircle.Center.y);
                for (; y <= y_down; y++)
                {
                    Double temp_99 = (y - argumentNeck.OuterCircle.Center.y - temp_y) * (y - argumentNeck.OuterCircle.Center.y - temp_y);

                    temp_y += argumentNeck.OuterCircle.HalfInvRadius;

                    Double temp_sub = argumentNeck.OuterCircle.RadiusSquared - temp_99;
                    double temp_diff = ((1 < temp_sub) ? Math.Root((ulong)temp_sub) : 0.0d);

                    Int32 temp_left = (Int32)(argumentNeck.OuterCircle.Center.x + (-temp_diff) + 0.5);
                    Int32 temp_right = (Int32)(argumentNeck.OuterCircle.Center.x + temp_diff + 0.5);
                    if (temp_left < left)
                    {
                        temp_left = left;
                    }//Edit Left
                    if (right <= temp_right)
                    {
                        temp_right = right - 1;
                    }//Edit Right
                    if (temp_left <= temp_right)
                    {
                        RasterPrimitives.FillSolidRect(lpDst, stride, y, temp_left, temp_right, color);
                    }//Draw Horizontal Line
                }
            }
        }
        /// <summary>
        /// Fills a disc of the given diameter around (x1, y1) with a solid colour or a hatch
        /// pattern. Diameters up to 50 read their row spans from the CircleSource table and draw
        /// every span through FillPatternRect. Larger discs compute spans with an ArcCircle and
        /// branch on filledType: FillSolidRect for Fill, nothing for Null, FillPatternRect for any
        /// other type. Every FillPatternRect call receives (x1, y1) as its reference point.
        /// </summary>
        public static unsafe void FillHatchCircle(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, uint color, DrawingDefinitions.FilledType filledType)
        {
            // Diameters 0 and 1 write the one centre pixel directly after a clip test, and
            // diameter 2 fills the block from (x1, y1) to (x1 + 1, y1 + 1). Neither branch
            // returns, so control also continues into the diameter <= 50 path below.
            if (diameter == 0 || diameter == 1)
            {
                if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
                {
                    lpDst[x1 + y1 * stride] = color;
                }
            }
            else if (diameter == 2)
            {
                AsmDrawRectangle.FillHatchRectangle(lpDst, stride, left, top, right, bottom, x1, y1, x1 + 1, y1 + 1, color, filledType);
            }


            if (diameter <= 50)
            {
                CircleSource argumentNeck = ObjectPool.GetCircleSource(diameter);
                // Rows run from y1 - diameter / 2 to that plus diameter; with diameter 7, integer
                // division gives y1 - 3 to y1 + 4, and both ends are then clamped to the clip
                // rows.
                Int32 top1 = y1 - diameter / 2;
                Int32 bottom1 = top1 + diameter;
                top1 = (top1 < top) ? top : top1;
                bottom1 = (bottom <= bottom1) ? bottom - 1 : bottom1;
                for (int j = top1; j <= bottom1; ++j)
                {
                    int temp = y1 - j;
                    // temp is the row's offset above the centre. Rows the table does not select
                    // are skipped, and the returned x1 and x2 offsets are added to the centre x.
                    if (argumentNeck.SelectOutSide(temp, out PointSide horizontal))
                    {
                        int ax = x1 + horizontal.x1;
                        int bx = x1 + horizontal.x2;
                        if (ax < left)
                        {
                            ax = left;
                        }
                        if (right <= bx)
                        {
                            bx = right - 1;
                        }
                        if (ax <= bx)
                        {
                            RasterPrimitives.FillPatternRect(lpDst, stride, j, ax, bx, color, filledType, x1, y1);
                        }//Draw Horizontal Line
                    }
                }

                return;
            }
            else
            {
                PointF start = new PointF() { x = x1, y = y1 };
                // diameter1 holds the radius. For diameter 51 it is 25.5, so the rows span
                // (int)(y1 - 25.0) to (int)(y1 + 26.0) before they are intersected with [top,
                // bottom - 1].
                double diameter1 = diameter / 2.0d;
                ArcCircle mainBinary = new ArcCircle(start, diameter1);

                int top1 = top;
                int bottom1 = bottom - 1;
                if (top1 < (Int32)(start.y - diameter1 + 0.5))
                {
                    top1 = (Int32)(start.y - diameter1 + 0.5);
                }
                if ((Int32)(start.y + diameter1 + 0.5) < bottom1)
                {
                    bottom1 = (Int32)(start.y + diameter1 + 0.5);
                }

                // A solid fill uses FillSolidRect for each row; the half-width uses the same
                // shrunken-offset formula as the large path of DrawCircle.
                if (filledType == DrawingDefinitions.FilledType.Fill)
                {
                    double temp_yx1 = mainBinary.HalfInvRadius * (top1 - mainBinary.Center.y);

                    for (Int32 j = top1; j <= bottom1; j++)
                    {
                        Double temp_inj0 = (j - mainBinary.Center.y - temp_yx1) * (j - mainBinary.Center.y - temp_yx1);
                        temp_yx1 += mainBinary.HalfInvRadius;

                        Double temp_sub = mainBinary.RadiusSquared - temp_inj0;
                        double temp_diff = ((1 < temp_sub) ? Math.Root((ulong)temp_sub) : 0.0d);

                        Int32 temp_left = (Int32)(mainBinary.Center.x + (-temp_diff) + 0.5);
                        Int32 temp_right = (Int32)(mainBinary.Center.x + temp_diff + 0.5);
                        if (temp_left < left)
                        {
                            temp_left = left;
                        }//Edit Left
                        if (right <= temp_right)
                        {
                            temp_right = right - 1;
                        }//Edit Right
                        if (temp_left <= temp_right)
                        {
                            RasterPrimitives.FillSolidRect(lpDst, stride, j, temp_left, temp_right, color);
                        }//Draw Horizontal Line
                    }
                    return;
                }

                // On this path, Null fills nothing; every other type falls through to the
                // patterned loop.
                if (filledType == DrawingDefinitions.FilledType.Null)
                {
                    return;
                }

                {
                    // This is the same row walk as the solid case, but each span goes to
                    // FillPatternRect with (x1, y1) as the pattern reference.
                    double temp_yx1 = mainBinary.HalfInvRadius * (top1 - mainBinary.Center.y);
                    for (Int32 j = top1; j <= bottom1; j++)
                    {
                        Double temp_inj0 = (j - mainBinary.Center.y - temp_yx1) * (j - mainBinary.Center.y - temp_yx1);
                        temp_yx1 += mainBinary.HalfInvRadius;

                        Double temp_sub = mainBinary.RadiusSquared - temp_inj0;
                        double temp_diff = ((1 < temp_sub) ? Math.Root((ulong)temp_sub) : 0.0d);

                        Int32 temp_left = (Int32)(mainBinary.Center.x + (-temp_diff) + 0.5);
                        Int32 temp_right = (Int32)(mainBinary.Center.x + temp_diff + 0.5);
                        if (temp_left < left)
                        {
                            temp_left = left;
                        }//Edit Left
                        if (right <= temp_right)
                        {
                            temp_right = right - 1;
                        }//Edit Right
                        if (temp_left <= temp_right)
                        {
                            RasterPrimitives.FillPatternRect(lpDst, stride, j, temp_left, temp_right, color, filledType, x1, y1);
                        }//Draw Horizontal Line
                    }
                }
            }
        }
        /// <summary>
        /// Draws a one-pixel arc from startAngle to endAngle by walking the same eight reflected
        /// octants as DrawCircleDda, driven by tables so that each octant's index range can be
        /// trimmed. Octant j turns the running index and its table value into numX[j] * a +
        /// offsetX[j], numY[j] * b + offsetY[j], where a and b are whatever inverseX[j] and
        /// inverseY[j] point at. Octant 0 plots (value, mirror - index) and octant 7 plots (value,
        /// index), which is the reverse of DrawCircleDda's pass order.
        /// </summary>
        public static unsafe void DrawArcDda(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, DrawingDefinitions.LineType lineType)
        {
            var lineData = DrawingDefinitions.TableLinePattern[(int)lineType];
            ulong bitboard = lineData.bitboard;

            int mod = lineData.mod;
            int count = 0;
            //------------------------------------------------------

            lpDst += x1 + y1 * stride;
            left -= x1;
            right -= x1;
            top -= y1;
            bottom -= y1;

            // Diameters 0 to 2 ignore the angles: 0 draws nothing, 1 fills the rectangle (0,
            // 0)-(0, 0) and 2 fills (0, 0)-(1, 1), both relative to the shifted lpDst and bounds.
            switch (diameter)
            {
                case 0:
                    {
                        return;
                    }
                case 1:
                    {
                        AsmDrawRectangle.FillRectangle(lpDst, stride, left, top, right, bottom, 0, 0, 0, 0, color);
                    }
                    return;

                case 2:
                    {
                        AsmDrawRectangle.FillRectangle(lpDst, stride, left, top, right, bottom, 0, 0, 1, 1, color);
                    }
                    return;
            }

            CircleSource circleSource = ObjectPool.GetCircleSource(diameter);
            int startX = circleSource.StartX;
            int startY = circleSource.StartY;
            int endX = circleSource.EndX;
            int endY = circleSource.EndY;
            int mirror = circleSource.Mirror;
            System.Collections.Generic.List<int> tableX2Y = circleSource.TableX2Y;
            // Same rule as in DrawCircleDda: when table[endX] does not exceed endX, the descending
            // octants start one index lower.
            int block1 = (tableX2Y[endX] <= endX) ? endX - 1 : endX;
            int startX1 = 1;


            // AngleD2Point45 turns each angle into an octant number and a table index inside that
            // octant. The angles are passed by ref, so the startAngle < endAngle test below sees
            // whatever values the call leaves in them.
            circleSource.AngleD2Point45(ref startAngle, out Int32 rA_Pos, out CircleSource.AngleIndex8 sA_Internal);
            circleSource.AngleD2Point45(ref endAngle, out Int32 rB_Pos, out CircleSource.AngleIndex8 sB_Internal);

            int index = 0;
            int value = 0;
            // For each octant, numX, numY, offsetX and offsetY give the sign and mirror shift for
            // x and y. inverseX and inverseY hold pointers to the locals value and index, so the
            // inner loop picks its axes without branching. For octant 2, x = -index + mirror and y
            // = -value + mirror.
            int[] numX = { 1, 1, -1, -1, -1, -1, 1, 1 };
            int[] numY = { -1, -1, -1, -1, 1, 1, 1, 1 };
            int[] offsetX = { 0, 0, mirror, mirror, mirror, mirror, 0, 0 };
            int[] offsetY = { mirror, mirror, mirror, mirror, 0, 0, 0, 0 };
            var inverseX = new int*[] { &value, &index, &index, &value, &value, &index, &index, &value };
            var inverseY = new int*[] { &index, &value, &value, &index, &index, &value, &value, &index };

            // Rows 0 and 1 of ax and bx hold each octant's loop start and end for the first and
            // second sweep. Even octants run up from 1 to endX and odd octants down from block1 to
            // startX, exactly as in DrawCircleDda.
            int[][] ax = { new int[] { startX1, block1, startX1, block1, startX1, block1, startX1, block1 },
                new int[] { startX1, block1, startX1, block1, startX1, block1, startX1, block1 } };
            int[][] bx = { new int[] { endX, startX, endX, startX, endX, startX, endX, startX },
                new int[] { endX, startX, endX, startX, endX, startX, endX, startX } };

            // When the start angle is not below the end angle, the arc wraps past octant 7 and two
            // sweeps are used: row 0 runs from the start position to the end of octant 7, and row
            // 1 from octant 0 to the end position. Otherwise row 0 alone carries both limits.
            int transitionK = 1;
            if (startAngle < endAngle)
            {
                transitionK = 0;
            }
            // Trimming works by rewriting loop limits. Swapping ax and bx reverses an octant's
            // range, so its loop runs zero times whenever endX exceeds 1 and block1 exceeds
            // startX; octants before the start octant and after the end octant are emptied this
            // way. The start octant gets rA_Pos as its first index and the end octant gets rB_Pos
            // as its last.
            for (int j = 0; j < 8; ++j)
            {
                if (j < (int)sA_Internal)
                {
                    Math.swap(ref ax[0][j], ref bx[0][j]);
                }
                else if (j == (int)sA_Internal)
                {
                    ax[0][j] = rA_Pos;
                }

                if (j == (int)sB_Internal)
                {
                    bx[transitionK][j] = rB_Pos;
                }
                else if ((int)sB_Internal < j)
                {
                    Math.swap(ref ax[transitionK][j], ref bx[transitionK][j]);
                }
            }

            for (int k = 0; k <= transitionK; ++k)
            {
                for (int j = 0; j < 8; ++j)
                {
                    int numXi = numX[j];
                    int numYj = numY[j];
                    int* inverseXj = inverseX[j];
                    int* inverseYj = inverseY[j];

                    int shiftXj = offsetX[j];
                    int shiftYj = offsetY[j];



                    {
                        // index and value are read through the inverse pointers, so assigning them
                        // here is what the PlotPixel call picks up. count keeps running across
                        // octants and sweeps, so a dash pattern continues around the arc.
                        int temp_j = bx[k][j];
                        index = ax[k][j];
                        if ((j & 1) == 0)
                        {
                            for (; index <= temp_j; index++)
                            {
                                value = tableX2Y[index];
                                if (((long)bitboard & (1 << count)) != 0)
                                {
                                    PlotPixel(lpDst, color, numXi * (*inverseXj) + shiftXj, numYj * (*inverseYj) + shiftYj, stride, left, top, right, bottom);
                                }
                                count = (count + 1) % mod;
                            }
                        }
                        else
                        {
                            for (; temp_j <= index; index--)
                            {
                                value = tableX2Y[index];
                                if (((long)bitboard & (1 << count)) != 0)
                                {
                                    PlotPixel(lpDst, color, numXi * (*inverseXj) + shiftXj, numYj * (*inverseYj) + shiftYj, stride, left, top, right, bottom);
                                }

                                count = (count + 1) % mod;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Draws an arc outline at the given thickness. Thin or patterned lines use DrawArcDda.
        /// Equal start and end angles draw the full circle through DrawCircle. Any other thick
        /// solid arc is filled by FillArcRing from an ArcGeometry that includes the angle edges and
        /// the round end caps.
        /// </summary>
        public static unsafe void DrawArc(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, int thickness, DrawingDefinitions.LineType lineType)
        {
            if (thickness <= 1 || lineType != DrawingDefinitions.LineType.Solid)
            {
                DrawArcDda(lpDst, stride, left, top, right, bottom, x1, y1, diameter, startAngle, endAngle, color, lineType);
                return;
            }

            if (startAngle == endAngle)
            {
                DrawCircle(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, thickness, lineType);
                return;
            }

            ArcGeometry argumentNeck = new ArcGeometry(x1, y1, diameter, thickness, startAngle, endAngle);

            FillArcRing(lpDst, stride, left, top, right, bottom, argumentNeck, color);
        }

        /// <summary>
        /// Clips one horizontal span to [left, right - 1] and fills it; a span left empty by
        /// clipping, including one lying wholly outside, is skipped. Clipping of the row itself is
        /// the caller's job.
        /// </summary>
        private static unsafe void FillClippedSpan(uint* lpDst, int stride, int left, int right, int row, int spanLeft, int spanRight, uint color)
        {
            if (spanLeft < left)
            {
                spanLeft = left;
            }
            if (right <= spanRight)
            {
                spanRight = right - 1;
            }
            if (spanLeft <= spanRight)
            {
                RasterPrimitives.FillSolidRect(lpDst, stride, row, spanLeft, spanRight, color);
            }//Draw Horizontal Line
        }

        /// <summary>
        /// Returns the half-width of the circle at row using the shrunken vertical offset row - cy
        /// - offset, where the caller keeps offset equal to HalfInvRadius * (row - cy). A
        /// difference of 1 or less gives 0, so the span narrows to the centre pixel.
        /// </summary>
        private static double HalfChord(ArcCircle circle, int row, double offset)
        {
            double temp_dy = (row - circle.Center.y - offset) * (row - circle.Center.y - offset);
            double temp_sub = circle.RadiusSquared - temp_dy;
            return (1 < temp_sub) ? Math.Root((ulong)temp_sub) : 0.0d;
        }

        /// <summary>
        /// Fills rows from row through lastRow, each span running from one side of leftCircle to
        /// one side of rightCircle; a sign of -1 takes a circle's left edge and +1 its right edge.
        /// row is passed by reference and ends one past lastRow, so calls can be chained band after
        /// band. When lastRow is above row the call draws nothing and leaves row unchanged. Outer,
        /// -1 with inner, -1 fills the left wall of the ring.
        /// </summary>
        private static unsafe void FillRingRows(uint* lpDst, int stride, int left, int right, ref int row, int lastRow,
            ArcCircle leftCircle, double leftSign, ArcCircle rightCircle, double rightSign, uint color)
        {
            // Both accumulators start from the current row, not from the circle's top, so a band
            // can begin at any row.
            double leftOffset = leftCircle.HalfInvRadius * (row - leftCircle.Center.y);
            double rightOffset = rightCircle.HalfInvRadius * (row - rightCircle.Center.y);
            for (; row <= lastRow; row++)
            {
                double leftDiff = HalfChord(leftCircle, row, leftOffset);
                double rightDiff = HalfChord(rightCircle, row, rightOffset);
                leftOffset += leftCircle.HalfInvRadius;
                rightOffset += rightCircle.HalfInvRadius;

                int spanLeft = (int)(leftCircle.Center.x + leftSign * leftDiff + 0.5);
                int spanRight = (int)(rightCircle.Center.x + rightSign * rightDiff + 0.5);
                FillClippedSpan(lpDst, stride, left, right, row, spanLeft, spanRight, color);
            }
        }

        /// <summary>
        /// Works like FillRingRows, but also adjusts each span against a third circle, the other
        /// end's cap. On the start side, rows below capEdgeY have their left end pushed right to
        /// the cap's left edge, and every row's right end is extended to the cap's right edge when
        /// that lies further right. The end side does the mirror image with left and right swapped.
        /// </summary>
        private static unsafe void FillRingRowsWithCap(uint* lpDst, int stride, int left, int right, ref int row, int lastRow,
            ArcCircle leftCircle, double leftSign, ArcCircle rightCircle, double rightSign,
            ArcCircle cap, double capEdgeY, bool isStartSide, uint color)
        {
            double leftOffset = leftCircle.HalfInvRadius * (row - leftCircle.Center.y);
            double rightOffset = rightCircle.HalfInvRadius * (row - rightCircle.Center.y);
            double capOffset = cap.HalfInvRadius * (row - cap.Center.y);
            for (; row <= lastRow; row++)
            {
                double leftDiff = HalfChord(leftCircle, row, leftOffset);
                double rightDiff = HalfChord(rightCircle, row, rightOffset);
                double capDiff = HalfChord(cap, row, capOffset);
                leftOffset += leftCircle.HalfInvRadius;
                rightOffset += rightCircle.HalfInvRadius;
                capOffset += cap.HalfInvRadius;

                int spanLeft = (int)(leftCircle.Center.x + leftSign * leftDiff + 0.5);
                int spanRight = (int)(rightCircle.Center.x + rightSign * rightDiff + 0.5);
                int capLeft = (int)(cap.Center.x - capDiff + 0.5);
                int capRight = (int)(cap.Center.x + capDiff + 0.5);

                if (isStartSide)
                {
                    if (capEdgeY < row && spanLeft < capLeft)
                    {
                        spanLeft = capLeft;
                    }
                    if (spanRight < capRight)
                    {
                        spanRight = capRight;
                    }
                }
                else
                {
                    if (capEdgeY < row && capRight < spanRight)
                    {
                        spanRight = capRight;
                    }
                    if (capLeft < spanLeft)
                    {
                        spanLeft = capLeft;
                    }
                }
                FillClippedSpan(lpDst, stride, left, right, row, spanLeft, spanRight, color);
            }
        }

        /// <summary>
        /// Fills a thick arc in two independent passes over the rows, the start side and the end
        /// side, each with its own row counter starting at firstRow. Each pass is picked by a code
        /// from GetQuadrantCodes and is a fixed chain of FillRingRows bands. The band limits come
        /// from the outer top and bottom, the EdgeUpper and EdgeLower points of the angle edges,
        /// and the cap bottoms at RadiusPoint.y + HalfThickness. A code that matches no case draws
        /// nothing for that side.
        /// </summary>
        private static unsafe void FillArcRing(uint* lpDst, int stride, int left, int top, int right, int bottom, ArcGeometry arc, uint color)
        {
            GetQuadrantCodes(arc.StartEdge.AngleDegrees, arc.EndEdge.AngleDegrees,
                out Int32 startQuadrant, out Int32 endQuadrant, out Int32 startCode, out Int32 endCode);

            // firstRow and lastRow are the ring's outer rows intersected with the clip rows;
            // bottom is exclusive.
            int firstRow = (arc.OuterTopY < top) ? top : arc.OuterTopY;
            int lastRow = (bottom <= arc.OuterBottomY) ? bottom - 1 : arc.OuterBottomY;
            int row = firstRow;
            int end;
            double capTop;
            ArcCircle leftCircle, rightCircle;
            double leftSign, rightSign;

            // start side
            if (startCode == 4369)
            {
                // Code 4369 uses a single band from the outer top to the outer bottom, spanning
                // from the outer circle's left edge to the inner circle's left edge, which is the
                // whole left wall of the ring.
                if (row < arc.OuterTopY)
                {
                    row = arc.OuterTopY;
                }
                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);
            }
            else if (startCode == 4352)
            {
                if (row < arc.OuterTopY)
                {
                    row = arc.OuterTopY;
                }
                // Code 4352 runs the left wall down to the row just above the end edge's upper
                // point; + 0.5 - 1 makes that limit exclusive, so EdgeUpper.y = 40.3 stops at row
                // 39. The next band switches to the end cap down to the lower edge point, and the
                // last band fills the whole end cap to its bottom.
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                // The arc centre's position relative to the cap centre picks the bounding circles.
                // If the centre lies above the cap centre, the span runs from the outer left edge
                // to the cap's right edge; otherwise it runs from the cap's left edge to the inner
                // left edge.
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.EndCap, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.InnerCircle, -1d, color);
                }

                end = System.Math.Min((int)(arc.EndEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.EndCap, 1d, color);
            }
            else if (startCode == 17)
            {
                // Code 17 starts at the start cap's top instead of the ring's top; for
                // RadiusPoint.y = 60.2 and HalfThickness 3, capTop is 57.7 and row becomes 57. The
                // start cap is filled at full width to just above its upper edge point, then a
                // transition band follows, then the left wall down to the outer bottom.
                capTop = arc.StartEdge.RadiusPoint.y - arc.HalfThickness + 0.5;
                if (row < capTop)
                {
                    row = (int)capTop;
                }
                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.StartCap, 1d, color);

                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.InnerCircle, -1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.StartCap, 1d, color);
                }

                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);
            }
            else if (startCode == 272)
            {
                // Code 272 begins like code 17 at the start cap top. When the end edge's upper
                // point lies above the current band limit, the rows below that point go to
                // FillRingRowsWithCap so the end cap can widen them.
                capTop = arc.StartEdge.RadiusPoint.y - arc.HalfThickness + 0.5;
                if (row < capTop)
                {
                    row = (int)capTop;
                }
                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5), lastRow);
                if (arc.EndEdge.EdgeUpper.y + 0.5 < end)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, (int)(arc.EndEdge.EdgeUpper.y + 0.5), arc.StartCap, -1d, arc.StartCap, 1d, color);
                    FillRingRowsWithCap(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.StartCap, 1d,
                        arc.EndCap, arc.EndEdge.EdgeLower.y, true, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.StartCap, 1d, color);
                }

                // The transition band's circles are picked once and reused, because the band may
                // be split at the end edge's upper row into a plain part and a part merged with
                // the end cap.
                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    leftCircle = arc.StartCap;
                    leftSign = -1d;
                    rightCircle = arc.InnerCircle;
                    rightSign = -1d;
                }
                else
                {
                    leftCircle = arc.OuterCircle;
                    leftSign = -1d;
                    rightCircle = arc.StartCap;
                    rightSign = 1d;
                }
                if (arc.EndEdge.EdgeUpper.y + 0.5 < end)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, (int)(arc.EndEdge.EdgeUpper.y + 0.5), leftCircle, leftSign, rightCircle, rightSign, color);
                    if (arc.ArcCenter.y < arc.StartCap.Center.y)
                    {
                        FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.EndCap, 1d, color);
                    }
                    else
                    {
                        leftCircle = (arc.ArcCenter.y < arc.EndCap.Center.y) ? arc.OuterCircle : arc.EndCap;
                        FillRingRowsWithCap(lpDst, stride, left, right, ref row, end, leftCircle, -1d, arc.StartCap, 1d,
                            arc.EndCap, arc.EndEdge.EdgeLower.y, true, color);
                    }
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, leftCircle, leftSign, rightCircle, rightSign, color);
                }

                // After the start cap, the left wall continues to the end edge's upper row; then
                // the end cap transition and the end cap itself close the pass, as in code 4352.
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.EndCap, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.InnerCircle, -1d, color);
                }

                end = System.Math.Min((int)(arc.EndEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.EndCap, 1d, color);
            }
            else if (startCode == 4097)
            {
                // Code 4097 draws two separate runs in one pass. First the end-cap chain of code
                // 4352 runs from the outer top. Then the start-cap chain of code 17 runs from the
                // start cap's top down to the outer bottom.
                if (row < arc.OuterTopY)
                {
                    row = arc.OuterTopY;
                }
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.EndCap, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.InnerCircle, -1d, color);
                }

                end = System.Math.Min((int)(arc.EndEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.EndCap, -1d, arc.EndCap, 1d, color);

                // row is reset here instead of continued, because the second run starts at the
                // start cap's top; it is clamped to top but not to OuterTopY.
                row = (int)(arc.StartEdge.RadiusPoint.y - arc.HalfThickness + 0.5);
                if (row < top)
                {
                    row = top;
                }
                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.StartCap, 1d, color);

                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.StartCap, -1d, arc.InnerCircle, -1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.StartCap, 1d, color);
                }

                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref row, end, arc.OuterCircle, -1d, arc.InnerCircle, -1d, color);
            }

            // end side
            int endRow = firstRow;
            // End side, code 4369: the mirror of the start case, filling from the inner circle's
            // right edge to the outer circle's right edge over all ring rows. endRow starts again
            // at firstRow, so the two sides are drawn independently.
            if (endCode == 4369)
            {
                if (endRow < arc.OuterTopY)
                {
                    endRow = arc.OuterTopY;
                }
                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);
            }
            else if (endCode == 4352)
            {
                // End side code 4352 uses the start edge and start cap: the right wall down to the
                // start edge's upper row, then a cap transition band, then the full start cap.
                if (endRow < arc.OuterTopY)
                {
                    endRow = arc.OuterTopY;
                }
                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);

                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.OuterCircle, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.StartCap, 1d, color);
                }

                end = System.Math.Min((int)(arc.StartEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.StartCap, 1d, color);
            }
            else if (endCode == 17)
            {
                // End side code 17 begins at the end cap's top, fills the end cap, and switches to
                // a transition band bounded by the cap and the inner or outer right edge. It ends
                // with the right wall down to the outer bottom.
                capTop = arc.EndEdge.RadiusPoint.y - arc.HalfThickness + 0.5;
                if (endRow < capTop)
                {
                    endRow = (int)capTop;
                }
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.EndCap, 1d, color);

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.EndCap, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.OuterCircle, 1d, color);
                }

                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);
            }
            else if (endCode == 272)
            {
                // End side code 272 mirrors start code 272. The end cap is filled first, and rows
                // below the start edge's upper point are merged with the start cap through
                // FillRingRowsWithCap with isStartSide false.
                capTop = arc.EndEdge.RadiusPoint.y - arc.HalfThickness + 0.5;
                if (endRow < capTop)
                {
                    endRow = (int)capTop;
                }
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5), lastRow);
                if (arc.StartEdge.EdgeUpper.y + 0.5 < end)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, (int)(arc.StartEdge.EdgeUpper.y + 0.5), arc.EndCap, -1d, arc.EndCap, 1d, color);
                    FillRingRowsWithCap(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.EndCap, 1d,
                        arc.StartCap, arc.StartEdge.EdgeLower.y, false, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.EndCap, 1d, color);
                }

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    leftCircle = arc.InnerCircle;
                    leftSign = 1d;
                    rightCircle = arc.EndCap;
                    rightSign = 1d;
                }
                else
                {
                    leftCircle = arc.EndCap;
                    leftSign = -1d;
                    rightCircle = arc.OuterCircle;
                    rightSign = 1d;
                }
                if (arc.StartEdge.EdgeUpper.y + 0.5 < end)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, (int)(arc.StartEdge.EdgeUpper.y + 0.5), leftCircle, leftSign, rightCircle, rightSign, color);
                    if (arc.ArcCenter.y < arc.EndCap.Center.y)
                    {
                        FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.EndCap, 1d, color);
                    }
                    else
                    {
                        rightCircle = (arc.ArcCenter.y < arc.StartCap.Center.y) ? arc.OuterCircle : arc.StartCap;
                        FillRingRowsWithCap(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, rightCircle, 1d,
                            arc.StartCap, arc.StartEdge.EdgeLower.y, false, color);
                    }
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, leftCircle, leftSign, rightCircle, rightSign, color);
                }

                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);

                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.OuterCircle, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.StartCap, 1d, color);
                }

                end = System.Math.Min((int)(arc.StartEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.StartCap, 1d, color);
            }
            else if (endCode == 4097)
            {
                // End side code 4097 first runs the start-cap chain from the outer top. Then
                // endRow is reset to the end cap's top, clamped to top, and the end-cap chain runs
                // to the outer bottom.
                if (endRow < arc.OuterTopY)
                {
                    endRow = arc.OuterTopY;
                }
                end = System.Math.Min((int)(arc.StartEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);

                end = System.Math.Min((int)(arc.StartEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.StartCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.OuterCircle, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.StartCap, 1d, color);
                }

                end = System.Math.Min((int)(arc.StartEdge.RadiusPoint.y + arc.HalfThickness + 0.5), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.StartCap, -1d, arc.StartCap, 1d, color);

                endRow = (int)(arc.EndEdge.RadiusPoint.y - arc.HalfThickness + 0.5);
                if (endRow < top)
                {
                    endRow = top;
                }
                end = System.Math.Min((int)(arc.EndEdge.EdgeUpper.y + 0.5 - 1d), lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.EndCap, 1d, color);

                end = System.Math.Min((int)(arc.EndEdge.EdgeLower.y + 0.5), lastRow);
                if (arc.ArcCenter.y < arc.EndCap.Center.y)
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.EndCap, 1d, color);
                }
                else
                {
                    FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.EndCap, -1d, arc.OuterCircle, 1d, color);
                }

                end = System.Math.Min(arc.OuterBottomY, lastRow);
                FillRingRows(lpDst, stride, left, right, ref endRow, end, arc.InnerCircle, 1d, arc.OuterCircle, 1d, color);
            }
        }

        /// <summary>
        /// Draws an arc closed by the straight line between its two end points. The ArcGeometry is
        /// built first because both branches need its RadiusPoint values for the line. Thin or
        /// patterned outlines draw the arc with DrawArcDda and the line with DrawStyledLine at
        /// rounded integer ends. Thick solid outlines fill the arc, or the full circle for equal
        /// angles, then draw the line with DrawThickLineDouble at the unrounded double coordinates.
        /// </summary>
        public static unsafe void DrawCode(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, int thickness, DrawingDefinitions.LineType lineType)
        {
            double arg1 = x1;
            double arg2 = y1;
            double arg3 = diameter;
            double arg4 = thickness;
            double arg5 = startAngle;
            double arg6 = endAngle;

            ArcGeometry argument = new ArcGeometry(arg1, arg2, arg3, arg4, arg5, arg6);

            // Thickness 0 and 1 both count as thin here, as does every non-solid line type,
            // whatever its thickness.
            if (thickness == 0 || thickness == 1 || lineType != DrawingDefinitions.LineType.Solid)
            {
                DrawArcDda(lpDst, stride, left, top, right, bottom, x1, y1, diameter, startAngle, endAngle, color, lineType);
                RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, (Int32)(argument.EndEdge.RadiusPoint.x + 0.5), (Int32)(argument.EndEdge.RadiusPoint.y + 0.5), (Int32)(argument.StartEdge.RadiusPoint.x + 0.5), (Int32)(argument.StartEdge.RadiusPoint.y + 0.5), color, lineType);
                return;
            }

            if (startAngle == endAngle)
            {
                DrawCircle(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, thickness, lineType);
            }
            else
            {
                FillArcRing(lpDst, stride, left, top, right, bottom, argument, color);
            }

            RasterPrimitives.DrawThickLineDouble(lpDst, stride, left, top, right, bottom, argument.EndEdge.RadiusPoint.x, argument.EndEdge.RadiusPoint.y, argument.StartEdge.RadiusPoint.x, argument.StartEdge.RadiusPoint.y, color, thickness);
        }
        /// <summary>
        /// Draws an arc closed by two straight lines, one from the end point to the centre and one
        /// from the centre to the start point. Thin or patterned styles use DrawArcDda and two
        /// DrawStyledLine calls with coordinates rounded by + 0.5. Thick solid styles fill the arc
        /// or the full circle and draw both lines with DrawThickLineDouble.
        /// </summary>
        public static unsafe void DrawPai(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, int thickness, DrawingDefinitions.LineType lineType)
        {
            double arg1 = x1;
            double arg2 = y1;
            double arg3 = diameter;
            double arg4 = thickness;
            double arg5 = startAngle;
            double arg6 = endAngle;

            ArcGeometry argument = new ArcGeometry(arg1, arg2, arg3, arg4, arg5, arg6);

            if (thickness == 0 || thickness == 1 || lineType != DrawingDefinitions.LineType.Solid)
            {
                DrawArcDda(lpDst, stride, left, top, right, bottom, x1, y1, diameter, startAngle, endAngle, color, lineType);
                RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, (Int32)(argument.EndEdge.RadiusPoint.x + 0.5), (Int32)(argument.EndEdge.RadiusPoint.y + 0.5), (Int32)(argument.ArcCenter.x + 0.5), (Int32)(argument.ArcCenter.y + 0.5), color, lineType);
                RasterPrimitives.DrawStyledLine(lpDst, stride, left, top, right, bottom, (Int32)(argument.ArcCenter.x + 0.5), (Int32)(argument.ArcCenter.y + 0.5), (Int32)(argument.StartEdge.RadiusPoint.x + 0.5), (Int32)(argument.StartEdge.RadiusPoint.y + 0.5), color, lineType);
                return;
            }

            if (startAngle == endAngle)
            {
                DrawCircle(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, thickness, lineType);
            }
            else
            {
                FillArcRing(lpDst, stride, left, top, right, bottom, argument, color);
            }

            RasterPrimitives.DrawThickLineDouble(lpDst, stride, left, top, right, bottom, argument.EndEdge.RadiusPoint.x, argument.EndEdge.RadiusPoint.y, argument.ArcCenter.x, argument.ArcCenter.y, color, thickness);
            RasterPrimitives.DrawThickLineDouble(lpDst, stride, left, top, right, bottom, argument.ArcCenter.x, argument.ArcCenter.y, argument.StartEdge.RadiusPoint.x, argument.StartEdge.RadiusPoint.y, color, thickness);
        }
        /// <summary>
        /// Fills the region between an arc and the straight line joining its end points, one row at
        /// a time. Each row's circle span comes from Math.Root of r² minus the squared row offset.
        /// Rows within the line's vertical extent are cut at the line's x on that row, keeping the
        /// side alpha selects; other rows in the range keep the full circle width. Equal angles
        /// fill the whole disc through FillHatchCircle.
        /// </summary>
        public static unsafe void FillCode(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, DrawingDefinitions.FilledType filledType)
        {
            if (startAngle == endAngle)
            {
                FillHatchCircle(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, filledType);
                return;
            }

            double xii = diameter / 2.0;
            double xji = xii * xii;

            int top1 = 0, bottom1 = 0;
            {
                int y_up, y_down; double d_up, d_down;
                top1 = y1 - (Int32)xii;
                bottom1 = y1 + (Int32)xii;

                // 시작점과 끝점
                double d_janggat_1 = Math.degree2rad(startAngle);
                // The y component uses Sin(-angle), so angles grow counter-clockwise on a screen
                // whose y axis points down: 90 degrees gives a point r pixels above the centre.
                d_up = System.Math.Cos(d_janggat_1);
                d_down = System.Math.Sin(-d_janggat_1);
                PointF point_a;
                point_a.x = d_up * xii;
                point_a.y = d_down * xii;
                double d_janggat_2 = Math.degree2rad(endAngle);
                d_up = System.Math.Cos(d_janggat_2);
                d_down = System.Math.Sin(-d_janggat_2);
                PointF point_b;
                point_b.x = d_up * xii;
                point_b.y = d_down * xii;

                // 시작점과 끝점을 실제 절대점 값으로 변환
                PointF arg_A;
                arg_A.x = x1 + point_a.x;
                arg_A.y = y1 + point_a.y;
                PointF arg_B;
                arg_B.x = x1 + point_b.x;
                arg_B.y = y1 + point_b.y;

                // 시작점의 위치가 아래쪽에 있게 변환
                PointF g_update_1, g_update_2;
                // The end points are ordered by y, so g_update_1 is the upper one on screen and
                // g_update_2 the lower; the line's vertical extent then runs from g_update_1.y to
                // g_update_2.y.
                if (arg_A.y < arg_B.y)
                {
                    g_update_1.x = arg_A.x; g_update_1.y = arg_A.y;
                    g_update_2.x = arg_B.x; g_update_2.y = arg_B.y;
                }
                else
                {
                    g_update_1.x = arg_B.x; g_update_1.y = arg_B.y;
                    g_update_2.x = arg_A.x; g_update_2.y = arg_A.y;
                }

                // 직선에 대한 방정식을 풀이
                double gasMeter = ((g_update_1.y - g_update_2.y) / (g_update_1.x - g_update_2.x));
                // gasMeter is the line's slope and physical its y intercept. For the angle pairs
                // 90/270 and 270/90 the slope is set to infinity, and an infinite slope makes
                // temp_l take g_update_1.x on every row instead of solving the line equation.
                gasMeter = (startAngle == 90 && endAngle == 270) || (startAngle == 270 && endAngle == 90) ? Double.PositiveInfinity : gasMeter;
                double physical = g_update_1.y - gasMeter * g_update_1.x;
                GetQuadrantCodes(startAngle, endAngle, out Int32 tempa, out Int32 tempb, out Int32 tempc, out Int32 tempd);

                // When neither quadrant code has bit 4096 set, the fill starts at the upper end
                // point's rounded row, moved down one if that equals y1. When neither has bit 1
                // set, it ends at the lower end point's row. Example with y1 = 100 and end points
                // at y 80.4 and 100: top1 is 80 and bottom1 is (int)100.5 = 100.
                if (((tempc | tempd) & 4096) == 0)
                {
                    top1 = (Int32)(0.5d + (g_update_1.y < g_update_2.y ? g_update_1.y : g_update_2.y));
                    if (top1 == y1)
                    {
                        top1++;
                    }
                }
                if (((tempc | tempd) & 1) == 0)
                {
                    bottom1 = (Int32)(0.5d + (g_update_1.y < g_update_2.y ? g_update_2.y : g_update_1.y));
                }
                bool alpha = false; //오른쪽 기준점이 어디에 있을 것인가
                // alpha picks which side of the line is kept on the rows it crosses: true keeps
                // from the line to the circle's right edge, false from the circle's left edge to
                // the line. Codes 0 and 4369 decide it directly. Otherwise it is true for a
                // positive slope when both codes share bit 4096, and for a negative slope in the
                // remaining cases.
                if (tempc == 0 || tempd == 4369)
                {
                    alpha = true;
                }
                else if (tempc == 4369 || tempd == 0)
                {
                    alpha = false;
                }
                else if (((tempc & tempd) & 4096) != 0)
                {
                    alpha = (0.0d < gasMeter);
                }
                else
                {
                    alpha = gasMeter < 0.0d;
                }

                if (top1 < top)
                {
                    top1 = top; //범위의 시작 지점
                }
                if (bottom <= bottom1)
                {
                    bottom1 = bottom - 1;
                }//범위의 끝 지점;
                for (int yi = top1; yi <= bottom1; yi++)
                {
                    y_up = yi - y1;

                    double abc123 = xji - y_up * y_up;
                    // Rows where r² - dy² is 1 or less are skipped altogether, unlike the ring
                    // code, which draws a centre pixel for them; this also keeps negative values
                    // out of the ulong cast.
                    if (1 < abc123) //제곱근 프로그램이 돌아갈 수 있는 최소한의 값
                    {
                        y_down = (Int32)Math.Root((ulong)abc123);

                        Int32 judgeLeft, judgeRight;
                        Boolean zspan_1;

                        // On the centre row, an end point lying exactly on that row is moved down
                        // one before the test. A lower bound equal to the row therefore excludes
                        // it, while an upper bound equal to it still includes it. Other rows
                        // compare against the rounded end-point rows.
                        if (yi == y1)
                        {
                            zspan_1 = ((g_update_1.y == yi ? g_update_1.y + 1 : g_update_1.y) <= yi &&
                                yi <= (g_update_2.y == yi ? g_update_2.y + 1 : g_update_2.y));
                        }
                        else
                        {
                            zspan_1 = ((Int32)(g_update_1.y + 0.5) <= yi && yi <= (Int32)(g_update_2.y + 0.5));
                        }
                        // temp_l is where the line crosses this row, solved from y = gasMeter * x
                        // + physical and rounded; with slope 2, intercept 10 and row 30 it gives x
                        // = 10.
                        Int32 temp_l = (Int32)(0.5d + (Double.IsInfinity(gasMeter) ? g_update_1.x : ((yi - physical) / gasMeter)));
                        if (zspan_1)
                        {
                            judgeLeft = x1 - y_down;
                            judgeRight = x1 + y_down;
                            if (alpha)
                            {
                                judgeLeft = (judgeLeft < temp_l) ? temp_l : judgeLeft;
                                judgeRight = x1 + y_down;
                            }
                            else
                            {
                                judgeLeft = x1 - y_down;
                                judgeRight = (temp_l < judgeRight) ? temp_l : judgeRight;
                            }
                        }
                        else
                        {
                            //값을 결정지음
                            judgeLeft = x1 - y_down;
                            judgeRight = x1 + y_down;
                        }

                        if (judgeLeft < left)
                        {
                            judgeLeft = left;
                        }
                        if (right <= judgeRight)
                        {
                            judgeRight = right - 1;
                        }
                        if (judgeLeft <= judgeRight)
                        {
                            RasterPrimitives.FillPatternRect(lpDst, stride, yi, judgeLeft, judgeRight, color, filledType, x1, y1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills a pie wedge, the disc region bounded by the arc and the two radii from the centre
        /// to the start and end points. Each radius is handled as a segment with its own slope and
        /// intercept. Rows crossed by one radius are cut at its x. Rows crossed by both give one
        /// span between the crossings or two spans outside them. Rows crossed by neither keep the
        /// full circle width.
        /// </summary>
        public static unsafe void FillPai(uint* lpDst, int stride, int left, int top, int right, int bottom,
            int x1, int y1, int diameter, double startAngle, double endAngle, uint color, DrawingDefinitions.FilledType filledType)
        {
            if (startAngle == endAngle)
            {
                FillHatchCircle(lpDst, stride, left, top, right, bottom, x1, y1, diameter, color, filledType);
                return;
            }

            double xii = diameter / 2.0;
            double xji = xii * xii;


            int top1 = 0, bottom1 = 0;
            {
                int y_up, y_down; double d_up, d_down;
                top1 = y1 - (Int32)xii;
                bottom1 = y1 + (Int32)xii;

                // 시작점과 끝점
                double d_janggat_1 = Math.degree2rad(startAngle);
                d_up = System.Math.Cos(d_janggat_1);
                d_down = System.Math.Sin(-d_janggat_1);
                PointF point_a;
                point_a.x = d_up * xii;
                point_a.y = d_down * xii;
                double d_janggat_2 = Math.degree2rad(endAngle);
                d_up = System.Math.Cos(d_janggat_2);
                d_down = System.Math.Sin(-d_janggat_2);
                PointF point_b;
                point_b.x = d_up * xii;
                point_b.y = d_down * xii;

                // 시작점과 끝점을 실제 절대점 값으로 변환
                PointF arg_A;
                arg_A.x = x1 + point_a.x;
                arg_A.y = y1 + point_a.y;
                PointF arg_B;
                arg_B.x = x1 + point_b.x;
                arg_B.y = y1 + point_b.y;

                // 시작점의 위치가 아래쪽에 있게 변환
                PointF g_update_1, g_update_2;
                // g_update orders the start radius's two points, the start point and the centre,
                // by y, so that segment's row extent runs from g_update_1.y to g_update_2.y.
                if (arg_A.y < y1)
                {
                    g_update_1.x = arg_A.x; g_update_1.y = arg_A.y;
                    g_update_2.x = x1; g_update_2.y = y1;
                }
                else
                {
                    g_update_1.x = x1; g_update_1.y = y1;
                    g_update_2.x = arg_A.x; g_update_2.y = arg_A.y;
                }

                // 끝점을 시점이랑 동일하거나 혹은 낮게 변환
                PointF h_update_1, h_update_2;
                // h_update does the same for the end radius. When the end point lies exactly on
                // the centre row, both y values equal y1 and the x values are sorted so
                // h_update_1.x is the smaller.
                if (arg_B.y == y1)
                {
                    h_update_1.y = y1; h_update_2.y = y1;
                    h_update_1.x = arg_B.x; h_update_2.x = x1;
                    if (h_update_2.x < h_update_1.x)
                    {
                        Math.swap(ref h_update_2.x, ref h_update_1.x);
                    }
                }
                else if (arg_B.y < y1)
                {
                    h_update_1.x = arg_B.x; h_update_1.y = arg_B.y;
                    h_update_2.x = x1; h_update_2.y = y1;
                }
                else
                {
                    h_update_1.x = x1; h_update_1.y = y1;
                    h_update_2.x = arg_B.x; h_update_2.y = arg_B.y;
                }

                // opt_a is true when the start point lies below the centre on screen, and opt_b
                // when the end point lies on or above it; together they choose which side of each
                // radius is kept.
                Boolean opt_a = 0 < point_a.y, opt_b = 0 >= point_b.y; //오른쪽 기준점이 어디에 있을 것인가
                //직선에 대한 방정식을 풀이
                double pcp_uniform = ((g_update_1.y - g_update_2.y) / (g_update_1.x - g_update_2.x));
                double tankR1 = g_update_1.y - pcp_uniform * g_update_1.x;

                double padTemp = ((h_update_1.y - h_update_2.y) / (h_update_1.x - h_update_2.x));
                double specialPad = h_update_1.y - padTemp * h_update_1.x;

                Int32 tempa, tempb, tempc, tempd;
                GetQuadrantCodes(startAngle, endAngle, out tempa, out tempb, out tempc, out tempd);

                // Row limits follow FillCode but include the centre. top1 is the smaller of the
                // upper points' rounded row and y1, moved down one when it equals y1. bottom1 is
                // the larger of the lower points' rounded row and y1.
                if (((tempc | tempd) & 4096) == 0)
                {
                    top1 = (Int32)(0.5d + (g_update_1.y < h_update_1.y ? g_update_1.y : h_update_1.y));
                    top1 = (top1 < y1) ? top1 : y1;

                    if (top1 == y1)
                    {
                        top1++;
                    }
                }
                if (((tempc | tempd) & 1) == 0)
                {
                    bottom1 = (Int32)(0.5d + (g_update_2.y < h_update_2.y ? h_update_2.y : g_update_2.y));
                    bottom1 = (bottom1 < y1) ? y1 : bottom1;
                }

                if (top1 < top)
                {
                    top1 = top; //범위의 시작 지점
                }
                if (bottom <= bottom1)
                {
                    bottom1 = bottom - 1;
                }//범위의 끝 지점;
                for (int yi = top1; yi <= bottom1; yi++)
                {
                    y_up = yi - y1;

                    double abc123 = xji - y_up * y_up;
                    if (1 < abc123) //제곱근 프로그램이 돌아갈 수 있는 최소한의 값
                    {
                        y_down = (Int32)Math.Root((ulong)abc123);

                        Int32 judgeLeft, judgeRight;
                        Double zspan_1, zspan_2;
                        Boolean zspan_3, zspan_4;

                        if (yi == y1)
                        {
                            zspan_1 = (g_update_1.y == yi ? g_update_1.y + 1 : g_update_1.y);
                            zspan_2 = (g_update_2.y == yi ? g_update_2.y + 1 : g_update_2.y);
                            zspan_3 = (zspan_1 <= yi && yi <= zspan_2);

                            zspan_1 = (h_update_1.y == yi ? h_update_1.y + 1 : h_update_1.y);
                            zspan_2 = (h_update_2.y == yi ? h_update_2.y + 1 : h_update_2.y);
                            zspan_4 = (zspan_1 <= yi && yi <= zspan_2);
                        }
                        else
                        {
                            zspan_1 = (Int32)(g_update_1.y + 0.5);
                            zspan_2 = (Int32)(g_update_2.y + 0.5);
                            zspan_3 = (zspan_1 <= yi && yi <= zspan_2);

                            zspan_1 = (Int32)(h_update_1.y + 0.5);
                            zspan_2 = (Int32)(h_update_2.y + 0.5);
                            zspan_4 = (zspan_1 <= yi && yi <= zspan_2);
                        }
                        Int32 temp_l = (Int32)(0.5d + (Double.IsInfinity(pcp_uniform) ? g_update_1.x : ((yi - tankR1) / pcp_uniform)));
                        Int32 temp_r = (Int32)(0.5d + (Double.IsInfinity(padTemp) ? h_update_1.x : ((yi - specialPad) / padTemp)));
                        // Both radii cross this row. The radius whose two points have the smaller
                        // x sum is the left one. Depending on opt_a or opt_b, the row becomes
                        // either one span between the two crossings or two spans: one from the
                        // circle's left edge to a crossing, one from the other crossing to the
                        // right edge.
                        if (zspan_3 && zspan_4)
                        {
                            if (g_update_1.x + g_update_2.x < h_update_1.x + h_update_2.x)
                            {
                                if (opt_a)
                                {
                                    judgeLeft = temp_l;
                                    judgeRight = temp_r;
                                }
                                else
                                {
                                    // The left span is clipped and filled right here; judgeLeft
                                    // and judgeRight are then reset to the right span, which the
                                    // shared clip-and-fill code after the branches draws.
                                    judgeLeft = x1 - y_down;
                                    judgeRight = temp_l;
                                    if (judgeLeft < left)
                                    {
                                        judgeLeft = left;
                                    }
                                    if (right <= judgeRight)
                                    {
                                        judgeRight = right - 1;
                                    }
                                    if (judgeLeft <= judgeRight)
                                    {
                                        RasterPrimitives.FillPatternRect(lpDst, stride, yi, judgeLeft, judgeRight, color, filledType, x1, y1);
                                    }

                                    judgeLeft = temp_r;
                                    judgeRight = x1 + y_down;
                                }
                            }
                            else if (opt_b)
                            {
                                judgeLeft = temp_r;
                                judgeRight = temp_l;
                            }
                            else
                            {
                                judgeLeft = x1 - y_down;
                                judgeRight = temp_r;
                                if (judgeLeft < left)
                                {
                                    judgeLeft = left;
                                }
                                if (right <= judgeRight)
                                {
                                    judgeRight = right - 1;
                                }
                                if (judgeLeft <= judgeRight)
                                {
                                    RasterPrimitives.FillPatternRect(lpDst, stride, yi, judgeLeft, judgeRight, color, filledType, x1, y1);
                                }

                                judgeLeft = temp_l;
                                judgeRight = x1 + y_down;
                            }
                        }
                        else if (zspan_3)
                        {
                            // Only the start radius crosses this row: opt_a keeps the part right
                            // of it, otherwise the part left of it is kept.
                            if (opt_a)
                            {
                                judgeLeft = temp_l;
                                judgeRight = x1 + y_down;
                            }
                            else
                            {
                                judgeLeft = x1 - y_down;
                                judgeRight = temp_l;
                            }
                        }
                        else if (zspan_4)
                        {
                            // Only the end radius crosses this row: opt_b keeps the part right of
                            // it, otherwise the part left of it is kept.
                            if (opt_b)
                            {
                                judgeLeft = temp_r;
                                judgeRight = x1 + y_down;
                            }
                            else
                            {
                                judgeLeft = x1 - y_down;
                                judgeRight = temp_r;
                            }
                        }
                        else
                        {
                            judgeLeft = x1 - y_down;
                            judgeRight = x1 + y_down;
                        }

                        if (judgeLeft < left)
                        {
                            judgeLeft = left;
                        }
                        if (right <= judgeRight)
                        {
                            judgeRight = right - 1;
                        }
                        if (judgeLeft <= judgeRight)
                        {
                            RasterPrimitives.FillPatternRect(lpDst, stride, yi, judgeLeft, judgeRight, color, filledType, x1, y1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Maps the two angles to the codes that FillArcRing, FillCode and FillPai branch on.
        /// Quadrants are (int)(angle / 90) and index 4-by-4 tables. An angle of 360 or more, or of
        /// -90 or less, gives an index outside the tables and throws IndexOutOfRangeException.
        /// </summary>
        private static void GetQuadrantCodes(double startAngle, double endAngle, out Int32 startQuadrant, out Int32 endQuadrant, out Int32 startCode, out Int32 endCode)
        {
            startQuadrant = (Int32)(startAngle / 90);
            endQuadrant = (Int32)(endAngle / 90);

            double startMod = (startAngle % 360);
            double endMod = (endAngle % 360);

            // The tables _a and _b are used only when the end angle is below the start angle
            // modulo 360 and stays below it after both are shifted by 180; other pairs use z_a and
            // w_b. For 100 to 10 the quadrants are 1 and 0 and 190 < 280 holds, so both codes are
            // 17. For 300 to 30 the test 210 < 120 fails, giving z_a[3, 0] = 0 and w_b[3, 0] =
            // 272.
            if (endMod < startMod)
            {
                if ((endAngle + 180) % 360 < (startAngle + 180) % 360)
                {
                    // A 65535 entry matches none of FillArcRing's cases, so that side draws
                    // nothing; in FillCode and FillPai such an entry has both bit 4096 and bit 1
                    // set.
                    int[,] _a = { { 4369, 65535, 65535, 65535 },  //y0
                        { 17, 4097, 65535, 65535 }, //y1
                        { 17, 4097, 4097, 65535 },  //y2
                        { 4369, 4352, 4352, 4369 }   //y3
                    };

                    int[,] _b = { { 4097, 65535, 65535, 65535 },  //y0
                        { 17, 4369, 65535, 65535 }, //y1
                        { 17, 4369, 4369, 65535 },  //y2
                        { 4097, 4352, 4352, 4097 }   //y3
                    };

                    startCode = _a[startQuadrant, endQuadrant];
                    endCode = _b[startQuadrant, endQuadrant];
                    return;
                }
            }

            // Example for these tables: 30 to 120 gives quadrants 0 and 1, so startCode is z_a[0,
            // 1] = 4352 and endCode is w_b[0, 1] = 4352.
            int[,] z_a = { { 0, 4352, 4352, 4369 },  //y0
                    { 17, 272, 272, 17 }, //y1
                    { 17, 4097, 272, 17 },  //y2
                    { 0, 4352, 4352, 0 }   //y3
                };

            int[,] w_b = { { 272, 4352, 4352, 4097 },  //y0
                    { 17, 0, 0, 17 }, //y1
                    { 17, 4369, 0, 17 },  //y2
                    { 272, 4352, 4352, 272 }   //y3
                };

            startCode = z_a[startQuadrant, endQuadrant];
            endCode = w_b[startQuadrant, endQuadrant];
        }

        /// <summary>
        /// Holds a circle in the form the row walkers use: the centre, the squared radius compared
        /// against squared row offsets, and 0.5 / radius, the per-row step of the offset shrink.
        /// For radius 10, HalfInvRadius is 0.05.
        /// </summary>
        private struct ArcCircle
        {
            public PointF Center;
            public double RadiusSquared;
            public double HalfInvRadius;

            public ArcCircle(PointF center, double radius)
            {
                Center = center;
                RadiusSquared = radius * radius;
                HalfInvRadius = 0.5 / radius;
            }
        }

        /// <summary>
        /// Precomputes what the thick ring and arc fillers need for one shape. That is the outer
        /// circle of radius HalfDiameter + HalfThickness, the inner circle of radius HalfDiameter -
        /// HalfThickness and the integer row bounds. For arcs it adds the two angle edges and a
        /// round cap at each end.
        /// </summary>
        private struct ArcGeometry
        {
            public ArcCircle OuterCircle;
            public ArcCircle InnerCircle;
            public ArcCircle StartCap;
            public ArcCircle EndCap;
            public PointF ArcCenter;
            public ArcEdge StartEdge;
            public ArcEdge EndEdge;
            public double HalfThickness;
            public double HalfDiameter;
            public bool HasHole;
            public int OuterTopY;
            public int InnerTopY;
            public int InnerBottomY;
            public int OuterBottomY;

            public ArcGeometry(double x, double y, double diameter, double thickness)
            {
                // Assigning default first clears every field, so the edge and cap fields stay zero
                // when only this constructor runs.
                this = default(ArcGeometry);
                ArcCenter.x = x;
                ArcCenter.y = y;
                HalfThickness = thickness / 2d;
                HalfDiameter = diameter / 2d;
                // Row bounds are rounded by adding 0.5 before the truncating cast. For example,
                // with y = 100, diameter 40 and thickness 6, OuterTopY is (int)(100 - 23 + 0.5) = 77.
                OuterTopY = (int)(y - (HalfDiameter + HalfThickness) + 0.5);
                // The inner and bottom bounds take the 0.5 inside the parentheses, unlike
                // OuterTopY. With y = 100, diameter 40 and thickness 6, InnerTopY is (int)82.5 =
                // 82, InnerBottomY (int)117.5 = 117 and OuterBottomY (int)123.5 = 123.
                InnerTopY = (int)(y - (HalfDiameter - HalfThickness + 0.5));
                InnerBottomY = (int)(y + (HalfDiameter - HalfThickness + 0.5));
                OuterBottomY = (int)(y + (HalfDiameter + HalfThickness + 0.5));

                OuterCircle = new ArcCircle(ArcCenter, HalfDiameter + HalfThickness);
                InnerCircle = new ArcCircle(ArcCenter, HalfDiameter - HalfThickness);
                // When the thickness reaches the diameter there is no opening: HasHole is false
                // and the inner circle's squared radius is set to zero, while InnerTopY and
                // InnerBottomY keep their computed values.
                if (diameter <= thickness)
                {
                    HasHole = false;
                    InnerCircle.RadiusSquared = 0d;
                    return;
                }
                HasHole = true;
            }

            /// <summary>
            /// Adds the start and end edges and caps to the ring built by the four-argument
            /// constructor. Each edge's RadiusPoint lies on the centre circle at its angle, with y
            /// from Sin(-angle), so larger angles turn counter-clockwise on a y-down screen.
            /// EdgeUpper and EdgeLower are the points HalfThickness further out and further in
            /// along the same radius, swapped so that EdgeUpper has the smaller y.
            /// </summary>
            public ArcGeometry(double x, double y, double diameter, double thickness, double startAngle, double endAngle)
                : this(x, y, diameter, thickness)
            {
                double radians, cos, sin;

                ArcEdge start = default(ArcEdge);
                start.AngleDegrees = startAngle;
                start.AngleRadians = radians = Math.degree2rad(startAngle);
                start.CosAngle = cos = System.Math.Cos(radians);
                start.SinAngle = sin = System.Math.Sin(-radians);
                // Slope is cos over the negated Sin(-angle), that is cos(a) / sin(a); at 0 or 180
                // degrees the sine is zero or very close to it, so the slope becomes infinite or
                // very large.
                start.Slope = cos / -sin;

                ArcEdge end = default(ArcEdge);
                // Only the start slope is kept away from zero. A slope in (0, minSlope) becomes
                // minSlope, and one in (-minSlope, 0) becomes -minSlope, where minSlope is 0.1
                // when HalfThickness exceeds 6.5 and 0.5 otherwise. At 80 degrees the slope is
                // about 0.176, so it becomes 0.5 for thickness 6 but stays unchanged for thickness
                // 14.
                double minSlope = 6.5 < HalfThickness ? 0.1 : 0.5;
                if (0d < start.Slope && start.Slope < minSlope)
                {
                    start.Slope = minSlope;
                }
                if (-minSlope < start.Slope && start.Slope < 0d)
                {
                    start.Slope = -minSlope;
                }
                start.RadiusPoint.x = x + cos * HalfDiameter;
                start.RadiusPoint.y = y + sin * HalfDiameter;
                // Example at 90 degrees with centre y 100, HalfDiameter 20 and HalfThickness 3:
                // RadiusPoint.y is 80, EdgeUpper.y 77 and EdgeLower.y 83. These already satisfy
                // the ordering, so no swap happens.
                start.EdgeUpper.x = cos * HalfThickness;
                start.EdgeUpper.y = sin * HalfThickness;
                start.EdgeLower.x = -start.EdgeUpper.x;
                start.EdgeLower.y = -start.EdgeUpper.y;
                start.EdgeUpper.x += start.RadiusPoint.x;
                start.EdgeUpper.y += start.RadiusPoint.y;
                start.EdgeLower.x += start.RadiusPoint.x;
                start.EdgeLower.y += start.RadiusPoint.y;
                if (start.EdgeLower.y < start.EdgeUpper.y)
                {
                    PointF upper = start.EdgeUpper;
                    start.EdgeUpper = start.EdgeLower;
                    start.EdgeLower = upper;
                }
                // The intercepts are the y values at x = 0 of lines through each edge point with
                // the clamped slope.
                start.InterceptUpper = start.EdgeUpper.y - start.Slope * start.EdgeUpper.x;
                start.InterceptLower = start.EdgeLower.y - start.Slope * start.EdgeLower.x;

                end.AngleDegrees = endAngle;
                end.AngleRadians = radians = Math.degree2rad(endAngle);
                end.CosAngle = cos = System.Math.Cos(radians);
                end.SinAngle = sin = System.Math.Sin(-radians);
                end.Slope = cos / -sin;
                end.RadiusPoint.x = x + cos * HalfDiameter;
                end.RadiusPoint.y = y + sin * HalfDiameter;
                end.EdgeUpper.x = cos * HalfThickness;
                end.EdgeUpper.y = sin * HalfThickness;
                end.EdgeLower.x = -end.EdgeUpper.x;
                end.EdgeLower.y = -end.EdgeUpper.y;
                end.EdgeUpper.x += end.RadiusPoint.x;
                end.EdgeUpper.y += end.RadiusPoint.y;
                end.EdgeLower.x += end.RadiusPoint.x;
                end.EdgeLower.y += end.RadiusPoint.y;
                if (end.EdgeLower.y < end.EdgeUpper.y)
                {
                    PointF upper = end.EdgeUpper;
                    end.EdgeUpper = end.EdgeLower;
                    end.EdgeLower = upper;
                }
                end.InterceptUpper = end.EdgeUpper.y - end.Slope * end.EdgeUpper.x;
                end.InterceptLower = end.EdgeLower.y - end.Slope * end.EdgeLower.x;

                StartEdge = start;
                EndEdge = end;
                // Each cap is a circle of radius HalfThickness centred on the edge's RadiusPoint,
                // so its width matches the ring's width at that end.
                StartCap = new ArcCircle(StartEdge.RadiusPoint, HalfThickness);
                EndCap = new ArcCircle(EndEdge.RadiusPoint, HalfThickness);
            }
        }

        /// <summary>
        /// Holds per-angle data for one end of an arc: the point on the centre circle, the outer
        /// and inner edge points ordered by y, the radius line's slope with intercepts through each
        /// edge point, and the angle in degrees and radians with its cosine and the sine of its
        /// negation.
        /// </summary>
        private struct ArcEdge
        {
            public PointF RadiusPoint;
            public PointF EdgeUpper;
            public PointF EdgeLower;
            public double Slope;
            public double InterceptUpper;
            public double InterceptLower;
            public double SinAngle;
            public double CosAngle;
            public double AngleDegrees;
            public double AngleRadians;
        }
    }
}
