/*
 * Draws the editor's transient overlays on two pixel surfaces: handle markers, arrow marks,
 * rubber-band selection rectangles, the cursor and its snap guides, text labels and navigation
 * lines. Most overlays are painted with XOR, either on raw pixels (Direct mode) or through a GDI
 * XOR raster op (Gdi mode), so painting the same shape again at the same place restores the pixels
 * underneath. The public Set/Clear methods rely on this: they first repaint the shape stored in
 * primaryCache, secondaryCache, Cursor or navigationLines to erase it, then store the new geometry
 * and paint it. Several methods set the shared fields environment, pcbObjects, tempDataManager and
 * dataCore on entry and null them on exit, so those fields only hold values during such a call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Paints a square for each handle marker in PicMarkList onto PicSurface, using the
        /// marker's HandleIndex as the pixel value in Direct mode and as the brush key in Gdi mode.
        /// Markers whose handle is in SelectedObjects are held back and painted in a second pass,
        /// so they end up on top of any unselected squares they overlap. The shared fields are set
        /// only for the duration of the call.
        /// </summary>
        public unsafe void DrawPicHandleObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            dataCore = core;
            // Half the side of each square, in DPI-scaled pixels; a marker at (100, 50) with mx =
            // 8 covers (92, 42) to (108, 58).
            var mx = ScaleByDpi(8);
            var picSurfaceWidth = PicSurface.Size.Width;
            var hdc = PicSurface.Hdc;
            var lp2 = (uint*)PicSurface.PtrPixel.ToPointer();
            var clip2 = GetClipRect();
            // The clip bounds are grown by mx on every side, so a marker whose centre lies up to
            // mx pixels outside the clip still gets its visible part painted.
            System.Drawing.Rectangle drawBound = DrawingDefinitions.ToDrawing(clip2);
            drawBound.X -= mx;
            drawBound.Y -= mx;
            drawBound.Width += mx * 2;
            drawBound.Height += mx * 2;
            var reDrawHandlePics = new List<CachedItem>();
            switch (drawMode)
            {
                case DrawMode2.Direct:
                    foreach (var pic in PicMarkList)
                    {
                        // Only the centre point is tested; squares whose centre falls outside the
                        // grown bounds are skipped entirely.
                        if (drawBound.Contains(pic.Location))
                        {
                            if (temp_data_manager.SelectedObjects.ContainsKey(pic.HandleIndex))
                            {
                                reDrawHandlePics.Add(pic);
                            }
                            else
                            {
                                var mirror = pic.Location;
                                // The raster fill is clipped to clip2 and writes the handle index
                                // itself as the pixel value, not a colour from a palette.
                                AsmDrawRectangle.FillRectangle(lp2, picSurfaceWidth, clip2.left, clip2.top, clip2.right, clip2.bottom, mirror.X - mx, mirror.Y - mx, mirror.X + mx, mirror.Y + mx, (uint)pic.HandleIndex);
                                AddPic();
                            }
                        }
                    }
                    // Second pass: selected markers, painted after every unselected one.
                    foreach (var pic in reDrawHandlePics)
                    {
                        Gdi32BrushSource.GetPool((uint)pic.HandleIndex, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                        var mirror = pic.Location;
                        AsmDrawRectangle.FillRectangle(lp2, picSurfaceWidth, clip2.left, clip2.top, clip2.right, clip2.bottom, mirror.X - mx, mirror.Y - mx, mirror.X + mx, mirror.Y + mx, (uint)pic.HandleIndex);
                        AddPic();
                    }
                    break;
                case DrawMode2.Gdi:
                    // One pen of LineType.Null is selected for the whole loop; only the brush
                    // changes per marker.
                    Gdi32PenSource.GetPool(0, 0, DrawingDefinitions.LineType.Null).SelectObjectCached(hdc);
                    foreach (var pic in PicMarkList)
                    {
                        if (drawBound.Contains(pic.Location))
                        {
                            if (temp_data_manager.SelectedObjects.ContainsKey(pic.HandleIndex))
                            {
                                reDrawHandlePics.Add(pic);
                            }
                            else
                            {
                                Gdi32BrushSource.GetPool((uint)pic.HandleIndex, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                                var mirror = pic.Location;
                                GDI32.Rectangle(hdc, mirror.X - mx, mirror.Y - mx, mirror.X + mx, mirror.Y + mx);
                                AddPic();
                            }
                        }
                    }
                    foreach (var pic in reDrawHandlePics)
                    {
                        Gdi32BrushSource.GetPool((uint)pic.HandleIndex, DrawingDefinitions.FilledType.Fill).SelectObjectCached(hdc);
                        var mirror = pic.Location;
                        GDI32.Rectangle(hdc, mirror.X - mx, mirror.Y - mx, mirror.X + mx, mirror.Y + mx);
                        AddPic();
                    }
                    break;
            }
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
            dataCore = null;
        }
        /// <summary>
        /// Paints every ArrowMark and DistanceArrowMark found in temp_data_manager.Marks in the
        /// Normal state; marks of any other type are passed over.
        /// </summary>
        public void DrawMarkObjects(PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager)
        {
            SetEnvironment(environments);
            pcbObjects = data_manager;
            tempDataManager = temp_data_manager;
            foreach (int key2 in temp_data_manager.Marks.Keys)
            {
                if (temp_data_manager.Marks[key2] is ArrowMark)
                {
                    DrawArrowMark(this.CastMark<ArrowMark>(temp_data_manager.Marks[key2]), DrawState.Normal);
                }
                else if (temp_data_manager.Marks[key2] is DistanceArrowMark)
                {
                    DrawDistanceArrowMark(this.CastMark<DistanceArrowMark>(temp_data_manager.Marks[key2]), DrawState.Normal);
                }
            }
            SetEnvironment(null);
            pcbObjects = null;
            tempDataManager = null;
        }
        /// <summary>
        /// Repaints both cached rectangles that are visible. Because they are XOR shapes, this
        /// removes them if they are on screen and puts them back if they were erased, so callers
        /// use it as a toggle.
        /// </summary>
        public void SetSelectedArea(PCBEnvironment environments)
        {
            SetEnvironment(environments);
            if (primaryCache.IsVisible3)
            {
                DrawSelectedArea(primaryCache.Bounds.Left, primaryCache.Bounds.Top, primaryCache.Bounds.Right, primaryCache.Bounds.Bottom, primaryCache.FillColor);
            }
            if (secondaryCache.IsVisible3)
            {
                DrawRectangleArea(secondaryCache.Bounds.Left, secondaryCache.Bounds.Top, secondaryCache.Bounds.Right, secondaryCache.Bounds.Bottom, secondaryCache.FillColor, secondaryCache.LineColor);
            }
            SetEnvironment(null);
        }
        /// <summary>
        /// Moves the dotted selection rectangle: the old one stored in primaryCache is XORed away
        /// first, then the new screen bounds are cached and painted.
        /// </summary>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint line_color, PCBEnvironment environments)
        {
            // The incoming line_color is overwritten with all bits set, so every selection
            // rectangle is drawn with the same value whatever the caller passes.
            line_color = uint.MaxValue;
            SetEnvironment(environments);
            if (primaryCache.IsVisible3)
            {
                DrawSelectedArea(primaryCache.Bounds.Left, primaryCache.Bounds.Top, primaryCache.Bounds.Right, primaryCache.Bounds.Bottom, primaryCache.FillColor);
            }
            int sx = ToScreenX(x1);
            int sy = ToScreenY(y1);
            int px = ToScreenX(x2);
            int py = ToScreenY(y2);
            primaryCache.IsVisible3 = true;
            // Stored as position plus signed size; Right and Bottom give back px and py even when
            // the drag goes up or left. For example, sx = 100 and px = 40 gives Width = -60 and
            // Right = 40.
            primaryCache.Bounds = new System.Drawing.Rectangle(sx, sy, px - sx, py - sy);
            primaryCache.FillColor = line_color;
            DrawSelectedArea(primaryCache.Bounds.Left, primaryCache.Bounds.Top, primaryCache.Bounds.Right, primaryCache.Bounds.Bottom, primaryCache.FillColor);
            SetEnvironment(null);
        }
        /// <summary>
        /// Moves the filled rubber-band rectangle kept in secondaryCache, following the same erase,
        /// store, repaint order as SetSelectedArea. Both colours are XORed with blendColor before
        /// they are cached.
        /// </summary>
        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint line_color, uint fill_color, PCBEnvironment environments)
        {
            line_color ^= blendColor;
            fill_color ^= blendColor;
            SetEnvironment(environments);
            if (secondaryCache.IsVisible3)
            {
                DrawRectangleArea(secondaryCache.Bounds.Left, secondaryCache.Bounds.Top, secondaryCache.Bounds.Right, secondaryCache.Bounds.Bottom, secondaryCache.FillColor, secondaryCache.LineColor);
            }
            int sx = ToScreenX(x1);
            int sy = ToScreenY(y1);
            int px = ToScreenX(x2);
            int py = ToScreenY(y2);
            secondaryCache.IsVisible3 = true;
            secondaryCache.Bounds = new System.Drawing.Rectangle(sx, sy, px - sx, py - sy);
            // The cached fields cross over here (line colour into FillColor, fill colour into
            // LineColor), but every DrawRectangleArea call passes FillColor then LineColor, so the
            // two values still arrive in their original parameter order.
            secondaryCache.FillColor = line_color;
            secondaryCache.LineColor = fill_color;
            DrawRectangleArea(secondaryCache.Bounds.Left, secondaryCache.Bounds.Top, secondaryCache.Bounds.Right, secondaryCache.Bounds.Bottom, secondaryCache.FillColor, secondaryCache.LineColor);
            SetEnvironment(null);
        }
        /// <summary>
        /// Erases both cached rectangles by repainting them once more, then marks them hidden so
        /// later toggles do not redraw them, and turns off both snap flags.
        /// </summary>
        public void ClearSelectedArea(PCBEnvironment envs)
        {
            SetSelectedArea(envs); primaryCache.IsVisible3 = false; secondaryCache.IsVisible3 = false;
            HorizontalIsSnapping = false;
            VerticalIsSnapping = false;
        }
        /// <summary>
        /// Paints a dotted outline around (x1,y1)-(x2,y2) on Surface. In Direct mode it also XORs
        /// the whole rectangle with a fixed value, giving a faint tint. Painting the same arguments
        /// again exactly undoes both effects.
        /// </summary>
        public unsafe void DrawSelectedArea(int x1, int y1, int x2, int y2, uint line_color)
        {
            uint xorFill = 0x080808u;
            // The fixed tint value is folded into the outline colour as well.
            line_color ^= xorFill;
            var sur = Surface.Size;
            var width = sur.Width;
            var hdc = Surface.Hdc;
            var dst = (uint*)((IntPtr)Surface.PtrPixel).ToPointer();
            var lp2 = clipRect;
            Point base_start;
            base_start.x = x1;
            base_start.y = y1;
            Point base_end;
            base_end.x = x2;
            base_end.y = y2;
            const DrawingDefinitions.LineType defline = DrawingDefinitions.LineType.Dot;
            switch (drawMode)
            {
                case DrawMode2.Direct:
                    // The four edges in Direct mode are: left, top, bottom, right. Each is clipped
                    // to clipRect.
                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y, base_start.x, base_end.y, line_color, defline);
                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y, base_end.x, base_start.y, line_color, defline);
                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_end.y, base_end.x, base_end.y, line_color, defline);
                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_end.x, base_start.y, base_end.x, base_end.y, line_color, defline);
                    AsmDrawRectangle.XorFillRectangle(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y, base_end.x, base_end.y, xorFill);
                    break;
                case DrawMode2.Gdi:
                    // In Gdi mode only the outline is drawn, with a 1-pixel XOR pen. The raster op
                    // is restored to copy mode afterwards, so later GDI drawing on the same DC is
                    // not XORed.
                    GDI32.SetROP2(hdc, GDI32.DrawMode.R2_XORPEN);
                    var pfilter = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(line_color, colorScale), defline);
                    pfilter.DrawLine(hdc, base_start.x, base_start.y, base_start.x, base_end.y);
                    pfilter.DrawLine(hdc, base_start.x, base_start.y, base_end.x, base_start.y);
                    pfilter.DrawLine(hdc, base_start.x, base_end.y, base_end.x, base_end.y);
                    pfilter.DrawLine(hdc, base_end.x, base_start.y, base_end.x, base_end.y);
                    GDI32.SetROP2(hdc, GDI32.DrawMode.R2_COPYPEN);
                    break;
            }
        }
        /// <summary>
        /// Paints the filled rubber-band rectangle on Surface: an XOR fill plus, on large
        /// rectangles, short solid ticks at each corner. It draws only in Direct mode; in Gdi mode
        /// the surface is left unchanged.
        /// </summary>
        public unsafe void DrawRectangleArea(int x1, int y1, int x2, int y2, uint line_color, uint fill_color)
        {
            // Where a tick pixel also lies under the fill, the two XORs combine to original ^ fill
            // ^ (line ^ fill) = original ^ line, so the tick shows its own colour on top of the
            // tint.
            line_color ^= fill_color;
            var sur = Surface.Size;
            var hdc = Surface.Hdc;
            var dst = (uint*)((IntPtr)Surface.PtrPixel).ToPointer();
            var lp2 = clipRect;
            Point base_start;
            base_start.x = x1;
            base_start.y = y1;
            Point base_end;
            base_end.x = x2;
            base_end.y = y2;
            // The corners are reordered so base_start is top-left and base_end bottom-right,
            // whichever way the drag went; (200,10)-(50,90) becomes (50,10)-(200,90).
            if (x2 < x1)
            {
                base_start.x = x2;
                base_end.x = x1;
            }
            if (y2 < y1)
            {
                base_start.y = y2;
                base_end.y = y1;
            }
            // Ticks are drawn only when the rectangle is wider and taller than 50 pixels. Smaller
            // rectangles get the fill alone, so the 15-pixel ticks from opposite corners never
            // meet.
            bool drawCornerTicks = 50 < base_end.x - base_start.x && 50 < base_end.y - base_start.y;
            var width = sur.Width;
            switch (drawMode)
            {
                case DrawMode2.Direct:
                    AsmDrawRectangle.XorFillRectangle(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y, base_end.x, base_end.y, fill_color);
                    if (drawCornerTicks)
                    {
                        // Each corner gets a 15-pixel horizontal tick and a vertical tick. The
                        // vertical ticks run from one to fourteen pixels away from the corner,
                        // leaving the corner pixel to the horizontal tick alone.
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y, base_start.x + 15, base_start.y, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y + 1, base_start.x, base_start.y + 14, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_end.x, base_start.y, base_end.x - 15, base_start.y, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_end.x, base_start.y + 1, base_end.x, base_start.y + 14, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_end.y, base_start.x + 15, base_end.y, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_end.y - 1, base_start.x, base_end.y - 14, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_end.x, base_end.y, base_end.x - 15, base_end.y, line_color, DrawingDefinitions.LineType.Solid);
                        RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_end.x, base_end.y - 1, base_end.x, base_end.y - 14, line_color, DrawingDefinitions.LineType.Solid);
                    }
                    break;
            }
        }
        /// <summary>
        /// Repaints the cursor at its stored position and colour if it is enabled, which toggles it
        /// on or off. dataCore is set around the call because DrawCursor returns early without it.
        /// </summary>
        public void SetCursor(IPCBDataCore data_core)
        {
            dataCore = data_core; if (CursorIsEnable) DrawCursor(Cursor.X, Cursor.Y, CursorColor, false);
            dataCore = null;
        }
        /// <summary>
        /// Moves the cursor to the model point (x1, y1): erases the old image, stores the new
        /// screen position and colour, refreshes the snap state from the environment's CustomSnap,
        /// then paints.
        /// </summary>
        public void SetCursor(IPCBDataCore data_core, long x1, long y1, uint line_color)
        {
            dataCore = data_core;
            if (CursorIsEnable)
            {
                var pcur_x = Cursor.X;
                var pcur_y = Cursor.Y;
                var ccur_c = CursorColor;
                // The erase happens before the snap flags change, so the old image is repainted
                // with the same guides it was drawn with. Otherwise the XOR would not cancel
                // exactly.
                DrawCursor(pcur_x, pcur_y, ccur_c, true);
            }
            CursorIsEnable = true;
            Cursor.X = ToScreenX(x1);
            Cursor.Y = ToScreenY(y1);
            CursorColor = line_color;
            // With no data core or no custom snap, both snap flags are cleared and the plain
            // cursor is drawn.
            var customSnap = dataCore != null ? dataCore.Environment.CustomSnap : null;
            if (customSnap != null)
            {
                VerticalIsSnapping = customSnap.SnappingType.HasFlag(Renrano.Data.AbstractCustomSnap.SnapType.Vertical);
                HorizontalIsSnapping = customSnap.SnappingType.HasFlag(Renrano.Data.AbstractCustomSnap.SnapType.Horizontal);
                if (VerticalIsSnapping)
                {
                    // Snap points come in model coordinates and are converted to screen pixels
                    // once here. DrawCursor uses them without converting them again.
                    VerticalSnapPoint.X = ToScreenX(customSnap.VerticalSnapPoint.X); VerticalSnapPoint.Y = ToScreenY(customSnap.VerticalSnapPoint.Y);
                }
                if (HorizontalIsSnapping)
                {
                    HorizontalSnapPoint.X = ToScreenX(customSnap.HorizontalSnapPoint.X); HorizontalSnapPoint.Y = ToScreenY(customSnap.HorizontalSnapPoint.Y);
                }
            }
            else
            {
                VerticalIsSnapping = false;
                HorizontalIsSnapping = false;
            }
            DrawCursor(Cursor.X, Cursor.Y, CursorColor, false);
            dataCore = null;
        }
        /// <summary>
        /// Erases the cursor if it is shown and disables it, so later SetCursor(core) calls do not
        /// redraw it.
        /// </summary>
        public void ClearCursor(IPCBDataCore data_core)
        {
            dataCore = data_core;
            if (CursorIsEnable)
            {
                DrawCursor(Cursor.X, Cursor.Y, CursorColor, true);
            }
            dataCore = null;
            CursorIsEnable = false;
        }
        /// <summary>
        /// Paints the cursor on Surface by XOR, so the same call repeated erases it. is_to_clear
        /// does not change the pixels drawn; it is only passed on to the navigation label updates
        /// at the end.
        /// </summary>
        public unsafe void DrawCursor(int x1, int y1, uint line_color, bool is_to_clear)
        {
            if (keepBrushOrigin) return;
            // Nothing is drawn outside a call that supplied a data core, or while keepBrushOrigin
            // is set.
            if (dataCore == null) return;
            // max_length is the arm length of the Cross style, and min_length is the half-size of
            // the diagonal X mark at the cursor and at snap points, both in DPI-scaled pixels.
            var max_length = ScaleByDpi(20);
            var min_length = ScaleByDpi(6);
            line_color ^= blendColor;
            var sur = Surface.Size;
            var width = sur.Width;
            var hdc = Surface.Hdc;
            var dst = (uint*)Surface.PtrPixel.ToPointer();
            var lp2 = clipRect;
            Point base_start;
            base_start.x = x1;
            base_start.y = y1;
            var visual = drawingSetting.CursorVisualType;
            // The snap guides use this fixed colour, which unlike line_color is not XORed with
            // blendColor.
            uint yellowColorScale = 16776960u;
            switch (drawMode)
            {
                case DrawMode2.Direct:
                    {
                        switch (visual)
                        {
                            case PCBDrawSettingConfig.CursorVisualTypes.Cross:
                                // When snapping horizontally, the short arm gives way to a line
                                // across the whole clip width at the cursor's y, plus an X mark
                                // centred on the snap point rather than on the cursor.
                                if (HorizontalIsSnapping)
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, lp2.left, base_start.y, lp2.right - 1, base_start.y, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    var snapPoint = HorizontalSnapPoint;
                                    var markHalfSize = min_length;
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y - markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y + markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y + markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y - markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                }
                                else
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x - max_length, base_start.y, base_start.x + max_length, base_start.y, line_color, DrawingDefinitions.LineType.Solid);
                                }
                                // The vertical axis follows the same rule: a full-height line at
                                // the cursor's x plus an X at the vertical snap point, otherwise a
                                // short arm of ±max_length.
                                if (VerticalIsSnapping)
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, lp2.top, base_start.x, lp2.bottom - 1, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    var snapPoint = VerticalSnapPoint;
                                    var markHalfSize = min_length;
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y - markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y + markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y + markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y - markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                }
                                else
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, base_start.y - max_length, base_start.x, base_start.y + max_length, line_color, DrawingDefinitions.LineType.Solid);
                                }
                                // The diagonal X at the cursor is always drawn in the Cross style,
                                // whatever the snap state.
                                RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x - min_length, base_start.y - min_length, base_start.x + min_length, base_start.y + min_length, line_color, DrawingDefinitions.LineType.Solid);
                                RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x - min_length, base_start.y + min_length, base_start.x + min_length, base_start.y - min_length, line_color, DrawingDefinitions.LineType.Solid);
                                break;
                            // The Pin style is like Cross, except that the unsnapped guides are
                            // dotted lines across the whole clip area rather than short arms.
                            case PCBDrawSettingConfig.CursorVisualTypes.Pin:
                                if (HorizontalIsSnapping)
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, lp2.left, base_start.y, lp2.right - 1, base_start.y, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    var snapPoint = HorizontalSnapPoint;
                                    var markHalfSize = min_length;
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y - markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y + markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y + markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y - markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                }
                                else
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, lp2.left, base_start.y, lp2.right - 1, base_start.y, line_color, DrawingDefinitions.LineType.Dot);
                                }
                                if (VerticalIsSnapping)
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, lp2.top, base_start.x, lp2.bottom - 1, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    var snapPoint = VerticalSnapPoint;
                                    var markHalfSize = min_length;
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y - markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y + markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, snapPoint.X - markHalfSize, snapPoint.Y + markHalfSize, snapPoint.X + markHalfSize, snapPoint.Y - markHalfSize, yellowColorScale, DrawingDefinitions.LineType.Solid);
                                }
                                else
                                {
                                    RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x, lp2.top, base_start.x, lp2.bottom - 1, line_color, DrawingDefinitions.LineType.Dot);
                                }
                                // The X at the cursor is solid only while horizontal snapping is
                                // on; the vertical snap flag does not affect it.
                                RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x - min_length, base_start.y - min_length, base_start.x + min_length, base_start.y + min_length, line_color, HorizontalIsSnapping ? DrawingDefinitions.LineType.Solid : DrawingDefinitions.LineType.Dot);
                                RasterPrimitives.XorStyledLine(dst, width, lp2.left, lp2.top, lp2.right, lp2.bottom, base_start.x - min_length, base_start.y + min_length, base_start.x + min_length, base_start.y - min_length, line_color, HorizontalIsSnapping ? DrawingDefinitions.LineType.Solid : DrawingDefinitions.LineType.Dot);
                                break;
                        }
                        break;
                    }
                // Gdi mode ignores the snap flags and draws only the basic shape of each style
                // with one XOR pen, then restores copy mode.
                case DrawMode2.Gdi:
                    {
                        GDI32.SetROP2(hdc, GDI32.DrawMode.R2_XORPEN);
                        switch (visual)
                        {
                            case PCBDrawSettingConfig.CursorVisualTypes.Cross:
                                {
                                    var filter = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(line_color, colorScale), DrawingDefinitions.LineType.Solid);
                                    filter.DrawLine(hdc, base_start.x - max_length, base_start.y, base_start.x + max_length, base_start.y);
                                    filter.DrawLine(hdc, base_start.x, base_start.y - max_length, base_start.x, base_start.y + max_length);
                                    filter.DrawLine(hdc, base_start.x - min_length, base_start.y - min_length, base_start.x + min_length, base_start.y + min_length);
                                    filter.DrawLine(hdc, base_start.x - min_length, base_start.y + min_length, base_start.x + min_length, base_start.y - min_length);
                                    break;
                                }
                            case PCBDrawSettingConfig.CursorVisualTypes.Pin:
                                {
                                    var filter = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(line_color, colorScale), DrawingDefinitions.LineType.Dot);
                                    filter.DrawLine(hdc, lp2.left, base_start.y, lp2.right - 1, base_start.y);
                                    filter.DrawLine(hdc, base_start.x, lp2.top, base_start.x, lp2.bottom - 1);
                                    filter.DrawLine(hdc, base_start.x - min_length, base_start.y - min_length, base_start.x + min_length, base_start.y + min_length);
                                    filter.DrawLine(hdc, base_start.x - min_length, base_start.y + min_length, base_start.x + min_length, base_start.y - min_length);
                                    break;
                                }
                        }
                        GDI32.SetROP2(hdc, GDI32.DrawMode.R2_COPYPEN);
                        break;
                    }
            }
            // After the cursor shapes, Direct mode refreshes a navigation label. In footprint
            // editing with no net-choosing mode, the pad label is updated and the net label is
            // skipped. Otherwise the net label is updated unless the mode is SingleChoosed.
            if (drawMode == DrawMode2.Direct && dataCore != null)
            {
                var v_type = dataCore.Environment.CalcIsChoosingNetMode(false);
                if (dataCore.EditType == EditType.FootPrint && v_type == PCBEnvironment.ChoosingNetMode.None)
                {
                    UpdatePadNavigationLabel(x1, y1, is_to_clear, v_type);
                    return;
                }
                if (v_type != PCBEnvironment.ChoosingNetMode.SingleChoosed)
                {
                    UpdateNetNavigationLabel(x1, y1, is_to_clear, v_type);
                }
            }
        }
        /// <summary>
        /// Draws one line of text just above and to the right of (x, y). It clears a matching
        /// rectangle on PicSurface, renders the text there, and then passes that rectangle and the
        /// colour to PicDrawing2SurfaceXor.
        /// </summary>
        private void DrawLabel(int x, int y, string text, uint color)
        {
            LPRECTClass clip = GetClipRect();
            var picSurface = PicSurface;
            nint hdc = picSurface.Hdc;
            int offset = ScaleByDpi(3);
            int fontSize = ScaleByDpi(12);
            const string fontName = "Arial";
            // Measured with the same font, size and style flags used for drawing below, so the
            // cleared rectangle matches the rendered text.
            System.Drawing.SizeF sizeF = Renrano.Win32.GDI32.FontCached.GetSize_inEmptyDC(text, fontName, fontSize, false, false, false, false, 0.0);
            int textWidth = (int)sizeF.Width;
            int textHeight = (int)sizeF.Height;
            int textX = x + offset;
            int textY = y - offset;
            // Labels whose offset anchor is left of or above the surface origin are not drawn at
            // all.
            if (textX >= 0 && textY >= 0)
            {
                if (textX + textWidth > clip.right)
                {
                    // Cuts the width so the cleared rectangle stops at the clip's right edge.
                    textWidth = clip.right - textX;
                }
                if (textY + textHeight >= clip.bottom)
                {
                    textHeight = textY + textHeight - clip.bottom - 1;
                }
                // textHeight is reset to the measured height here, so only the top clamp below can
                // shorten the rectangle.
                textHeight = (int)sizeF.Height;
                // The text is bottom-aligned at textY, so the rectangle's top is one text height
                // above it. For example, y = 10, offset 3 and height 14 give textY = -7, which the
                // clamp turns into top 0 and height 7.
                textY -= textHeight;
                if (textY < 0)
                {
                    textHeight += textY;
                    textY = 0;
                }
                var clear_area = new System.Drawing.Rectangle(textX, textY, textWidth, textHeight);
                picSurface.Clear(0u, clear_area);
                uint color_scale = DrawingDefinitions.ToColorScale(color, colorScale);
                // Rendered with LeftBottom alignment at the same offset anchor, so the text sits
                // inside the rectangle cleared above.
                AsmDrawText.DrawGDI32TextOutUseUpperbar_SingleLine(hdc, clip.left, clip.top, clip.right, clip.bottom, x + offset, y - offset, text, fontName, fontSize, color_scale, bold: false, italic: false, underLine: false, strikeOut: false, 0.0, DrawingDefinitions.AlignType.LeftBottom);
                PicDrawing2SurfaceXor(textX, textY, textWidth, textHeight, color);
            }
        }
        /// <summary>
        /// Repaints every cached navigation line, if any have been loaded, using the screen
        /// coordinates and colours stored when they were loaded.
        /// </summary>
        public void SetNavigationLine()
        {
            if (isLoaded)
            {
                foreach (Pair<int, int, int, int, uint> item in navigationLines)
                {
                    DrawNavigationLine(item.Type1, item.Type2, item.Type3, item.Type4, item.Type5);
                }
            }
        }
        /// <summary>
        /// On the first call after isLoaded is cleared, converts the given model-space lines to
        /// screen pixels, XORs each colour with blendColor, caches them and paints them once. When
        /// already loaded, the lines argument is not read, and the cached lines go through
        /// DrawNavigationLine twice: once in the first branch and once in the closing loop.
        /// </summary>
        public void DrawNavigationLines(IEnumerable<Pair<long, long, long, long, uint>> lines, PCBEnvironment env)
        {
            if (isLoaded)
            {
                foreach (Pair<int, int, int, int, uint> item in navigationLines)
                {
                    DrawNavigationLine(item.Type1, item.Type2, item.Type3, item.Type4, item.Type5);
                }
            }
            else
            {
                isLoaded = true;
                // The cache is emptied before refilling, so lines from an earlier load never mix
                // with the new set.
                navigationLines.Clear();
                // The environment is set only for the coordinate conversion and cleared straight
                // after.
                SetEnvironment(env);
                foreach (Pair<long, long, long, long, uint> line in lines)
                {
                    int x = ToScreenX(line.Type1);
                    int y = ToScreenY(line.Type2);
                    int x2 = ToScreenX(line.Type3);
                    int y2 = ToScreenY(line.Type4);
                    uint color = line.Type5 ^ blendColor;
                    navigationLines.Add(new Pair<int, int, int, int, uint>(x, y, x2, y2, color));
                }
                SetEnvironment(null);
            }
            // Runs in both branches, so after a fresh load every cached line is painted exactly
            // once.
            foreach (Pair<int, int, int, int, uint> line in navigationLines)
            {
                DrawNavigationLine(line.Type1, line.Type2, line.Type3, line.Type4, line.Type5);
            }
        }
    }
}
