/*
 * Renders images, connection lines with their cross-sheet labels, plain lines and the origin
 * marker. Output goes either through raster routines that write into a surface's pixel buffer
 * (RenderMode.dda) or through GDI calls on the surface's device context (RenderMode.gdi32). Each
 * draw method first drops objects that are hidden or whose draw area misses the active area, then
 * converts design coordinates to screen points with DuToScreenPoint and branches on DrawState.
 * Temporary redirects output to tempSurface and XORs colors with highlightColor, while Pick paints
 * the object in a color derived from its ID and then calls AddPic. Connection lines are fetched
 * from the project's ConnectionLineManager, gated by IsConnectionLineEnabled and
 * IsTempDrawingActive, and dispatched by line type, so cross-sheet lines also get a framed
 * group-name label. Surface pointers, clip rectangle and surface width are read inside each call,
 * so a call draws into whatever surface_ or tempSurface holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Data.Manager;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Data.Serialize;
using Renrano.Utility;
using Renrano.Win32;
using Renrano.Win32.Structures;
using Renrano.Utility.Builder;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Interface.Manager;
using Renrano.Data.SchemaData;
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Draws a bitmap anchored at (PointX, PointY), scaled by Scale and rotated by obj.Angle.
        /// Selected and PreSelect set a flag and fall into the default branch. Temporary draws only
        /// a filled, crossed box of the draw area on tempSurface. Pick fills the rotated quad with
        /// the ID color. Every other state goes straight to default, which blits the cached HBITMAP
        /// onto the rotated parallelogram with PlgBlt.
        /// </summary>
        public unsafe void DrawImage(Renrano.Data.Image obj, DrawState state)
        {
            if (!obj.SharedVisible)
                return;
            // The same draw-area rectangle is used for the visibility test and later for the
            // Temporary box and the selection outline.
            RectangleLClass rectangle = obj.GetArea(AbstractData.AreaStates.Draw);
            if (!IntersectsActiveAreaClass(rectangle))
                return;
            double image_scale = Scale;
            // scratch first holds the image anchor in screen space, which the corner rotation
            // below needs; it is reassigned to the area's top-left corner once the corners are
            // built.
            Point scratch = DuToScreenPoint(obj.PointX, obj.PointY);
            // These default to the main surface; the Temporary branch later swaps temp_row and the
            // DC for tempSurface's.
            uint* temp_row = (uint*)surface_.PtrPixel.ToPointer();
            IntPtr temp_rendering_context_from_panel_host_window = surface_.Hdc;
            LPRECT temp_rect = GetClipRect();
            int temp_surface_width = surface_.Size.Width;
            int temp_left = temp_rect.left, temp_top = temp_rect.top, temp_right = temp_rect.right, temp_bottom = temp_rect.bottom;
            Bitmap src_bitmap = obj.SharedImage;
            if (src_bitmap == null)
                return;
            // Reading Flags acts as a probe: if the Bitmap object is no longer usable, GDI+ throws
            // ArgumentException and the image is skipped rather than failing later.
            try
            {
                var dummy_ = src_bitmap.Flags;
            }
            catch (ArgumentException)
            {
                return;
            }
            // Size is scaled, converted with Du2Mm and truncated to int. The results are added to
            // screen coordinates below, so they act as screen-space offsets from the anchor.
            int mm_width = (int)UnitConverterD.Du2Mm(image_scale * obj.Width);
            int mm_height = (int)UnitConverterD.Du2Mm(image_scale * obj.Height);
            int src_width = src_bitmap.Width;
            int src_height = src_bitmap.Height;
            double cos = System.Math.Cos(UnitConverterD.Du2Radian((double)obj.Angle)), sin = System.Math.Sin(UnitConverterD.Du2Radian((double)obj.Angle));
            // Corners are relative to the anchor, which is the bottom-left corner; negative Y lies
            // above it on screen. The order is upper-left, upper-right, lower-left, lower-right,
            // because PlgBlt reads the first three points as destinations for the source's
            // upper-left, upper-right and lower-left corners.
            POINT[] pts = new POINT[]
            {
                new POINT(0, -mm_height),
                new POINT(mm_width, -mm_height),
                new POINT(0, 0),
                new POINT(mm_width, 0)
            };
            for (int i = 0; i < pts.Length; i++)
            {
                POINT temp_pt = pts[i];
                int x = temp_pt.X, y = temp_pt.Y;
                // Rotates each offset about the anchor and adds the anchor. Example for an angle
                // of pi/2 (cos 0, sin 1): corner (w, 0) becomes X = ax + 0 + 0 and Y = ay + 0 - w,
                // so it lands straight above the anchor. Each term is truncated to int separately.
                temp_pt.X = scratch.x + (int)(cos * x) + (int)(sin * y);
                temp_pt.Y = scratch.y + (int)(cos * y) - (int)(sin * x);
                pts[i] = temp_pt;
            }
            // Vertices are taken in the order 0, 1, 3, 2 so the polygon walks the quad's
            // perimeter; the pts order 0, 1, 2, 3 would make a self-crossing shape.
            List<Point> vertices = new List<Point>() { new Point() { x = pts[0].X, y = pts[0].Y }, new Point() { x = pts[1].X, y = pts[1].Y }, new Point() { x = pts[3].X, y = pts[3].Y }, new Point() { x = pts[2].X, y = pts[2].Y } };
            // From here on, scratch and areaBottomRight are opposite corners of the axis-aligned
            // draw area, used by the Temporary box and the selection outline.
            scratch = DuToScreenPoint(rectangle.Left, rectangle.Top);
            Point areaBottomRight = DuToScreenPoint(rectangle.Right, rectangle.Bottom);
            bool is_temp_row = false;
            Gdi32PenSource rendering_pen;
            Gdi32BrushSource temp_brush;
            switch (state)
            {
                case DrawState.Selected:
                case DrawState.PreSelect:
                    // The flag makes the default branch add a dotted area outline after blitting
                    // the image.
                    is_temp_row = true;
                    goto default;
                case DrawState.Temporary:
                    // Temporary never blits the bitmap; it only marks the draw area on
                    // tempSurface.
                    temp_row = (uint*)tempSurface.PtrPixel.ToPointer();
                    temp_rendering_context_from_panel_host_window = tempSurface.Hdc;
                    // Both colors are XORed with highlightColor; ImageFillColor gives the outline
                    // color and FillColor the fill color.
                    uint bg_color = ImageFillColor ^ highlightColor, fg_color = FillColor ^ highlightColor;
                    RenderMode temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            // dda: fills the area, draws a dotted border, then draws both
                            // diagonals so the box shows an X.
                            AsmDrawRectangle.FillRectangle(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, scratch.x, scratch.y, areaBottomRight.x, areaBottomRight.y, fg_color);
                            AsmDrawRectangle.DrawDda(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, scratch, areaBottomRight, 0, bg_color, DrawingDefinitions.LineType.Dot);
                            RasterPrimitives.DrawStyledLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, scratch.x, areaBottomRight.y, areaBottomRight.x, scratch.y, bg_color, DrawingDefinitions.LineType.Dot);
                            RasterPrimitives.DrawStyledLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, areaBottomRight.x, areaBottomRight.y, scratch.x, scratch.y, bg_color, DrawingDefinitions.LineType.Dot);
                            return;
                        case RenderMode.gdi32:
                            // gdi32: Rectangle fills with the selected brush and outlines with the
                            // dotted pen, then the pen draws the two diagonals. Only the brush
                            // color goes through ToColorScale.
                            rendering_pen = Gdi32PenSource.GetPool(1, bg_color, DrawingDefinitions.LineType.Dot);
                            temp_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fg_color, colorScale), DrawingDefinitions.FilledType.Fill);
                            rendering_pen.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            temp_brush.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            GDI32.Rectangle(temp_rendering_context_from_panel_host_window, scratch.x, scratch.y, areaBottomRight.x, areaBottomRight.y);
                            rendering_pen.DrawLine(temp_rendering_context_from_panel_host_window, scratch.x, areaBottomRight.y, areaBottomRight.x, scratch.y);
                            rendering_pen.DrawLine(temp_rendering_context_from_panel_host_window, areaBottomRight.x, areaBottomRight.y, scratch.x, scratch.y);
                            return;
                    }
                    // In a draw mode other than dda or gdi32, the Temporary state draws nothing.
                    return;
                case DrawState.Pick:
                    // Objects rejected by the schematic select filter leave no pick color, so they
                    // cannot be picked.
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                        return;
                    // The pick color is derived from obj.ID and painted over the rotated quad, not
                    // just the axis-aligned area, so only the image's actual footprint carries the
                    // ID.
                    uint pick_color = GetPicColorById(obj.ID);
                    temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            AsmDrawPolygon.FillPolygon(temp_row, temp_surface_width, temp_left, temp_top, temp_right, temp_bottom, vertices, pick_color);
                            break;
                        case RenderMode.gdi32:
                            rendering_pen = Gdi32PenSource.GetPool(1, pick_color, DrawingDefinitions.LineType.Solid);
                            temp_brush = Gdi32BrushSource.GetPool(pick_color, DrawingDefinitions.FilledType.Fill);
                            rendering_pen.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            temp_brush.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            GDI32.Polygon(temp_rendering_context_from_panel_host_window, DrawingDefinitions.ToWin32(vertices), vertices.Count());
                            break;
                    }
                    // AddPic runs after any pick draw, including when drawMode matched neither
                    // case.
                    AddPic();
                    return;
                default:
                    try
                    {
                        // A zero handle from GetCachedHBitmap ends the call with no image and no
                        // selection outline.
                        IntPtr temp_hbitmap = obj.GetCachedHBitmap(colorScale);
                        if (IntPtr.Zero == temp_hbitmap)
                            return;
                        // The bitmap is selected into a memory DC compatible with the target so
                        // PlgBlt can copy the whole source (0, 0, src_width, src_height) onto the
                        // three destination corners in pts.
                        IntPtr temp_hdc_p = GDI32.CreateCompatibleDC(temp_rendering_context_from_panel_host_window);
                        IntPtr temp_prev_temp_hbitmap = GDI32.SelectObject(temp_hdc_p, temp_hbitmap);
                        GDI32.PlgBlt(temp_rendering_context_from_panel_host_window, pts, temp_hdc_p, 0, 0, src_width, src_height, IntPtr.Zero, 0, 0);
                        // The previous bitmap is put back before DeleteDC, so the cached HBITMAP
                        // is not left selected into a DC that is being deleted.
                        GDI32.SelectObject(temp_hdc_p, temp_prev_temp_hbitmap);
                        GDI32.DeleteDC(temp_hdc_p);
                    }
                    catch (ExternalException)
                    {
                        // A GDI failure ends the call, so no selection outline is drawn either.
                        return;
                    }
                    // Only Selected and PreSelect continue past this point.
                    if (!is_temp_row)
                        return;
                    temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            // dda: dotted outline of the draw area in ImageFillColor, not
                            // colorScale-adjusted.
                            AsmDrawRectangle.DrawDda(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, scratch, areaBottomRight, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
                            return;
                        case RenderMode.gdi32:
                            rendering_pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(ImageFillColor, colorScale), DrawingDefinitions.LineType.Dot);
                            // NullBrush keeps Rectangle from filling over the image that was just
                            // blitted.
                            temp_brush = Gdi32BrushSource.NullBrush;
                            rendering_pen.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            temp_brush.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            GDI32.Rectangle(temp_rendering_context_from_panel_host_window, scratch.x, scratch.y, areaBottomRight.x, areaBottomRight.y);
                            return;
                    }
                    return;
            }
        }  // end fn DrawImage

        public void TempDrawImage(Renrano.Data.Image obj, DrawState state)
        {
            // Forwards to DrawImage with DrawState.Temporary.
            DrawImage(obj, DrawState.Temporary);
        }  // end fn TempDrawImage

        /// <summary>
        /// Collects the connection lines for the current document and draws them. A Temporary pass
        /// uses the temporary set, and any other pass uses the regular set.
        /// </summary>
        public void DrawConnectionLines(DrawState state)
        {
            if (!IsConnectionLineEnabled())
                return;
            IProjectManager temp_pm = dataCore.ParentProject;
            string temp_doc = dataCore.DocumentPath;
            List<DrawingConnectionLineBase> connectionLines = new List<DrawingConnectionLineBase>();
            DrawState temp_state = state;
            switch (temp_state)
            {
                case DrawState.Temporary:
                    // The two branches exclude each other for a given command state: while
                    // IsTempDrawingActive is true, only the Temporary pass draws lines; otherwise
                    // only the other passes do.
                    if (!IsTempDrawingActive())
                        return;
                    connectionLines.AddRange(temp_pm.ConnectionLineManager.GetTempDrawingConnectionLines(temp_doc));
                    break;
                default:
                    if (IsTempDrawingActive())
                        return;
                    connectionLines.AddRange(temp_pm.ConnectionLineManager.GetDrawingConnectionLines(temp_doc));
                    break;
            }
            // The original state is passed on; DispatchConnectionLines may upgrade it per line.
            DispatchConnectionLines(temp_pm, connectionLines, state);
        }  // end fn DrawConnectionLines

        public void DrawConnectionLineForNonCrossSheet(DrawingConnectionLineForNonCrossSheet obj, DrawingSettingForConnectionLine drawing_setting, DrawState state)
        {
            // A non-cross-sheet line is only the segment itself.
            DrawConnectionLine(obj, drawing_setting, state);
        }  // end fn DrawConnectionLineForNonCrossSheet

        public void DrawConnectionLineForCrossSheet(DrawingConnectionLineForCrossSheet obj, DrawingSettingForConnectionLine drawing_setting, DrawState state)
        {
            // The line is drawn first, then its label and frame on top.
            DrawConnectionLine(obj, drawing_setting, state);
            DrawCrossSheetLabel(obj, drawing_setting, state);
        }  // end fn DrawConnectionLineForCrossSheet

        /// <summary>
        /// True only when a data core, its parent project manager and that manager's Project exist
        /// and the project's ConnectionInfos allow generated connection lines.
        /// DispatchConnectionLines relies on this check having passed, because it casts and
        /// dereferences Project without testing for null.
        /// </summary>
        private bool IsConnectionLineEnabled()
        {
            if (dataCore is null)
                return false;
            IProjectManager parent_pm = dataCore.ParentProject;
            if (parent_pm is null)
                return false;
            if (((IProjectManagerData)parent_pm).Project is null)
                return false;
            if (!((IProjectManagerData)parent_pm).Project.ConnectionInfos.IsGenerateConnectionLine())
                return false;
            return true;
        }  // end fn IsConnectionLineEnabled

        private void DispatchConnectionLines(IProjectManager pm, List<DrawingConnectionLineBase> temp_draw_lines, DrawState state)
        {
            ConnectionInfoCollection temp_info_list = ((IProjectManagerData)pm).Project.ConnectionInfos;
            foreach (DrawingConnectionLineBase temp_line in temp_draw_lines)
            {
                // The null-conditional yields null when no connection info matches the group name;
                // such lines are skipped.
                DrawingSettingForConnectionLine drawing_setting = temp_info_list.GetConnectionInfoByConnectionGroupName(temp_line.ConnectedGroupName)?.DrawingSetting;
                if (drawing_setting is null)
                    continue;
                var temp_state = state;
                // Only the Normal state is upgraded to Selected for lines in the selection.
                // Highlight, Temporary and Pick passes keep their state.
                if (tempDataManager.SelectedObjects.ContainsKey(temp_line.ID) && state == DrawState.Normal)
                    temp_state = DrawState.Selected;
                // Lines of any other DrawingConnectionLineBase subclass are not drawn.
                if (temp_line is DrawingConnectionLineForCrossSheet p)
                    DrawConnectionLineForCrossSheet(p, drawing_setting, temp_state);
                else if (temp_line is DrawingConnectionLineForNonCrossSheet p2)
                    DrawConnectionLineForNonCrossSheet(p2, drawing_setting, temp_state);
            }
        }  // end fn DispatchConnectionLines

        /// <summary>
        /// Draws one connection segment between LineStartPoint and LineEndPoint with a 1-pixel pen.
        /// Visibility comes from the connection group's drawing setting, not from the object.
        /// </summary>
        private unsafe void DrawConnectionLine(DrawingConnectionLineBase obj, DrawingSettingForConnectionLine drawing_setting, DrawState state)
        {
            if (!drawing_setting.IsVisible)
                return;
            RectangleLClass rectangle = obj.GetArea(AbstractData.AreaStates.Draw);
            if (!IntersectsActiveAreaClass(rectangle))
                return;
            Point startPoint = DuToScreenPoint(obj.LineStartPoint.X, obj.LineStartPoint.Y);
            Point endPoint = DuToScreenPoint(obj.LineEndPoint.X, obj.LineEndPoint.Y);
            uint temp_fore_color = drawing_setting.Color;
            // A color marked as default is replaced by the environment's connection line color
            // before state adjustments are applied.
            if (temp_fore_color.IsDefaultColor())
                temp_fore_color = environment.Colors.ConnectionLineColor;
            int pen_width = 1;
            IntPtr temp_rendering_context_from_panel_host_window = surface_.Hdc;
            uint* temp_row = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT temp_rect_2 = GetClipRect();
            int temp_surface_width = surface_.Size.Width;
            switch (state)
            {
                case DrawState.Highlight:
                    // Highlight, Selected, PreSelect, SelectHighlight and Temporary only adjust
                    // the color or target surface, then jump to Normal to draw. A state without a
                    // case draws nothing.
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Selected:
                case DrawState.PreSelect:
                    temp_fore_color = selectColor;
                    goto case DrawState.Normal;
                case DrawState.SelectHighlight:
                    temp_fore_color = selectColor;
                    // SelectHighlight blends the selection color, not the line's own color, with
                    // highlightColor.
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Temporary:
                    temp_fore_color ^= highlightColor;
                    // Temporary XORs the color and retargets both the pixel pointer and the DC to
                    // tempSurface.
                    temp_row = (uint*)tempSurface.PtrPixel.ToPointer();
                    temp_rendering_context_from_panel_host_window = tempSurface.Hdc;
                    goto case DrawState.Normal;
                case DrawState.Pick:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                        return;
                    // Pick widens the pen by widthOffset and draws solid in the ID color; the line
                    // type is not used.
                    pen_width += widthOffset;
                    RenderMode temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect_2.left, temp_rect_2.top, temp_rect_2.right, temp_rect_2.bottom, startPoint.x, startPoint.y, endPoint.x, endPoint.y, GetPicColorById(obj.ID), pen_width);
                            break;
                        case RenderMode.gdi32:
                            Gdi32PenSource temp_pen = Gdi32PenSource.GetPool(pen_width, GetPicColorById(obj.ID), DrawingDefinitions.LineType.Solid);
                            temp_pen.DrawLine(temp_rendering_context_from_panel_host_window, startPoint.x, startPoint.y, endPoint.x, endPoint.y);
                            break;
                    }
                    AddPic();
                    return;
                case DrawState.Normal:
                    temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect_2.left, temp_rect_2.top, temp_rect_2.right, temp_rect_2.bottom, startPoint.x, startPoint.y, endPoint.x, endPoint.y, temp_fore_color, pen_width);
                            break;
                        case RenderMode.gdi32:
                            // The line type is passed as its name and mapped with String2LineType.
                            // The dda path above draws a solid thick line whatever the type.
                            Gdi32PenSource temp_pen = Gdi32PenSource.GetPool(pen_width, DrawingDefinitions.ToColorScale(temp_fore_color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                            temp_pen.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            temp_pen.DrawLine(temp_rendering_context_from_panel_host_window, startPoint.x, startPoint.y, endPoint.x, endPoint.y);
                            break;
                    }
                    return;
            }
        }  // end fn DrawConnectionLine

        /// <summary>
        /// Draws the group name of a cross-sheet line as text, then frames it with a 2-pixel
        /// rectangle in the same state. It is skipped when the group's drawing setting is hidden.
        /// </summary>
        private unsafe void DrawCrossSheetLabel(DrawingConnectionLineForCrossSheet obj, DrawingSettingForConnectionLine drawing_setting, DrawState state)
        {
            if (!drawing_setting.IsVisible)
                return;
            // Works on a clone, so the color, size and font set below do not touch the stored
            // group-name text object.
            Text text_for_connect_net_name = obj.ConnectedGroupNameObject.Clone(false) as Text;
            int id = obj.ID;
            // The clone takes the connection line's ID, so the label carries that ID in every
            // state, including Pick.
            text_for_connect_net_name.UnsafeSetID(id);
            uint temp_fore_color = drawing_setting.Color;
            if (temp_fore_color.IsDefaultColor())
                temp_fore_color = environment.Colors.ConnectionLineColor;
            text_for_connect_net_name.Color = temp_fore_color;
            // Font size and font come from the text mode settings, not from the cloned text.
            TextModeSetting text_setting = environment.GetModeSetting(ItemType.TextItem) as TextModeSetting;
            text_for_connect_net_name.Size = text_setting.FontSize;
            text_for_connect_net_name.FontName = text_setting.SharedFont;
            // The text is drawn before the frame, with the state unchanged, so the text gets its
            // own state-dependent coloring.
            DrawText(text_for_connect_net_name, state);
            // The frame area is the text's area changed by these fixed margins through ToMargin.
            RectangleLClass label_area = text_for_connect_net_name.GetArea().ToMargin(-300000000L, -230000000L, -300000000L, -230000000L);
            // The two points are screen positions of diagonally opposite corners of the frame
            // area: (Left, Bottom) and (Right, Top).
            Point margin_topr = DuToScreenPoint(label_area.Left, label_area.Bottom), margin_left_bottom = DuToScreenPoint(label_area.Right, label_area.Top);

            // The state cases mirror DrawConnectionLine; only the shape drawn differs.
            int pen_width = 2;
            IntPtr temp_rendering_context_from_panel_host_window = surface_.Hdc;
            uint* temp_row = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT temp_rect = GetClipRect();
            int temp_surface_width = surface_.Size.Width;
            switch (state)
            {
                case DrawState.Highlight:
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Selected:
                case DrawState.PreSelect:
                    temp_fore_color = selectColor;
                    goto case DrawState.Normal;
                case DrawState.SelectHighlight:
                    temp_fore_color = selectColor;
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Temporary:
                    temp_fore_color ^= highlightColor;
                    temp_row = (uint*)tempSurface.PtrPixel.ToPointer();
                    temp_rendering_context_from_panel_host_window = tempSurface.Hdc;
                    goto case DrawState.Normal;
                case DrawState.Pick:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                        return;
                    pen_width += widthOffset;
                    switch (drawMode)
                    {
                        case RenderMode.dda:
                            // dda draws the frame as four thick lines, one per edge, between the
                            // two corner points.
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_topr.y, margin_topr.x, margin_left_bottom.y, GetPicColorById(obj.ID), pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_topr.y, margin_left_bottom.x, margin_topr.y, GetPicColorById(obj.ID), pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_left_bottom.y, margin_left_bottom.x, margin_left_bottom.y, GetPicColorById(obj.ID), pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_left_bottom.x, margin_topr.y, margin_left_bottom.x, margin_left_bottom.y, GetPicColorById(obj.ID), pen_width);
                            break;
                        case RenderMode.gdi32:
                            // gdi32 selects NullBrush so Rectangle draws only the outline and
                            // leaves the text visible.
                            Gdi32PenSource.GetPool(pen_width, GetPicColorById(obj.ID), DrawingDefinitions.LineType.Solid).SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            Gdi32BrushSource.NullBrush.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            GDI32.Rectangle(temp_rendering_context_from_panel_host_window, margin_topr.x, margin_topr.y, margin_left_bottom.x, margin_left_bottom.y);
                            break;
                    }
                    AddPic();
                    return;
                case DrawState.Normal:
                    switch (drawMode)
                    {
                        case RenderMode.dda:
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_topr.y, margin_topr.x, margin_left_bottom.y, temp_fore_color, pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_topr.y, margin_left_bottom.x, margin_topr.y, temp_fore_color, pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_topr.x, margin_left_bottom.y, margin_left_bottom.x, margin_left_bottom.y, temp_fore_color, pen_width);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, margin_left_bottom.x, margin_topr.y, margin_left_bottom.x, margin_left_bottom.y, temp_fore_color, pen_width);
                            return;
                        case RenderMode.gdi32:
                            Gdi32PenSource.GetPool(pen_width, DrawingDefinitions.ToColorScale(temp_fore_color, colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            Gdi32BrushSource.NullBrush.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                            GDI32.Rectangle(temp_rendering_context_from_panel_host_window, margin_topr.x, margin_topr.y, margin_left_bottom.x, margin_left_bottom.y);
                            return;
                    }
                    return;
            }
        }  // end fn DrawCrossSheetLabel

        /// <summary>
        /// Decides whether the current command shows objects on the temporary surface. Select,
        /// Move, Drag and Copy count whenever the engine is not printing. Delete, RotateLeft and
        /// CursorMove also need at least one object in tempDataManager. Any other command type
        /// gives false.
        /// </summary>
        private bool IsTempDrawingActive()
        {
            // The command type is mapped to its BitType before matching, so the cases compare bit
            // types.
            DetailCmdExecuteType.BitType current_type = dataCore.CommandManager.CurrentType.ToBitType();
            switch (current_type)
            {
                case DetailCmdExecuteType.BitType.Select:
                case DetailCmdExecuteType.BitType.Move:
                case DetailCmdExecuteType.BitType.Drag:
                case DetailCmdExecuteType.BitType.Copy:
                    if (isPrinting)
                        return false;
                    return true;
                case DetailCmdExecuteType.BitType.Delete:
                case DetailCmdExecuteType.BitType.RotateLeft:
                case DetailCmdExecuteType.BitType.CursorMove:
                    // Printing takes precedence: with isPrinting set, no command activates
                    // temporary drawing.
                    if (isPrinting)
                        return false;
                    else if (tempDataManager.Objects.Objects.Count == 0)
                        return false;
                    return true;
            }
            return false;
        }  // end fn IsTempDrawingActive

        /// <summary>
        /// Draws a line object, possibly bold for directed nets, with state-dependent color. Normal
        /// drawing uses the object's line segments; thin non-solid lines in dda mode are drawn as a
        /// single styled line instead.
        /// </summary>
        public unsafe void DrawLine(Line obj, DrawState state)
        {
            if (!obj.SharedVisible)
                return;
            RectangleLClass rectangle = obj.GetArea(AbstractData.AreaStates.Draw);
            if (!IntersectsActiveAreaClass(rectangle))
                return;
            // unit_factor multiplies Scale, a thickness and scaleFactor, and the product is
            // rounded to give a pen width in pixels.
            double unit_factor = 0.000000001;
            double scale_mm_per_pixel = Scale;
            Point startPoint = DuToScreenPoint(obj.StartX, obj.StartY);
            Point endPoint = DuToScreenPoint(obj.EndX, obj.EndY);
            uint temp_fore_color = obj.Color;
            // Signal wires always ignore their own color. They use ActiveFrameColor when
            // HasPortPinColors is set and DrawLineColor otherwise, and so does any line whose
            // color is marked as default.
            if (obj.ObjectType == ItemType.SignalWireItem || temp_fore_color.IsDefaultColor())
            {
                if (HasPortPinColors)
                    temp_fore_color = ActiveFrameColor;
                else
                    temp_fore_color = environment.Colors.DrawLineColor;
            }
            // With the color filter enabled, the filter may replace the color for this object;
            // state changes below apply on top of the filtered color.
            temp_fore_color = colorFilterEnabled ? ((AbstractColorFilter)environment.ColorFilter).GetFilterdColor(obj, temp_fore_color) : temp_fore_color;
            // Adding 0.5 before truncating rounds non-negative products to the nearest integer.
            // Example: a product of 2.6 gives (int)3.1 = 3, and 0.3 gives 0, which the clamp below
            // raises to 1.
            int pen_width = (int)(unit_factor * scale_mm_per_pixel * obj.Thickness * scaleFactor + 0.5);
            if (!string.IsNullOrEmpty(obj.SharedNetName))
            {
                if (dataCore?.ParentProject != null)
                {
                    string net_name = obj.SharedNetName;
                    IProjectManager pm = dataCore.ParentProject;
                    // For a named net, when the design setting enables bold directed nets and
                    // PCBDirection knows the net, the width is recomputed from
                    // BoldDirectedNetThickness instead of the line's own thickness.
                    if (pm.ProjectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && pm.ProjectEnvironment.PCBDirection.GetNet(net_name) != null)
                        pen_width = (int)(unit_factor * scale_mm_per_pixel * pm.ProjectEnvironment.ProjectDesignSetting.BoldDirectedNetThickness * scaleFactor + 0.5);
                }
            }
            // The clamp guarantees at least a 1-pixel pen, so very thin lines at small scales stay
            // visible.
            if (pen_width <= 0)
                pen_width = 1;
            IntPtr temp_rendering_context_from_panel_host_window = surface_.Hdc;
            uint* temp_row = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT temp_rect = GetClipRect();
            int temp_surface_width = surface_.Size.Width;
            switch (state)
            {
                case DrawState.Highlight:
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Selected:
                case DrawState.PreSelect:
                    temp_fore_color = selectColor;
                    goto case DrawState.Normal;
                case DrawState.SelectHighlight:
                    temp_fore_color = selectColor;
                    temp_fore_color = Math.HalfBlend(temp_fore_color, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Temporary:
                    temp_fore_color ^= highlightColor;
                    temp_row = (uint*)tempSurface.PtrPixel.ToPointer();
                    temp_rendering_context_from_panel_host_window = tempSurface.Hdc;
                    goto case DrawState.Normal;
                case DrawState.Pick:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                        return;
                    // Pick width is at least the width selectThickness would give, plus
                    // widthOffset. This makes thin lines easier to hit with the pointer than they
                    // are drawn.
                    pen_width = System.Math.Max(pen_width, (int)(unit_factor * scale_mm_per_pixel * selectThickness * scaleFactor + 0.5));
                    pen_width += widthOffset;
                    RenderMode temp_drawing_type_of_picture = drawMode;
                    switch (temp_drawing_type_of_picture)
                    {
                        case RenderMode.dda:
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, startPoint.x, startPoint.y, endPoint.x, endPoint.y, GetPicColorById(obj.ID), pen_width);
                            break;
                        case RenderMode.gdi32:
                            Gdi32PenSource temp_pen = Gdi32PenSource.GetPool(pen_width, GetPicColorById(obj.ID), DrawingDefinitions.LineType.Solid);
                            temp_pen.DrawLine(temp_rendering_context_from_panel_host_window, startPoint.x, startPoint.y, endPoint.x, endPoint.y);
                            break;
                    }
                    AddPic();
                    return;
                case DrawState.Normal:
                    break;
                // States not listed draw nothing.
                default:
                    return;
            }
            // Segments are fetched only for drawable states; each one is converted to screen
            // points separately.
            DrawingObjectBuilder.LineSegment[] line_segments = obj.GetLineSegments();
            switch (drawMode)
            {
                case RenderMode.dda:
                    // When SharedThickness is at most 100 and the type is not solid, one styled
                    // line is drawn from StartX, StartY to EndX, EndY, and pen_width and the
                    // segments are not used. Otherwise each segment is drawn as a thick line.
                    if (obj.SharedThickness <= 100 && obj.SharedLineType != LineType.Solid)
                    {
                        RasterPrimitives.DrawStyledLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, startPoint.x, startPoint.y, endPoint.x, endPoint.y, temp_fore_color, DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                    }
                    else
                    {
                        for (var i = 0; i < line_segments.Length; i++)
                        {
                            DrawingObjectBuilder.LineSegment line_elm = line_segments[i];
                            Point segment_start = DuToScreenPoint(line_elm.P1.X, line_elm.P1.Y);
                            Point segment_end = DuToScreenPoint(line_elm.P2.X, line_elm.P2.Y);
                            RasterPrimitives.DrawThickLine(temp_row, temp_surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, segment_start.x, segment_start.y, segment_end.x, segment_end.y, temp_fore_color, pen_width);
                        }
                    }
                    break;
                case RenderMode.gdi32:
                    Gdi32PenSource rendering_pen;
                    // gdi32 uses the same threshold only to choose the pen style; it then draws
                    // the segments in both cases.
                    if (obj.SharedThickness <= 100 && obj.SharedLineType != LineType.Solid)
                    {
                        rendering_pen = Gdi32PenSource.GetPool(pen_width, DrawingDefinitions.ToColorScale(temp_fore_color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                    }
                    else
                    {
                        rendering_pen = Gdi32PenSource.GetPool(pen_width, DrawingDefinitions.ToColorScale(temp_fore_color, colorScale), DrawingDefinitions.LineType.Solid);
                    }
                    // The pen is selected once and reused for every segment.
                    rendering_pen.SelectObjectCached(temp_rendering_context_from_panel_host_window);
                    for (var i = 0; i < line_segments.Length; i++)
                    {
                        DrawingObjectBuilder.LineSegment line_elm = line_segments[i];
                        Point segment_start = DuToScreenPoint(line_elm.P1.X, line_elm.P1.Y);
                        Point segment_end = DuToScreenPoint(line_elm.P2.X, line_elm.P2.Y);
                        rendering_pen.DrawLine(temp_rendering_context_from_panel_host_window, segment_start.x, segment_start.y, segment_end.x, segment_end.y);
                    }
                    break;
            }
        }  // end fn DrawLine

        public void TempDrawLine(Line obj, DrawState state)
        {
            DrawLine(obj, DrawState.Temporary);
        }  // end fn TempDrawLine

        public void DrawOrigin(uint color)
        {
            // Draws the origin marker at design coordinates (0, 0).
            DrawOrigin(color, 0, 0);
        }  // end fn DrawOrigin

        /// <summary>
        /// Draws the origin marker, a circle with a cross, at a design point. It is skipped while
        /// printing and always uses the DDA routines on surface_, whatever drawMode is.
        /// </summary>
        public unsafe void DrawOrigin(uint color, long x, long y)
        {
            if (isPrinting)
                return;
            // ScaleLength turns fixed sizes into screen lengths. The circle radius is one step
            // larger than the cross arm, so the arms end just inside the circle.
            int cross_half_length = ScaleLength(10);
            int circle_radius = ScaleLength(11);
            uint* temp_row = (uint*)surface_.PtrPixel.ToPointer();
            LPRECT temp_rect = GetClipRect();
            int surface_width = surface_.Size.Width;
            Point temp_point = DuToScreenPoint(x, y);
            // Both arms are centered on the converted point and are 2 × cross_half_length long,
            // drawn after the circle.
            AsmDrawArc.DrawCircleDda(temp_row, surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, temp_point.x, temp_point.y, circle_radius, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(temp_row, surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, temp_point.x - cross_half_length, temp_point.y, temp_point.x + cross_half_length, temp_point.y, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(temp_row, surface_width, temp_rect.left, temp_rect.top, temp_rect.right, temp_rect.bottom, temp_point.x, temp_point.y - cross_half_length, temp_point.x, temp_point.y + cross_half_length, color, DrawingDefinitions.LineType.Solid);
        }  // end fn DrawOrigin

    }
}  // end ns
