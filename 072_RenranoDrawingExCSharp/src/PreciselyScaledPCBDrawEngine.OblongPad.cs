/*
 * Draws an oblong, stadium-shaped pad onto the engine's surfaces, either through GDI on a device
 * context or by writing into a raw pixel buffer. The pad is given as a centre, width, height,
 * angle, offset and mirror flag in world units. DrawArc2 first reduces the shape to one
 * centre-line segment along the long axis, with a pen as wide as the short side. It then offsets,
 * rotates and mirrors that segment and maps it to screen coordinates. The draw state picks the
 * colour and the target: some states paint a thick line in picColor and return, while others fall
 * through to GDI. On the GDI path the segment is stroked as the fill, and an outline of two
 * straight edges and two end arcs is drawn with a one-pixel pen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        #region 側面
        /// <summary>
        /// picColor is used only by the Block, Disabled and OnlyIdColor branches, while color is
        /// the display colour that the other states alter. Nothing is drawn when the state is not
        /// listed in the switch. After the switch, nothing is drawn when drawMode is neither
        /// ManualBlit nor GDIFramedLinesAlways.
        /// </summary>
        private unsafe void DrawArc2(int picColor, long centerX, long centerY, long width, long height, long angle, long offsetX, long offsetY, bool mirror, uint color, bool drawOutline, DrawState drawState)
        {
            long startX, startY, endX, endY;
            int penWidth;
            // The longer side decides the segment direction. For width 100 and height 40 the half
            // length is (100-40)>>1 = 30, so the segment runs from centerX-30 to centerX+30 and
            // the pen is 40 units wide.
            if (width >= height)
            {
                long halfLength = (width - height) >> 1;
                startX = centerX - halfLength;
                startY = centerY;
                endX = centerX + halfLength;
                endY = centerY;
                // Adding 0.5 before the int cast rounds the scaled short side to the nearest pixel
                // for non-negative values.
                penWidth = (int)(ScaleToDevice(height) + 0.5);
            }
            else
            {
                long halfLength = (height - width) >> 1;
                startX = centerX;
                startY = centerY - halfLength;
                endX = centerX;
                endY = centerY + halfLength;
                penWidth = (int)(ScaleToDevice(width) + 0.5);
            }
            // Only the endpoints are offset. center keeps the unshifted position, so the rotation
            // and mirror below pivot about it rather than about the offset point.
            startX += offsetX;
            startY += offsetY;
            endX += offsetX;
            endY += offsetY;
            PointL center = new PointL(centerX, centerY);
            if (angle != 0)
            {
                PointL rotatedStart = Utility.Math.Instance.GetRotatedPoint(center, startX, startY, angle);
                PointL rotatedEnd = Utility.Math.Instance.GetRotatedPoint(center, endX, endY, angle);
                startX = rotatedStart.X;
                startY = rotatedStart.Y;
                endX = rotatedEnd.X;
                endY = rotatedEnd.Y;
            }
            // Mirroring is applied after rotation, about the same centre.
            if (mirror)
            {
                PointL mirroredStart = Utility.Math.Instance.GetMirroredPoint(center, startX, startY);
                PointL mirroredEnd = Utility.Math.Instance.GetMirroredPoint(center, endX, endY);
                startX = mirroredStart.X;
                startY = mirroredStart.Y;
                endX = mirroredEnd.X;
                endY = mirroredEnd.Y;
            }
            int x1 = ToScreenX(startX);
            int y1 = ToScreenY(startY);
            int x2 = ToScreenX(endX);
            int y2 = ToScreenY(endY);
            // A short side that scales below half a pixel rounds to 0, so the width is raised to 1
            // to keep the line visible.
            if (penWidth == 0)
            {
                penWidth = 1;
            }
            // These are the defaults for states that fall through to the GDI path: a solid, filled
            // stroke.
            DrawingDefinitions.FilledType fillType = DrawingDefinitions.FilledType.Fill;
            DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Solid;
            // By default everything targets drawSurface: its HDC for GDI calls, and its pixel
            // buffer, clip rectangle and width for the raster path. The cases below may redirect
            // drawing to overlaySurface or PicSurface.
            AbstractHdcSurface surface = drawSurface;
            IntPtr hdc = surface.Hdc;
            uint* pixels;
            IntPtr pixelPtr = surface.PtrPixel;
            pixels = (uint*)pixelPtr.ToPointer();
            LPRECTClass clipRect = GetClipRect();
            Size surfaceSize = surface.Size;
            // The row stride given to the rasterizer is the surface width, counted in uint pixels.
            int stride = surfaceSize.Width;
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();
            // The value from CleaningState selects the branch, and any value not listed hits
            // default and returns without drawing.
            DrawState state = drawState.CleaningState();

            switch (state)
            {
                case DrawState.InverseHighlightColor:
                    color = Math.HalfBlend(color, blendColor);
                    break;

                case DrawState.NoDrawColor:
                    color = highlightColor;
                    break;

                case DrawState.NoDrawPad:
                    color = highlightColor;
                    break;

                case DrawState.NoDrawPadButIdColor:
                    color = highlightColor;
                    color = Math.HalfBlend(color, blendColor);
                    break;

                // The colour is XORed with blendColor, and GDI drawing is sent to overlaySurface's
                // HDC instead of the main one.
                case DrawState.InverseDrawColor:
                    color ^= blendColor;
                    hdc = overlaySurface.Hdc;
                    break;

                // This branch writes picColor into PicSurface's buffer or HDC instead of the
                // visible surface, with the pen widened by lineWidth. It then calls AddPic and
                // skips the GDI path entirely.
                case DrawState.Block:
                case DrawState.Disabled:
                    pixelPtr = PicSurface.PtrPixel;
                    pixels = (uint*)pixelPtr.ToPointer();
                    hdc = PicSurface.Hdc;
                    penWidth += lineWidth;
                    if (lineType != 0)
                    {
                        penWidth = lineWidth + 1;
                    }

                    // Only ManualBlit and GDIFramedLinesAlways draw here. In any other mode AddPic
                    // is still called, with nothing drawn.
                    switch (drawMode)
                    {
                        case DrawMode2.ManualBlit:
                            RasterPrimitives.DrawThickLine(pixels, stride, (int)clipRect.left, (int)clipRect.top, (int)clipRect.right, (int)clipRect.bottom, x1, y1, x2, y2, (uint)picColor, penWidth);
                            break;

                        case DrawMode2.GDIFramedLinesAlways:
                            // The GDI branch draws the same line with a pooled solid pen of the
                            // same width and picColor.
                            Gdi32PenSource.GetPool(penWidth, (uint)picColor, DrawingDefinitions.LineType.Solid).DrawLine(hdc, x1, y1, x2, y2);
                            break;
                    }
                    AddPic();
                    return;

                // This draws the same widened picColor line as the Block case, but into
                // drawSurface's own buffer and HDC.
                case DrawState.OnlyIdColor:
                    penWidth += lineWidth;
                    if (lineType != 0)
                    {
                        penWidth = lineWidth + 1;
                    }

                    switch (drawMode)
                    {
                        case DrawMode2.ManualBlit:
                            RasterPrimitives.DrawThickLine(pixels, stride, (int)clipRect.left, (int)clipRect.top, (int)clipRect.right, (int)clipRect.bottom, x1, y1, x2, y2, (uint)picColor, penWidth);
                            break;

                        case DrawMode2.GDIFramedLinesAlways:
                            Gdi32PenSource.GetPool(penWidth, (uint)picColor, DrawingDefinitions.LineType.Solid).DrawLine(hdc, x1, y1, x2, y2);
                            break;
                    }
                    AddPic();
                    return;

                // The fill is suppressed, so the wide stroke is skipped and only the one-pixel
                // outline is drawn later.
                case DrawState.NoDraw:
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;

                case DrawState.NoDraw | DrawState.NoDrawColor:
                case DrawState.NoDraw | DrawState.NoDrawPad:
                    color = highlightColor;
                    fillType = DrawingDefinitions.FilledType.Null;
                    break;

                // The state falls through with the defaults, so the pad is drawn like a normal
                // filled pad.
                case DrawState.NotVisible:
                    break;

                default:
                    return;
            }

            if (drawMode == DrawMode2.ManualBlit || drawMode == DrawMode2.GDIFramedLinesAlways)
            {
                // The fill is the wide segment stroked with a pooled pen in the state colour,
                // scaled by colorScale.
                Gdi32PenSource pen = Gdi32PenSource.GetPool(penWidth, DrawingDefinitions.ToColorScale(color, colorScale), lineType);
                if (fillType != DrawingDefinitions.FilledType.Null)
                {
                    pen.DrawLine(hdc, x1, y1, x2, y2);
                }
                // The method returns once a filled stroke is done and no outline is wanted. When
                // the fill was suppressed, the outline is drawn even without drawOutline, in the
                // state colour, so NoDraw states still show the pad's contour.
                if (!drawOutline && fillType != DrawingDefinitions.FilledType.Null)
                {
                    return;
                }
                // An explicit outline is drawn in white on top of the fill.
                if (drawOutline)
                {
                    pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(0xffffffff, colorScale), lineType);
                }
                else
                {
                    pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), lineType);
                }
                // A null-fill brush is selected, with its origin set to the first segment endpoint
                // unless keepBrushOrigin is set.
                Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(0xffffffff, colorScale), DrawingDefinitions.FilledType.Null);
                pen.SelectObjectCached(hdc);
                if (!keepBrushOrigin)
                {
                    brush.SelectObjectCached(hdc, x1, y1);
                }
                else
                {
                    brush.SelectObjectCachedNotSetBrushOrg(hdc);
                }

                // Width is made the long side so the corner math below needs only one case. The
                // axes are swapped, and angle is shifted by a constant and normalised to make up
                // for the swap.
                if (width < height)
                {
                    long temp = width;
                    width = height;
                    height = temp;
                    angle = Utility.Math.Instance.NormalizeAngle(angle + 90000000000L);
                }
                // 円

                // 外側の円を、四角に置き換える
                long halfWidth = width / 2;
                // These are the half sizes of the rectangle between the two end caps: the long
                // half shrinks by the short half, which is the cap radius. For 100 by 40,
                // halfWidth becomes 50-20 = 30 and halfHeight stays 20, so the corners sit at
                // (±30, ±20) from the centre before the transforms.
                long halfHeight = height / 2;
                long shorterHalf = System.Math.Min(halfWidth, halfHeight);
                if (halfWidth >= halfHeight)
                {
                    halfWidth -= shorterHalf;
                }
                else
                {
                    halfHeight -= shorterHalf;
                }
                // Each corner is moved, rotated and mirrored about center with the same offset,
                // angle and mirror flag as the segment.
                PointL[] corners = new PointL[4];
                // 左上
                corners[0] = new PointL(center.X - halfWidth, center.Y - halfHeight).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
                // 右上
                corners[1] = new PointL(center.X + halfWidth, center.Y - halfHeight).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
                // 右下
                corners[2] = new PointL(center.X + halfWidth, center.Y + halfHeight).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
                // 左下
                corners[3] = new PointL(center.X - halfWidth, center.Y + halfHeight).ToMoveRotateMirrord(center, offsetX, offsetY, angle, mirror);
                x1 = ToScreenX(corners[0].X);
                y1 = ToScreenY(corners[0].Y);
                x2 = ToScreenX(corners[1].X);
                y2 = ToScreenY(corners[1].Y);
                int x3 = ToScreenX(corners[2].X);
                int y3 = ToScreenY(corners[2].Y);
                int x4 = ToScreenX(corners[3].X);
                int y4 = ToScreenY(corners[3].Y);
                // 左上 - 右上
                pen.DrawLine(hdc, x1, y1, x2, y2);
                // 右下 - 左下
                pen.DrawLine(hdc, x3, y3, x4, y4);

                // The right cap is centred midway between corners 1 and 2, with >>1 halving the
                // difference.
                long rightMidX = corners[1].X + ((corners[2].X - corners[1].X) >> 1);
                long rightMidY = corners[1].Y + ((corners[2].Y - corners[1].Y) >> 1);

                // The arc spans the angles from the cap centre to the two corners that bound it,
                // so its ends meet the straight edges.
                long rightStartAngle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(rightMidX, rightMidY, corners[1].X, corners[1].Y);
                long rightEndAngle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(rightMidX, rightMidY, corners[2].X, corners[2].Y);
                bool rightMirror = mirror;
                // On a flipped view the angles and direction flag are adjusted, so the arc still
                // bulges outward on screen.
                if (flipX)
                {
                    Utility.Math.FlipXArcProperty(ref rightStartAngle, ref rightEndAngle, ref rightMirror);
                }
                if (flipY)
                {
                    Utility.Math.FlipYArcProperty(ref rightStartAngle, ref rightEndAngle, ref rightMirror);
                }
                // ミラー
                if (rightMirror)
                {
                    // A mirrored arc is traversed the other way, so its start and end angles are
                    // exchanged.
                    long swap = rightStartAngle;
                    rightStartAngle = rightEndAngle;
                    rightEndAngle = swap;
                }
                // The arc's bounding box is a square with radius halfHeight around the cap centre,
                // converted to screen coordinates corner by corner.
                int rightArcLeft = ToScreenX(rightMidX - halfHeight);
                int rightArcTop = ToScreenY(rightMidY - halfHeight);
                int rightArcRight = ToScreenX(rightMidX + halfHeight);
                int rightArcBottom = ToScreenY(rightMidY + halfHeight);

                // GDI Arc marks its ends by radials from the box centre through two points.
                // Scaling the unit direction by 0x7fffffff puts each point far enough out that its
                // radial runs almost along the wanted angle. The sine takes the negated angle,
                // which flips Y for the device.
                GDI32.Arc(hdc, rightArcLeft, rightArcTop, rightArcRight, rightArcBottom, (int)(System.Math.Cos(Utility.Converter.UnitConverterD.Du2Radian(rightStartAngle)) * 0x7fffffff), (int)(System.Math.Sin(Utility.Converter.UnitConverterD.Du2Radian(-rightStartAngle)) * 0x7fffffff), (int)(System.Math.Cos(Utility.Converter.UnitConverterD.Du2Radian(rightEndAngle)) * 0x7fffffff), (int)(System.Math.Sin(Utility.Converter.UnitConverterD.Du2Radian(-rightEndAngle)) * 0x7fffffff));
                // The left cap repeats these steps, centred between corners 3 and 0 and running
                // from corner 3 to corner 0, so the two arcs and two edges close the outline.
                long leftMidX = corners[3].X + ((corners[0].X - corners[3].X) >> 1);
                long leftMidY = corners[3].Y + ((corners[0].Y - corners[3].Y) >> 1);
                long leftStartAngle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(leftMidX, leftMidY, corners[3].X, corners[3].Y);
                long leftEndAngle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(leftMidX, leftMidY, corners[0].X, corners[0].Y);
                bool leftMirror = mirror;
                if (flipX)
                {
                    Utility.Math.FlipXArcProperty(ref leftStartAngle, ref leftEndAngle, ref leftMirror);
                }
                if (flipY)
                {
                    Utility.Math.FlipYArcProperty(ref leftStartAngle, ref leftEndAngle, ref leftMirror);
                }
                // ミラー
                if (leftMirror)
                {
                    long swap = leftStartAngle;
                    leftStartAngle = leftEndAngle;
                    leftEndAngle = swap;
                }
                int leftArcLeft = ToScreenX(leftMidX - halfHeight);
                int leftArcTop = ToScreenY(leftMidY - halfHeight);
                int leftArcRight = ToScreenX(leftMidX + halfHeight);
                int leftArcBottom = ToScreenY(leftMidY + halfHeight);

                GDI32.Arc(hdc, leftArcLeft, leftArcTop, leftArcRight, leftArcBottom, (int)(System.Math.Cos(Utility.Converter.UnitConverterD.Du2Radian(leftStartAngle)) * 0x7fffffff), (int)(System.Math.Sin(Utility.Converter.UnitConverterD.Du2Radian(-leftStartAngle)) * 0x7fffffff), (int)(System.Math.Cos(Utility.Converter.UnitConverterD.Du2Radian(leftEndAngle)) * 0x7fffffff), (int)(System.Math.Sin(Utility.Converter.UnitConverterD.Du2Radian(-leftEndAngle)) * 0x7fffffff));
            }
        }
        #endregion 側面
    }
}
