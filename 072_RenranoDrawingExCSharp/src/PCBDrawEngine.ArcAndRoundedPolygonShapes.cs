/*
 * Draws two PCB pad shapes: an oblong (a thick line with rounded ends) and a rectangle with
 * rounded corners. Each method takes the shape in world units, shifts it by the offset, rotates it
 * about the unshifted centre, optionally mirrors it, and converts it to screen pixels with
 * ToScreenX/ToScreenY. The cleaned draw state then picks the colour and the target surface.
 * Highlight and selection states recolour the shape, Xor redirects output to the second overlay,
 * and pick and capture states draw in pickColor, call AddPic and return early. Past that switch,
 * drawing happens only in Raster or Gdi render mode and goes through GDI calls on the chosen hdc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using static Renrano.Utility.Math;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, Renrano.Data.PCB.IPCBDrawEngine, Renrano.Data.PCB.IDrawingStateProvider
    {
        /// <summary>
        /// Draws an oblong shape: a thick center line with rounded ends.
        /// </summary>
        private unsafe void DrawArcShape(int pickColor, long centerX, long centerY, long width, long height, long angle, long offsetX, long offsetY, bool mirror, uint color, bool outline, Renrano.Type.DrawState state)
        {
            // The oblong is modelled as a centre line along its longer axis, stroked with a pen as
            // wide as the shorter side.
            long startX, startY, endX, endY;
            int penWidth;
            if (width < height)
            {
                // Subtraction binds tighter than >>, so this is (height - width) / 2 and the
                // centre line stops one radius short of each end. Example: width 40, height 100
                // gives halfLength 30, so the line runs from centerY - 30 to centerY + 30.
                long halfLength = height - width >> 1;
                startX = centerX;
                startY = centerY - halfLength;
                endX = centerX;
                endY = centerY + halfLength;
                // The scaled width is rounded to the nearest pixel by adding 0.5 before
                // truncating, so 7.6 px becomes 8.
                penWidth = (int)(ToScaledLength(width) + 0.5);
            }
            else
            {
                // Same rule for a shape at least as wide as it is tall; a square gives halfLength
                // 0, so the start and end points coincide.
                long halfLength = width - height >> 1;
                startX = centerX - halfLength;
                startY = centerY;
                endX = centerX + halfLength;
                endY = centerY;
                penWidth = (int)(ToScaledLength(height) + 0.5);
            }

            // Only the endpoints get the offset; center stays unshifted.
            startX += offsetX;
            startY += offsetY;
            endX += offsetX;
            endY += offsetY;

            // The pivot for rotation and mirroring is the unshifted centre, so with a non-zero
            // offset the shifted line swings around the original centre.
            System.Drawing.PointL center = new System.Drawing.PointL(centerX, centerY);
            if (angle != 0L)
            {
                System.Drawing.PointL rotatedStart = Renrano.Utility.Math.Instance.GetRotatedPoint(center, startX, startY, angle);
                System.Drawing.PointL rotatedEnd = Renrano.Utility.Math.Instance.GetRotatedPoint(center, endX, endY, angle);
                startX = rotatedStart.X;
                startY = rotatedStart.Y;
                endX = rotatedEnd.X;
                endY = rotatedEnd.Y;
            }
            // Mirroring runs after rotation, so the line is rotated first and then reflected about
            // center.
            if (mirror)
            {
                System.Drawing.PointL mirroredStart = Renrano.Utility.Math.Instance.GetMirroredPoint(center, startX, startY);
                System.Drawing.PointL mirroredEnd = Renrano.Utility.Math.Instance.GetMirroredPoint(center, endX, endY);
                startX = mirroredStart.X;
                startY = mirroredStart.Y;
                endX = mirroredEnd.X;
                endY = mirroredEnd.Y;
            }

            int x1 = ToScreenX(startX);
            int y1 = ToScreenY(startY);
            int x2 = ToScreenX(endX);
            int y2 = ToScreenY(endY);
            // A shorter side that scales to under half a pixel rounds to 0; forcing the width to 1
            // keeps the line visible.
            if (penWidth == 0)
            {
                penWidth = 1;
            }

            // Defaults to a filled, solid body; the state switch may clear fillType so that only
            // the thin contour is drawn.
            DrawingDefinitions.FilledType fillType = DrawingDefinitions.FilledType.Fill;
            DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Solid;
            // hdc and pixels start on the main draw surface; some states redirect them.
            Renrano.Utility.Drawing.AbstractHdcSurface surface = drawSurface;
            IntPtr hdc = surface.Hdc;
            uint* pixels = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClippingRect();
            int stride = surface.Size.Width;
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();

            // CleaningState normalizes the state before matching. Any value not listed falls to
            // default and draws nothing.
            switch (Renrano.Utility.Extension.DrawType_.CleaningState(state))
            {
                case Renrano.Type.DrawState.Highlight:
                    // Highlight mixes the shape colour with blendColor through HalfBlend.
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                case Renrano.Type.DrawState.Selected:
                    color = fillColor;
                    break;
                case Renrano.Type.DrawState.Focused:
                    color = fillColor;
                    break;
                // Highlighted plus selected starts from fillColor and then blends it the same way
                // Highlight does.
                case Renrano.Type.DrawState.HighlightSelected:
                    color = fillColor;
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                case Renrano.Type.DrawState.Xor:
                    // Xor tints the colour with blendColor and redirects only hdc to the second
                    // overlay; everything after the switch draws through hdc.
                    color ^= blendColor;
                    hdc = overlaySurface2.Hdc;
                    break;
                case Renrano.Type.DrawState.Pick:
                case Renrano.Type.DrawState.PickSelected:
                    // Pick states draw into the pick surface in pickColor with the pen widened by
                    // lineWidth, then register with AddPic and skip the normal rendering.
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    penWidth += lineWidth;
                    switch (renderMode)
                    {
                        case RenderMode.Raster:
                            // Raster mode writes straight into the pixel buffer within the clip
                            // rectangle; stride is the width of drawSurface in pixels.
                            RasterPrimitives.DrawThickLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, (uint)pickColor, penWidth);
                            break;
                        case RenderMode.Gdi:
                            Gdi32PenSource.GetPool(penWidth, (uint)pickColor, DrawingDefinitions.LineType.Solid).DrawLine(hdc, x1, y1, x2, y2);
                            break;
                    }
                    AddPic();
                    return;
                case Renrano.Type.DrawState.Capture:
                    // Capture draws the same widened pickColor line as Pick, but hdc and pixels
                    // stay on drawSurface.
                    penWidth += lineWidth;
                    switch (renderMode)
                    {
                        case RenderMode.Raster:
                            RasterPrimitives.DrawThickLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, (uint)pickColor, penWidth);
                            break;
                        case RenderMode.Gdi:
                            Gdi32PenSource.GetPool(penWidth, (uint)pickColor, DrawingDefinitions.LineType.Solid).DrawLine(hdc, x1, y1, x2, y2);
                            break;
                    }
                    AddPic();
                    return;
                case Renrano.Type.DrawState.OutLineOnly:
                    // In outline-only mode the thick body is skipped and only the 1 px contour
                    // below is drawn.
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;
                case Renrano.Type.DrawState.OutLineOnly | Renrano.Type.DrawState.Selected:
                case Renrano.Type.DrawState.OutLineOnly | Renrano.Type.DrawState.Focused:
                    color = fillColor;
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;
                case Renrano.Type.DrawState.Normal:
                    break;
                default:
                    return;
            }

            // Other render modes draw nothing for the remaining states.
            if (renderMode != RenderMode.Raster && renderMode != RenderMode.Gdi)
            {
                return;
            }

            // The body is the thick centre line in the colour scaled by colorScale, drawn through
            // GDI in both Raster and Gdi mode.
            Gdi32PenSource pen = Gdi32PenSource.GetPool(penWidth, DrawingDefinitions.ToColorScale(color, colorScale), lineType);
            if (fillType != DrawingDefinitions.FilledType.Null)
            {
                pen.DrawLine(hdc, x1, y1, x2, y2);
            }
            // Filled shapes without the outline flag are finished here. An outline request or an
            // outline-only state goes on to trace the contour.
            if (!outline && fillType != DrawingDefinitions.FilledType.Null)
            {
                return;
            }

            // With the outline flag the contour is 1 px wide in uint.MaxValue scaled by
            // colorScale; an outline-only state without the flag uses the shape's own colour.
            if (outline)
            {
                pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(uint.MaxValue, colorScale), lineType);
            }
            else
            {
                pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), lineType);
            }
            // A brush with a Null fill is selected along with the 1 px pen. Its brush origin is
            // set to the first screen endpoint unless skipBrushOrigin is set.
            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(uint.MaxValue, colorScale), DrawingDefinitions.FilledType.Null);
            pen.SelectObjectCached(hdc);
            if (!skipBrushOrigin)
            {
                brush.SelectObjectCached(hdc, x1, y1);
            }
            else
            {
                brush.SelectObjectCachedNotSetBrushOrg(hdc);
            }

            // After the swap, width is the long side. The angle is moved by a fixed constant
            // through NormalizeAngle to make up for the swapped axes, so the box built below can
            // keep its long side along width.
            if (width < height)
            {
                long swap = width;
                width = height;
                height = swap;
                angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle + 90000000000L);
            }

            // halfHeight ends up as the end radius and halfWidth as half the length of the
            // straight sides. After the swap width >= height, so the else branch runs: width 100,
            // height 40 gives radius 20 and halfWidth 50 - 20 = 30.
            long halfWidth = width / 2L;
            long halfHeight = height / 2L;
            bool widthIsShorter = halfWidth < halfHeight;
            long shorter = widthIsShorter ? halfWidth : halfHeight;
            if (widthIsShorter)
            {
                halfHeight -= shorter;
            }
            else
            {
                halfWidth -= shorter;
            }

            // The corners of the straight section, in world units, run top-left, top-right,
            // bottom-right, bottom-left before transformation. Each passes through
            // ToMoveRotateMirrord with the same offset, angle and mirror as the centre line.
            System.Drawing.PointL[] corners = new System.Drawing.PointL[4];
            corners[0] = Renrano.Utility.Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(center.X - halfWidth, center.Y - halfHeight), center, offsetX, offsetY, angle, mirror);
            corners[1] = Renrano.Utility.Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(center.X + halfWidth, center.Y - halfHeight), center, offsetX, offsetY, angle, mirror);
            corners[2] = Renrano.Utility.Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(center.X + halfWidth, center.Y + halfHeight), center, offsetX, offsetY, angle, mirror);
            corners[3] = Renrano.Utility.Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(center.X - halfWidth, center.Y + halfHeight), center, offsetX, offsetY, angle, mirror);

            x1 = ToScreenX(corners[0].X);
            y1 = ToScreenY(corners[0].Y);
            x2 = ToScreenX(corners[1].X);
            y2 = ToScreenY(corners[1].Y);
            int x3 = ToScreenX(corners[2].X);
            int y3 = ToScreenY(corners[2].Y);
            int x4 = ToScreenX(corners[3].X);
            int y4 = ToScreenY(corners[3].Y);
            // Only the long sides are straight lines, corner 0 to 1 and corner 2 to 3; the two
            // ends are arcs.
            pen.DrawLine(hdc, x1, y1, x2, y2);
            pen.DrawLine(hdc, x3, y3, x4, y4);

            // This is the scale for the radial points given to Arc: each angle becomes a cos/sin
            // pair multiplied by int.MaxValue.
            double radial = int.MaxValue;

            // The first end cap is centred on the midpoint of corners 1 and 2 and sweeps from the
            // direction of corner 1 to that of corner 2. Halving the difference with >> keeps the
            // arithmetic in long.
            long firstArcX = corners[1].X + (corners[2].X - corners[1].X >> 1);
            long firstArcY = corners[1].Y + (corners[2].Y - corners[1].Y >> 1);
            long firstStart = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(firstArcX, firstArcY, corners[1].X, corners[1].Y);
            long firstEnd = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(firstArcX, firstArcY, corners[2].X, corners[2].Y);
            bool firstMirror = mirror;
            // When the screen mapping flips an axis, FlipXArcProperty and FlipYArcProperty adjust
            // the angles and the mirror flag. A mirror flag that is still set swaps start and end,
            // which reverses the sweep.
            if (flipX)
            {
                Renrano.Utility.Math.FlipXArcProperty(ref firstStart, ref firstEnd, ref firstMirror);
            }
            if (flipY)
            {
                Renrano.Utility.Math.FlipYArcProperty(ref firstStart, ref firstEnd, ref firstMirror);
            }
            if (firstMirror)
            {
                long swap = firstStart;
                firstStart = firstEnd;
                firstEnd = swap;
            }
            // The bounding box is a square of side 2 × halfHeight (the cap radius) around the arc
            // centre, converted to screen coordinates.
            int firstLeft = ToScreenX(firstArcX - halfHeight);
            int firstTop = ToScreenY(firstArcY - halfHeight);
            int firstRight = ToScreenX(firstArcX + halfHeight);
            int firstBottom = ToScreenY(firstArcY + halfHeight);
            // The sine uses the negated angle, which flips the y component for a y-down screen.
            Renrano.Win32.GDI32.Arc(hdc, firstLeft, firstTop, firstRight, firstBottom,
                (int)(System.Math.Cos(Renrano.Utility.Converter.UnitConverterD.Du2Radian(firstStart)) * radial),
                (int)(System.Math.Sin(Renrano.Utility.Converter.UnitConverterD.Du2Radian(-firstStart)) * radial),
                (int)(System.Math.Cos(Renrano.Utility.Converter.UnitConverterD.Du2Radian(firstEnd)) * radial),
                (int)(System.Math.Sin(Renrano.Utility.Converter.UnitConverterD.Du2Radian(-firstEnd)) * radial));

            // The second end cap is on the opposite side, centred on the midpoint of corners 3 and
            // 0 and sweeping from corner 3 to corner 0.
            long secondArcX = corners[3].X + (corners[0].X - corners[3].X >> 1);
            long secondArcY = corners[3].Y + (corners[0].Y - corners[3].Y >> 1);
            long secondStart = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(secondArcX, secondArcY, corners[3].X, corners[3].Y);
            long secondEnd = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(secondArcX, secondArcY, corners[0].X, corners[0].Y);
            bool secondMirror = mirror;
            if (flipX)
            {
                Renrano.Utility.Math.FlipXArcProperty(ref secondStart, ref secondEnd, ref secondMirror);
            }
            if (flipY)
            {
                Renrano.Utility.Math.FlipYArcProperty(ref secondStart, ref secondEnd, ref secondMirror);
            }
            if (secondMirror)
            {
                long swap = secondStart;
                secondStart = secondEnd;
                secondEnd = swap;
            }
            // It uses the same square radius box as the first cap, around the second centre.
            int secondLeft = ToScreenX(secondArcX - halfHeight);
            int secondTop = ToScreenY(secondArcY - halfHeight);
            int secondRight = ToScreenX(secondArcX + halfHeight);
            int secondBottom = ToScreenY(secondArcY + halfHeight);
            Renrano.Win32.GDI32.Arc(hdc, secondLeft, secondTop, secondRight, secondBottom,
                (int)(System.Math.Cos(Renrano.Utility.Converter.UnitConverterD.Du2Radian(secondStart)) * radial),
                (int)(System.Math.Sin(Renrano.Utility.Converter.UnitConverterD.Du2Radian(-secondStart)) * radial),
                (int)(System.Math.Cos(Renrano.Utility.Converter.UnitConverterD.Du2Radian(secondEnd)) * radial),
                (int)(System.Math.Sin(Renrano.Utility.Converter.UnitConverterD.Du2Radian(-secondEnd)) * radial));
        }

        /// <summary>
        /// Draws a rectangle whose corners are rounded with the given radius.
        /// </summary>
        private unsafe void DrawRoundedPolygon(int pickColor, long centerX, long centerY, long width, long height, long angle, long offsetX, long offsetY, bool mirror, uint color, bool outline, Renrano.Type.DrawState state, long cornerRadius, DrawingDefinitions.FilledType fillType)
        {
            // points collects the outline in world units before it is transformed; screenPoints
            // holds the final pixel outline.
            List<Point> screenPoints = new List<Point>();
            List<PointL> points = new List<PointL>();

            // A positive radius is clamped to half the shorter side, and a negative radius becomes
            // 0. Example: 100 × 40 with radius 30 gives min(30, 20) = 20, so the two arcs on each
            // short side meet in the middle.
            if (cornerRadius > 0L)
            {
                cornerRadius = System.Math.Min(cornerRadius, System.Math.Min(width, height) / 2L);
            }
            else if (cornerRadius < 0L)
            {
                cornerRadius = 0L;
            }

            long halfWidth = width / 2L;
            long halfHeight = height / 2L;
            // The outline is built around the shifted centre, while rotation and mirroring below
            // pivot on the unshifted centerX/centerY.
            long originX = centerX + offsetX;
            long originY = centerY + offsetY;
            // CacheArcOffsets must run before the two lookups, because they read arcOffsetsX/Y by
            // this radius. The same pair of arrays serves all four corners, with axes swapped and
            // signs changed.
            CacheArcOffsets(cornerRadius);
            long[] arcX = arcOffsetsX[cornerRadius];
            long[] arcY = arcOffsetsY[cornerRadius];

            // Top-left corner: the tangent point on the left edge, then arc points measured back
            // from the arc centre (left + r, top + r), then the tangent point on the top edge. An
            // offset pair (10, 0) with r = 10 lands on the left edge at y = top + 10.
            points.Add(new PointL { x = originX - halfWidth, y = originY - halfHeight + cornerRadius });
            for (int i = 0; i < arcX.Length; i++)
            {
                points.Add(new PointL { x = originX - halfWidth + (cornerRadius - arcX[i]), y = originY - halfHeight + (cornerRadius - arcY[i]) });
            }
            points.Add(new PointL { x = originX - halfWidth + cornerRadius, y = originY - halfHeight });

            // The top-right corner swaps the X and Y offsets. The pair (10, 0) with r = 10 gives
            // (right - 10, top), which is the tangent point on the top edge.
            points.Add(new PointL { x = originX + halfWidth - cornerRadius, y = originY - halfHeight });
            for (int i = 0; i < arcX.Length; i++)
            {
                points.Add(new PointL { x = originX + halfWidth - cornerRadius + arcY[i], y = originY - halfHeight + cornerRadius - arcX[i] });
            }
            points.Add(new PointL { x = originX + halfWidth, y = originY - halfHeight + cornerRadius });

            // The bottom-right corner is the top-left pattern reflected through the centre. The
            // pair (10, 0) gives (right, bottom - 10).
            points.Add(new PointL { x = originX + halfWidth, y = originY + halfHeight - cornerRadius });
            for (int i = 0; i < arcX.Length; i++)
            {
                points.Add(new PointL { x = originX + halfWidth - (cornerRadius - arcX[i]), y = originY + halfHeight - (cornerRadius - arcY[i]) });
            }
            points.Add(new PointL { x = originX + halfWidth - cornerRadius, y = originY + halfHeight });

            // The bottom-left corner swaps the offsets and negates them. The pair (10, 0) gives
            // (left + 10, bottom). The straight sides are implied by consecutive tangent points,
            // so the outline has 4 × (arcX.Length + 2) points.
            points.Add(new PointL { x = originX - halfWidth + cornerRadius, y = originY + halfHeight });
            for (int i = 0; i < arcX.Length; i++)
            {
                points.Add(new PointL { x = originX - halfWidth + cornerRadius - arcY[i], y = originY + halfHeight - cornerRadius + arcX[i] });
            }
            points.Add(new PointL { x = originX - halfWidth, y = originY + halfHeight - cornerRadius });

            // Rotation pivots on the unshifted centre, so the offset rotates together with the
            // shape. A new list is built and swapped in.
            if (angle != 0L)
            {
                List<PointL> rotated = new List<PointL>();
                for (int i = 0; i < points.Count; i++)
                {
                    System.Drawing.PointL rotatedPoint = Renrano.Utility.Math.Instance.GetRotatedPoint(centerX, centerY, points[i].x, points[i].y, angle, false, false);
                    rotated.Add(new PointL { x = rotatedPoint.X, y = rotatedPoint.Y });
                }
                points = rotated;
            }
            // Mirroring runs after rotation, with centerX passed as the axis.
            if (mirror)
            {
                List<PointL> mirrored = new List<PointL>();
                for (int i = 0; i < points.Count; i++)
                {
                    System.Drawing.PointL mirroredPoint = Renrano.Utility.Math.Instance.GetMirroredPoint(centerX, points[i].x, points[i].y);
                    mirrored.Add(new PointL { x = mirroredPoint.X, y = mirroredPoint.Y });
                }
                points = mirrored;
            }

            foreach (PointL point in points)
            {
                screenPoints.Add(new Point { x = ToScreenX(point.x), y = ToScreenY(point.y) });
            }

            // The brush origin is the screen position of world (0, 0), which anchors patterned
            // fills to the world rather than to each shape.
            int brushOriginX = ToScreenX(0L);
            int brushOriginY = ToScreenY(0L);
            Renrano.Utility.Drawing.AbstractHdcSurface surface = drawSurface;
            IntPtr hdc = surface.Hdc;
            uint* pixels = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClippingRect();
            int stride = surface.Size.Width;

            // This is the same state mapping as in DrawArcShape, with the differences noted in the
            // Xor and pick cases.
            switch (Renrano.Utility.Extension.DrawType_.CleaningState(state))
            {
                case Renrano.Type.DrawState.Highlight:
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                case Renrano.Type.DrawState.Selected:
                    color = fillColor;
                    break;
                case Renrano.Type.DrawState.Focused:
                    color = fillColor;
                    break;
                case Renrano.Type.DrawState.HighlightSelected:
                    color = fillColor;
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                // Xor redirects both hdc and the pixel buffer to the second overlay.
                case Renrano.Type.DrawState.Xor:
                    color ^= blendColor;
                    color ^= blendColor;
                    hdc = overlaySurface2.Hdc;
                    pixels = (uint*)overlaySurface2.PtrPixel.ToPointer();
                    break;
                case Renrano.Type.DrawState.Pick:
                case Renrano.Type.DrawState.PickSelected:
                case Renrano.Type.DrawState.Capture:
                    // Every pick-like state, Capture included, fills the polygon solidly in
                    // pickColor on the pick surface, whatever fill type the caller asked for.
                    fillType = DrawingDefinitions.FilledType.Fill;
                    color = (uint)pickColor;
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    switch (renderMode)
                    {
                        case RenderMode.Raster:
                            // Raster mode strokes each edge lineWidth px wide, wrapping the last
                            // point back to the first to close the loop, and then fills the
                            // interior.
                            int edgeWidth = lineWidth;
                            for (int i = 0; i < screenPoints.Count; i++)
                            {
                                int next = i + 1;
                                if (next >= screenPoints.Count)
                                {
                                    next = 0;
                                }
                                RasterPrimitives.DrawThickLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, screenPoints[i].x, screenPoints[i].y, screenPoints[next].x, screenPoints[next].y, color, edgeWidth);
                            }
                            AsmDrawPolygon.FillPolygon(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, screenPoints, color);
                            break;
                        case RenderMode.Gdi:
                            // Gdi mode selects a null pen, so only the fill brush paints the
                            // polygon.
                            Gdi32PenSource nullPen = Gdi32PenSource.GetPool(0, 0u, DrawingDefinitions.LineType.Null);
                            Gdi32BrushSource fillBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                            nullPen.SelectObjectCached(hdc);
                            if (!skipBrushOrigin)
                            {
                                fillBrush.SelectObjectCached(hdc, brushOriginX, brushOriginY);
                            }
                            else
                            {
                                fillBrush.SelectObjectCachedNotSetBrushOrg(hdc);
                            }
                            Renrano.Win32.GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(screenPoints), screenPoints.Count);
                            break;
                    }
                    AddPic();
                    return;
                case Renrano.Type.DrawState.OutLineOnly:
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;
                case Renrano.Type.DrawState.OutLineOnly | Renrano.Type.DrawState.Selected:
                case Renrano.Type.DrawState.OutLineOnly | Renrano.Type.DrawState.Focused:
                    color = fillColor;
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;
                case Renrano.Type.DrawState.Normal:
                    break;
                default:
                    return;
            }

            // Other render modes draw nothing for the remaining states.
            if (renderMode != RenderMode.Raster && renderMode != RenderMode.Gdi)
            {
                return;
            }

            // fillType is either the caller's value or Null for outline-only states. No pen is
            // selected here, so the polygon edges use whatever pen is already selected into hdc.
            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), fillType);
            if (!skipBrushOrigin)
            {
                brush.SelectObjectCached(hdc, brushOriginX, brushOriginY);
            }
            else
            {
                brush.SelectObjectCachedNotSetBrushOrg(hdc);
            }
            Renrano.Win32.GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(screenPoints), screenPoints.Count);
        }
    }
}
