/*
 * Draws one polygon-shaped object, with optional cutouts and inner objects, onto the engine's
 * surfaces for a given draw state. It first filters the object by visibility, the parent's silk
 * setting and its size against anchorX. The cleaned draw state then picks the colour, fill type,
 * target surface and line thickness; pick states send output to PicSurface and write an ID as the
 * colour. drawMode then chooses between drawing straight into the 32-bit pixel buffer (outline,
 * fill or hatch, cutouts, dotted supplemental clearance, edited-colour outline) and drawing with
 * GDI pens, brushes and Polygon. Last, pick states call AddPic, and above a zoom threshold height
 * and height-limit items are queued through AddItem unless keepBrushOrigin is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using CreateMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Draws obj for draw_state, or returns early without side effects when a filter rejects it
        /// or the state is not handled. It may recurse through inner objects and clearance lines,
        /// which call back into this engine with the same or an adjusted state.
        /// </summary>
        public unsafe void DrawVoid(AbstractVoid obj, DrawState draw_state)
        {
            if (!obj.IsVisible(this)) return;

            // 親がSilkを表示しない場合はSilkレイヤのデータを描画しない
            var parent = obj.ParentData;
            // Every path through this loop ends in break or return, so its body runs at most once
            // and it acts as a single conditional check.
            while (parent != null)
            {
                var visible_silk = obj.ParentData.SharedVisibleSilk;
                if (visible_silk)
                {
                    break;
                }

                // When the parent hides silk, objects on the layer type named "Silk" are not
                // drawn; any other layer type falls through and is drawn normally.
                if (obj.SharedLayerType == "Silk") return;
                break;
            }

            var area = obj.GetArea();

            // The right shift halves each extent and drops the remainder. For example, a width of
            // 7 gives 3 and a width of 8 gives 4.
            var h_width = area.Width >> 1;
            var h_height = area.Height >> 1;

            // Objects whose half-width or half-height does not exceed anchorX are skipped. For
            // example, with an area width of 7 (half 3) and anchorX of 3, nothing is drawn.
            if (h_width <= anchorX || h_height <= anchorX)
            {
                return;
            }

            // active_frame sends the fill to overlaySurface2, flush shortens the edited-colour
            // outline loop by one step, and no_brush skips the fill and keeps only outlines.
            var active_frame = false;
            var flush = false;
            var no_brush = false;
            // copper is the working colour for every later step; each draw state below may replace
            // it, starting from the filtered or the base colour.
            var copper = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            // The environment's fill type is turned into a string and parsed back into
            // DrawingDefinitions.FilledType. Some states later force it to Fill or Null.
            var filled_type = DrawingDefinitions.String2FilledType(GetEnvironment().GetFilledType(obj, obj.SharedLayer, obj.SharedLayerType).ToString());

            // By default output goes to drawSurface, whose pixels are addressed as one uint per
            // pixel with rows of `width` pixels; the raster primitives take this pointer, the
            // width and the clip rectangle.
            var bitmap_handle = drawSurface.Hdc;
            var hdcDataPtr = drawSurface.PtrPixel;
            var hdc_pixels = (uint*)hdcDataPtr.ToPointer();
            var clip = GetClipRect();
            var width = drawSurface.Size.Width;
            // stride is the thickness passed to DrawThickLine for the main outlines. It stays at 1
            // except in the pick states, where it becomes lineWidth.
            var stride = 1;
            // over_window makes the height items at the end use highlightColor instead of copper.
            var over_window = false;
            // pic_handle is the device context given to the height DrawItems. ReverseN sends it to
            // auxSurfaceA, and pick states send it to PicSurface.
            var pic_handle = Surface.Hdc;
            // The cleaned state drives the switches below, but some later checks still read the
            // raw draw_state, so both values matter.
            var state = DrawType_.CleaningState(draw_state);

            // Any state not listed here returns before anything is drawn, and before AddPic or
            // height items are queued.
            switch (state)
            {
                case DrawState.Highlight:
                    // Highlight draws a separate frame, except when the parent is a Text that is
                    // not reversed.
                    if (!(obj.ParentData is Text && !obj.ParentData.SharedIsReversal))
                    {
                        active_frame = true;
                    }

                    break;
                case DrawState.AsmHeightP:
                    // AsmHeightP and AsmHeightN blend the colour halfway toward blendColor.
                    copper = Math.HalfBlend(copper, blendColor);
                    break;
                case DrawState.UnderlayP:
                case DrawState.AsmHeightP_Timeout:
                    // These states draw in highlightColor and also mark the height items to use
                    // highlightColor.
                    copper = highlightColor;
                    over_window = true;
                    break;
                case DrawState.AsmHeightN:
                    copper = Math.HalfBlend(copper, blendColor);
                    break;
                case DrawState.ReverseN:
                    // ReverseN shortens the edited-colour outline loop by one step in every
                    // creating mode except VerticalContinuous, and it draws outlines only.
                    flush = dataCore.Environment.CreatingMode != CreateMode.VerticalContinuous;
                    no_brush = true;

                    // XOR with blendColor; applying the same XOR again gives back the original
                    // value.
                    copper ^= blendColor;

                    // ReverseN draws into overlaySurface, and its height items go to auxSurfaceA.
                    bitmap_handle = overlaySurface.Hdc;
                    hdcDataPtr = overlaySurface.PtrPixel;
                    hdc_pixels = (uint*)hdcDataPtr.ToPointer();

                    pic_handle = auxSurfaceA.Hdc;

                    break;
                case DrawState.PickColorP:
                case DrawState.PickColorP_Timeout:
                    // Objects on a layer that cannot be selected are dropped from picking, and so
                    // are objects rejected by the select filter for the current command when
                    // applySelectFilter is set.
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;
                    if (applySelectFilter &&
                        !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore,
                            dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    // Pick output goes to PicSurface with the object's ID cast to uint as its
                    // colour, so each pixel records which object covers it. Fill is forced, and
                    // the thicker lineWidth stroke widens the outline area that carries the ID.
                    hdcDataPtr = PicSurface.PtrPixel;
                    hdc_pixels = (uint*)hdcDataPtr.ToPointer();
                    bitmap_handle = PicSurface.Hdc;
                    pic_handle = PicSurface.Hdc;
                    copper = (uint)obj.ID;
                    filled_type = DrawingDefinitions.FilledType.Fill;
                    stride = lineWidth;

                    break;
                // PickColorN tests selectability of the parent rather than the object and writes
                // the parent's ID. It keeps a Null fill as Null, so unfilled objects contribute
                // only their outlines.
                case DrawState.PickColorN:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;
                    if (applySelectFilter &&
                        !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                    {
                        return;
                    }

                    hdcDataPtr = PicSurface.PtrPixel;
                    hdc_pixels = (uint*)hdcDataPtr.ToPointer();
                    bitmap_handle = PicSurface.Hdc;
                    pic_handle = PicSurface.Hdc;

                    copper = (uint)obj.ParentData.ID;

                    if (filled_type != DrawingDefinitions.FilledType.Null)
                    {
                        filled_type = DrawingDefinitions.FilledType.Fill;
                    }

                    stride = lineWidth;
                    break;
                case DrawState.Unhighlight:
                    // Unhighlight redraws outlines only, in the current colour, with no fill.
                    no_brush = true;
                    filled_type = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Erase:
                case DrawState.Erase_withHeight:
                    // Erase states draw outlines only, in highlightColor.
                    no_brush = true;
                    filled_type = DrawingDefinitions.FilledType.Null;
                    copper = highlightColor;
                    break;
                default:
                    return;
            }

            // An object on the environment's current layer never gets the separate highlight
            // frame.
            if (dataCore != null)
            {
                var current_layer = dataCore.Environment.CurrentLayer;
                if (current_layer.Equals(obj.SharedLayer))
                {
                    active_frame = false;
                }
            }

            // if obj is text and not mirrored, frame will not draw.
            if (obj.ParentData != null && obj.ParentData.ItemType == PCBItemType.Text && !obj.ParentData.SharedIsReversal)
            {
                // Text parents that are not reversed are always filled and never framed; this
                // overrides any fill type chosen above.
                filled_type = DrawingDefinitions.FilledType.Fill;
                active_frame = false;
            }

            // A drawMode other than Pixel or Gdi draws nothing here, but the pick and height steps
            // below still run.
            switch (drawMode)
            {
                case DrawMode2.Pixel:
                {
                    var one_width_pull_flag = false;

                    // This compares the raw draw_state with ReverseN, not the cleaned state, and
                    // needs path vertices to be present.
                    var igoObjectPressedThrough = draw_state == DrawState.ReverseN && obj.PathVertexes != null;

                    if (igoObjectPressedThrough)
                    {
                        // 削除部分(Cutout)は除いて描く

                        var line_segment = obj.GetLineSegmentsWithoutCutouts();

                        // The segments, which already exclude cutouts, are projected into two
                        // parallel screen-coordinate arrays that match what DrawThickLine takes.
                        var line_segmentX = new int[line_segment.Length];
                        var line_segmentY = new int[line_segment.Length];
                        for (int i = 0; i < line_segment.Length; i++)
                        {
                            var point_x = ToScreenX(line_segment[i].X);
                            var point_y = ToScreenY(line_segment[i].Y);
                            line_segmentX[i] = point_x;
                            line_segmentY[i] = point_y;
                        }

                        if (state != DrawState.Highlight || !one_width_pull_flag)
                        {
                            // While one of these shape-creation commands is active, the closing
                            // edge from the last point back to the first is left undrawn.
                            var igoIsCreateShape = dataCore != null &&
                                                   (dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER ||
                                                    dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_CUTOUT);

                            for (int i = 0; i < line_segmentX.Length; i++)
                            {
                                // The index wraps to 0 after the last point so the outline closes.
                                // For example, with 4 points the edge at i=3 joins point 3 to
                                // point 0, and it is skipped while a shape is being created.
                                int next_sub = (i + 1) < line_segmentX.Length ? i + 1 : 0;
                                if (igoIsCreateShape && next_sub == 0) continue;
                                RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, line_segmentX[i], line_segmentY[i], line_segmentX[next_sub], line_segmentY[next_sub], copper, 1);
                            }

                            // When the state is PickColorP, inner objects are drawn as PickColorN,
                            // so they take the PickColorN path that writes their parent's ID.
                            DrawState subLayerDrawState = draw_state;
                            if (state == DrawState.PickColorP)
                                subLayerDrawState = DrawState.PickColorN;

                            if (obj.SharedInnerObjects != null)
                            {
                                // 内層データを描画
                                foreach (var inner in obj.SharedInnerObjects.Objects)
                                    inner.Draw(this, obj.SharedLayer, subLayerDrawState);
                            }
                        }
                    }
                    else
                    {
                        //ラインセグメントだけ描画
                        foreach (var pair in obj.GetLineSegments())
                        {
                            // For each pair, Type1.Type1 holds the X values, Type1.Type2 holds the
                            // Y values of the outer ring, and Type2 holds the cutout point lists.
                            var line_segmentX = new int[pair.Type1.Type1.Length];
                            var line_segmentY = new int[pair.Type1.Type1.Length];

                            var lineSegmentArrayX = pair.Type1.Type1;
                            var lineSegmentArrayY = pair.Type1.Type2;

                            for (int i = 0; i < pair.Type1.Type1.Length; i++)
                            {
                                var point_x = ToScreenX(lineSegmentArrayX[i]);
                                var point_y = ToScreenY(lineSegmentArrayY[i]);

                                line_segmentX[i] = point_x;
                                line_segmentY[i] = point_y;
                            }

                            // Each cutout ring is projected into its own list of screen points,
                            // which is passed to the fill routines and later outlined.
                            var cutoutList = new List<List<Point>>();
                            foreach (var cutout in pair.Type2)
                            {
                                var cutout_point_list = new List<Point>();
                                cutoutList.Add(cutout_point_list);

                                var cutout_line_segment = cutout;
                                foreach (var c_pos in cutout_line_segment)
                                {
                                    var cpX = ToScreenX(c_pos.X);
                                    var cpY = ToScreenY(c_pos.Y);
                                    cutout_point_list.Add(new Point { x = cpX, y = cpY });
                                }
                            }

                            if (state != DrawState.Highlight || !one_width_pull_flag)
                            {
                                if (!no_brush)
                                {
                                    // uCopper is used only for the fill and its edge. A
                                    // highlighted object matched by ObjectHighLightFilter is
                                    // filled in baseColor, while its outline below keeps copper.
                                    var uCopper = copper;

                                    if (useColorFilter)
                                    {
                                        var filter = GetEnvironment().ColorFilter.FindFilter<ObjectHighLightFilter>();
                                        if (filter != null && filter.IsFilterTarget(obj))
                                        {
                                            switch (state)
                                            {
                                                case DrawState.Highlight:
                                                    uCopper = baseColor;
                                                    break;
                                            }
                                        }
                                    }

                                    // For a framed highlight, the fill goes to overlaySurface2,
                                    // and isParallelFilling is set on the engine.
                                    if (active_frame)
                                    {
                                        // 描画先を変更
                                        bitmap_handle = overlaySurface2.Hdc;
                                        hdcDataPtr = overlaySurface2.PtrPixel;

                                        hdc_pixels = (uint*)hdcDataPtr.ToPointer();

                                        isParallelFilling = true;
                                    }

                                    switch (filled_type)
                                    {
                                        case DrawingDefinitions.FilledType.Fill:
                                            // The solid fill leaves out the cutout areas, then the
                                            // outer edges are stroked in the fill colour at stride
                                            // thickness so the filled area reaches the outline.
                                            AsmDrawPolygon.FillPolygon(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, line_segmentX, line_segmentY, line_segmentX.Length, cutoutList, uCopper);
                                            for (int j = 0; j < line_segmentX.Length; j++)
                                            {
                                                int next_sub = (j + 1) >= line_segmentX.Length ? 0 : j + 1;
                                                RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, line_segmentX[j], line_segmentY[j], line_segmentX[next_sub], line_segmentY[next_sub], uCopper, stride);
                                            }

                                            break;
                                        case DrawingDefinitions.FilledType.Null:
                                            break;
                                        default:
                                        {
                                            // Hatch fills get the screen position of world origin
                                            // as their reference point, along with the fill type
                                            // that selects the pattern; the edges are then stroked
                                            // as in the solid case.
                                            var zeroX = ToScreenX(0);
                                            var zeroY = ToScreenY(0);
                                            AsmDrawPolygon.FillHatchPolygon(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, zeroX, zeroY, line_segmentX, line_segmentY, line_segmentX.Length, cutoutList, uCopper, filled_type);
                                            for (int j = 0; j < line_segmentX.Length; j++)
                                            {
                                                int next_sub = (j + 1) >= line_segmentX.Length ? 0 : j + 1;
                                                RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, line_segmentX[j], line_segmentY[j], line_segmentX[next_sub], line_segmentY[next_sub], uCopper, stride);
                                            }

                                            break;
                                        }
                                    }

                                    // The target switches back to drawSurface so the outlines
                                    // below land on the main surface, not the overlay.
                                    if (active_frame)
                                    {
                                        // 描画先を変更 戻す
                                        bitmap_handle = drawSurface.Hdc;
                                        hdcDataPtr = drawSurface.PtrPixel;
                                        hdc_pixels = (uint*)hdcDataPtr.ToPointer();
                                    }
                                }

                                // The outer ring is stroked in copper at stride thickness. An edge
                                // is skipped when both of its ends lie past the same clip side;
                                // for example, x values -5 and -2 with clip.left 0 are skipped.
                                for (int i = 0; i < line_segmentX.Length; i++)
                                {
                                    int next_sub = (i + 1) < line_segmentX.Length ? i + 1 : 0;

                                    if (line_segmentX[i] < clip.left && line_segmentX[next_sub] < clip.left) continue;
                                    if (line_segmentX[i] > clip.right && line_segmentX[next_sub] > clip.right) continue;

                                    if (line_segmentY[i] < clip.top && line_segmentY[next_sub] < clip.top) continue;
                                    if (line_segmentY[i] > clip.bottom && line_segmentY[next_sub] > clip.bottom) continue;

                                    RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, line_segmentX[i], line_segmentY[i], line_segmentX[next_sub], line_segmentY[next_sub], copper, stride);
                                }

                                // Cutout rings are closed the same way and always stroked 1 pixel
                                // wide in copper.
                                foreach (var cutout in cutoutList)
                                {
                                    for (int i = 0; i < cutout.Count; i++)
                                    {
                                        int next_sub = (i + 1) >= cutout.Count ? 0 : i + 1;
                                        var c1 = cutout[i];
                                        var c2 = cutout[next_sub];
                                        RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, c1.x, c1.y, c2.x, c2.y, copper, 1);
                                    }
                                }
                            }
                        }
                    }

                    // 追加クリアランスを点線で描画
                    if (obj.SharedSupplementalClearance != 0)
                    {
                        // The clearance outline is offset by SharedSupplementalClearance. Each
                        // resulting vector becomes a dotted drawable whose parent is this object,
                        // and it is drawn with the same raw draw_state.
                        var vectors_list = obj.GetClearanceVectors();
                        foreach (var vectors in vectors_list.GetOffset(obj.SharedSupplementalClearance, false, true))
                        {
                            foreach (var vector in vectors)
                            {
                                var draw = vector.ToData(1, obj.SharedLayer, obj.SharedLayerType);
                                draw.ParentData = obj;
                                draw.SharedLineType = LineType.Dot;
                                draw.Draw(this, obj.SharedLayer, draw_state);
                            }
                        }

                        if (obj.SharedInnerObjects != null)
                        {
                            foreach (var cutout_inner in obj.SharedInnerObjects.Cutouts)
                            {
                                // Cutout outlines are offset by the negated clearance.
                                var cutout_vectors_list = ((Cutout)cutout_inner).GetClearanceVectors();
                                foreach (var vectors in cutout_vectors_list.GetOffset(-obj.SharedSupplementalClearance, false, true))
                                {
                                    foreach (var vector in vectors)
                                    {
                                        var draw = vector.ToData(1, obj.SharedLayer, obj.SharedLayerType);
                                        draw.ParentData = obj;
                                        draw.SharedLineType = LineType.Dot;
                                        draw.Draw(this, obj.SharedLayer, draw_state);
                                    }
                                }
                            }
                        }
                    }

                    // 編集色が異なる場合は外形を編集色で上書きする
                    var range_copper = GetEditedColor(obj.ID, copper);

                    if (range_copper != copper)
                    {
                        #region 外形を描画

                        var line_width = 1;
                        int path_max = obj.SharedPathVertexes.Count;
                        var before_p_x = 0;
                        var before_p_y = 0;
                        var isFirst = true;
                        var end_number = obj.PathVertexes.Count - 1;
                        var end_ = obj.PathVertexes[end_number];

                        // A 1-pixel solid pen in the edited colour is selected into bitmap_handle
                        // because the arcs below are drawn through GDI on that handle, while
                        // straight lines go to the pixel buffer.
                        Gdi32PenSource.GetPool(line_width, DrawingDefinitions.ToColorScale(range_copper, colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(bitmap_handle);

                        var flip_x = GetActiveFlipX();
                        var flip_y = GetActiveFlipY();

                        // The loop runs up to path_max inclusive, and index path_max wraps to
                        // vertex 0 to close the path. For example, with 4 vertices i runs 0 to 4
                        // and i=4 revisits vertex 0; with flush set it stops at 3.
                        for (int i = 0; i <= (flush ? path_max - 1 : path_max); i++)
                        {
                            var v_k = obj.PathVertexes[i >= path_max ? 0 : i];
                            if (v_k is LinePathVertex)
                            {
                                var v = v_k as LinePathVertex;

                                var p_x = ToScreenX(v.X);
                                var p_y = ToScreenY(v.Y);

                                // A line vertex is joined to the previous end point. Nothing is
                                // drawn on the first step, because there is no previous point yet.
                                if (!isFirst && path_max > 1)
                                    RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, before_p_x, before_p_y, p_x, p_y, range_copper, line_width);

                                before_p_x = p_x;
                                before_p_y = p_y;
                            }
                            else
                            {
                                // Any vertex that is not a LinePathVertex is treated as an arc: a
                                // line joins the previous point to the arc's start, GDI draws the
                                // arc, and the arc's end becomes the previous point.
                                var v = v_k as ArcPathVertex;

                                var p_x = ToScreenX(v.StartPointX);
                                var p_y = ToScreenY(v.StartPointY);

                                // 円弧の始点
                                if (!isFirst)
                                    RasterPrimitives.DrawThickLine(hdc_pixels, width, clip.left, clip.top, clip.right, clip.bottom, before_p_x, before_p_y, p_x, p_y, range_copper, line_width);

                                before_p_x = p_x;
                                before_p_y = p_y;

                                // 円弧の描画
                                var c_x = ToScreenX(v.CenterX);
                                var c_y = ToScreenY(v.CenterY);
                                // Adding 0.5 to the device radius rounds it to the nearest value
                                // when it is truncated later.
                                var b_r = ScaleToDevice(v.Radius) + 0.5;

                                var r_start = UnitConverterD.Du2Radian(v.SharedStartAngle);
                                var r_end = UnitConverterD.Du2Radian(v.SharedEndAngle);

                                var clock = v.IsClockwise;

                                // Screen flips mirror the start and end angles and may reverse the
                                // direction, so the arc stays in the same place after the flip.
                                if (flip_x)
                                {
                                    Renrano.Utility.Math.FlipXArcPropertyRad(ref r_start, ref r_end, ref clock);
                                }

                                if (flip_y)
                                {
                                    Renrano.Utility.Math.FlipYArcPropertyRad(ref r_start, ref r_end, ref clock);
                                }

                                // The low-quality GDI arc is used unless the engine is in Pixel
                                // mode and the high-quality arc setting is on.
                                if (drawMode == DrawMode2.Gdi || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                {
                                    Win32.GDI32.ArcLowQuality(bitmap_handle, c_x, c_y, b_r, r_start, r_end, clock);
                                }
                                else
                                {
                                    Win32.GDI32.ArcFeelingLucky(bitmap_handle, c_x, c_y, b_r, r_start, r_end, clock);
                                }

                                // 円弧の終点
                                var e_x = ToScreenX(v.EndPointX);
                                var e_y = ToScreenY(v.EndPointY);

                                before_p_x = e_x;
                                before_p_y = e_y;
                            }

                            isFirst = false;
                        }

                        #endregion
                    }

                    break;
                }
                case DrawMode2.Gdi:
                {
                    // GDI mode strokes with a 1-pixel pen in the scaled copper colour, and each
                    // one-path polygon returned by ToLineOnePathes is handled separately.
                    var p = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(copper, colorScale), DrawingDefinitions.LineType.Solid);
                    p.SelectObjectCached(bitmap_handle);

                    var pathes = obj.ToLineOnePathes();
                    foreach (var path in pathes)
                    {
                        var points = new List<Point>();
                        // Without a brush, a line is drawn only where a vertex's start differs
                        // from the previous vertex's end. Tracking begins at the last vertex's
                        // end, so a gap that closes the path is drawn too.
                        if (no_brush)
                        {
                            if (path.Count > 0)
                            {
                                var beforeX = ToScreenX(path.Last().SharedEndPointX);
                                var beforeY = ToScreenY(path.Last().SharedEndPointY);
                                var x = 0;
                                var y = 0;
                                foreach (AbstractPathVertex v in path)
                                {
                                    x = ToScreenX(v.SharedStartPointX);
                                    y = ToScreenY(v.SharedStartPointY);
                                    if (beforeX != x || beforeY != y)
                                        p.DrawLine(bitmap_handle, beforeX, beforeY, x, y);
                                    beforeX = ToScreenX(v.SharedEndPointX);
                                    beforeY = ToScreenY(v.SharedEndPointY);
                                }
                            }
                        }
                        else
                        {
                            // With a brush, a width-0 pen and a brush for the fill type are
                            // selected, and the polygon is built from each vertex's start point,
                            // so arcs become their start points.
                            var p2 = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(copper, colorScale), DrawingDefinitions.LineType.Solid);
                            var b = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(copper, colorScale), filled_type);

                            p2.SelectObjectCached(bitmap_handle);
                            points = new List<Point>();
                            foreach (AbstractPathVertex v in path)
                            {
                                var x = ToScreenX(v.SharedStartPointX);
                                var y = ToScreenY(v.SharedStartPointY);
                                points.Add(new Point { x = x, y = y });
                            }

                            // Unless keepBrushOrigin is set, the brush origin moves to the
                            // polygon's first point.
                            if (!keepBrushOrigin)
                            {
                                b.SelectObjectCached(bitmap_handle, points[0].x, points[0].y);
                            }
                            else
                            {
                                b.SelectObjectCachedNotSetBrushOrg(bitmap_handle);
                            }

                            Win32.GDI32.Polygon(bitmap_handle, DrawingDefinitions.ToWin32(points), points.Count());
                        }
                    }

                    break;
                }
            }

            // Pick states register the pick surface result after drawing.
            switch (state)
            {
                case DrawState.PickColorP:
                case DrawState.PickColorN:
                case DrawState.PickColorP_Timeout:
                    AddPic();
                    break;
            }

            // With keepBrushOrigin set, no height items are queued.
            if (keepBrushOrigin)
                return;

            // Height を描く
            if (zoomLevel > 20.0)
            {
                var c = copper;

                if (over_window)
                {
                    c = highlightColor;
                }

                // These are bitwise flag tests on the raw draw_state, so they also match combined
                // state values that contain either flag.
                var drawPressedThrough = (draw_state & DrawState.UnderlayP) != 0 ||
                                         (draw_state & DrawState.AsmHeightP_Timeout) != 0;

                var fill_coller = DrawingDefinitions.ToColorScale(c, colorScale);

                // Assembly-height items are queued unless the drawing setting hides assembly
                // height.
                if (obj.IsDrawHeight(!drawingSetting.IsHideAssemblyHeight))
                {
                    AddItem(new DrawItem(pic_handle, obj, fill_coller, clip, drawPressedThrough));
                }

                if (obj.IsDrawHeightLimit(!drawingSetting.IsHideHeightLimit))
                {
                    // Height-limit items are queued only for objects on layers 0, 1 or 255, with
                    // the same surface, colour and clip as the height item.
                    switch (obj.SharedLayer)
                    {
                        case 0:
                        case 1:
                        case 255:
                            AddItem(new DrawItem(pic_handle, obj, fill_coller, clip, drawPressedThrough));
                            break;
                    }
                }
            }
        }
    }
}
