/*
 * Draws a PCB arc onto one of the engine's surfaces, picking the target device context, colour and
 * stroke width from the DrawState it is given. Invisible and zero-radius arcs are filtered out
 * first, and arcs whose start and end points coincide are handed to DrawCircle. A switch on the
 * cleaned draw state then sets the colour (filtered, blended, highlighted or the object's ID) and
 * the surface: drawSurface by default, overlaySurface for cursor hover, and PicSurface for the
 * PICTURE_* states. During arc-creation commands it also paints click-point markers and dotted
 * guide lines onto the overlay. The common second stage splits the arc into segments, applies the
 * active X and Y flips to each segment, draws it through GDI32, and finally calls AddPic when
 * certain draw_state bits are set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Marked unsafe because the cursor-hover branch writes straight into the overlay's pixel
        /// buffer through a uint pointer. Every early return leaves the surfaces untouched, and
        /// AddPic is called only at the end, so those bits have no effect when the method returns
        /// early.
        /// </summary>
        public unsafe void DrawArc(Arc obj, DrawState draw_state)
        {
            // The first visibility test is made against this engine, before the arc is even looked
            // at as a possible circle.
            if (!obj.IsVisible(this))
            {
                return;
            }

            // Equal start and end points describe a full circle, which DrawCircle handles. This
            // branch runs before IsVisibleForDrawing and the radius check, so a circle bypasses
            // those two filters here.
            if (obj.StartPointX == obj.EndPointX && obj.StartPointY == obj.EndPointY)
            {
                DrawCircle(obj, draw_state);
                return;
            }

            if (!IsVisibleForDrawing(obj))
            {
                return;
            }

            // ScaleToDevice returns an integer device length, so a radius that rounds to zero or
            // less at the current zoom produces nothing.
            if (ScaleToDevice(obj.Radius) <= 0)
            {
                return;
            }

            // baseColor is the starting colour, and the draw-state switch below may replace it.
            uint color = baseColor;
            if (useColorFilter)
            {
                // With the colour filter enabled, the environment's filter derives the colour for
                // this particular object from baseColor.
                color = ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor);
            }

            // Scaled line widths can round to 0 at low zoom. For example, a thin line that scales
            // to 0 is raised to 1, so some pen width is always used.
            int thickness = ScaleToDevice(obj.LineThickness);
            if (thickness <= 0)
            {
                thickness = 1;
            }

            // line_type stays Solid in this method, and the picking cases compare it against
            // Solid.
            DrawingDefinitions.LineType line_type = DrawingDefinitions.LineType.Solid;
            // Set only by the INISIALIZE and OUTPUT_IMAGE_* states, it sends the final stage down
            // the clearance-vector path instead of the plain segment path.
            bool as_circle = false;

            // Drawing goes to drawSurface unless a state case below switches hdc to the overlay or
            // the picture surface.
            AbstractHdcSurface hdcSurface = drawSurface;
            IntPtr hdc = hdcSurface.Hdc;
            // The clip rectangle and bitmap_width are passed to the raw-pixel routines so they can
            // keep their writes inside the buffer. bitmap_width is taken from drawSurface and is
            // also used as the row width of the overlay buffer.
            LPRECTClass rect = GetClipRect();
            int bitmap_width = hdcSurface.Size.Width;

            // Any state not listed here reaches the default case and returns without drawing.
            switch (draw_state.CleaningState())
            {
                case DrawState.HIGHLIGHT:
                    // HIGHLIGHT mixes the current colour with blendColor through Math.HalfBlend
                    // instead of replacing it.
                    color = Math.HalfBlend(color, this.blendColor);
                    break;

                // UNHIGHLIGHT, NAIL and NAIL2 all draw in highlightColor, on drawSurface.
                case DrawState.UNHIGHLIGHT:
                    color = highlightColor;
                    break;

                case DrawState.NAIL:
                    color = highlightColor;
                    break;

                case DrawState.NAIL2:
                    color = highlightColor;
                    break;

                case DrawState.HILIGHT_MOUSECURSOL:
                    // XOR-ing with blendColor inverts exactly the bits that are set in blendColor.
                    // XOR-ing the result with the same value gives back the colour it started
                    // from.
                    color ^= this.blendColor;
                    // p points at the overlay's raw 32-bit pixels. The ASM-mode markers and dotted
                    // lines below write into it directly.
                    IntPtr ptr = overlaySurface.PtrPixel;
                    uint* p = (uint*)(ptr.ToPointer());

                    // Both the markers and the arc itself are drawn on the overlay's device
                    // context in this state.
                    hdc = overlaySurface.Hdc;

                        // Markers and guide lines are added only while a CREATE_ARC or CREATE_ARC3
                        // command is running. Otherwise the hover case draws just the XOR-coloured
                        // arc.
                        if (dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ARC) ||
                        dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ARC3))
                    {
                        //カーソル位置表示
                        System.Drawing.Point p_ = Cursor;
                        // CreatingMode selects which click points get markers. Any other mode adds
                        // no markers and goes on to draw the arc.
                        switch (GetEnvironment().CreatingMode)
                        {
                            case PCBEnvironment.PCBCreatingMode.Line:
                                {
                                    // The marker size never falls below 3 pixels. A 1-pixel line
                                    // still gets a marker of size 3, and a 5-pixel line gets 5.
                                    int thick = thickness < 3 ? 3 : thickness;
                                    // Screen coordinates of the first click. The dotted guide runs
                                    // from here to the current cursor position p_.
                                    int x1 = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                    int y1 = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);

                                    switch (this.drawMode)
                                    {
                                        case DrawMode2.ASM:

                                            // In ASM mode the marker is written straight into the
                                            // overlay pixel buffer and clipped to rect.
                                            AsmDrawRectangle.Mark(
                                                p, bitmap_width,
                                                rect.left,
                                                rect.top,
                                                rect.right,
                                                rect.bottom,
                                                new Point { x = x1, y = y1 },
                                                thick,
                                                color
                                            );

                                            // A dotted line from the first click point to the
                                            // cursor, drawn in the raw colour without
                                            // ToColorScale.
                                            RasterPrimitives.DrawStyledLine(
                                                p,
                                                bitmap_width,
                                                rect.left,
                                                rect.top,
                                                rect.right,
                                                rect.bottom,
                                                x1,
                                                y1,
                                                p_.X,
                                                p_.Y,
                                                color, DrawingDefinitions.LineType.Dot
                                            );

                                            break;
                                        case DrawMode2.WinAPI:
                                            // The WinAPI path converts the colour with
                                            // ToColorScale before getting a pooled 1-pixel pen and
                                            // a fill brush. Both are selected into the overlay DC.
                                            Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                            pen.SelectObjectCached(hdc);
                                            brush.SelectObjectCached(hdc);
                                            // A small filled square centred on the first click,
                                            // spanning x1-2 to x1+2 and y1-2 to y1+2.
                                            GDI32.Rectangle(
                                                hdc,
                                                x1 - 2,
                                                y1 - 2,
                                                x1 + 2,
                                                y1 + 2
                                                );
                                            // The pen is swapped for a pooled dotted one of the
                                            // same colour, which draws the guide line to the
                                            // cursor.
                                            pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                            pen.DrawLine(hdc, x1, y1, p_.X, p_.Y);
                                            break;
                                    }

                                    // For CREATE_ARC the break leaves the CreatingMode switch, and
                                    // the XOR-coloured arc is still drawn on the overlay. For
                                    // CREATE_ARC3 control reaches the return below, so only the
                                    // marker and guide line appear.
                                    if (!dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ARC3))
                                    {
                                        break;
                                    }
                                }

                                return;
                            // In Rectangle mode markers are placed at two points and dotted radii
                            // are drawn back to the arc's centre (cx, cy).
                            case PCBEnvironment.PCBCreatingMode.Rectangle:
                                {
                                    int cx = ToScreenX(obj.CenterX);
                                    int cy = ToScreenY(obj.CenterY);
                                    // The same minimum of 3 as in Line mode. The markers here are
                                    // drawn at twice this size, for example 6 when the line is
                                    // thin.
                                    int thick = thickness < 3 ? 3 : thickness;
                                    // GetEndPoint supplies the arc's end point, which CREATE_ARC
                                    // uses as its first marked point.
                                    PointL v = obj.GetEndPoint();

                                    int x1, y1, x2, y2;
                                    // CREATE_ARC marks the arc's end point and the second click.
                                    // Every other command reaching this code, which here is only
                                    // CREATE_ARC3, marks the first and second clicks instead.
                                    if (dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ARC))
                                    {
                                        x1 = ToScreenX(v.X);
                                        y1 = ToScreenY(v.Y);

                                        x2 = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                        y2 = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                                    }
                                    else
                                    {
                                        x1 = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                        y1 = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                                        x2 = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                        y2 = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                                    }

                                    switch (this.drawMode)
                                    {
                                        case DrawMode2.ASM:
                                            // The x1 marker and its radius line are drawn only
                                            // when the shared start and end points differ. When
                                            // they are equal, ASM mode marks only the x2 point.
                                            if (obj.SharedStartPointX != obj.SharedEndPointX || obj.SharedStartPointY != obj.SharedEndPointY)
                                            {
                                                AsmDrawRectangle.Mark(
                                                p, bitmap_width,
                                                rect.left,
                                                rect.top,
                                                rect.right,
                                                rect.bottom,
                                                new Point { x = x1, y = y1 },
                                                thick * 2,
                                                color
                                            );

                                                // A dotted radius from the centre to x1 is drawn
                                                // only for a positive stored radius.
                                                if (obj.Radius > 0) RasterPrimitives.DrawStyledLine(
                                                        p,
                                                        bitmap_width,
                                                        rect.left,
                                                        rect.top,
                                                        rect.right,
                                                        rect.bottom,
                                                        cx,
                                                        cy,
                                                        x1,
                                                        y1,
                                                        color, DrawingDefinitions.LineType.Dot
                                                    );
                                            }

                                            // The x2 marker is always drawn in ASM mode, at twice
                                            // the thick size.
                                            AsmDrawRectangle.Mark(
                                            p, bitmap_width,
                                            rect.left,
                                            rect.top,
                                            rect.right,
                                            rect.bottom,
                                            new Point { x = x2, y = y2 },
                                            thick * 2,
                                            color
                                        );

                                            // With a radius of zero or less, only the markers are
                                            // drawn and the radius line to the centre is skipped.
                                            if (obj.Radius <= 0) break;

                                            RasterPrimitives.DrawStyledLine(
                                            p, bitmap_width,
                                            rect.left,
                                            rect.top,
                                            rect.right,
                                            rect.bottom,
                                            x2,
                                            y2,
                                            cx,
                                            cy,
                                            color, DrawingDefinitions.LineType.Dot
                                        );

                                            break;
                                        case DrawMode2.WinAPI:
                                            // The WinAPI path requests a width-0 pen for the
                                            // filled squares, and unlike ASM mode it draws both
                                            // markers and both radii without the shared-point or
                                            // radius checks.
                                            Gdi32PenSource pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                            pen.SelectObjectCached(hdc);
                                            brush.SelectObjectCached(hdc);
                                            // Each square spans thick pixels on every side of its
                                            // point. With thick = 3 it runs from x-3 to x+3.
                                            GDI32.Rectangle(
                                                hdc,
                                                x1 - (thick),
                                                y1 - (thick),
                                                x1 + (thick),
                                                y1 + (thick)
                                                );
                                            GDI32.Rectangle(
                                                hdc,
                                                x2 - (thick),
                                                y2 - (thick),
                                                x2 + (thick),
                                                y2 + (thick)
                                                );
                                            // A dotted 1-pixel pen draws the two radii, one from
                                            // the centre to x1 and one from x2 back to the centre.
                                            pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                            pen.DrawLine(hdc, cx, cy, x1, y1);
                                            pen.DrawLine(hdc, x2, y2, cx, cy);
                                            break;
                                    }

                                    // This leaves the CreatingMode switch, so the XOR-coloured arc
                                    // is then drawn over the markers.
                                    break;
                                }
                        }
                    }

                    break;

                case DrawState.PICTURE_CIRCLE_LINE:
                case DrawState.SELECTED_CIRCLE_LINE:
                    // The picking states draw only objects that the layer settings allow to be
                    // selected. When applySelectFilter is on, the select filter for the current
                    // command must also accept the object.
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    // In the PICTURE_* states drawing goes to PicSurface, and the pen colour is
                    // the object's ID cast to uint, so every pixel written holds that ID.
                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ID;
                    if (line_type != DrawingDefinitions.LineType.Solid)
                    {
                        thickness = this.lineWidth + 1;
                    }

                    // The picking stroke is widened by lineWidth. For example, a device thickness
                    // of 2 with lineWidth 3 becomes 5.
                    thickness += this.lineWidth;
                    break;

                // Same as the states above, except that the selection filter and the pixel colour
                // both use the parent object. Pixels drawn for the arc carry ParentData.ID.
                case DrawState.PICTURE_CIRCLE_LINE2:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                    {
                        return;
                    }

                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ParentData.ID;
                    if (line_type != DrawingDefinitions.LineType.Solid)
                    {
                        thickness = this.lineWidth + 1;
                    }

                    thickness += this.lineWidth;
                    break;

                // INISIALIZE keeps the current colour but takes the clearance-vector path below.
                case DrawState.INISIALIZE:
                    as_circle = true;
                    break;

                // Both image-output states take the clearance-vector path in highlightColor.
                case DrawState.OUTPUT_IMAGE_CIRCLE_LINE:
                    as_circle = true;
                    color = this.highlightColor;
                    break;

                case DrawState.OUTPUT_IMAGE_HIGHLIGHT:
                    as_circle = true;
                    color = this.highlightColor;
                    break;

                // OUTPUT_PCB_CIRCLE_LINE keeps the filtered or base colour and draws on
                // drawSurface.
                case DrawState.OUTPUT_PCB_CIRCLE_LINE:
                    break;

                default:
                    return;
            }

            // Flip flags are read once and applied to every segment. The X flip always runs before
            // the Y flip, and each may change both angles and the direction flag.
            bool flip_x = GetActiveFlipX();
            bool flip_y = GetActiveFlipY();

            // Only ASM and WinAPI modes draw the arc. For any other drawMode this switch does
            // nothing, and only the AddPic check follows.
            switch (drawMode)
            {
                case DrawMode2.ASM:
                case DrawMode2.WinAPI:
                    // Non-solid line types get a styled pen, but only when the stored
                    // LineThickness is 100 or less. Thicker styled arcs, and all solid ones, go to
                    // the else branch.
                    if (obj.LineThickness <= 100 && obj.SharedLineType != LineType.Solid)
                    {
                        // The object's line type is converted by its string name into the matching
                        // drawing line type for the pooled pen.
                        Gdi32PenSource.GetPool(thickness, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())).SelectObjectCached(hdc);
                        int cent_x = ToScreenX(obj.CenterX);
                        int cent_y = ToScreenY(obj.CenterY);
                        // This branch takes its radius from SharedRadius, while the solid branch
                        // uses Radius. ScaleToDevice yields an integer, so rad is that value plus
                        // half a pixel.
                        double rad = ScaleToDevice(obj.SharedRadius) + 0.5d;

                        // GetArcSegments gives angles in degrees. Each one is turned into radians
                        // before flipping and drawing.
                        DrawingObjectBuilder.ArcSegment[] segments = obj.GetArcSegments();

                        // ArcLowQuality is used in WinAPI mode or when the high-quality setting is
                        // off. Only ASM mode with the setting on uses ArcFeelingLucky.
                        if (this.drawMode == DrawMode2.WinAPI || !Setting.UseHighQualityArc_withPCB)
                        {
                            for (int i = 0; i < segments.Length; ++i)
                            {
                                DrawingObjectBuilder.ArcSegment s = segments[i];
                                double start_rad = UnitConverterD.Degree2Radian(s.StartAngle);
                                double end_rad = UnitConverterD.Degree2Radian(s.EndAngle);
                                bool isCD = false;
                                // isCD starts false for every segment, so the drawing direction
                                // comes only from the flip helpers.
                                if (flip_x)
                                {
                                    Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                }
                                if (flip_y)
                                {
                                    Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                }
                                GDI32.ArcLowQuality(hdc, cent_x, cent_y, rad, start_rad, end_rad, isCD);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < segments.Length; ++i)
                            {
                                DrawingObjectBuilder.ArcSegment s = segments[i];
                                double start_rad = UnitConverterD.Degree2Radian(s.StartAngle);
                                double end_rad = UnitConverterD.Degree2Radian(s.EndAngle);
                                bool isCD = false;
                                if (flip_x)
                                {
                                    Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                }
                                if (flip_y)
                                {
                                    Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                }
                                GDI32.ArcFeelingLucky(hdc, cent_x, cent_y, rad, start_rad, end_rad, isCD);
                            }
                        }
                    }
                    else
                    {
                        // The as_circle path draws a width-0 outline built from clearance vectors
                        // instead of stroking the arc with the computed thickness.
                        if (as_circle)
                        {
                            // Here thickness is ignored and only the scaled colour is used, with a
                            // pen of width 0.
                            uint circle_color = DrawingDefinitions.ToColorScale(color, colorScale);
                            Gdi32PenSource.GetPool(0, circle_color, DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                            foreach (DrawingObjectBuilder.ArcSegment a in obj.GetArcSegments())
                            {
                                // For each segment a temporary Arc is built with the object's
                                // centre, radius, thickness and layer, and its angles are set from
                                // the segment converted from degrees to Du.
                                Arc arc = new Arc(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, 0, 0, 0, 0, LineType.Solid, obj.SharedLineThickness, false, obj.SharedLayer, obj.SharedLayerType)
                                {
                                    SharedStartAngle = UnitConverterD.Degree2Du(a.StartAngle),
                                    SharedEndAngle = UnitConverterD.Degree2Du(a.EndAngle)
                                };
                                if (this.drawMode == DrawMode2.WinAPI || !Setting.UseHighQualityArc_withPCB)
                                {
                                    // Clearance vectors with a clearance of 0 are fetched, and
                                    // each is drawn as an arc from its own centre, radius and Du
                                    // angles converted to radians.
                                    foreach (AbstractVector v in arc.GetClearanceVectors(arc.SharedLayer, 0))
                                    {
                                        int cx = ToScreenX(v.SharedPointX);
                                        int cy = ToScreenY(v.SharedPointY);
                                        double rad = ScaleToDevice(v.SharedRadius) + 0.5d;
                                        double start_rad = UnitConverterD.Du2Radian(v.SharedStartAngle);
                                        double end_rad = UnitConverterD.Du2Radian(v.SharedEndAngle);
                                        // Unlike the segment loops, the starting direction comes
                                        // from the vector's own clockwise flag, and the flips are
                                        // applied on top of it.
                                        bool isCD = v.SharedIsClockwise;
                                        if (flip_x)
                                        {
                                            Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                        }
                                        if (flip_y)
                                        {
                                            Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                        }
                                        GDI32.ArcLowQuality(hdc, cx, cy, rad, start_rad, end_rad, isCD);
                                    }
                                }
                                else
                                {
                                    foreach (AbstractVector v in arc.GetClearanceVectors(arc.SharedLayer, 0))
                                    {
                                        int cx = ToScreenX(v.SharedPointX);
                                        int cy = ToScreenY(v.SharedPointY);
                                        double rad = ScaleToDevice(v.SharedRadius) + 0.5d;
                                        double start_rad = UnitConverterD.Du2Radian(v.SharedStartAngle);
                                        double end_rad = UnitConverterD.Du2Radian(v.SharedEndAngle);
                                        bool isCD = v.SharedIsClockwise;
                                        if (flip_x)
                                        {
                                            Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                        }
                                        if (flip_y)
                                        {
                                            Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                        }
                                        GDI32.ArcFeelingLucky(hdc, cx, cy, rad, start_rad, end_rad, isCD);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The colour is scaled before the navigation check, so a match below
                            // replaces it with highlightColor as it is, without ToColorScale.
                            uint circle_color = DrawingDefinitions.ToColorScale(color, colorScale);
                            // A navigation highlight is considered only when bit 0x200000 of
                            // draw_state is set and dataCore exists.
                            if (((int)draw_state & 0x200000) > 0 && dataCore != null)
                            {
                                // The check applies only while one of these area-creation, polygon
                                // or move commands is running.
                                if (dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_CUTOUT ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA ||
                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT)
                                {
                                    // Any navigation object whose TargetID equals this arc's ID
                                    // switches the colour. Further matches have no extra effect.
                                    foreach (NavigationObject item in dataCore.TempDataManager.NavigationObjects)
                                    {
                                        if (item.TargetID == obj.ID)
                                        {
                                            circle_color = highlightColor;
                                        }
                                    }
                                }
                            }
                            // The solid path strokes the arc with the computed thickness, using a
                            // pooled solid pen of the chosen colour.
                            Gdi32PenSource.GetPool(thickness, circle_color, DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                            DrawingObjectBuilder.ArcSegment[] segments = obj.GetArcSegments();

                            int cent_x = ToScreenX(obj.CenterX);
                            int cent_y = ToScreenY(obj.CenterY);
                            // The radius is rounded the same way as in the styled branch, but is
                            // taken from Radius instead of SharedRadius.
                            double rad = ScaleToDevice(obj.Radius) + 0.5d;

                            if (this.drawMode == DrawMode2.WinAPI || !Setting.UseHighQualityArc_withPCB)
                            {
                                for (int i = 0; i < segments.Length; ++i)
                                {
                                    // As in the styled branch, each segment starts counter to the
                                    // flips with isCD false. The loop only changes which GDI32
                                    // routine draws it.
                                    bool isCD = false;

                                    DrawingObjectBuilder.ArcSegment s = segments[i];
                                    double start_rad = UnitConverterD.Degree2Radian(s.StartAngle);
                                    double end_rad = UnitConverterD.Degree2Radian(s.EndAngle);
                                    if (flip_x)
                                    {
                                        Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                    }
                                    if (flip_y)
                                    {
                                        Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                    }
                                    GDI32.ArcLowQuality(hdc, cent_x, cent_y, rad, start_rad, end_rad, isCD);
                                }
                            }
                            else
                            {
                                for (int i = 0; i < segments.Length; ++i)
                                {
                                    bool isCD = false;

                                    DrawingObjectBuilder.ArcSegment s = segments[i];
                                    double start_rad = UnitConverterD.Degree2Radian(s.StartAngle);
                                    double end_rad = UnitConverterD.Degree2Radian(s.EndAngle);
                                    if (flip_x)
                                    {
                                        Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                    }
                                    if (flip_y)
                                    {
                                        Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref isCD);
                                    }
                                    GDI32.ArcFeelingLucky(hdc, cent_x, cent_y, rad, start_rad, end_rad, isCD);
                                }
                            }
                        }
                    }

                    break;
            }

            // When any of these three draw_state bits is set, AddPic runs after the arc has been
            // drawn. Every early return above skips it.
            if (((int)draw_state & 0x400000) != 0 || ((int)draw_state & 0x800000) != 0 || ((int)draw_state & 0x1000000) != 0)
            {
                AddPic();
            }
        }
    }
}
