/*
 * Renders three kinds of non-track content straight onto the engine's pixel surfaces: the balloon
 * marker of a footprint, the background grid with its snap points, and placed images. Each drawing
 * method reads the clip rectangle and surface pointer first and then branches on the draw state
 * and on drawMode, which selects raw pixel routines (BITMAP) or GDI calls (GDI32). Grid drawing
 * gathers screen positions through CollectGridLines and then paints them as solid or dotted lines
 * or as crosses and dots. Image drawing maps the image's model rectangle to a rotated screen
 * parallelogram for PlgBlt, and in some states draws an outline, a temporary preview or an
 * ID-coloured pick shape instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using static Renrano.Utility.Const.Resources;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Win32.Structures;
using Size = System.Drawing.Size;
using Bitmap = System.Drawing.Bitmap;
using RectangleLClass = System.Drawing.RectangleLClass;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Image = Renrano.Data.PCB.Image;
using LineType = Renrano.Drawing.Ex.CSharp.DrawingDefinitions.LineType;
using FilledType = Renrano.Drawing.Ex.CSharp.DrawingDefinitions.FilledType;
using static Renrano.Drawing.Ex.CSharp.DrawingDefinitions;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Draws the footprint's balloon bitmap at the bottom-left of its combined point and
        /// balloon area, shrunk at low zoom. Nothing is drawn when the object is null, when the
        /// cleaning state is not one of the listed drawing states, or when the footprint's ID is
        /// held in tempDataManager.
        /// </summary>
        public unsafe void DrawFootPrintBaloon(FootPrint obj, DrawState draw_state, PCBDirectionComponentProvider provider)
        {
            if (obj == null) return;

            // The area covers both the placement point and the balloon, so the anchor follows
            // whichever of the two reaches further left or lower.
            var area_foot = obj.GetArea(AbstractData.AreaStates.POINT | AbstractData.AreaStates.BALOON);

            var b_x = ToScreenX(area_foot.Left);
            var b_y = ToScreenY(area_foot.Bottom);
            var image = DrawingImages.Baloon;

            var pix_ = (uint*)Surface.PtrPixel.ToPointer();
            var area = GetClipRect();
            var bitmap_width = Surface.Size.Width;

            switch (draw_state.CleaningState())
            {
                case DrawState.DRAW:
                case DrawState.REFRESH:
                case DrawState.Temporary:
                case DrawState.REFRESH_ALL:
                case DrawState.TEMP_FILL:
                case DrawState.GROUND:
                case DrawState.GROUND_WIRE:
                case DrawState.GROUND_FILL:
                    break;
                default:
                    return;
            }

            // When the provider reports every item of this reference as checked, the selected
            // variant of the balloon is drawn instead.
            if (provider.IsAllChecked(obj.Reference))
                image = DrawingImages.SelectedBaloon;

            if (tempDataManager.Objects.ContainsKey(obj.ID))
                return;

            var point = new Point { x = b_x, y = b_y };
            // Full size is used from zoom 3.8 upward; below that the scale drops by 0.6 per zoom
            // step, so zoom 3.0 gives 1 - 0.8 * 0.6 = 0.52.
            var scale = 1.0;
            if (zoomLevel < 3.8)
            {
                scale = 1.0 - (3.8 - zoomLevel) * 0.6;
            }

            // Only BITMAP mode paints the balloon; in GDI32 mode this method draws nothing.
            switch (drawMode)
            {
                case DrawMode2.BITMAP:
                    // The -25 and -42 offsets move the bitmap left of and above the anchor point,
                    // so the image sits over the footprint's bottom-left corner.
                    AsmDrawImage.DrawQualityPixels(
                        pix_,
                        bitmap_width,
                        area.left, area.top, area.right, area.bottom,
                        point.x - 25, point.y - 42,
                        GetDrawingPixels(image),
                        scale
                        );
                    break;
            }
        }
        /// <summary>
        /// Applies the environment for the length of the grid call and clears it again afterwards,
        /// so the environment only shapes this one draw.
        /// </summary>
        public void DrawGrid(PCBEnvironment environments)
        {
            SetEnvironment(environments);
            DrawGrid(environments.GridColor, environments.SnapColor, environments.GridSetting.CurrentGridStep, environments.GridSetting.CurrentSnapStep, environments.GridSetting.CurrentGridOffset, environments.GridSetting.CurrentGridType, environments.GridSetting.VisibleGrid);
            SetEnvironment(null);
        }
        /// <summary>
        /// Paints the grid and snap marks into the current clip rectangle. Each layer is hidden on
        /// its own when its step would be closer than 7 device pixels, so a snap step of 5 pixels
        /// still leaves a grid of 20 pixels visible.
        /// </summary>
        public unsafe void DrawGrid(uint grid_color, uint snap_color, System.Drawing.PointL grid_step, System.Drawing.PointL snap_step,
            System.Drawing.PointL offset, PCBEnvironmentGridSetting.GridTypes grid_type, bool visible)
        {
            var grid_visible = visible;
            var snap_visible = visible;
            // While keepBrushOrigin is set the grid is not painted at all.
            if (keepBrushOrigin)
                return;

            // The drawing state is refreshed before the steps are scaled, so the device sizes
            // match the current view.
            RefreshDrawingState(false);

            var grid_step_x = ScaleToDevice(grid_step.X);
            var grid_step_y = ScaleToDevice(grid_step.Y);
            var snap_step_x = ScaleToDevice(snap_step.X);
            var snap_step_y = ScaleToDevice(snap_step.Y);

            if (grid_step_x < 7 || grid_step_y < 7)
                grid_visible = false;
            if (snap_step_x < 7 || snap_step_y < 7)
                snap_visible = false;

            var grid_xs = new List<int>();
            var grid_ys = new List<int>();
            var snap_xs = new List<int>();
            var snap_ys = new List<int>();
            if (grid_visible)
                CollectGridLines(offset, grid_step, grid_xs, grid_ys, true);
            if (snap_visible)
                CollectGridLines(offset, snap_step, snap_xs, snap_ys, false);

            var pix_ = (uint*)Surface.PtrPixel.ToPointer();
            var area = GetClipRect();
            var bitmap_width = Surface.Size.Width;
            // The screen position of the model origin is passed, negated, to the dotted-line calls
            // together with the dot style.
            var width_du_from_o = ToScreenX(0);
            var height_du_from_o = ToScreenY(0);

            switch (grid_type)
            {
                // In line mode the dotted snap lines are drawn first and skip positions that a
                // grid line also takes; the solid grid lines follow, so they stay on top wherever
                // the two meet.
                case PCBEnvironmentGridSetting.GridTypes.Line:
                    if (area.left <= area.right)
                        foreach (var snap_y in snap_ys)
                            if (!grid_ys.Contains(snap_y) && area.top <= snap_y && snap_y < area.bottom)
                                RasterPrimitives.DrawDashedLine(pix_, bitmap_width, snap_y, area.left, area.right - 1, snap_color,
                                    LineType.Dot, -width_du_from_o);
                    if (area.top <= area.bottom)
                        foreach (var snap_x in snap_xs)
                            if (!grid_xs.Contains(snap_x) && area.left <= snap_x && snap_x < area.right)
                                RasterPrimitives.XorDashedLineVertical(pix_, bitmap_width, snap_x, area.top, area.bottom - 1, snap_color,
                                    LineType.Dot, -height_du_from_o);
                    if (area.left <= area.right)
                        foreach (var grid_y in grid_ys)
                            if (area.top <= grid_y && grid_y < area.bottom)
                                RasterPrimitives.FillSolidRect(pix_, bitmap_width, grid_y, area.left, area.right - 1, grid_color);
                    if (area.top <= area.bottom)
                        foreach (var grid_x in grid_xs)
                            if (area.left <= grid_x && grid_x < area.right)
                                RasterPrimitives.FillSolidColumns(pix_, bitmap_width, grid_x, area.top, area.bottom - 1, grid_color);
                    break;
                // Every other grid type draws a small plus sign at each grid intersection and a
                // single pixel at each snap intersection.
                default:
                    foreach (var grid_y in grid_ys)
                    foreach (var grid_x in grid_xs)
                    {
                        // With size 2 each cross reaches 2 pixels out from the centre, 5 pixels
                        // across; its ends are clamped to the clip rectangle, and a cross lying
                        // wholly outside gives p1 past p2 and is skipped.
                        const int size = 2;
                        var p1 = new Point { x = grid_x - size, y = grid_y - size };
                        var p2 = new Point { x = grid_x + size, y = grid_y + size };

                        if (p1.x < area.left)
                            p1.x = area.left;
                        if (p1.y < area.top)
                            p1.y = area.top;
                        if (area.right <= p2.x)
                            p2.x = area.right - 1;
                        if (area.bottom <= p2.y)
                            p2.y = area.bottom - 1;

                        if (p1.x > p2.x || p1.y > p2.y)
                            continue;

                        if (grid_y >= 0 && grid_y < area.bottom)
                            RasterPrimitives.FillSolidRect(pix_, bitmap_width, grid_y, p1.x, p2.x, grid_color);
                        if (grid_x >= 0 && grid_x < area.right)
                            RasterPrimitives.FillSolidColumns(pix_, bitmap_width, grid_x, p1.y, p2.y, grid_color);
                    }

                    // Snap dots come after the crosses, so a snap point on a grid intersection
                    // replaces the cross's centre pixel with the snap colour.
                    foreach (var snap_y in snap_ys)
                    foreach (var snap_x in snap_xs)
                        if (snap_y >= area.top && snap_y < area.bottom && snap_x >= area.left &&
                            snap_x < area.right)
                            RasterPrimitives.FillSolidRect(pix_, bitmap_width, snap_y, snap_x, snap_x, snap_color);
                    break;
            }
        }
        /// <summary>
        /// Fills x_list and y_list with the screen positions of grid lines spaced by step and
        /// aligned to offset, from just off the left or top edge to just past the right or bottom
        /// edge of the clip rectangle. A zero step leaves that axis's list empty.
        /// </summary>
        private void CollectGridLines(System.Drawing.PointL offset, System.Drawing.PointL step, List<int> x_list, List<int> y_list, bool other_step_plus)
        {
            var area = GetClipRect();
            var grid_x = offset.X;
            var grid_y = offset.Y;
            // Under a flip the model step is negated, so that stepping still moves the screen
            // position the same way.
            var step_x = GetActiveFlipX() ? -step.X : step.X;
            var step_y = GetActiveFlipY() ? -step.Y : step.Y;
            var grid_x_du = ToScreenX(grid_x);
            var grid_y_du = ToScreenY(grid_y);

            if (step_x != 0)
            {
                // Steps backwards until the line lies left of -3 and then forwards to the first
                // line at or right of -3, which gives the first visible line whether the offset
                // starts on screen or off it. For example, with offset 0 drawn at x = 50 and a
                // step of 20 pixels, the walk ends at x = -10 and the first collected line is at
                // 10.
                for (; grid_x_du >= -3;)
                {
                    grid_x -= step_x;
                    grid_x_du = ToScreenX(grid_x);
                }

                for (; grid_x_du < -3;)
                {
                    grid_x += step_x;
                    grid_x_du = ToScreenX(grid_x);
                }

                // The grid list (other_step_plus true) reaches one pixel further right than the
                // snap list, so a grid line on the very edge is still collected.
                if (other_step_plus)
                {
                    for (; grid_x_du < area.right + 3 + 1;)
                    {
                        x_list.Add(grid_x_du);
                        grid_x += step_x;
                        grid_x_du = ToScreenX(grid_x);
                    }
                }
                else
                {
                    for (; grid_x_du < area.right + 3;)
                    {
                        x_list.Add(grid_x_du);
                        grid_x += step_x;
                        grid_x_du = ToScreenX(grid_x);
                    }
                }
            }

            if (step_y == 0)
                return;

            // The Y walk is the mirror of the X walk: adding the step moves a line up the screen,
            // so rows are gathered from the top edge downward by subtracting.
            for (; grid_y_du >= -3;)
            {
                grid_y += step_y;
                grid_y_du = ToScreenY(grid_y);
            }

            for (; grid_y_du < -3;)
            {
                grid_y -= step_y;
                grid_y_du = ToScreenY(grid_y);
            }

            for (; grid_y_du < area.bottom + 3;)
            {
                y_list.Add(grid_y_du);
                grid_y -= step_y;
                grid_y_du = ToScreenY(grid_y);
            }
        }


        /// <summary>
        /// Draws a placed image as a rotated parallelogram anchored at its model point. The draw
        /// state decides the result: a dotted XOR preview on the overlay surface, an ID-coloured
        /// pick shape on PicSurface, or the bitmap blitted onto the draw surface, with a dotted
        /// outline added in temporary and ground states.
        /// </summary>
        public unsafe void DrawImage(Image obj, DrawState draw_state)
        {
            if (!IsVisibleForDrawing(obj))
                return;

            var half_width = Math.abs(obj.Width >> 1);
            var half_height = Math.abs(obj.Height >> 1);
            if (half_width <= anchorX || half_height <= anchorX)
                return;
            var p_x = ToScreenX(obj.PointX);
            var p_y = ToScreenY(obj.PointY);

            var apply_temporary_image_draw = false;
            var pix = drawSurface.PtrPixel;
            var screen = (uint*)pix.ToPointer();
            var screen_hdc = drawSurface.Hdc;
            var screen_area = GetClipRect();
            var screen_width = drawSurface.Size.Width;
            var screen_left = screen_area.left;
            var screen_top = screen_area.top;
            var screen_right = screen_area.right;
            var screen_bottom = screen_area.bottom;
            var image = obj.SharedImage;

            if (image == null)
                return;

            // Reading Flags serves as a probe: if it throws ArgumentException the image can't be
            // used, and the draw is skipped.
            try
            {
                var dummy = image.Flags;
            }
            catch (ArgumentException ex)
            {
                return;
            }

            int dx, dy;
            long p_width = obj.Width;
            long p_height = obj.Height;
            long p_angle = obj.Angle;
            // A flip mirrors the image by negating its device width or height and adjusting the
            // angle to match, so the later rotation still gives the mirrored corners.
            if (GetActiveFlipX())
            {
                p_width = -p_width;
                p_angle = Renrano.Utility.Math.FlipYAngle(p_angle);
            }

            if (GetActiveFlipY())
            {
                p_height = -p_height;
                p_angle = Renrano.Utility.Math.FlipYAngle(p_angle);
            }

            var div_width = ScaleToDevice(p_width);
            var div_height = ScaleToDevice(p_height);

            var angle_radian = UnitConverterD.Du2Radian(p_angle);
            dx = image.Width;
            dy = image.Height;
            var cos_angle_ = System.Math.Cos(angle_radian);
            var sin_angle_ = System.Math.Sin(angle_radian);

            // The corners are given relative to the anchor: top-left, top-right, bottom-left and
            // bottom-right, with negative Y pointing up the screen. PlgBlt reads the first three
            // as the upper-left, upper-right and lower-left of the destination parallelogram.
            var p = new[]
            {
                new POINT(0, -div_height),
                new POINT(div_width, -div_height),
                new POINT(0, 0),
                new POINT(div_width, 0)
            };

            for (var i = 0; i < p.Length; ++i)
            {
                var va = p[i];
                var x = va.X;
                var y = va.Y;
                // Rotation about the anchor with screen Y pointing down. At 90 degrees (cos 0, sin
                // 1) the corner (w, 0) maps to (p_x, p_y - w), so the image's bottom edge points
                // up the screen.
                va.X = p_x + (int)(cos_angle_ * x) + (int)(sin_angle_ * y);
                va.Y = p_y + (int)(cos_angle_ * y) - (int)(sin_angle_ * x);
                p[i] = va;
            }

            // The corners are reordered 0, 1, 3, 2 so that the outline goes round the rectangle
            // and its edges don't cross.
            var pol = new List<Point>
            {
                new Point { x = p[0].X, y = p[0].Y },
                new Point { x = p[1].X, y = p[1].Y },
                new Point { x = p[3].X, y = p[3].Y },
                new Point { x = p[2].X, y = p[2].Y }
            };

            // The preview and outline paths use the object's own point list, not the computed
            // corners; indexing up to [3] requires at least four points.
            var temp_pol = obj.GetPoints().Select(t => new Point() { x = ToScreenX(t.X), y = ToScreenY(t.Y) }).ToList();

            uint line_color;
            uint filled_color;
            switch (draw_state.CleaningState())
            {
                // Temporary states fall through to the normal bitmap blit and then get a dotted
                // outline.
                case DrawState.Temporary:
                case DrawState.TEMP_FILL:
                    apply_temporary_image_draw = true;
                    break;
                // The preview goes on the overlay surface with colours XORed against blendColor.
                // It is a filled polygon, its dotted edges and two extra lines between points 3
                // and 1 and between points 2 and 0; the bitmap itself is not blitted.
                case DrawState.TEMP_DRAW:
                    pix = overlaySurface.PtrPixel;
                    screen = (uint*)pix.ToPointer();
                    screen_hdc = overlaySurface.Hdc;
                    line_color = accentColor ^ blendColor;
                    filled_color = fillColor ^ blendColor;
                    switch (drawMode)
                    {
                        case DrawMode2.BITMAP:
                            AsmDrawPolygon.FillPolygon(screen, screen_width, screen_left, screen_top, screen_right,
                                screen_bottom, temp_pol, filled_color);
                            for (var temp_pol_i = 0; temp_pol_i < temp_pol.Count; temp_pol_i++)
                            {
                                var next_temp_pol_i = temp_pol_i + 1 < temp_pol.Count ? temp_pol_i + 1 : 0;
                                RasterPrimitives.DrawStyledLine(screen, screen_width, screen_left, screen_top, screen_right, screen_bottom,
                                    temp_pol[temp_pol_i].x, temp_pol[temp_pol_i].y,
                                    temp_pol[next_temp_pol_i].x, temp_pol[next_temp_pol_i].y,
                                    line_color, LineType.Dot);
                            }
                            RasterPrimitives.DrawStyledLine(screen, screen_width, screen_area.left, screen_area.top, screen_area.right,
                                screen_area.bottom, temp_pol[3].x, temp_pol[3].y, temp_pol[1].x, temp_pol[1].y,
                                line_color,
                                LineType.Dot);
                            RasterPrimitives.DrawStyledLine(screen, screen_width, screen_area.left, screen_area.top, screen_area.right,
                                screen_area.bottom, temp_pol[2].x, temp_pol[2].y, temp_pol[0].x,
                                temp_pol[0].y, line_color, LineType.Dot);
                            return;
                        case DrawMode2.GDI32:
                            var line_pen = Gdi32PenSource.GetPool(1, line_color, LineType.Dot);
                            var filled_brush =
                                Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(filled_color, colorScale), FilledType.Fill);

                            line_pen.SelectObjectCached(screen_hdc);
                            filled_brush.SelectObjectCached(screen_hdc);
                            var points = new POINT[temp_pol.Count];
                            for (var i = 0; i < temp_pol.Count; i++)
                            {
                                points[i] = new POINT(temp_pol[i].x, temp_pol[i].y);
                            }

                            GDI32.Polygon(screen_hdc, points, points.Count());
                            line_pen.DrawLine(screen_hdc, temp_pol[3].x, temp_pol[3].y, temp_pol[1].x, temp_pol[1].y);
                            line_pen.DrawLine(screen_hdc, temp_pol[2].x, temp_pol[2].y, temp_pol[0].x, temp_pol[0].y);
                            return;
                    }

                    return;
                case DrawState.TEMP_REFRESH:
                    // The pick pass skips objects that the layer settings or, when
                    // applySelectFilter is on, the select filter won't let be selected.
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        return;

                    if (applySelectFilter && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;

                    // The shape is drawn onto PicSurface in a colour equal to the object's ID, so
                    // a pixel read there identifies which image covers that point.
                    pix = PicSurface.PtrPixel;
                    screen = (uint*)pix.ToPointer();
                    screen_hdc = PicSurface.Hdc;

                    switch (drawMode)
                    {
                        case DrawMode2.BITMAP:
                            AsmDrawPolygon.FillPolygon(screen, screen_width, screen_left, screen_top, screen_right,
                                screen_bottom, pol, (uint)obj.ID);
                            var pen_width = lineWidth;
                            for (var pol_i = 0; pol_i < pol.Count; pol_i++)
                            {
                                var next_pol_i = pol_i + 1 < pol.Count ? pol_i + 1 : 0;
                                // The outline is drawn at lineWidth in the ID colour, so the edges
                                // of the image can be picked as well as its inside.
                                RasterPrimitives.DrawThickLine(screen, screen_width, screen_area.left, screen_area.top, screen_area.right,
                                    screen_area.bottom, pol[pol_i].x, pol[pol_i].y, pol[next_pol_i].x,
                                    pol[next_pol_i].y, (uint)obj.ID, pen_width);
                            }


                            break;
                        case DrawMode2.GDI32:
                            // In GDI32 mode the polygon's fill and outline are both drawn in the
                            // ID colour, with a pen of width 0.
                            var line_pen = Gdi32PenSource.GetPool(0, (uint)obj.ID, LineType.Solid);
                            var fill_brush = Gdi32BrushSource.GetPool((uint)obj.ID, FilledType.Fill);

                            line_pen.SelectObjectCached(screen_hdc);
                            fill_brush.SelectObjectCached(screen_hdc);

                            GDI32.Polygon(screen_hdc, DrawingDefinitions.ToWin32(pol), pol.Count());

                            break;
                    }

                    // AddPic is called after either drawing mode, once the ID shape is on
                    // PicSurface.
                    AddPic();
                    return;
                case DrawState.GROUND_WIRE:
                case DrawState.GROUND_FILL:
                    apply_temporary_image_draw = true;
                    break;
            }

            IntPtr hbitmap;
            IntPtr hdc;
            IntPtr old;
            try
            {
                // A cached HBITMAP for the current colour scale is used; a zero handle means there
                // is nothing to blit.
                hbitmap = obj.GetCachedHBitmap(colorScale);

                if (IntPtr.Zero == hbitmap)
                    return;

                // A memory DC holds the bitmap for PlgBlt. The old selection is put back before
                // the DC is deleted, and the bitmap handle itself is left to its cache. An
                // ExternalException ends the draw without an outline.
                hdc = GDI32.CreateCompatibleDC(screen_hdc);
                old = GDI32.SelectObject(hdc, hbitmap);
                GDI32.PlgBlt(screen_hdc, p, hdc, 0, 0, dx, dy, IntPtr.Zero, 0, 0);
                GDI32.SelectObject(hdc, old);
                GDI32.DeleteDC(hdc);
            }
            catch (ExternalException ex)
            {
                return;
            }

            // In temporary and ground states a dotted accent outline of the object's points is
            // drawn over the blitted bitmap; GDI32 mode uses the null brush so the polygon call
            // leaves the image showing inside the outline.
            if (apply_temporary_image_draw)
            {
                switch (drawMode)
                {
                    case DrawMode2.BITMAP:
                        for (var pol_i = 0; pol_i < temp_pol.Count; pol_i++)
                        {
                            var next_pol_i = pol_i + 1 < temp_pol.Count ? pol_i + 1 : 0;
                            RasterPrimitives.DrawStyledLine(screen, screen_width, screen_left, screen_top, screen_right, screen_bottom,
                                temp_pol[pol_i].x, temp_pol[pol_i].y, temp_pol[next_pol_i].x, temp_pol[next_pol_i].y, accentColor, LineType.Dot);
                        }

                        return;
                    case DrawMode2.GDI32:
                        var line_pen =
                            Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(accentColor, colorScale), LineType.Dot);
                        var null_brush = Gdi32BrushSource.NullBrush;

                        line_pen.SelectObjectCached(screen_hdc);
                        null_brush.SelectObjectCached(screen_hdc);

                        var win32_pol = new POINT[temp_pol.Count];
                        for (var pol_i = 0; pol_i < temp_pol.Count; pol_i++)
                            win32_pol[pol_i] = new POINT(temp_pol[pol_i].x, temp_pol[pol_i].y);
                        GDI32.Polygon(screen_hdc, win32_pol, win32_pol.Count());
                        break;
                }
            }
        }
        /// <summary>
        /// Only silk-layer data owned by a footprint can be hidden, and then the footprint's
        /// VisibleSilk setting decides. Every other item is always visible.
        /// </summary>
        private bool IsVisibleForDrawing(AbstractData data)
        {
            var layer_is_not_silk = data.SharedLayerType != "Silk";
            if (layer_is_not_silk)
                return true;

            var parent_data = data.ParentData;
            if (parent_data == null)
                return true;

            var parent_as_footprint = data.ParentData as FootPrint;
            if (parent_as_footprint == null)
                return true;

            return parent_as_footprint.VisibleSilk;
        }

    }
}
