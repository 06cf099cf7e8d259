/*
 * Maps board (world) coordinates to device pixels for the PCB draw engine, keeps the per-paint
 * state that the mapping and culling read, and draws static copper areas, teardrops and panel
 * outlines. BeginPaint sets the visible world bounds and registers each surface's HDC with the
 * object pool, and RefreshDrawingState caches the clip rectangle, the one-pixel and three-pixel
 * world sizes and the ignore flags. BeginPanelClipping saves those cached fields into saved*
 * fields and swaps in panel-relative values. DrawStaticCopper picks a color and target surface
 * from the draw state, then rasterizes either straight into pixel memory or through GDI, depending
 * on drawMode. In pick states it writes the object ID into PicSurface and ends by calling AddPic.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        #region メソッド
        #region インスタンス関数(NotPublicInstenseFunc)

        #region ネイティブ描画に必要な情報を更新
        /// <summary>
        /// Caches values the drawing methods read on every object, so it has to run before drawing
        /// whenever the surface, zoom, clip or environment changes.
        /// </summary>
        private void RefreshDrawingState(bool skip_ignore_check = false)
        {
            // Kept separately from Surface so that BeginPanelClipping can replace it with the
            // panel height.
            surfaceHeight = Surface.Size.Height;
            useColorFilter = environment != null && environment.ColorFilter != null;

            // anchorX is the world length of one device pixel at the current zoomLevel, and
            // anchorY is three of them. DrawStaticCopper skips polygons no larger than anchorY in
            // either direction.
            anchorX = ToUnscaled(1L);
            anchorY = anchorX * 3L;

            // The clip edges are copied into plain fields so that BeginPanelClipping can save and
            // replace them individually.
            LPRECTClass clip_rect = GetClipRect();
            clipLeft = clip_rect.left;
            clipTop = clip_rect.top;
            clipRight = clip_rect.right;
            clipBottom = clip_rect.bottom;

            // Passing true turns off the per-object ignore lists for this state. Otherwise
            // filtering is on only when the environment holds at least one ignored object or rat
            // ID.
            if (skip_ignore_check)
                ignoreObjects = false;
            else
                ignoreObjects = GetEnvironment() != null && GetEnvironment().IgnoreObjectIdsFromDrawing.Count + GetEnvironment().IgnoreRatsIdsFromDrawing.Count != 0;

            // Turns on the IgnoreAndMustBeDeletedIds check, which DrawTearDrop consults, only when
            // that set is not empty.
            checkIgnoredObjects = GetEnvironment() != null && GetEnvironment().IgnoreAndMustBeDeletedIds.Count != 0;
        }
        #endregion

        #region バックアップ系
        /// <summary>
        /// Saves the current mapping and clip fields into the saved* fields and then points the
        /// engine at a panel: offsets come from the pixel offsets, the clip becomes the panel
        /// rectangle in local pixels, and the ignore checks are switched off. The saved fields are
        /// paired one to one with the live fields in the order below, so any new field here needs a
        /// matching saved field.
        /// </summary>
        private void BeginPanelClipping(int offset_x, int offset_y, LPRECT panel_rect, RectangleL panel_area)
        {
            savedOffsetX = offsetX;
            savedOffsetY = offsetY;
            savedPivotX = anchorX;
            savedMinVisibleSize = anchorY;
            hitTolerance = surfaceHeight;
            minPadSize = clipLeft;
            maxPadSize = clipTop;
            lineGap = clipRight;
            savedClipBottom = clipBottom;
            isSelecting = ignoreObjects;
            isMoving = checkIgnoredObjects;
            savedClippingMode = clippingMode;

            // Pixel offsets are converted to world units with the current zoomLevel before being
            // stored as the view offset.
            SetOffsetX(ToUnscaled(offset_x));
            SetOffsetY(ToUnscaled(offset_y));

            // The height is taken from the panel rectangle, so device Y arithmetic that uses
            // surfaceHeight is measured within the panel.
            surfaceHeight = panel_rect.bottom - panel_rect.top;
            anchorX = ToUnscaled(1L);
            anchorY = anchorX * 3L;
            clipArea = panel_area;

            // The clip is rebased to the panel's own origin. For example, a panel rectangle of
            // left 100, top 50, right 400, bottom 250 gives a clip of (0, 0, 300, 200).
            clipLeft = 0;
            clipTop = 0;
            clipRight = panel_rect.right - panel_rect.left;
            clipBottom = panel_rect.bottom - panel_rect.top;

            // Ignore filtering is disabled while drawing a panel, whatever the environment's lists
            // hold.
            ignoreObjects = false;
            checkIgnoredObjects = false;

            clippingMode = ClippingModes.Panel;
        }
        #endregion

        #region 座標変換
        /// <summary>
        /// Converts a polygon's world points into device points and stores them in xIndices and
        /// yIndices. Only the first count entries are valid, because consecutive points that land
        /// on the same pixel are collapsed.
        /// </summary>
        private void ConvertPolygonPoints(PathBuffers buffers)
        {
            int length = buffers.xValues.Length;
            int count = 0;
            // The int.MaxValue sentinel makes the first point count as new unless it maps exactly
            // to that value.
            int last_x = int.MaxValue;
            int last_y = int.MaxValue;
            // The arrays are sized for the worst case of no duplicates. Callers must pass count,
            // not the array length, to the fill routines.
            buffers.xIndices = new int[length];
            buffers.yIndices = new int[length];

            //重複する座標を除きながらデバイス座標へ変換する
            for (int i = 0; i < length; i++)
            {
                int x = ToScreenX(buffers.xValues[i]);
                int y = ToScreenY(buffers.yValues[i]);
                // Only adjacent repeats are dropped. For example, points mapping to (10,5),
                // (10,5), (12,5), (10,5) give count 3, because the last point differs from its
                // predecessor.
                if (last_x == x && last_y == y)
                    continue;

                last_x = x;
                last_y = y;
                buffers.xIndices[count] = x;
                buffers.yIndices[count] = y;
                count++;
            }

            // This can be less than the number of input points. It is zero when there are no input
            // points.
            buffers.count = count;
        }

        private Point ToScreenPoint(System.Drawing.PointL point) => new Point { x = ToScreenX(point.X), y = ToScreenY(point.Y) };

        /// <summary>
        /// Computes scale times x plus the scaled negative offset, with marginLeft as the scale
        /// factor. When X flipping is active, flippedPixelScale multiplies x instead, but the
        /// offset term still uses marginLeft.
        /// </summary>
        private int ToScreenX(long x)
        {
            double offset = marginLeft * -offsetX;
            double result = 0d;

            if (GetActiveFlipX())
                result = flippedPixelScale * x;
            else
                result = marginLeft * x;

            // The offset is moved 0.5 toward zero, the sum is moved 0.5 away from zero, and the
            // cast truncates. For example, with a scale of 0.1, offsetX -100 and x 250: the offset
            // 10 becomes 9.5, the sum 25 + 9.5 = 34.5 becomes 35, and the result is 35.
            offset += 0d <= offset ? -0.5 : 0.5;
            result += offset;
            result += 0d <= result ? 0.5 : -0.5;

            return (int)result;
        }

        /// <summary>
        /// Uses the same rounding steps as ToScreenX, with offsetY and the Y flip flag.
        /// </summary>
        private int ToScreenY(long y)
        {
            double offset = marginLeft * -offsetY;
            double result = 0d;

            if (GetActiveFlipY())
                result = flippedPixelScale * y;
            else
                result = marginLeft * y;

            offset += 0d <= offset ? -0.5 : 0.5;
            result += offset;
            result += 0d <= result ? 0.5 : -0.5;

            // Flips the axis so that world Y grows upward while device rows grow downward. This
            // reads Surface.Size.Height directly, not the surfaceHeight field.
            return Surface.Size.Height - (int)result;
        }
        #endregion

        #region 整数値へ
        /// <summary>
        /// Converts a world length to device pixels at the current zoomLevel. DrawTearDrop uses it
        /// for its size threshold.
        /// </summary>
        private int ScaleToDevice(long value) => Renrano.Utility.Math.ToScaledValue(value, zoomLevel);
        #endregion

        #region 整数値から
        /// <summary>
        /// Converts a device length back to world units at the current zoomLevel. The cached
        /// anchors and BeginPaint's bounds depend on it.
        /// </summary>
        private long ToUnscaled(long value) => Renrano.Utility.Math.ToUnScaledValue(value, zoomLevel);
        #endregion
        #endregion

        #region パブリックインスタンス関数(PublicInstenseFunc)
        #region メイン描画関数

        #region スケール設定
        /// <summary>
        /// Stores the zoom and derives scaleFactor, then clears the panel caches on every call,
        /// even when the scale is unchanged.
        /// </summary>
        public void SetScale(double scale)
        {
            // The comparison is taken before the assignment, so PropertyChanged fires only when
            // the value actually changes.
            var raisechange = zoomLevel != scale;

            zoomLevel = scale;
            // Divides scale by Mm2Inch(1) × 100, which is about 3.937. For example, a scale of 2
            // gives a scaleFactor of about 0.508.
            scaleFactor = 1d / (UnitConverterD.Mm2Inch(1d) * 100d) * scale;

            //描画キャッシュクリア
            ClearPanelCaches();

            if (raisechange)
                RaisePropertyChanged(PROPERTY_NAME_SCALE);
        }
        #endregion

        /// <summary>
        /// Maps a device pixel back to world units by adding its unscaled distance to the offset.
        /// When flipped, the sum is negated. Y is not measured from the bottom here, unlike in
        /// ToScreenY.
        /// </summary>
        private PointL ToWorldPoint(int x, int y) => new PointL
        {
            x = GetActiveFlipX() ? -offsetX - ToUnscaled(x) : offsetX + ToUnscaled(x),
            y = GetActiveFlipY() ? -offsetY - ToUnscaled(y) : offsetY + ToUnscaled(y)
        };

        /// <summary>
        /// Starts a paint pass. It resets the clipping mode, computes the world rectangle the main
        /// surface covers, and registers the HDC of every surface that exists with ObjectPool.
        /// Surfaces that are null are skipped.
        /// </summary>
        public void BeginPaint(bool flip_x = false, bool flip_y = false)
        {
            clippingMode = ClippingModes.None;

            if (Surface != null)
            {
                // When flipped, the bounds start at the negated far edge. For example, offsetX
                // 1000 and a surface width worth 500 world units give X = -1500 and a width of
                // 500, which spans -1500 to -1000, the mirror of 1000 to 1500.
                var xx = flip_x ? -(offsetX + ToUnscaled(Surface.Size.Width)) : offsetX;

                var yy = flip_y ? -(offsetY + ToUnscaled(Surface.Size.Height)) : offsetY;

                boundsL = new RectangleL
                {
                    X = xx,
                    Y = yy,
                    Width = ToUnscaled(Surface.Size.Width),
                    Height = ToUnscaled(Surface.Size.Height)
                };

                // Registration happens only when Surface is present, so boundsL keeps its previous
                // value when Surface is null.
                ObjectPool.BeginUseHdc(Surface.Hdc);
            }

            if (auxSurfaceD != null)
                ObjectPool.BeginUseHdc(auxSurfaceD.Hdc);
            if (auxSurfaceE != null)
                ObjectPool.BeginUseHdc(auxSurfaceE.Hdc);
            if (auxClipSurface != null)
                ObjectPool.BeginUseHdc(auxClipSurface.Hdc);
            if (overlaySurface2 != null)
                ObjectPool.BeginUseHdc(overlaySurface2.Hdc);
            if (auxSurfaceA != null)
                ObjectPool.BeginUseHdc(auxSurfaceA.Hdc);
            if (PicSurface != null)
                ObjectPool.BeginUseHdc(PicSurface.Hdc);
        }

        /// <summary>
        /// Returns a disposable section built from this engine, the environment and the two ref
        /// coordinates. It is meant to be wrapped in a using block.
        /// </summary>
        public IDisposable SetPicTarget(PCBEnvironment env, ref int x, ref int y) => new SetPicTargetSection(this, env, ref x, ref y);


        #region 描画

        #region 銅箔
        /// <summary>
        /// Draws one static copper area. It first settles the color, target surface, outline flag
        /// and fill mode from the draw state, then rasterizes the outline segments and polygons. It
        /// writes directly into pixel memory in Pixel mode and uses GDI pens and brushes in Gdi
        /// mode. Grid meshes and moving copper are drawn through their fill objects instead.
        /// </summary>
        public unsafe void DrawStaticCopper(StaticCopper obj, DrawState state)
        {
            if (!obj.IsVisible(this)) return;

            // The color filter is used only when RefreshDrawingState found one in the environment.
            // Otherwise baseColor applies.
            uint color = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor) : baseColor;

            var surface = copperSurface;
            var hdc = surface.Hdc;
            uint* pixels = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClipRect();
            int width = surface.Size.Width;
            bool draw_outline = false;
            // The engine-wide filledType is converted through its string name into the drawing
            // definitions' fill enum.
            DrawingDefinitions.FilledType fill_type = DrawingDefinitions.String2FilledType(filledType.ToString());
            bool no_fill = false;
            bool draw_fill_objects = false;

            // CleaningState() picks the base state. Combinations not listed here fall to the
            // default branch and draw nothing.
            switch (state.CleaningState())
            {
                case DrawState.Normal:
                    // The outline is suppressed while a SPLIT_COPPER command is running on the
                    // copper whose parent is the current void target.
                    if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID))
                        draw_outline = true;
                    break;
                case DrawState.Selected:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Highlight:
                case DrawState.MouseOver:
                    color = highlightColor;
                    break;
                case DrawState.SubSelected:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Hidden:
                    return;
                // Pick states draw into PicSurface so that a pixel's value identifies the object
                // under it.
                case DrawState.PicSelect:
                case DrawState.Pic:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    // If the select filter rejects the copper itself, its inner objects are still
                    // drawn into the pick surface so that they stay pickable. The copper is then
                    // left out.
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        DrawInnerObjects(obj.SharedInnerObjects, DrawState.Pic);
                        return;
                    }

                    // The target switches to PicSurface, the color becomes the object ID and the
                    // fill is solid, so every covered pixel reads back as this ID.
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ID;
                    fill_type = DrawingDefinitions.FilledType.Fill;
                    no_fill = false;
                    break;
                // Moving copper is shown as its outline plus fill objects, with no polygon fill.
                case DrawState.Moving:
                    if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID))
                        draw_outline = true;
                    fill_type = DrawingDefinitions.FilledType.Null;
                    draw_fill_objects = true;
                    break;
                case DrawState.Moving | DrawState.Highlight:
                case DrawState.Moving | DrawState.MouseOver:
                    color = highlightColor;
                    if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER && obj.ParentData != null && obj.ParentData.ID == dataCore.Environment.CreatingVoidTargetID))
                        draw_outline = true;
                    fill_type = DrawingDefinitions.FilledType.Null;
                    draw_fill_objects = true;
                    // Pattern meshes do not draw their fill objects while highlighted and moving.
                    if (obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Pattern)
                        draw_fill_objects = false;
                    break;
                // Any other state, including other flag combinations with Moving, draws nothing
                // and skips AddPic.
                default:
                    return;
            }

            // On the current layer the outline is dropped, whatever the state chose above.
            if (dataCore != null)
            {
                var current_layer = dataCore.Environment.CurrentLayer;
                if (current_layer.Equals(obj.SharedLayer))
                    draw_outline = false;
            }

            // Pixel mode writes through the raw pixel pointer with clipping done in software. Gdi
            // mode draws through the HDC.
            switch (drawMode)
            {
                case DrawMode2.Pixel:
                    {
                        var active_area = GetActiveAreaRect();

                        // The outline pass runs when there is an outline or a fill to show, and
                        // not for IDs in IgnoreAndMustBeDeletedIds. This set is checked here even
                        // when checkIgnoredObjects is false.
                        if (((draw_outline || fill_type != DrawingDefinitions.FilledType.Null) | no_fill) && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
                        {
                            var segment_xs = obj.GetLineSegmentXs();
                            var segment_ys = obj.GetLineSegmentYs();

                            for (var i = 0; i < segment_xs.Length; i++)
                            {
                                var xcor = segment_xs[i];
                                var ycor = segment_ys[i];

                                if (xcor.Length == 0)
                                    continue;

                                var source_x = ToScreenX(xcor[0]);
                                var source_y = ToScreenY(ycor[0]);

                                for (var u = 1; u < xcor.Length; u++)
                                {
                                    var destination_x = ToScreenX(xcor[u]);
                                    var destination_y = ToScreenY(ycor[u]);

                                    // The source point advances only when a segment is drawn, so
                                    // consecutive points on the same pixel merge into the next
                                    // drawn segment.
                                    if (source_x != destination_x || source_y != destination_y)
                                    {
                                        RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, source_x, source_y, destination_x, destination_y, color);

                                        source_x = destination_x;
                                        source_y = destination_y;
                                    }
                                }
                            }
                        }

                        // Because && binds tighter than ||, grid meshes always take this branch in
                        // any state. Other copper takes it only when fill objects were requested,
                        // no_fill is false and there is no mesh.
                        if (draw_fill_objects && !no_fill && !obj.SharedUseMesh || obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid)
                        {
                            var fill_area = GetActiveAreaRect();

                            List<AbstractData> fill_objects;
                            try
                            {
                                fill_objects = obj.GetFillObjects();
                            }
                            catch (FatalDataGeneratedException)
                            {
                                fill_objects = new List<AbstractData>();
                            }

                            var fill_state = state;
                            // Grid-mesh children are drawn in the Moving state when no paste
                            // command is running, no_fill is set and the color is not the object's
                            // pick ID.
                            if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE) & no_fill && obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid && color != obj.ID)
                            {
                                fill_state = DrawState.Moving;
                            }

                            // Children receive Pic rather than PicSelect, so they write into the
                            // pick surface.
                            if (fill_state.CleaningState() == DrawState.PicSelect)
                            {
                                fill_state = DrawState.Pic;
                            }

                            // Only fill objects whose draw area meets the active area are drawn.
                            // The break then leaves the switch, skipping the polygon fill below
                            // but not AddPic.
                            foreach (var fill_object in fill_objects)
                                if (fill_area.IntersectsWith(fill_object.GetArea(AbstractData.AreaStates.Draw)))
                                    fill_object.Draw(this, obj.SharedLayer, fill_state.CleaningState());

                            break;
                        }

                        // hatch_lines is shared by every polygon of this copper. The device
                        // position of the world origin is passed to the hatch filler as its start
                        // point.
                        var hatch_lines = new List<List<Point>>();
                        var start_x = ToScreenX(0L);
                        var start_y = ToScreenY(0L);

                        if (no_fill)
                            fill_type = DrawingDefinitions.FilledType.Null;

                        foreach (var pol in obj.GetPolygonSegments())
                        {
                            var pol_area = pol.GetArea();
                            if (active_area.IntersectsWith(pol_area))
                            {
                                // A polygon is drawn only if its width or height exceeds anchorY,
                                // which is three pixels in world units. For example, at 10 world
                                // units per pixel, a 25×28 polygon is skipped and a 25×31 polygon
                                // is drawn.
                                if (pol_area.Width > anchorY || pol_area.Height > anchorY)
                                {
                                    var buffers = new PathBuffers { xValues = pol.PointX, yValues = pol.PointY };
                                    ConvertPolygonPoints(buffers);

                                    // Null fill moves on to the next polygon and solid fill uses
                                    // FillPolygon. Any other fill type falls through to the hatch
                                    // fill.
                                    switch (fill_type)
                                    {
                                        case DrawingDefinitions.FilledType.Null:
                                            continue;

                                        case DrawingDefinitions.FilledType.Fill:
                                            AsmDrawPolygon.FillPolygon(pixels,
                                                                       width,
                                                                       clip.left,
                                                                       clip.top,
                                                                       clip.right,
                                                                       clip.bottom,
                                                                       buffers.xIndices,
                                                                       buffers.yIndices,
                                                                       buffers.count,
                                                                       color);
                                            continue;
                                    }

                                    // Hatch fills also take the origin point and the shared line
                                    // list, along with the fill type that selects the pattern.
                                    AsmDrawPolygon.FillHatchPolygon(pixels,
                                                                    width,
                                                                    clip.left,
                                                                    clip.top,
                                                                    clip.right,
                                                                    clip.bottom,
                                                                    start_x,
                                                                    start_y,
                                                                    buffers.xIndices,
                                                                    buffers.yIndices,
                                                                    buffers.count,
                                                                    hatch_lines,
                                                                    color,
                                                                    fill_type);
                                }
                            }
                        }
                        break;
                    }
                // Gdi mode uses the same fill-object branch but does not cull by area and does not
                // turn PicSelect into Pic for the children.
                case DrawMode2.Gdi:
                    {
                        if (draw_fill_objects && !no_fill && !obj.SharedUseMesh || obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid)
                        {
                            List<AbstractData> fill_objects;
                            try
                            {
                                fill_objects = obj.GetFillObjects();
                            }
                            catch (FatalDataGeneratedException)
                            {
                                fill_objects = new List<AbstractData>();
                            }

                            var fill_state = state;
                            if (!(dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE) & no_fill && obj.SharedUseMesh && obj.SharedPlaneFilledType == PlaneFilledType.Grid && color != obj.ID)
                            {
                                fill_state = DrawState.Moving;
                            }

                            // Every fill object is drawn, with no intersection test.
                            foreach (var fill_object in fill_objects)
                                fill_object.Draw(this, obj.SharedLayer, fill_state.CleaningState());

                            break;
                        }

                        // A one-pixel solid pen in the color scaled by colorScale draws the
                        // outline. In this mode every segment is drawn, and draw_outline is not
                        // consulted.
                        var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                        pen.SelectObjectCached(hdc);

                        if (no_fill)
                            fill_type = DrawingDefinitions.FilledType.Null;

                        // Segments are converted and merged the same way as in Pixel mode, so
                        // zero-length steps are not sent to GDI.
                        var segment_xs = obj.GetLineSegmentXs();
                        var segment_ys = obj.GetLineSegmentYs();

                        for (var i = 0; i < segment_xs.Length; i++)
                        {
                            var xcor = segment_xs[i];
                            var ycor = segment_ys[i];

                            if (xcor.Length == 0)
                                continue;

                            var source_x = ToScreenX(xcor[0]);
                            var source_y = ToScreenY(ycor[0]);

                            for (var u = 1; u < xcor.Length; u++)
                            {
                                var destination_x = ToScreenX(xcor[u]);
                                var destination_y = ToScreenY(ycor[u]);

                                if (source_x != destination_x || source_y != destination_y)
                                {
                                    pen.DrawLine(hdc, source_x, source_y, destination_x, destination_y);

                                    source_x = destination_x;
                                    source_y = destination_y;
                                }
                            }
                        }

                        // A null pen is selected for the polygons, so only the brush interior is
                        // painted with the chosen fill type.
                        var null_pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Null);
                        var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), fill_type);
                        null_pen.SelectObjectCached(hdc);
                        brush.SelectObjectCached(hdc, 0, 0);

                        foreach (var pol in obj.GetPolygonSegments())
                        {
                            var breakCoors = pol.PointX;
                            var result = pol.PointY;

                            // Empty polygons are skipped. Consecutive duplicate points are kept
                            // here, unlike in ConvertPolygonPoints.
                            if (breakCoors.Length == 0)
                                continue;

                            var dotlist = new List<Point>();

                            for (var point = 0; point < breakCoors.Length; point++)
                            {
                                var xps = ToScreenX(breakCoors[point]);
                                var yps = ToScreenY(result[point]);

                                dotlist.Add(new Point { x = xps, y = yps });
                            }

                            // The point list is converted to the Win32 point layout and passed
                            // with its length to GDI Polygon.
                            GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(dotlist), dotlist.Count());
                        }

                        break;
                    }
                default:
                    break;
            }

            // Pick passes register their result through AddPic. States that returned early never
            // reach this call.
            if (state.CleaningState() == DrawState.PicSelect || state.CleaningState() == DrawState.Pic)
            {
                AddPic();
            }
        }

        #endregion
        #region ティアドロップ
        /// <summary>
        /// Draws a teardrop by drawing each inner object on the teardrop's layer with the same
        /// state. Teardrops too small to see are skipped without drawing anything.
        /// </summary>
        public void DrawTearDrop(TearDrop obj, DrawState draw_state)
        {
            if (checkIgnoredObjects)
            {
                if (GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) return;
            }

            var area = obj.GetArea(AbstractData.AreaStates.Draw);
            // Teardrops five pixels or smaller in either direction are skipped. For example, a
            // width that scales to 5 pixels is skipped, and one that scales to 6 pixels is drawn.
            if (ScaleToDevice(area.Width) <= 5) return;

            if (ScaleToDevice(area.Height) <= 5) return;

            //ティアドロップなら内部に直線オブジェクトしか持っていないが為、全く領域を確認せずとも描画が可能である
            foreach (var innerObj in obj.AllInnerObjects)
                innerObj.Draw(this, obj.SharedLayer, draw_state);
        }
        #endregion

        #region パネル囲い
        /// <summary>
        /// Draws a closed outline around a panel area by turning each edge into a line object and
        /// drawing it in the Normal state.
        /// </summary>
        private void DrawRectangleOutline(RectangleLClass panel_area)
        {
            var panelLine = panel_area.GetOutlines();
            for (var i = 0; i < panelLine.Length; i++)
            {
                // The last point wraps to index 0, so four corners give the edges 0-1, 1-2, 2-3
                // and 3-0.
                var next = i + 1;
                if (next >= panelLine.Length)
                    next = 0;

                var plLine = new VectorLine(panelLine[i].X, panelLine[i].Y, panelLine[next].X, panelLine[next].Y);
                // Each edge is converted to a drawable object with the arguments 1L, 1 and "Silk",
                // and is then drawn on layer 1.
                var pl = plLine.ToData(1L, 1, "Silk");

                pl.Draw(this, 1, DrawState.Normal);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
