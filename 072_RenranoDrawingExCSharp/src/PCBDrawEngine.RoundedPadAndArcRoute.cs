/*
 * Draws two kinds of PCB shapes: rectangular pads with optionally rounded corners, and arc routes.
 * It also keeps a per-radius cache of quarter-circle offset points. Both drawing methods first
 * turn the object's draw state into a colour, a target surface (drawSurface, overlaySurface2 or
 * PicSurface) and a fill style. They then draw with the raster helpers when renderMode is GDI32,
 * or with pooled GDI pens and brushes plus Win32 calls when it is D2D1. The selection-mask states
 * draw an object ID in place of a colour into PicSurface and end with AddPic. Angles are expressed
 * in steps of 90000000000, the sweep of one rounded-pad corner.
 */
using System.Collections.Generic;
using System.Linq;
using AbstractPathVertex = Renrano.Data.PCB.AbstractPathVertex;
using ArcPathVertex = Renrano.Data.PCB.ArcPathVertex;
using ArcRoute = Renrano.Data.PCB.ArcRoute;
using LinePathVertex = Renrano.Data.PCB.LinePathVertex;
using Polygon = Renrano.Data.PCB.Polygon;
using TearDrop = Renrano.Data.PCB.TearDrop;
using PCBCreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;
using DrawState = Renrano.Type.DrawState;
using PCBDetailCmdExecuteType = Renrano.Type.PCBDetailCmdExecuteType;
using PCBElectricalClearanceType = Renrano.Type.PCBElectricalClearanceType;
using PointL = System.Drawing.PointL;
using ArcDrawAction = System.Action<System.IntPtr, int, int, double, double, double, bool>;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        /// <summary>
        /// Builds the pad outline as a Polygon of four corner vertexes: arcs when the clamped
        /// radius is positive, plain points otherwise. It flattens the outline through
        /// GetLineSegments into screen points and fills it according to drawState. The mask states
        /// draw the ID and return early after AddPic. Every other handled state falls through to a
        /// single GDI Polygon call at the end. The id parameter is used only as the mask colour,
        /// and option is not read.
        /// </summary>
        private unsafe void DrawRoundedPad(int id, long centerX, long centerY, long width, long height, long angle, long offsetX, long offsetY, bool mirror, uint color, bool option, DrawState drawState, long radius, DrawingDefinitions.FilledType filledType)
        {
            if (radius > 0)
            {
                // Clamps the corner radius to half the shorter side, so the two arcs on that side
                // meet without overlapping. For example, width 100, height 40 and radius 30 gives
                // a radius of 20.
                radius = System.Math.Min(radius, System.Math.Min(width, height) / 2);
            }
            else if (radius < 0)
            {
                // A negative radius is treated as square corners, which selects the line-vertex
                // branch below.
                radius = 0;
            }

            // These are the half-extents of the rectangle formed by the four arc centres, inset by
            // the radius from each edge. When the radius is 0 they are simply half the width and
            // height.
            long halfLengthH = width / 2 - radius;
            long halfLengthV = height / 2 - radius;
            // Corners run 1 to 4 as (-h,-v), (+h,-v), (+h,+v), (-h,+v) from the centre, so
            // consecutive vertexes walk around the rectangle. The offset shifts the corners only:
            // the rotation pivot below stays at the unshifted centre.
            long x1 = centerX - halfLengthH + offsetX, y1 = centerY - halfLengthV + offsetY, x2 = centerX + halfLengthH + offsetX, y2 = centerY - halfLengthV + offsetY,
                x3 = centerX + halfLengthH + offsetX, y3 = centerY + halfLengthV + offsetY, x4 = centerX - halfLengthH + offsetX, y4 = centerY + halfLengthV + offsetY;

            // Each corner is rotated by the pad angle about the pad centre and then, if mirroring,
            // mirrored about the same centre. This order matters: mirroring after rotating is not
            // the same as rotating a mirrored shape.
            PointL center = new PointL(centerX, centerY);
            PointL corner1 = Renrano.Utility.Math.Instance.GetRotatedPoint(center, x1, y1, angle);
            PointL corner2 = Renrano.Utility.Math.Instance.GetRotatedPoint(center, x2, y2, angle);
            PointL corner3 = Renrano.Utility.Math.Instance.GetRotatedPoint(center, x3, y3, angle);
            PointL corner4 = Renrano.Utility.Math.Instance.GetRotatedPoint(center, x4, y4, angle);
            if (mirror)
            {
                corner1 = Renrano.Utility.Math.Instance.GetMirroredPoint(center, corner1.X, corner1.Y);
                corner2 = Renrano.Utility.Math.Instance.GetMirroredPoint(center, corner2.X, corner2.Y);
                corner3 = Renrano.Utility.Math.Instance.GetMirroredPoint(center, corner3.X, corner3.Y);
                corner4 = Renrano.Utility.Math.Instance.GetMirroredPoint(center, corner4.X, corner4.Y);
            }

            x1 = corner1.X;
            y1 = corner1.Y;
            x2 = corner2.X;
            y2 = corner2.Y;
            x3 = corner3.X;
            y3 = corner3.Y;
            x4 = corner4.X;
            y4 = corner4.Y;

            // The vertex list must be assigned before anything is added, because a new Polygon is
            // not shown to create one.
            var polygon = new Polygon();
            polygon.PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>();

            // Each corner gets an arc that sweeps one 90000000000 step, starting where the
            // previous corner's arc ended. Corner 1 runs from angle+2 steps to angle+3, corner 2
            // from angle+3 to angle, corner 3 from angle to angle+1, and corner 4 from angle+1 to
            // angle+2. Together they close the outline.
            if (0 < radius)
            {
                polygon.PathVertexes.Add(new ArcPathVertex()
                {
                    SharedPointX = x1,
                    SharedPointY = y1,
                    SharedRadius = radius,
                    SharedStartAngle = angle + (2 * 90000000000L),
                    SharedEndAngle = angle + (3 * 90000000000L)
                });
                // The end angle is written as plain angle, the same direction as angle plus four
                // steps, so this arc continues straight on from the previous one.
                polygon.PathVertexes.Add(new ArcPathVertex()
                {
                    SharedPointX = x2,
                    SharedPointY = y2,
                    SharedRadius = radius,
                    SharedStartAngle = angle + (3 * 90000000000L),
                    SharedEndAngle = angle,
                });
                polygon.PathVertexes.Add(new ArcPathVertex()
                {
                    SharedPointX = x3,
                    SharedPointY = y3,
                    SharedRadius = radius,
                    SharedStartAngle = angle,
                    SharedEndAngle = angle + (1 * 90000000000L)
                });
                polygon.PathVertexes.Add(new ArcPathVertex()
                {
                    SharedPointX = x4,
                    SharedPointY = y4,
                    SharedRadius = radius,
                    SharedStartAngle = angle + (1 * 90000000000L),
                    SharedEndAngle = angle + (2 * 90000000000L)
                });

                // The corner positions were already mirrored above. This extra per-vertex Mirror
                // about each vertex's own point keeps its position and lets the arc itself (its
                // angles) be mirrored as well.
                if (mirror)
                {
                    foreach (var vertex in polygon.PathVertexes)
                    {
                        vertex.Mirror(new PointL(vertex.SharedPointX, vertex.SharedPointY));
                    }
                }
            }
            else
            {
                // With no radius the four rotated corners are used directly, which gives a plain,
                // possibly rotated, rectangle.
                polygon.PathVertexes.Add(new LinePathVertex()
                {
                    SharedPointX = x1,
                    SharedPointY = y1,
                });
                polygon.PathVertexes.Add(new LinePathVertex()
                {
                    SharedPointX = x2,
                    SharedPointY = y2,
                });
                polygon.PathVertexes.Add(new LinePathVertex()
                {
                    SharedPointX = x3,
                    SharedPointY = y3,
                });
                polygon.PathVertexes.Add(new LinePathVertex()
                {
                    SharedPointX = x4,
                    SharedPointY = y4,
                });

            }

            // The segment points from all edges and arcs are joined in order into one screen-space
            // point list. Points shared by neighbouring segments can appear twice. This list is
            // used both by the raster fill and by GDI Polygon.
            List<Point> points = new List<Point>();
            foreach (var segment in polygon.GetLineSegments())
            {
                long[] xs = segment.Type1.Type1;
                long[] ys = segment.Type1.Type2;
                for (int i = 0; i < xs.Length; i++)
                {
                    int screenX = ToScreenX(xs[i]);
                    int screenY = ToScreenY(ys[i]);
                    points.Add(new Point { x = screenX, y = screenY });
                }
            }
            // The screen position of world origin 0,0 is the brush origin in the D2D1 mask branch,
            // so hatch or brush patterns line up with a fixed world point.
            int originX = ToScreenX(0);
            int originY = ToScreenY(0);

            // These are the defaults for the main surface. Some states below redirect the handle
            // and pixel pointer to the overlay or pick surface before anything is drawn.
            var surface = drawSurface;
            var handle = surface.Hdc;
            var ptrBits = (uint*)surface.PtrPixel.ToPointer();
            var rect = GetClippingRect();
            var surfaceWidth = surface.Size.Width;

            // CleaningState reduces the draw state to one case that can be switched on. The final
            // AddPic check in DrawArcRoute instead tests the raw flag bits.
            switch (Renrano.Utility.Extension.DrawType_.CleaningState(drawState))
            {
                case DrawState.Normal:
                    break;
                // A hovered object is drawn in a half blend of its own colour and the highlight
                // colour.
                case DrawState.カーソルに近いオブジェクトをマーク:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Boardのカーソルに近いオブジェクトをマーク:
                    color = fillColor;
                    break;
                case DrawState.Boardのオブジェクトをマーク:
                    color = fillColor;
                    break;
                case DrawState.カーソルに近いPolygonの塗りつぶしをマーク:
                    color = fillColor;
                    color = Math.HalfBlend(color, blendColor);
                    break;
                // A selected pad is drawn on overlaySurface2, with its colour XORed against
                // blendColor.
                case DrawState.選択済み表示:
                    color ^= blendColor;
                    handle = overlaySurface2.Hdc;
                    ptrBits = (uint*)overlaySurface2.PtrPixel.ToPointer();
                    break;
                // Mask states draw a solid filled shape whose pixel value is the caller's id into
                // PicSurface, then call AddPic and return. They never reach the shared GDI Polygon
                // call at the end of the method.
                case DrawState.選択済み前提表示MASK描画:
                case DrawState.選択されているかを塗りのみでマーク:
                case DrawState.選択済み前提表示MASK描画_選択用:
                    // The fill is forced to Fill here, so in GDI32 mode the outline is always
                    // stroked and the polygon is always solidly filled.
                    filledType = DrawingDefinitions.FilledType.Fill;
                    color = (uint)id;
                    ptrBits = (uint*)PicSurface.PtrPixel.ToPointer();
                    handle = PicSurface.Hdc;

                    switch (renderMode)
                    {
                        case RenderMode.GDI32:
                            if (filledType != DrawingDefinitions.FilledType.Null)
                            {
                                int lineThickness = lineWidth;
                                for (int i = 0; i < points.Count; i++)
                                {
                                    // The wrap to index 0 closes the outline by joining the last
                                    // point back to the first. With a single point, that point is
                                    // joined to itself.
                                    int next = i + 1;
                                    if (next >= points.Count)
                                    {
                                        next = 0;
                                    }
                                    RasterPrimitives.DrawThickLine(ptrBits, surfaceWidth, rect.left, rect.top, rect.right, rect.bottom,
                                        points[i].x, points[i].y, points[next].x, points[next].y, color, lineThickness);
                                }
                            }
                            // Null draws no interior, Fill does a solid raster fill, and any other
                            // FilledType is passed to the hatch filler as the pattern.
                            switch (filledType)
                            {
                                case DrawingDefinitions.FilledType.Null:
                                    break;
                                case DrawingDefinitions.FilledType.Fill:
                                    AsmDrawPolygon.FillPolygon(ptrBits, surfaceWidth, rect.left, rect.top, rect.right, rect.bottom, points, color);
                                    break;
                                default:
                                    AsmDrawPolygon.FillHatchPolygon(ptrBits, surfaceWidth, rect.left, rect.top, rect.right, rect.bottom, points, color, filledType);
                                    break;
                            }
                            break;
                        case RenderMode.D2D1:
                            // In D2D1 mode an outline-only shape gets a 1-pixel solid pen and a
                            // null brush. A filled shape gets a null pen and a solid brush, so no
                            // outline is drawn around the fill.
                            if (filledType == DrawingDefinitions.FilledType.Null)
                            {
                                var pen0 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                var brushNull = Gdi32BrushSource.GetPool(0u, DrawingDefinitions.FilledType.Null);
                                pen0.SelectObjectCached(handle);
                                if (skipBrushOrigin)
                                    brushNull.SelectObjectCached(handle, originX, originY);
                                else
                                    brushNull.SelectObjectCachedNotSetBrushOrg(handle);
                            }
                            else
                            {
                                var pen0 = Gdi32PenSource.GetPool(0, 0u, DrawingDefinitions.LineType.Null);
                                var brushFill = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                pen0.SelectObjectCached(handle);
                                if (!skipBrushOrigin)
                                    brushFill.SelectObjectCached(handle, originX, originY);
                                else
                                    brushFill.SelectObjectCachedNotSetBrushOrg(handle);
                            }
                            // In D2D1 mode the mask is drawn by GDI Polygon with the pen and brush
                            // selected just above.
                            Renrano.Win32.GDI32.Polygon(handle, DrawingDefinitions.ToWin32(points), points.Count());
                            break;
                    }
                    // The mask path ends here, so none of the colour or fill rules further down
                    // apply to mask drawing.
                    AddPic();
                    return;
                // Outline-only display: the fill is set to Null, so the final Polygon call draws
                // just the border with the current colour.
                case DrawState.選択済み表示面のみ:
                    filledType = DrawingDefinitions.FilledType.Null;
                    break;
                // DRC errors and forced selection draw only the outline, in fillColor.
                case DrawState.DRCエラー:
                case DrawState.選択済み表示超強制:
                    color = fillColor;
                    filledType = DrawingDefinitions.FilledType.Null;
                    break;
                // Any draw state not listed draws nothing.
                default:
                    return;
            }

            // Only the GDI32 and D2D1 modes draw through the shared GDI path. Any other mode exits
            // after the state handling.
            if (renderMode != RenderMode.GDI32 && renderMode != RenderMode.D2D1)
            {
                return;
            }

            // A width-0 pen together with a brush of the chosen fill style draws the outline and
            // the interior in a single GDI Polygon call. The brush origin is the first outline
            // point unless skipBrushOrigin is set.
            var pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), filledType);
            pen.SelectObjectCached(handle);
            if (!skipBrushOrigin)
                brush.SelectObjectCached(handle, points[0].x, points[0].y);
            else
                brush.SelectObjectCachedNotSetBrushOrg(handle);

            Renrano.Win32.GDI32.Polygon(handle, DrawingDefinitions.ToWin32(points), points.Count());
        }

        /// <summary>
        /// Passes every argument unchanged to DrawRoundedPolygon. The pad is therefore rebuilt by
        /// that method and not by DrawRoundedPad.
        /// </summary>
        private void RedrawRoundedPad(int id, long centerX, long centerY, long width, long height, long angle, long offsetX, long offsetY, bool mirror, uint color, bool option, DrawState drawState, long radius, DrawingDefinitions.FilledType filledType)
        {
            DrawRoundedPolygon(id, centerX, centerY, width, height, angle, offsetX, offsetY, mirror, color, option, drawState, radius, filledType);
        }

        /// <summary>
        /// Draws one arc route in the given draw state. While an arc is being created it also draws
        /// construction marks: click-point squares and dotted guide lines to the cursor or centre.
        /// The arc itself is drawn either as clearance (IsFillDraw) or as a stroke of LineThickness
        /// pixels. In GDI32 mode, during routing or move commands, it can also draw the route's
        /// board clearance through DrawingBoards.
        /// </summary>
        public unsafe void DrawArcRoute(ArcRoute obj, DrawState draw_state)
        {
            // When fillHandles is set, routes whose ID is listed in IgnoreAndMustBeDeletedIds are
            // skipped entirely.
            if (fillHandles)
            {
                if (GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) { return; }
            }
            uint color = baseColor;
            // With the colour filter on, the filter decides the colour for this object, starting
            // from baseColor.
            if (useColorFilter)
            {
                color = ((Renrano.Data.PCB.AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor);
            }
            // The scaled thickness is raised to at least 1 pixel, so very thin arcs at low zoom
            // still draw.
            int LineThickness = ToScaledLength(obj.LineThickness);

            if (LineThickness == 0)
                LineThickness = 1;

            DrawingDefinitions.LineType linetype = DrawingDefinitions.LineType.Solid;
            bool IsFillDraw = false;
            var surface = drawSurface;
            var handle = surface.Hdc;
            var ptrBits = (uint*)surface.PtrPixel.ToPointer();
            var rect = GetClippingRect();
            var width = surface.Size.Width;
            bool isAddPen = false;

            int update_value = lineWidth;
            Gdi32PenSource markPen;

            // This switch sets the colour, the surface and the fill or stroke mode. In the
            // arc-creation cases it also draws guide marks before the arc. The default case and
            // some early returns draw nothing more.
            switch (Renrano.Utility.Extension.DrawType_.CleaningState(draw_state))
            {
                case DrawState.カーソルに近いオブジェクトをマーク:
                    color = Math.HalfBlend(color, blendColor);
                    break;

                case DrawState.Boardのカーソルに近いオブジェクトをマーク:
                    color = fillColor;
                    break;

                case DrawState.Boardのオブジェクトをマーク:
                    color = fillColor;
                    break;

                case DrawState.カーソルに近いPolygonの塗りつぶしをマーク:
                    color = fillColor;
                    break;

                // For a selected arc, isAddPen is set. The GDI32 branch later uses it to decide
                // whether board clearance is drawn.
                case DrawState.選択済み表示:
                    // The selection is drawn on overlaySurface2, except during MOVE_ROUTE in
                    // SecondPoint mode, when it stays on the main surface.
                    if (!PCBDetailCmdExecuteType.MOVE_ROUTE.Equals(dataCore.CommandManager.CurrentType) || dataCore.Environment.CreatingMode != PCBCreatingMode.SecondPoint)
                    {
                        ptrBits = (uint*)overlaySurface2.PtrPixel.ToPointer();
                        handle = overlaySurface2.Hdc;
                    }
                    color ^= blendColor;
                    isAddPen = true;
                    // Guide marks are drawn only for the two arc-creation commands. Every other
                    // selected arc goes straight to normal drawing.
                    if (!PCBDetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType) && !PCBDetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType))
                    {
                        break;
                    }
                    System.Drawing.Point cursor = Cursor;
                    switch (GetEnvironment().CreatingMode)
                    {
                        // After the first click, a square marks that click point and a dotted line
                        // runs from it to the current cursor position.
                        case PCBCreatingMode.FirstPoint:
                            {
                                // The mark is never smaller than 3 pixels. For example, a 1-pixel
                                // arc gets a 3-pixel mark and a 6-pixel arc a 6-pixel mark.
                                int markSize = LineThickness < 3 ? 3 : LineThickness;
                                int firstX = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                int firstY = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                                switch (renderMode)
                                {
                                    case RenderMode.GDI32:
                                        AsmDrawRectangle.Mark(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = firstX, y = firstY }, markSize, color);
                                        RasterPrimitives.DrawStyledLine(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, firstX, firstY, cursor.X, cursor.Y, color, DrawingDefinitions.LineType.Dot);
                                        break;
                                    case RenderMode.D2D1:
                                        {
                                            markPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                            var markBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                            markPen.SelectObjectCached(handle);
                                            markBrush.SelectObjectCached(handle);
                                            Renrano.Win32.GDI32.Rectangle(handle, firstX - 2, firstY - 2, firstX + 2, firstY + 2);
                                            markPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                            markPen.DrawLine(handle, firstX, firstY, cursor.X, cursor.Y);
                                            break;
                                        }
                                }
                                // CREATE_ARC3 shows only the guide in this phase and draws no arc.
                                // CREATE_ARC goes on to draw the arc itself as well.
                                if (PCBDetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType))
                                {
                                    return;
                                }
                                break;
                            }
                        // After the second click, both defining points are marked and joined to
                        // the arc centre by dotted radius lines.
                        case PCBCreatingMode.SecondPoint:
                            {
                                int centerX = ToScreenX(obj.CenterX);
                                int centerY = ToScreenY(obj.CenterY);
                                int markSize = LineThickness < 3 ? 3 : LineThickness;
                                PointL endPoint = obj.GetEndPoint();
                                int firstX, firstY, secondX, secondY;
                                // With CREATE_ARC the first marked point is the arc's computed end
                                // point. Otherwise, for CREATE_ARC3, both stored click points are
                                // used.
                                if (PCBDetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType))
                                {
                                    firstX = ToScreenX(endPoint.X);
                                    firstY = ToScreenY(endPoint.Y);
                                    secondX = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                    secondY = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                                }
                                else
                                {
                                    firstX = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                    firstY = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                                    secondX = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                    secondY = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                                }
                                switch (renderMode)
                                {
                                    case RenderMode.GDI32:
                                        // The first point's mark and radius line are skipped when
                                        // the arc's start and end points are the same.
                                        if (obj.SharedStartPointX != obj.SharedEndPointX || obj.SharedStartPointY != obj.SharedEndPointY)
                                        {
                                            AsmDrawRectangle.Mark(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = firstX, y = firstY }, markSize * 2, color);
                                            RasterPrimitives.DrawStyledLine(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, centerX, centerY, firstX, firstY, color, DrawingDefinitions.LineType.Dot);
                                        }
                                        AsmDrawRectangle.Mark(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = secondX, y = secondY }, markSize * 2, color);
                                        RasterPrimitives.DrawStyledLine(ptrBits, width, rect.left, rect.top, rect.right, rect.bottom, secondX, secondY, centerX, centerY, color, DrawingDefinitions.LineType.Dot);
                                        break;
                                    case RenderMode.D2D1:
                                        {
                                            // In D2D1 mode the squares are markSize on each side
                                            // of the point, while the GDI32 raster mark above is
                                            // given markSize * 2.
                                            markPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                            var markBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                            markPen.SelectObjectCached(handle);
                                            markBrush.SelectObjectCached(handle);
                                            Renrano.Win32.GDI32.Rectangle(handle, firstX - markSize, firstY - markSize, firstX + markSize, firstY + markSize);
                                            Renrano.Win32.GDI32.Rectangle(handle, secondX - markSize, secondY - markSize, secondX + markSize, secondY + markSize);
                                            markPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                            markPen.DrawLine(handle, centerX, centerY, firstX, firstY);
                                            markPen.DrawLine(handle, secondX, secondY, centerX, centerY);
                                            break;
                                        }
                                }
                                break;
                            }
                    }
                    break;

                // Mask drawing requires the object to be selectable by the layer settings and,
                // when enabled, by the select filter for the current command. Otherwise nothing is
                // drawn.
                case DrawState.選択済み前提表示MASK描画:
                case DrawState.選択済み前提表示MASK描画_選択用:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;

                    if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, obj)) return;

                    // With the plain mask flag the route's own ID is drawn into PicSurface. The
                    // selection variant instead draws the parent's ID, on whatever surface is
                    // current.
                    if ((draw_state & DrawState.選択済み前提表示MASK描画) != 0)
                    {
                        ptrBits = (uint*)PicSurface.PtrPixel.ToPointer();
                        handle = PicSurface.Hdc;

                        color = (uint)obj.ID;
                    }
                    else
                    {
                        color = (uint)obj.ParentData.ID;
                    }

                    // linetype is always Solid at this point, so whether this line runs depends
                    // only on Solid's underlying value. When it runs, the result below is 2 ×
                    // lineWidth + 1; for example, a lineWidth of 2 gives 5.
                    if (linetype != 0)
                        LineThickness = update_value + 1;

                    // The mask stroke is widened by lineWidth so the pick area is wider than the
                    // visible line. A scaled thickness of 3 with lineWidth 2 gives 5.
                    LineThickness += update_value;
                    break;

                // Outline-only display switches to clearance drawing with the current colour.
                case DrawState.選択済み表示面のみ:
                    IsFillDraw = true;
                    break;

                case DrawState.DRCエラー:
                case DrawState.選択済み表示超強制:
                    IsFillDraw = true;
                    color = fillColor;
                    break;

                case DrawState.Normal:
                    break;

                default:
                    return;
            }

            // The active flip flags are passed to the segment or clearance routine so the arc
            // follows the view orientation.
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();

            switch (renderMode)
            {
                case RenderMode.GDI32:
                    {
                        // destRoutingMode is true only for a selected-style arc (isAddPen) during
                        // routing or move commands. IsTearDrop marks a teardrop part that is
                        // neither of the teardrop's two edge objects; such parts skip board
                        // clearance.
                        bool destRoutingMode = false;
                        bool IsTearDrop = false;
                        if (isAddPen && dataCore != null &&
                            Renrano.Utility.Extension.Object_.EqualsAny(dataCore.CommandManager.CurrentType, new object[] { PCBDetailCmdExecuteType.CREATE_ROUTE,
                                PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE,
                                PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE }))
                        {
                            destRoutingMode = true;
                            if (obj.ParentData is TearDrop)
                            {
                                var destRout = obj.ParentData as TearDrop;
                                IsTearDrop = (object)destRout.EdgeObject1 != obj && (object)destRout.EdgeObject2 != obj;
                            }
                        }

                        var penColor = DrawingDefinitions.ToColorScale(color, colorScale);
                        // The arc raster routine is picked by the debug setting:
                        // CallArcFeelingLucky in high-quality mode, CallArcLowQuality otherwise.
                        // Both share the ArcDrawAction signature expected by the two drawing
                        // helpers.
                        ArcDrawAction funcDraw = new ArcDrawAction(DelegateCache.Instance.CallArcFeelingLucky);
                        if (!Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                        {
                            funcDraw = new ArcDrawAction(DelegateCache.Instance.CallArcLowQuality);
                        }
                        // Clearance drawing uses a zero-width pen and DrawArcRouteClearance.
                        // Normal drawing uses a pen LineThickness wide and DrawArcRouteSegments.
                        if (IsFillDraw)
                        {
                            var pen0 = Gdi32PenSource.GetPool(0, penColor, DrawingDefinitions.LineType.Solid);
                            pen0.SelectObjectCached(handle);

                            DrawArcRouteClearance(obj, handle, flipX, flipY, funcDraw);
                        }
                        else
                        {
                            var pen = Gdi32PenSource.GetPool(LineThickness, penColor, DrawingDefinitions.LineType.Solid);
                            pen.SelectObjectCached(handle);

                            DrawArcRouteSegments(obj, handle, flipX, flipY, funcDraw);
                        }

                        // Board clearance is added around the route only in routing or move mode,
                        // and never for the inner parts of a teardrop.
                        if (destRoutingMode && IsTearDrop == false)
                        {
                            DrawingBoards(handle, ptrBits, obj, color, PCBElectricalClearanceType.Route);
                        }
                        break;
                    }
                // D2D1 mode always draws arcs with DrawArcLowQuality, whatever the quality
                // setting, and never draws board clearance.
                case RenderMode.D2D1:
                    {
                        uint penColor = DrawingDefinitions.ToColorScale(color, colorScale);
                        if (IsFillDraw)
                        {
                            var pen0 = Gdi32PenSource.GetPool(0, penColor, DrawingDefinitions.LineType.Solid);
                            pen0.SelectObjectCached(handle);

                            DrawArcRouteClearance(obj, handle, flipX, flipY, new ArcDrawAction(DrawArcLowQuality));
                        }
                        else
                        {
                            var pen = Gdi32PenSource.GetPool(LineThickness, penColor, DrawingDefinitions.LineType.Solid);
                            pen.SelectObjectCached(handle);

                            DrawArcRouteSegments(obj, handle, flipX, flipY, new ArcDrawAction(DrawArcLowQuality));
                        }
                        break;
                    }
                case RenderMode.NONE:
                    break;
            }

            // Both mask flags are tested on the raw draw_state, not the cleaned one, so AddPic
            // runs for either mask variant after the drawing.
            if ((draw_state & DrawState.選択済み前提表示MASK描画) != 0 || (draw_state & DrawState.選択済み前提表示MASK描画_選択用) != 0)
            {
                AddPic();
            }
        }

        #region Cahed PointList

        /// <summary>
        /// Fills arcOffsetsX and arcOffsetsY with integer offset points for one radius, covering
        /// angles from 0 up to, but not including, 90000000000. Each radius is computed once and
        /// then reused.
        /// </summary>
        private void CacheArcOffsets(long radius)
        {
            // A radius that is already cached is left as it is, so repeated calls cost only a
            // dictionary lookup.
            if (arcOffsetsX.ContainsKey(radius))
            {
                return;
            }
            // Larger radii get finer angle steps, so the points stay close together along the
            // longer arc. A radius up to 1000000000 uses 5000000000, up to 3000000000 uses
            // 3333333333, and larger radii use 2500000000.
            long step = 5000000000L;
            if (radius > 1000000000L)
            {
                step = radius <= 3000000000L ? 3333333333L : 2500000000L;
            }
            int startAngle = 0;
            // Integer division gives 18, 27 or 36 steps for the three step sizes. For 3333333333
            // the exact quotient is just over 27, so it rounds down to 27.
            long count = 90000000000L / step;
            List<long> xOffsets = new List<long>();
            List<long> yOffsets = new List<long>();
            int index = 0;
            // The angle at index×step never reaches 90000000000, so the end of the quarter is not
            // stored.
            while (index < count)
            {
                long angle = startAngle + (index * step);
                PointL point = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(0L, 0L, radius, angle, false);
                long pointX = point.X;
                long pointY = point.Y;
                // A point is skipped when it is identical to the one stored just before it. This
                // happens when a small radius makes neighbouring angles round to the same integer
                // offset, so the cached arrays can be shorter than count.
                if (xOffsets.Count == 0 || xOffsets[xOffsets.Count - 1] != pointX || yOffsets[yOffsets.Count - 1] != pointY)
                {
                    xOffsets.Add(pointX);
                    yOffsets.Add(pointY);
                }
                index++;
            }

            // Both arrays are stored under the same radius key and always have the same length,
            // because X and Y values are added in pairs.
            arcOffsetsX[radius] = xOffsets.ToArray();
            arcOffsetsY[radius] = yOffsets.ToArray();
        }
        #endregion
    }
}
