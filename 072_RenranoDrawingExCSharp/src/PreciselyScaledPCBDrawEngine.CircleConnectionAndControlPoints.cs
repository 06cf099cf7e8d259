/*
 * Draws PCB circles, connection points and control points onto the engine's surfaces. In
 * DrawMode2.On it writes straight into raw pixel buffers through the Asm and Raster primitives,
 * and in DrawMode2.Off it selects pooled GDI pens and brushes into a device context. Each method
 * first settles a colour from the cleaned draw state, then picks a target surface. Selection
 * states go to PicSurface with the object's ID as the colour, Request states go to the overlay or
 * auxiliary surface, and other states go to the main surface. After pick drawing the code calls
 * AddPic. The methods share engine state such as drawMode, highlightColor, blendColor, colorScale,
 * lineWidth and the selection filter switches.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Renrano.Utility.Builder;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Debug;
using Renrano.Win32;
using Renrano.Data.PCB;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// Represents a PCB drawing engine.
    /// </summary>
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Exits early for objects that are hidden, fail IsVisibleForDrawing, or scale to a radius
        /// under one device pixel. Otherwise it resolves colour, pen width and target DC from
        /// draw_state, then draws the circle as its arc segments.
        /// </summary>
        public unsafe void DrawCircle(Circle obj, DrawState draw_state)
        {
            if (!obj.IsVisible(this))
                return;

            if (!IsVisibleForDrawing(obj))
            {
                return;
            }

            // ScaleToDevice gives a whole pixel count, so a radius that rounds to 0 pixels at the
            // current zoom is not drawn at all.
            if (ScaleToDevice(obj.Radius) <= 0)
            {
                return;
            }

            // The colour filter is optional; without it, baseColor is used unchanged as the
            // starting colour for every state.
            uint drawcolor = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;

            // A line thinner than one device pixel is clamped up to 1, so thin outlines stay
            // visible at low zoom, e.g. a scaled width of 0 becomes a 1-pixel pen.
            int linethickness = ScaleToDevice(obj.LineThickness);
            if (linethickness <= 0)
            {
                linethickness = 1;
            }

            // Circles are drawn unfilled here; filltype stays Null, so the selection cases below
            // go on to add lineWidth to the pen width.
            var filltype = DrawingDefinitions.FilledType.Null;
            var celltype = DrawingDefinitions.String2LineType(obj.LineType);
            // Set for the DCUT states; it routes drawing through the clearance-vector path instead
            // of the plain arc path.
            bool net = false;
            // Set only for pick drawing, so the dashed-line branch below is bypassed and the pick
            // surface gets a solid outline in the ID colour.
            bool forceSolid = false;

            // The normal target is drawSurface; the Request and selection cases replace temp_hdc
            // with another surface's DC before anything is drawn.
            var surface_1 = drawSurface;
            IntPtr temp_hdc = surface_1.Hdc;

            // The clip rectangle bounds every raw-pixel primitive, so marks near the edge are cut
            // rather than written outside the buffer.
            var rect = GetClipRect();
            int surfacewidth = surface_1.Size.Width;
            // Assigned only in the Request case, which is also the only place it is read, for the
            // creation marks.
            uint* temp_ptr;

            Gdi32PenSource bg_pen;

            // The cleaned state picks one case; any state not listed returns without drawing and
            // without AddPic.
            switch (DrawType_.CleaningState(draw_state))
            {
                case DrawState.Tentative:
                    // Tentative objects are shown half-blended with blendColor rather than
                    // replaced by it.
                    drawcolor = Math.HalfBlend(drawcolor, blendColor);
                    break;
                case DrawState.Original:
                    break;
                case DrawState.Selected:
                    drawcolor = highlightColor;
                    break;
                case DrawState.Error:
                    drawcolor = highlightColor;
                    break;
                case DrawState.PickOnSelected:
                    drawcolor = highlightColor;
                    break;
                case DrawState.Request:
                    // Request colours are XORed with blendColor and drawn on the overlay surface,
                    // both the creation marks and the circle outline that follows.
                    drawcolor = drawcolor ^ blendColor;
                    temp_hdc = overlaySurface.Hdc;
                    var tempptroppb = overlaySurface.PtrPixel;
                    temp_ptr = (uint*)(tempptroppb.ToPointer());

                    // Click-point marks are added only while one of the two circle-creation
                    // commands is current.
                    if (dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_CIRCLE) ||
                        dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_CIRCLE3))
                    {
                        // Marks are at least 3 pixels in half-size. For example, a 1-pixel line
                        // gives a mark 6 pixels wide in raw mode and a GDI square from x-3 to x+3.
                        int large_mark_size = (linethickness < 3) ? 3 : linethickness;
                        switch (GetEnvironment().CreatingMode)
                        {
                            // In the First creation mode, only the first click point has been
                            // placed, so only it is marked.
                            case PCBEnvironment.PCBCreatingMode.First:
                                {
                                    int x_pos = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                    int y_pos = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);

                                    switch (drawMode)
                                    {
                                        case DrawMode2.On:

                                            // The raw mark is written into the overlay pixel
                                            // buffer, clipped to rect, with a full size of twice
                                            // large_mark_size.
                                            AsmDrawRectangle.Mark(temp_ptr, surfacewidth,
                                                rect.left, rect.top, rect.right, rect.bottom,
                                                new Point { x = x_pos, y = y_pos }, large_mark_size * 2, drawcolor);
                                            break;
                                        case DrawMode2.Off:
                                            // GDI marks use a pen and a filled brush of the same
                                            // scaled colour, so Rectangle paints a solid square
                                            // around the click point.
                                            bg_pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.LineType.Solid);
                                            var bg_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.FilledType.Fill);

                                            bg_pen.SelectObjectCached(temp_hdc);
                                            bg_brush.SelectObjectCached(temp_hdc);

                                            GDI32.Rectangle(temp_hdc, x_pos - large_mark_size, y_pos - large_mark_size, x_pos + large_mark_size, y_pos + large_mark_size);
                                            break;
                                    }
                                }
                                break;
                            // In the Second creation mode, both click points are marked with the
                            // same square, the first one and then the second.
                            case PCBEnvironment.PCBCreatingMode.Second:
                                {
                                    int x_pos = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                    int y_pos = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);

                                    switch (drawMode)
                                    {
                                        case DrawMode2.On:

                                            AsmDrawRectangle.Mark(temp_ptr, surfacewidth,
                                                rect.left, rect.top, rect.right, rect.bottom,
                                                new Point { x = x_pos, y = y_pos }, large_mark_size * 2, drawcolor);
                                            break;
                                        case DrawMode2.Off:
                                            bg_pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.LineType.Solid);
                                            var bg_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.FilledType.Fill);

                                            bg_pen.SelectObjectCached(temp_hdc);
                                            bg_brush.SelectObjectCached(temp_hdc);

                                            GDI32.Rectangle(temp_hdc, x_pos - large_mark_size, y_pos - large_mark_size, x_pos + large_mark_size, y_pos + large_mark_size);
                                            break;
                                    }
                                    // The same screen variables are reused for the second click
                                    // point, after the first has already been drawn.
                                    x_pos = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                    y_pos = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);

                                    switch (drawMode)
                                    {
                                        case DrawMode2.On:

                                            AsmDrawRectangle.Mark(temp_ptr, surfacewidth,
                                                rect.left, rect.top, rect.right, rect.bottom,
                                                new Point { x = x_pos, y = y_pos }, large_mark_size * 2, drawcolor);
                                            break;
                                        case DrawMode2.Off:
                                            bg_pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.LineType.Solid);
                                            var bg_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(drawcolor, colorScale), DrawingDefinitions.FilledType.Fill);

                                            bg_pen.SelectObjectCached(temp_hdc);
                                            bg_brush.SelectObjectCached(temp_hdc);

                                            GDI32.Rectangle(temp_hdc, x_pos - large_mark_size, y_pos - large_mark_size, x_pos + large_mark_size, y_pos + large_mark_size);

                                            break;
                                    }

                                }
                                break;

                        }
                    }

                    // After the marks, control leaves the switch and the circle itself is still
                    // drawn below on the overlay DC with the XOR colour.
                    break;
                case DrawState.OnSelect:
                case DrawState.OnSelectArea:
                    // Pick drawing is skipped for layers that cannot be selected and, when
                    // applySelectFilter is on, for objects the current command's filter rejects.
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    // On the pick surface the colour is the object's ID cast to uint, so each
                    // pixel of the outline carries that ID.
                    temp_hdc = PicSurface.Hdc;
                    drawcolor = (uint)obj.ID;
                    forceSolid = true;
                    // A non-solid outline is replaced by a solid pen lineWidth+1 wide, and
                    // lineWidth is then added again. For example, with lineWidth 2 a dashed circle
                    // gets 3+2 = 5 pixels, while a solid 4-pixel line gets 6.
                    if (celltype != DrawingDefinitions.LineType.Solid)
                    {
                        linethickness = (lineWidth + 1);
                        celltype = DrawingDefinitions.LineType.Solid;
                    }
                    if (filltype != DrawingDefinitions.FilledType.Null)
                    {
                        break;
                    }
                    linethickness += lineWidth;
                    break;
                case DrawState.OriginalNetwork:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    // Network picking checks the filter against the parent object and paints the
                    // parent's ID, so the circle picks as its parent.
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                    {
                        return;
                    }

                    temp_hdc = PicSurface.Hdc;
                    drawcolor = (uint)obj.ParentData.ID;
                    forceSolid = true;
                    if (celltype != DrawingDefinitions.LineType.Solid)
                    {
                        linethickness = (lineWidth + 1);
                        celltype = DrawingDefinitions.LineType.Solid;
                    }
                    if (filltype != DrawingDefinitions.FilledType.Null)
                    {
                        break;
                    }
                    linethickness += lineWidth;
                    break;
                // DCUT states draw through the clearance-vector branch; the pick variants also
                // switch to the highlight colour.
                case DrawState.DCUT:
                    net = true;
                    break;
                case DrawState.DCUTPick:
                case DrawState.DCUTPickOnSelected:
                    net = true;
                    drawcolor = highlightColor;
                    break;
                default:
                    return;
            }

            // Only On and Off draw anything. For other modes, the AddPic check at the end still
            // runs.
            switch (drawMode)
            {
                case DrawMode2.On:
                case DrawMode2.Off:
                    // The styled pen is used only when the state did not force solid, the object's
                    // thickness is at most 100 in object units, and its shared line type is not
                    // solid.
                    if (!forceSolid && obj.LineThickness <= 100 && obj.SharedLineType != LineType.Solid)
                    {
                        Gdi32PenSource.GetPool(linethickness, DrawingDefinitions.ToColorScale(drawcolor, colorScale),
                            DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())).SelectObjectCached(temp_hdc);

                        var center_x_value = ToScreenX(obj.CenterX);
                        var center_y_value = ToScreenY(obj.CenterY);
                        // The scaled integer radius is passed as a double, half a pixel larger.
                        var radius_value = ScaleToDevice(obj.SharedRadius) + 0.5;

                        // The circle is drawn segment by segment. Each segment's degree angles
                        // become radians and are always drawn with clockwise false.
                        var segments = obj.GetArcSegments();
                        // Low-quality arcs are used in GDI mode or when the high-quality setting
                        // is off; ArcFeelingLucky runs only in raw mode with that setting on.
                        if (drawMode == DrawMode2.Off || !Setting.UseHighQualityArc_withPCB)
                        {
                            for (int i = 0; i < segments.Length; i++)
                            {
                                var arc_segment = segments[i];
                                var st_radian = UnitConverterD.Degree2Radian(arc_segment.StartAngle);
                                var en_radian = UnitConverterD.Degree2Radian(arc_segment.EndAngle);
                                var clockwise = false;

                                GDI32.ArcLowQuality(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < segments.Length; i++)
                            {
                                var arc_segment = segments[i];
                                var st_radian = UnitConverterD.Degree2Radian(arc_segment.StartAngle);
                                var en_radian = UnitConverterD.Degree2Radian(arc_segment.EndAngle);
                                var clockwise = false;

                                GDI32.ArcFeelingLucky(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                            }
                        }
                    }
                    else
                    {
                        // For DCUT, a temporary Arc is built per segment at the circle's centre,
                        // with its radius, thickness and layer. Its angles are converted to Du
                        // units, and each of its clearance vectors is drawn with the vector's own
                        // centre, radius, angles and direction.
                        if (net)
                        {
                            Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(drawcolor, colorScale),
                        DrawingDefinitions.LineType.Solid).SelectObjectCached(temp_hdc);
                            obj.GetArcSegments();
                            foreach (var arc_segment in obj.GetArcSegments())
                            {
                                Arc arc = new Arc(obj.SharedPointX, obj.SharedPointY, obj.Radius, 0, 0, 0, 0, LineType.Solid, obj.SharedLineThickness, false, obj.SharedLayer, obj.SharedLayerType);

                                arc.SharedStartAngle = UnitConverterD.Degree2Du(arc_segment.StartAngle);
                                arc.SharedEndAngle = UnitConverterD.Degree2Du(arc_segment.EndAngle);

                                foreach (var vec in arc.GetClearanceVectors(arc.SharedLayer, 0))
                                {
                                    var center_x_value = ToScreenX(vec.SharedPointX);
                                    var center_y_value = ToScreenY(vec.SharedPointY);
                                    var radius_value = ScaleToDevice(vec.SharedRadius) + 0.5;

                                    var st_radian = UnitConverterD.Du2Radian(vec.SharedStartAngle);
                                    var en_radian = UnitConverterD.Du2Radian(vec.SharedEndAngle);
                                    var clockwise = vec.SharedIsClockwise;


                                    // Same quality choice as the plain path, made per clearance
                                    // vector.
                                    if (drawMode == DrawMode2.Off || !Setting.UseHighQualityArc_withPCB)
                                    {
                                        GDI32.ArcLowQuality(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                                    }
                                    else
                                    {
                                        GDI32.ArcFeelingLucky(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                                    }
                                }

                            }
                        }
                        else
                        {
                            // A 1-pixel pen keeps the line style; any thicker pen is given 0
                            // instead of celltype.
                            Gdi32PenSource.GetPool(linethickness, DrawingDefinitions.ToColorScale(drawcolor, colorScale),
                                linethickness == 1 ? celltype : 0).SelectObjectCached(temp_hdc);

                            var center_x_value = ToScreenX(obj.CenterX);
                            var center_y_value = ToScreenY(obj.CenterY);
                            var radius_value = ScaleToDevice(obj.SharedRadius) + 0.5;

                            var segments = obj.GetArcSegments();
                            if (drawMode == DrawMode2.Off || !Setting.UseHighQualityArc_withPCB)
                            {
                                for (int i = 0; i < segments.Length; i++)
                                {
                                    var arc_segment = segments[i];
                                    var st_radian = UnitConverterD.Degree2Radian(arc_segment.StartAngle);
                                    var en_radian = UnitConverterD.Degree2Radian(arc_segment.EndAngle);
                                    var clockwise = false;

                                    GDI32.ArcLowQuality(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                                }
                            }
                            else
                            {
                                for (int i = 0; i < segments.Length; i++)
                                {
                                    var arc_segment = segments[i];
                                    var st_radian = UnitConverterD.Degree2Radian(arc_segment.StartAngle);
                                    var en_radian = UnitConverterD.Degree2Radian(arc_segment.EndAngle);
                                    var clockwise = false;

                                    GDI32.ArcFeelingLucky(temp_hdc, center_x_value, center_y_value, radius_value, st_radian, en_radian, clockwise);
                                }
                            }
                        }
                    }
                    break;
            }

            // AddPic is decided on the raw draw_state flags, not the cleaned state, so any call
            // carrying OnSelect, OnSelectArea or OriginalNetwork bits that reached this point
            // triggers it.
            if ((draw_state & DrawState.OnSelect) != 0 ||
                (draw_state & DrawState.OnSelectArea) != 0 ||
                (draw_state & DrawState.OriginalNetwork) != 0)
                AddPic();
        }

        /// <summary>
        /// Draws a connection point as four diagonal ticks plus two concentric circles around the
        /// point. Their sizes come from two fixed world distances scaled to device pixels. For
        /// OnSelect it instead paints a filled ID square on the pick surface.
        /// </summary>
        public unsafe void DrawConnectionPoint(ConnectionPoint obj, DrawState draw_state)
        {
            // Without an environment there is no layer colour or filter to read, so nothing is
            // drawn.
            if (GetEnvironment() == null)
            {
                return;
            }

            // The on-point area is used only for the size test below; the marker geometry itself
            // comes from the constants.
            var rect = obj.GetArea(AbstractData.AreaStates.OnPoint);
            const long FIRSTHARFLIMIT = 200000000L;
            const long SECONDHARFLIMIT = 500000000L;
            int _x_value;
            int _y_value;

            // Half the area's width and height, by shifting right one bit. For example, a width of
            // 9 gives 4. If either half is not above anchorX, the point is not drawn.
            long harfwidth = rect.Width >> 1;
            long harfheight = rect.Height >> 1;

            if (harfwidth <= anchorX || harfheight <= anchorX)
            {
                return;
            }

            // The base colour comes from the connection-point layer, before any filter or state
            // changes.
            uint color = GetEnvironment().LayerSetting.ConnectionPointLayer.Color;

            uint circlecolor = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, color) : color;

            _x_value = ToScreenX(obj.PointX);
            _y_value = ToScreenY(obj.PointY);

            // Both distances are fixed world lengths, so the marker grows and shrinks with zoom.
            // The ticks run from (±limitdistance_1, ±limitdistance_1) to (±limitdistance_2,
            // ±limitdistance_2) around the centre.
            long lineradiusfirst = FIRSTHARFLIMIT;
            long lineradiussecond = SECONDHARFLIMIT;

            int limitdistance_1 = ScaleToDevice(lineradiusfirst);
            int limitdistance_2 = ScaleToDevice(lineradiussecond);

            // The main Surface is the default target, for both its DC and its pixel buffer;
            // Request and OnSelect swap both.
            IntPtr temp_hdc = Surface.Hdc;
            IntPtr ptr = Surface.PtrPixel;
            uint* temp_ptr = (uint*)(ptr.ToPointer());

            var surface_rect = GetClipRect();
            int surfacewidth = Surface.Size.Width;

            switch (DrawType_.CleaningState(draw_state))
            {
                case DrawState.Tentative:
                    circlecolor = Math.HalfBlend(circlecolor, blendColor);
                    break;
                case DrawState.Selected:
                case DrawState.PickOnSelected:
                    circlecolor = highlightColor;
                    break;
                // Error first takes the highlight colour and then half-blends it, so it differs
                // from the Selected colour.
                case DrawState.Error:
                    circlecolor = highlightColor;
                    circlecolor = Math.HalfBlend(circlecolor, blendColor);
                    break;
                // Request draws the XORed colour into auxSurfaceA's DC and pixel buffer.
                case DrawState.Request:
                    circlecolor = circlecolor ^ blendColor;
                    temp_hdc = auxSurfaceA.Hdc;
                    ptr = auxSurfaceA.PtrPixel;
                    temp_ptr = (uint*)(ptr.ToPointer());
                    break;
                // Only OnSelect is picked here. OnSelectArea and OriginalNetwork fall to the
                // default case and return without drawing.
                case DrawState.OnSelect:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }
                    // After the layer and filter checks, both the pixel buffer and the DC are
                    // switched to the pick surface.
                    ptr = PicSurface.PtrPixel;
                    temp_ptr = (uint*)(ptr.ToPointer());
                    temp_hdc = PicSurface.Hdc;
                    switch (drawMode)
                    {
                        case DrawMode2.On:
                            // Only raw mode widens the square by half of lineWidth, using integer
                            // division, so lineWidth 3 adds 1.
                            limitdistance_2 += lineWidth / 2;
                            // The square spans limitdistance_2 on each side of the point and is
                            // filled with the ID colour.
                            AsmDrawRectangle.FillRectangle(temp_ptr, surfacewidth,
                                surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                _x_value - limitdistance_2, _y_value + limitdistance_2, _x_value + limitdistance_2,
                                _y_value - limitdistance_2, (uint)obj.ID);
                            break;
                        case DrawMode2.Off:
                            var bg_pen = Gdi32PenSource.GetPool(0, (uint)obj.ID, DrawingDefinitions.LineType.Solid);
                            var bg_brush = Gdi32BrushSource.GetPool((uint)obj.ID, DrawingDefinitions.FilledType.Fill);

                            bg_pen.SelectObjectCached(temp_hdc);
                            bg_brush.SelectObjectCached(temp_hdc);

                            GDI32.Rectangle(temp_hdc, _x_value - limitdistance_2, _y_value + limitdistance_2, _x_value + limitdistance_2,
                                _y_value - limitdistance_2);
                            break;
                    }
                    // The pick square replaces the visible marker: after AddPic the method
                    // returns, so no ticks or circles are drawn for this state.
                    AddPic();
                    return;
                case DrawState.DCUTPick:
                case DrawState.DCUTPickOnSelected:
                    circlecolor = highlightColor;
                    break;
                case DrawState.Original:
                case DrawState.DCUT:
                    break;
                default:
                    return;
            }

            // The value 1 is the final argument to the raster primitives and the pen width in the
            // GDI path.
            const int COLORCHANGE = 1;
            switch (drawMode)
            {
                case DrawMode2.On:
                    // The four ticks go outward along the diagonals, one per quadrant, from the
                    // inner distance to the outer distance.
                    RasterPrimitives.DrawThickLine(temp_ptr, surfacewidth,
                        surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value - limitdistance_1, _y_value - limitdistance_1, _x_value - limitdistance_2, _y_value - limitdistance_2, circlecolor, COLORCHANGE);
                    RasterPrimitives.DrawThickLine(temp_ptr, surfacewidth,
                        surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value + limitdistance_1, _y_value - limitdistance_1, _x_value + limitdistance_2, _y_value - limitdistance_2, circlecolor, COLORCHANGE);
                    RasterPrimitives.DrawThickLine(temp_ptr, surfacewidth,
                        surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value - limitdistance_1, _y_value + limitdistance_1, _x_value - limitdistance_2, _y_value + limitdistance_2, circlecolor, COLORCHANGE);
                    RasterPrimitives.DrawThickLine(temp_ptr, surfacewidth,
                        surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value + limitdistance_1, _y_value + limitdistance_1, _x_value + limitdistance_2, _y_value + limitdistance_2, circlecolor, COLORCHANGE);

                    // Raw mode passes twice and three times the gap between the distances. For
                    // example, with distances 20 and 50 the gap is 30, so it passes 60 and 90.
                    AsmDrawArc.DrawCircle(temp_ptr, surfacewidth, surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value, _y_value, ((limitdistance_2 - limitdistance_1)) * 2, circlecolor, COLORCHANGE, DrawingDefinitions.LineType.Solid);
                    AsmDrawArc.DrawCircle(temp_ptr, surfacewidth, surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                        _x_value, _y_value, ((limitdistance_2 - limitdistance_1)) * 3, circlecolor, COLORCHANGE, DrawingDefinitions.LineType.Solid);
                    break;
                case DrawMode2.Off:
                    Gdi32PenSource _pen;

                    _pen = Gdi32PenSource.GetPool(COLORCHANGE, DrawingDefinitions.ToColorScale(circlecolor, colorScale), DrawingDefinitions.LineType.Solid);

                    _pen.DrawLine(temp_hdc,
                        _x_value - limitdistance_1, _y_value - limitdistance_1, _x_value - limitdistance_2,
                        _y_value - limitdistance_2);
                    _pen.DrawLine(temp_hdc,
                        _x_value + limitdistance_1, _y_value - limitdistance_1, _x_value + limitdistance_2,
                        _y_value - limitdistance_2);
                    _pen.DrawLine(temp_hdc,
                        _x_value - limitdistance_1, _y_value + limitdistance_1, _x_value - limitdistance_2,
                        _y_value + limitdistance_2);
                    _pen.DrawLine(temp_hdc,
                        _x_value + limitdistance_1, _y_value + limitdistance_1, _x_value + limitdistance_2,
                        _y_value + limitdistance_2);

                    // A Null brush keeps Ellipse from filling, so only the two outlines are
                    // painted.
                    var _brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(circlecolor, colorScale), DrawingDefinitions.FilledType.Null);

                    _brush.SelectObjectCached(temp_hdc);

                    // The GDI circles use the gap as a radius. With distances 20 and 50, that
                    // gives a bounding box from x-30 to x+30.
                    int radius = (limitdistance_2 - limitdistance_1);

                    GDI32.Ellipse(temp_hdc, _x_value - radius, _y_value - radius, _x_value + radius,
                        _y_value + radius);

                    // Integer arithmetic: a gap of 30 gives 45 and a gap of 31 gives 46. So the
                    // outer box is 90 pixels wide, matching the raw-mode value.
                    int radius2 = (limitdistance_2 - limitdistance_1) * 3 / 2;

                    GDI32.Ellipse(temp_hdc, _x_value - radius2, _y_value - radius2, _x_value + radius2,
                        _y_value + radius2);
                    break;
            }
        }

        /// <summary>
        /// Draws a small control-point marker only for Request states, and only when dataCore is
        /// set and keepBrushOrigin is off. It writes raw pixels into Surface in highlightColor,
        /// whatever drawMode is.
        /// </summary>
        public unsafe void DrawControlPoint(ControlPoint obj, DrawState draw_state)
        {
            if (keepBrushOrigin)
            {
                return;
            }

            // Marker sizes are DPI-scaled logical pixels: half-size 5 for the line and square
            // shapes, and 10 for the circle.
            int pixelsize = ScaleByDpi(5);
            int _line_mark_size = ScaleByDpi(10);

            IntPtr ptr = Surface.PtrPixel;
            uint* temp_ptr = (uint*)(ptr.ToPointer());

            var surface_rect = GetClipRect();
            int surfacewidth = Surface.Size.Width;
            uint fullblack = highlightColor;
            
            int x_value = ToScreenX(obj.PointX);
            int y_value = ToScreenY(obj.PointY);


            // Request is tested as a flag on the raw draw_state, so states combining Request with
            // other bits still draw.
            if ((draw_state & DrawState.Request) > 0)
            {
                if (dataCore != null)
                {

                    // The shape is chosen by the bit type; any type not listed draws nothing.
                    var control_point_type = obj.ControlPointType.ToBitType();
                    switch (control_point_type)
                    {
                        // The cross is a horizontal and a vertical line, each 2*pixelsize long,
                        // through the point.
                        case /* Cross */ ControlPointType.BitType.Cross:
                            RasterPrimitives.DrawStyledLine(
                                temp_ptr, surfacewidth,
                                surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                x_value - pixelsize, y_value,
                                x_value + pixelsize, y_value, fullblack, DrawingDefinitions.LineType.Solid);

                            RasterPrimitives.DrawStyledLine(
                                temp_ptr, surfacewidth,
                                surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                x_value, y_value - pixelsize,
                                x_value, y_value + pixelsize, fullblack, DrawingDefinitions.LineType.Solid);
                            break;

                        // The X is two diagonals through the corners of the 2*pixelsize square
                        // around the point.
                        case /* X */ ControlPointType.BitType.X:
                            RasterPrimitives.DrawStyledLine(
                                temp_ptr, surfacewidth,
                                surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                x_value - pixelsize, y_value - pixelsize,
                                x_value + pixelsize, y_value + pixelsize, fullblack, DrawingDefinitions.LineType.Solid);

                            RasterPrimitives.DrawStyledLine(
                                temp_ptr, surfacewidth,
                                surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                x_value + pixelsize, y_value - pixelsize,
                                x_value - pixelsize, y_value + pixelsize, fullblack, DrawingDefinitions.LineType.Solid);
                            break;
                        // The circle marker uses _line_mark_size rather than pixelsize.
                        case /* Circle */ ControlPointType.BitType.Circle:
                            AsmDrawArc.DrawCircleDda(temp_ptr, surfacewidth, surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                x_value, y_value, _line_mark_size, fullblack, DrawingDefinitions.LineType.Solid);
                            break;

                        // The square runs from the lower-left corner (x-p, y+p) to the upper-right
                        // corner (x+p, y-p) in screen coordinates, where p is pixelsize.
                        case /* Rect */ ControlPointType.BitType.Rect:
                            var point_a = new Point { x = x_value - pixelsize, y = y_value + pixelsize };
                            var point_b = new Point { x = x_value + pixelsize, y = y_value - pixelsize };
                            AsmDrawRectangle.DrawDda(temp_ptr, surfacewidth, surface_rect.left, surface_rect.top, surface_rect.right, surface_rect.bottom,
                                point_a, point_b, 0, fullblack, DrawingDefinitions.LineType.Solid);
                            break;

                    }

                }

            }
        }
    }
}
