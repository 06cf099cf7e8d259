/*
 * Draws four kinds of board items: text polygons, single lines (thermal or copper outlines),
 * multi-point routes and filling shapes. Each draw method first reduces the DrawState with
 * CleaningState() to pick a pixel color and a target surface, then renders by renderMode: AsmPixel
 * writes straight into a surface's pixel buffer through RasterPrimitives and the Asm helpers,
 * while GdiObjects draws on the surface's HDC with pooled pens and brushes. The selection states
 * swap the target to PicSurface, use the object's ID as the pixel value, widen strokes by
 * lineWidth and call AddPic afterwards, so that surface holds IDs rather than colors. Shared
 * engine state read here includes drawSurface, PicSurface, overlaySurface2, baseColor, fillColor,
 * blendColor, lineWidth and the select-filter flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Drawing;
using Renrano.Data.PCB;
using Renrano.Win32;
using Renrano;
using Renrano.Type;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Runtime.Versioning;

namespace Renrano.Drawing.Ex.CSharp
{
    public  partial class PCBDrawEngine
    {
        #region Draw

        /// <summary>
        /// Draws every Polygon among the text's draw objects, taking the reversal segments instead
        /// when the text is reversed; entries of any other type are skipped. When a highlight
        /// filter is given and already lists the text's ID, each polygon is also registered with
        /// the filter (with -1) before it is drawn, so the pieces are highlighted along with their
        /// text.
        /// </summary>
        private void DrawTextPolygons(Text text, DrawState draw_state, ObjectHighLightFilter filter)
        {
            AbstractData[] drawObjs = null;
            // The do/while(false) only gives the null check below a break to leave early.
            do
            {
                bool baseIsReversal = text.SharedIsReversal;
                if (baseIsReversal)
                {
                    drawObjs = text.GetReversalObjectsSegments();
                }
                else
                {
                    drawObjs = text.GetDrawObjects();
                }
                // A null object list means there is nothing to draw; leaving here skips the loop.
                if (drawObjs is null) break;
                for (int i = 0; i < drawObjs.Length; i++)
                {
                    AbstractData obj = drawObjs[i];
                    if (obj is Polygon poly)
                    {
                        // The filter's ID set is checked per polygon, but the test is on the
                        // parent text's ID, so either all polygons of the text are added or none.
                        if (filter is not null && filter.GetFilterIDs().Contains(text.ID))
                        {
                            filter.AddFilter(obj, -1);
                        }
                        DrawPolygon(poly, draw_state);
                    }
                }
            }
            while (false);
        }
        #endregion

        #region 塗りつぶし
        /// <summary>
        /// サーマルラインを描画する
        /// </summary>
        /// <param name="obj">サーマルラインプロパティ</param>
        /// <param name="state">描画モード</param>
        private void DrawLineItem(Line obj, DrawState state)
        {
            // Thickness in screen pixels; a line that scales to zero or less at the current zoom
            // is not drawn in any state, selection included.
            int w = ToScaledLength(obj.LineThickness);
            if (w <= 0) return;
            // isOnly asks for an outline instead of a filled stroke. It is set when copper
            // outlines are hidden altogether, or under StaticOnly when the parent is copper that
            // is not static; with no parent or a non-copper parent it stays false.
            bool isOnly = false;
            do
            {
                if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide)
                {
                    isOnly = true;
                }
                else if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.StaticOnly)
                {
                    if (obj.ParentData != null && obj.ParentData is AbstractCopper copper && copper.SharedIsStatic == false)
                    {
                        isOnly = true;
                    }
                }
            } while (false);
            // Starts from baseColor, or from the color filter's color for this object when
            // filtering is on; the state switch below may replace it.
            uint newPenColorScale = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            int startX = ToScreenX(obj.StartPointX);
            int startY = ToScreenY(obj.StartPointY);
            int endX = ToScreenX(obj.EndPointX);
            int endY = ToScreenY(obj.EndPointY);
            DrawingDefinitions.LineType lt_type = DrawingDefinitions.LineType.Solid;
            bool isTransparency = false;
            unsafe
            {
                var hdc = drawSurface.Hdc;
                // Default target is the main drawing surface; the selection cases below retarget
                // both the pixel pointer and the HDC to PicSurface.
                uint* ptr_to_pix = (uint*)drawSurface.PtrPixel.ToPointer();
                var rect = GetClippingRect();
                int surface_Width = drawSurface.Size.Width;
                // The state picks the color; the selection cases draw and return at once, default
                // draws nothing, and every other case falls through to the common render code
                // after the switch.
                switch (state.CleaningState())
                {
                    case DrawState.Normal:
                        {
                            break;
                        }
                    case DrawState.HalfMask:
                        {
                            // Half-mask dims the line by blending its color half and half with
                            // blendColor.
                            newPenColorScale = Math.HalfBlend(newPenColorScale, blendColor);
                            break;
                        }
                    case DrawState.Delete:
                    case DrawState.HandleObject:
                        {
                            newPenColorScale = fillColor;
                            break;
                        }
                    case DrawState.ObjectHilight:
                        {
                            // Highlight uses fillColor half-blended with blendColor, unlike
                            // HalfMask, which blends the object's own color.
                            newPenColorScale = fillColor;
                            newPenColorScale = Math.HalfBlend(newPenColorScale, blendColor);
                            break;
                        }
                    case DrawState.SelectedObject_DrawRect:
                    case DrawState.SelectedObject_DrawNormal:
                        {
                            // Lines on a layer that cannot be selected, or rejected by the select
                            // filter for the current command, are left off the ID surface entirely
                            // and so cannot be picked.
                            if (GetEnvironment().LayerSetting.CanSelect(obj) == false) return;
                            if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj)) return;
                            ptr_to_pix = (uint*)PicSurface.PtrPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            // The pick stroke is widened by lineWidth so the clickable band is
                            // wider than the visible line; e.g. w = 4 and lineWidth = 3 give a
                            // 7-pixel band.
                            w += lineWidth;
                            if (lt_type != DrawingDefinitions.LineType.Solid) w = lineWidth + 1;
                            switch (renderMode)
                            {
                                // Here the "color" is the line's ID, so each pixel on PicSurface
                                // records which line covers it.
                                case RenderMode.AsmPixel: RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, startX, startY, endX, endY, (uint)obj.ID, w); break;
                                case RenderMode.GdiObjects: Gdi32PenSource.GetPool(w, (uint)obj.ID, DrawingDefinitions.LineType.Solid).DrawLine(hdc, startX, startY, endX, endY); break;
                            }
                            // AddPic follows each write to PicSurface; the return skips the
                            // visible drawing below.
                            AddPic();
                            return;
                        }
                    case DrawState.Selected_Static_DrawRect:
                        if (GetEnvironment().LayerSetting.CanSelect(obj) == false) return;
                        if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj)) return;
                        w += lineWidth;
                        ptr_to_pix = (uint*)PicSurface.PtrPixel.ToPointer();
                        hdc = PicSurface.Hdc;
                        if (lt_type != DrawingDefinitions.LineType.Solid) w = lineWidth + 1;
                        // A thermal line writes its own ID; any other line writes its parent's ID,
                        // so picking it selects the parent item. ParentData must be set for
                        // non-thermal lines in this state.
                        uint drawHandleId = (uint)(obj.ItemType.Equals(PCBItemType.ThermalLine) ? obj.ID : obj.ParentData.ID);
                        switch (renderMode)
                        {
                            case RenderMode.AsmPixel: RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, startX, startY, endX, endY, drawHandleId, w); break;
                            case RenderMode.GdiObjects: Gdi32PenSource.GetPool(w, (uint)obj.ParentData.ID, DrawingDefinitions.LineType.Solid).DrawLine(hdc, startX, startY, endX, endY); break;
                        }
                        AddPic();
                        return;
                    case DrawState.Static_DrawRect:
                        // Static_DrawRect draws an outline in the object's current color, while
                        // the two states below also switch to fillColor.
                        isTransparency = true;
                        break;
                    case DrawState.Static_DrawNormal:
                    case DrawState.Static_DrawReturn:
                        {
                            isTransparency = true;
                            newPenColorScale = fillColor;
                            break;
                        }
                    default:
                        // Any other state draws nothing for a line.
                        return;
                }
                // The view flips are read once here; they are only needed to correct arc angles in
                // the outline path.
                bool flipX = GetActiveFlipX();
                bool flipY = GetActiveFlipY();
                switch (renderMode)
                {
                    case RenderMode.AsmPixel:
                        {
                            // Outline mode (static states or isOnly) traces the edge of the stroke
                            // instead of filling it: each segment is rebuilt as a solid Line with
                            // the same thickness and layer, and its zero-clearance vectors,
                            // straight edges and arc ends, are drawn one pixel wide.
                            if (isTransparency | isOnly)
                            {
                                var segs = obj.GetLineSegments();
                                for (int s = 0; s < segs.Length; s++)
                                {
                                    var segment = segs[s];
                                    // A fresh Line per segment gives each piece its own
                                    // zero-clearance outline with rounded ends, whatever the
                                    // original line type.
                                    Line line = new(segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y, LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                                    foreach (AbstractVector vec in line.GetClearanceVectors(line.SharedLayer, 0))
                                    {
                                        if (vec is VectorLine)
                                        {
                                            int start_x = ToScreenX(vec.SharedStartPointX);
                                            int start_y = ToScreenY(vec.SharedStartPointY);
                                            int end_x = ToScreenX(vec.SharedEndPointX);
                                            int end_y = ToScreenY(vec.SharedEndPointY);
                                            RasterPrimitives.DrawStyledLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, start_x, start_y, end_x, end_y, newPenColorScale, DrawingDefinitions.LineType.Solid);
                                        }
                                        else
                                        {
                                            // Twice the scaled radius, i.e. the arc's diameter in
                                            // pixels, which is what DrawArc takes.
                                            int w2 = (int)(ToScaledLength(vec.SharedRadius) * 2 + 0.5);
                                            int px = ToScreenX(vec.SharedPointX);
                                            int py = ToScreenY(vec.SharedPointY);
                                            long start_angle = vec.SharedStartAngle;
                                            long end_angle = vec.SharedEndAngle;
                                            bool isCw = vec.SharedIsClockwise;
                                            // Mirroring the view reverses arc geometry, so start
                                            // angle, end angle and direction are adjusted to match
                                            // the flipped screen.
                                            if (flipX) Renrano.Utility.Math.FlipXArcProperty(ref start_angle, ref end_angle, ref isCw);
                                            if (flipY) Renrano.Utility.Math.FlipYArcProperty(ref start_angle, ref end_angle, ref isCw);
                                            // Clockwise arcs have start and end swapped so DrawArc
                                            // always receives the span in a single direction.
                                            if (isCw)
                                            {
                                                var temp = start_angle;
                                                start_angle = end_angle;
                                                end_angle = temp;
                                            }
                                            // Angles are kept as long integers scaled by 10^9;
                                            // e.g. 45000000000 becomes 45.0 here.
                                            double sa = (start_angle * 0.000000001);
                                            double ea = (end_angle * 0.000000001);
                                            AsmDrawArc.DrawArc(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, px, py, w2, sa, ea, newPenColorScale, 1, DrawingDefinitions.LineType.Solid);
                                        }
                                    }
                                }
                            }
                            else RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, startX, startY, endX, endY, newPenColorScale, w);
                            break;
                        }
                    case RenderMode.GdiObjects:
                        {
                            if (isTransparency | isOnly)
                            {
                                // The GDI outline takes the clearance vectors of the whole line at
                                // once, not segment by segment as the pixel path does.
                                GdiDrawVectors(hdc, obj.GetClearanceVectors(obj.SharedLayer, 0), newPenColorScale);
                            }
                            else
                            {
                                // The pen pool is keyed by width, scaled color and line type, so
                                // equal pens are reused across lines.
                                Gdi32PenSource.GetPool(w, DrawingDefinitions.ToColorScale(newPenColorScale, colorScale), lt_type).DrawLine(hdc, startX, startY, endX, endY);
                            }
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// ポリルートを描画する
        /// </summary>
        /// <param name="obj">ルートプロパティ</param>
        /// <param name="draw_state">描画モード</param>
        public void DrawPolyRoute(PolyRoute obj, DrawState draw_state)
        {
            // While handles are being filled, routes already marked to be ignored and deleted are
            // not drawn at all.
            if (fillHandles && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                return;
            do
            {
                uint newPenColorScale = baseColor;
                // Picks the base color, or the color filter's color for this route when filtering
                // is enabled.
                do
                {
                    if (useColorFilter == false)
                        break;
                    newPenColorScale = GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor); break;
                }
                while (false);
                unsafe
                {
                    var hdc = drawSurface.Hdc;
                    uint* ptr_to_pix = (uint*)drawSurface.PtrPixel.ToPointer();
                    var rect = GetClippingRect();
                    int surface_Width = drawSurface.Size.Width;
                    // is_transparency asks for an outline instead of a fill; isSelectd marks a
                    // route being dragged; handlingRect asks for handle-marked segments to be
                    // painted in fillColor afterwards; below is extra stroke width for the ID
                    // surface.
                    bool is_transparency = false, isSelectd = false, handlingRect = false;
                    int below = 0;
                    switch (draw_state.CleaningState())
                    {
                        case DrawState.Normal:
                            {
                                break;
                            }
                        case DrawState.HalfMask:
                            {
                                newPenColorScale = Math.HalfBlend(newPenColorScale, blendColor);
                                break;
                            }
                        case DrawState.Delete:
                        case DrawState.HandleObject:
                            {
                                // With per-segment handle types the route keeps its color and only
                                // the marked segments are painted later; without them the whole
                                // route takes fillColor.
                                if (obj.HandleTypes != null)
                                    handlingRect = true;
                                else
                                    newPenColorScale = fillColor;
                                break;
                            }
                        case DrawState.ObjectHilight:
                            {
                                newPenColorScale = Math.HalfBlend(newPenColorScale, blendColor);
                                break;
                            }
                        case DrawState.HandlingObjectMove:
                            {
                                // A dragged route goes to the second overlay surface, except when
                                // a route is being moved in free-angle bypassing mode, where it
                                // stays on the main surface.
                                if (!(this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_ROUTE && this.dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.FreeAngleBypassing))
                                {
                                    ptr_to_pix = (uint*)overlaySurface2.PtrPixel.ToPointer();
                                    hdc = overlaySurface2.Hdc;
                                }
                                // XOR with blendColor makes the dragged route stand out; e.g.
                                // 0x00FF00 ^ 0xFFFFFF gives 0xFF00FF.
                                newPenColorScale = newPenColorScale ^ blendColor;
                                isSelectd = true;
                                break;
                            }
                        case DrawState.SelectedObject_DrawRect:
                        case DrawState.Selected_Static_DrawRect:
                            {
                                if (GetEnvironment().LayerSetting.CanSelect(obj) == false) return;
                                if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj)) return;
                                ptr_to_pix = (uint*)PicSurface.PtrPixel.ToPointer();
                                hdc = PicSurface.Hdc;
                                // The route's ID becomes the pixel value on PicSurface, and below
                                // adds lineWidth of pick margin around the outline.
                                newPenColorScale = (uint)obj.ID;
                                below = lineWidth;
                                break;
                            }
                        case DrawState.Static_DrawRect:
                            {
                                is_transparency = true;
                                break;
                            }
                        case DrawState.Static_DrawNormal:
                        case DrawState.Static_DrawReturn:
                            {
                                if (obj.HandleTypes != null)
                                    handlingRect = true;
                                else
                                    newPenColorScale = fillColor;
                                is_transparency = true;
                                break;
                            }
                        default:
                            return;
                    }
                    switch (this.renderMode)
                    {
                        case RenderMode.AsmPixel:
                            {
                                bool drawHandles = false;
                                // Drag handles are drawn only for a dragged route while the
                                // current command creates a route, moves an object or moves a
                                // route.
                                if (isSelectd && this.dataCore != null && this.dataCore.CommandManager.CurrentType.EqualsAny(new object[] { PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE }))
                                {
                                    drawHandles = true;
                                }
                                GetOverlayBounds();
                                int th = ToScaledLength(obj.LineThickness);
                                // A route one pixel wide or less is drawn as a polyline through
                                // its points, 1 + below pixels wide; e.g. below = 3 gives 4. A
                                // route with fewer than two points draws nothing.
                                if (th <= 1)
                                {
                                    for (int i = 0; i < obj.PointX.Count - 1; i++)
                                    {
                                        RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, this.ToScreenX(obj.PointX[i]), this.ToScreenY(obj.PointY[i]), this.ToScreenX(obj.PointX[i + 1]), this.ToScreenY(obj.PointY[i + 1]), newPenColorScale, 1 + below);
                                    }
                                }
                                else
                                {
                                    // Thicker routes are drawn from their draw-data polygons; each
                                    // polygon must have at least one point, since index 0 is read
                                    // unguarded.
                                    var datas = obj.GetDrawData();
                                    if (datas != null)
                                    {
                                        // Outline mode: walk the vertices in screen space, skip
                                        // any vertex that maps onto the previous pixel, then close
                                        // back to the first point.
                                        if (is_transparency && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                                        {
                                            foreach (var d in datas)
                                            {
                                                int lastX = this.ToScreenX(d.PointX[0]), lastY = this.ToScreenY(d.PointY[0]);
                                                for (int i = 1; i < d.PointX.Length; i++)
                                                {
                                                    int dx = this.ToScreenX(d.PointX[i]), dy = this.ToScreenY(d.PointY[i]);
                                                    if (lastX != dx || lastY != dy)
                                                    {
                                                        RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, lastX, lastY, dx, dy, newPenColorScale);
                                                        lastX = dx;
                                                        lastY = dy;
                                                    }
                                                }
                                                int x = this.ToScreenX(d.PointX[0]), y = this.ToScreenY(d.PointY[0]);
                                                RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, lastX, lastY, x, y, newPenColorScale);
                                            }
                                        }
                                        else
                                        {
                                            foreach (var d in datas)
                                            {
                                                // Fill mode: CompactPolygonPoints fills the buffer's
                                                // screenX, screenY and Count, which FillPolygon then
                                                // uses.
                                                var buffer = new PolygonBuffer { pointX = d.PointX, pointY = d.PointY };
                                                CompactPolygonPoints(buffer);
                                                AsmDrawPolygon.FillPolygon(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, buffer.screenX, buffer.screenY, buffer.Count, newPenColorScale);
                                            }
                                        }
                                        // Only with below > 1, i.e. in the selection states with
                                        // lineWidth above 1, the polygon edges are traced again
                                        // with thick lines so the pick area reaches beyond the
                                        // visible edge.
                                        if (below > 1)
                                        {
                                            foreach (var d in datas)
                                            {
                                                int lastX = this.ToScreenX(d.PointX[0]), lastY = this.ToScreenY(d.PointY[0]);
                                                for (int i = 1; i < d.PointX.Length; i++)
                                                {
                                                    int dx = this.ToScreenX(d.PointX[i]), dy = this.ToScreenY(d.PointY[i]);
                                                    if (lastX != dx || lastY != dy)
                                                    {
                                                        RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, lastX, lastY, dx, dy, newPenColorScale, below);
                                                        lastX = dx;
                                                        lastY = dy;
                                                    }
                                                }
                                                int x = this.ToScreenX(d.PointX[0]), y = this.ToScreenY(d.PointY[0]);
                                                RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, lastX, lastY, x, y, newPenColorScale, below);
                                            }
                                        }
                                        // The net name is drawn only for a top-level route with a
                                        // real net, when names are not hidden and skipBrushOrigin
                                        // is off.
                                        var drawPolyRouteName = !this.skipBrushOrigin && obj.ParentData is null && this.drawingSetting.IsHideRouteNetName is false && !obj.NetName.IsDummyNetOrEmptyNet();
                                        if (drawPolyRouteName)
                                        {
                                            do
                                            {
                                                // In outline mode the name is skipped, unless the
                                                // route is in the ignore-and-delete set.
                                                if (is_transparency && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID) is false)
                                                    break;
                                                // The flag tells the renderer whether the route is
                                                // being dragged.
                                                this.pcbRenderer.DrawPolyRoute2(obj, newPenColorScale, draw_state.CleaningState() == DrawState.HandlingObjectMove); break;
                                            }
                                            while (false);
                                        }
                                    }
                                }
                                if (drawHandles)
                                {
                                    DrawHandle(hdc, ptr_to_pix, obj, newPenColorScale, PCBElectricalClearanceType.Route);
                                }
                                // Handle painting is needed only when handle types were seen in
                                // the Delete, HandleObject or static normal/return states.
                                if (!handlingRect) break;
                                // rects holds the outline corners of the whole route. For segment
                                // i the code reads rects[i] and rects[i+1] on one side and the
                                // mirrored pair counted from the end on the other; e.g. with 6
                                // entries, segment 0 uses 0, 1, 4 and 5, and segment 1 uses 1, 2,
                                // 3 and 4.
                                var rects = PolyRoute.GetRectLines(obj.LineThickness, 0, obj.PointX, obj.PointY, false);
                                // HandleTypes is indexed per segment, and point i + 1 is read, so
                                // it may hold at most one entry fewer than the route has points.
                                for (int i = 0; i < obj.HandleTypes.Length; i++)
                                {
                                    // Segments whose handle type is the default value are left as
                                    // drawn.
                                    if (obj.HandleTypes[i] != default(ItemHandleType))
                                    {
                                        if (th <= 1)
                                        {
                                            RasterPrimitives.DrawThickLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, ToScreenX(obj.PointX[i]), ToScreenY(obj.PointY[i]), ToScreenX(obj.PointX[i + 1]), ToScreenY(obj.PointY[i + 1]), fillColor, 1);
                                        }
                                        else
                                        {
                                            var rectangle0 = rects[i];
                                            var rectangle90 = rects[i + 1];
                                            var rectangle180 = rects[rects.Length - 1 - (i + 1)];
                                            var rectangle270 = rects[rects.Length - 1 - (i)];
                                            int[] xs = new int[4], ys = new int[4];
                                            xs[0] = ToScreenX(rectangle0.X);
                                            ys[0] = ToScreenY(rectangle0.Y);
                                            xs[1] = ToScreenX(rectangle90.X);
                                            ys[1] = ToScreenY(rectangle90.Y);
                                            xs[2] = ToScreenX(rectangle180.X);
                                            ys[2] = ToScreenY(rectangle180.Y);
                                            xs[3] = ToScreenX(rectangle270.X);
                                            ys[3] = ToScreenY(rectangle270.Y);
                                            // Outline mode draws the two long sides of the
                                            // segment's quad; the end caps are added only at the
                                            // route's first and last segments, so neighbouring
                                            // segments show no divider between them.
                                            if (is_transparency && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                                            {
                                                RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, xs[0], ys[0], xs[1], ys[1], fillColor);
                                                RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, xs[2], ys[2], xs[3], ys[3], fillColor);
                                                if (i == 0)
                                                {
                                                    RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, xs[3], ys[3], xs[0], ys[0], fillColor);
                                                }
                                                if ((i + 1) == obj.HandleTypes.Length)
                                                {
                                                    RasterPrimitives.DrawClippedLine(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, xs[1], ys[1], xs[2], ys[2], fillColor);
                                                }
                                            }
                                            else
                                            {
                                                // Otherwise the segment's quad is filled in
                                                // fillColor.
                                                AsmDrawPolygon.FillPolygon(ptr_to_pix, surface_Width, rect.left, rect.top, rect.right, rect.bottom, xs, ys, 4, fillColor);
                                            }
                                            // A marked segment gets the net name drawn along it in
                                            // fillColor, using the same conditions as the
                                            // whole-route name above.
                                            bool drawPolyRouteName = !this.skipBrushOrigin && obj.ParentData is null && drawingSetting.IsHideRouteNetName is false && !obj.NetName.IsDummyNetOrEmptyNet();
                                            if (drawPolyRouteName)
                                            {
                                                if (is_transparency is false || GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                                                {
                                                    System.Drawing.PointL a = new(obj.PointX[i], obj.PointY[i]);
                                                    System.Drawing.PointL b = new(obj.PointX[i + 1], obj.PointY[i + 1]);
                                                    pcbRenderer.DrawTextOnSegment(obj.NetName, a, b, obj.LineThickness, fillColor, draw_state.CleaningState() == DrawState.HandlingObjectMove);
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        case RenderMode.GdiObjects:
                            {
                                // The GDI path draws only the route body; handle segments, drag
                                // handles and net names come only from the pixel path above.
                                int th = ToScaledLength(obj.LineThickness);
                                if (th <= 1)
                                {
                                    for (int i = 0; i < obj.PointX.Count - 1; i++)
                                    {
                                        // For a thin route the pen width is th itself, 0 or 1; GDI
                                        // draws a zero-width pen one pixel wide.
                                        Gdi32PenSource.GetPool(th, DrawingDefinitions.ToColorScale(newPenColorScale, colorScale), DrawingDefinitions.LineType.Solid).DrawLine(hdc, this.ToScreenX(obj.PointX[i]), this.ToScreenY(obj.PointY[i]), this.ToScreenX(obj.PointX[i + 1]), this.ToScreenY(obj.PointY[i + 1]));
                                    }
                                }
                                else
                                {
                                    var datas = obj.GetDrawData();
                                    if (datas != null)
                                    {
                                        if (is_transparency && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                                        {
                                            // A single one-pixel pen is selected once and reused
                                            // for every outline edge.
                                            var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(newPenColorScale, colorScale), DrawingDefinitions.LineType.Solid);
                                            pen.SelectObjectCached(hdc);
                                            foreach (var d in datas)
                                            {
                                                int lastX = ToScreenX(d.PointX[0]), lastY = this.ToScreenY(d.PointY[0]);
                                                for (int i = 1; i < d.PointX.Length; i++)
                                                {
                                                    int dx = this.ToScreenX(d.PointX[i]), dy = this.ToScreenY(d.PointY[i]);
                                                    if (lastX != dx || lastY != dy)
                                                    {
                                                        pen.DrawLine(hdc, lastX, lastY, dx, dy);
                                                        lastX = dx;
                                                        lastY = dy;
                                                    }
                                                }
                                                int x = this.ToScreenX(d.PointX[0]), y = this.ToScreenY(d.PointY[0]);
                                                // Unlike the pixel path, the closing edge is skipped
                                                // when the last vertex already lies on the first
                                                // one.
                                                if (lastX != x || lastY != y)
                                                {
                                                    pen.DrawLine(hdc, lastX, lastY, x, y);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A Null-style pen leaves polygons without a border,
                                            // so only the brush below fills them.
                                            var point_pool = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(newPenColorScale, colorScale), DrawingDefinitions.LineType.Null);
                                            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(newPenColorScale, colorScale), DrawingDefinitions.FilledType.Fill);
                                            point_pool.SelectObjectCached(hdc);
                                            brush.SelectObjectCached(hdc, 0, 0);
                                            foreach (var d in datas)
                                            {
                                                List<Point> points = [];
                                                for (int i = 0; i < d.PointX.Length; i++)
                                                {
                                                    int xr = this.ToScreenX(d.PointX[i]), yr = this.ToScreenY(d.PointY[i]);
                                                    points.Add(new Point { x = xr, y = yr });
                                                }
                                                // Each draw-data polygon is converted to screen
                                                // points and filled by one GDI Polygon call.
                                                GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(points), points.Count());
                                            }
                                        }
                                    }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    // Both render modes end here, so AddPic follows the ID-surface drawing for
                    // either of them.
                    switch (draw_state.CleaningState())
                    {
                        case DrawState.SelectedObject_DrawRect:
                        case DrawState.Selected_Static_DrawRect:
                            {
                                AddPic();
                                break;
                            }
                    };
                }
            }
            while (false);
        }
        /// <summary>
        /// 塗りつぶしを描画します
        /// </summary>
        /// <param name="obj">塗りつぶしプロパティ</param>
        /// <param name="draw_state">描画モード</param>
        public void DrawFillingShape(FillingShape obj, DrawState draw_state)
        {
            // Shapes that are not visible to this engine are skipped in every state.
            if (!obj.IsVisible(this)) return;
            var state = draw_state.CleaningState();
            bool isSelectd = false;
            do
            {
                // skipBrushOrigin or a selection state sends the shape down the single-item path.
                if (skipBrushOrigin)
                {
                    isSelectd = true;
                    break;
                }
                switch (state)
                {
                    case DrawState.SelectedObject_DrawRect:
                    case DrawState.SelectedObject_DrawNormal:
                        {
                            isSelectd = true;
                            break;
                        }
                    case DrawState.Selected_Static_DrawRect:
                        {
                            isSelectd = true;
                            break;
                        }
                }
            }
            while (false);
            if (isSelectd)
            {
                // Selection drawing goes straight to DrawFillingShapeItem and returns, bypassing
                // the list overload.
                DrawFillingShapeItem(obj, draw_state);
                return;
            }
            // All other states wrap the shape in a one-item list and hand it to the list overload
            // with false.
            var drawFilling = new List<FillingShape> { obj };
            DrawFillingShape(drawFilling, draw_state, false);
        }
        #endregion
    }
}
