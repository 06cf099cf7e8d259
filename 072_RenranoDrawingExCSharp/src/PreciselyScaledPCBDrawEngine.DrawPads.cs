/*
 * Draws a sequence of PCB pads onto one of the engine's bitmaps, either through GDI calls on a
 * device context or by writing pixels directly. The draw state is read first to choose the target
 * surface (main, overlay or pick surface), the fill style and a base color, and a matching pen and
 * brush are selected into the device context. Each pad is then filtered out if it is ignored,
 * hidden, invisible or unselectable, and given its own fill (looked up per layer) and color (color
 * filter, or an ID in selection states). Its shape is reduced to a ball, an oblong, a rectangle or
 * a custom outline, scaled by offset, rotation and mirror about its pad stack, and drawn. Pen and
 * brush are swapped only when color, fill or shape type changes, and the shape sizes and outline
 * points live outside the loop, so each branch must set the ones it reads.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;
using ConverterD = Renrano.Utility.Converter.UnitConverterD;
using Extension = Renrano.Utility.Extension;
using Win32 = Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>PCB用のエンジンを表します。</summary>
    public partial class PreciselyScaledPCBDrawEngine : System.IDisposable, IPCBDrawEngine, IDrawingStateProvider, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Enumerates objs twice, once to test for emptiness and once to draw. draw_state drives
        /// both the surface and the coloring, and the selection states also call AddPic for each
        /// pad that gets through to the end of the loop.
        /// </summary>
        public unsafe void DrawPads(IEnumerable<AbstractPad> objs, DrawState draw_state)
        {
            // Returning here means nothing is selected into any device context when there are no
            // pads.
            if (!objs.Any()) return;

            // Defaults target the main draw surface; the first switch below may redirect the
            // handle and pixel pointer. pic_width is taken from this surface in every case.
            var surface = drawSurface;
            var dc_handle = surface.Hdc;
            var ptr_pixels = (uint*)surface.PtrPixel.ToPointer();
            var view_rect = GetClipRect();
            var pic_width = surface.Size.Width;
            // Extra pixels added around shapes. It stays 0 except in the pick states, so ordinary
            // drawing is not enlarged.
            var over_scale = 0;

            // Screen flips are read once; they are needed only to correct arc directions in the
            // oblong outline code.
            var is_screen_flip_x = GetActiveFlipX();
            var is_screen_flip_y = GetActiveFlipY();
            var filled_type = DrawingDefinitions.FilledType.Fill;
            var pen_line_type = DrawingDefinitions.LineType.Solid;
            // First pass over the cleaned state picks where to draw and whether shapes are filled.
            // States not listed keep the main surface and solid fill.
            switch (Extension.DrawType_.CleaningState(draw_state))
            {
                case DrawState.CleaningPad:
                    {
                        // Cleaning draws go to the overlay surface, both for GDI calls and for raw
                        // pixel writes.
                        dc_handle = overlaySurface.Hdc;
                        ptr_pixels = (uint*)overlaySurface.PtrPixel.ToPointer();
                        break;
                    }
                case DrawState.SelectPad:
                case DrawState.SelectPadOnlyVisible:
                case DrawState.SelectPadPadstackID:
                    {
                        // Pick states draw to PicSurface, where each pixel's color later
                        // identifies a pad stack. Shapes there are widened by half the line width,
                        // for example lineWidth 5 gives over_scale 2 through integer division.
                        ptr_pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                        dc_handle = PicSurface.Hdc;
                        over_scale = lineWidth / 2;
                        break;
                    }
                case DrawState.SelectPadBorder:
                    {
                        // Border selection draws outlines only, so the brush becomes a null brush.
                        filled_type = DrawingDefinitions.FilledType.Null;
                        break;
                    }
                case DrawState.CheckPadBorder:
                case DrawState.CheckPadFilled:
                    {
                        // Check states also draw without fill; their color is set to the highlight
                        // color in the next switch.
                        filled_type = DrawingDefinitions.FilledType.Null;
                        break;
                    }
            }

            // Second pass chooses the base color. States not listed draw in baseColor unchanged.
            var draw_color = baseColor;
            switch (Extension.DrawType_.CleaningState(draw_state))
            {
                case DrawState.PadNameCleaning:
                    // Name cleaning uses a half blend of the base and blend colors.
                    draw_color = Math.HalfBlend(draw_color, blendColor);
                    break;
                case DrawState.ForceDrawName:
                    draw_color = highlightColor;
                    break;
                case DrawState.PadNameFriendly:
                    draw_color = highlightColor;
                    break;
                case DrawState.PadNameOnlyNET:
                    draw_color = highlightColor;
                    break;
                case DrawState.CleaningPad:
                    // XOR with blendColor, so drawing the same pad again with the same colors
                    // gives back the original pixel value.
                    draw_color = draw_color ^ blendColor;
                    break;
                case DrawState.CheckPadBorder:
                case DrawState.CheckPadFilled:
                    draw_color = highlightColor;
                    break;
            }

            // Screen position of the design origin, used as the brush origin so that hatch
            // patterns line up with design coordinates and not with the window.
            var brush_org_x = ToScreenX(0);
            var brush_org_y = ToScreenY(0);
            // Initial one-pixel pen and brush, both in the base color after colorScale is applied.
            // They are what the GDI Ellipse, Rectangle and Polygon calls below use unless
            // replaced.
            var pen_cache = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(draw_color, colorScale), pen_line_type);
            var brush_cache = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(draw_color, colorScale), filled_type);
            pen_cache.SelectObjectCached(dc_handle);
            // When keepBrushOrigin is set, the brush origin already on the device context is left
            // as it is; this choice is repeated at every brush selection in the method.
            if (!keepBrushOrigin)
            {
                brush_cache.SelectObjectCached(dc_handle, brush_org_x, brush_org_y);
            }
            else
            {
                brush_cache.SelectObjectCachedNotSetBrushOrg(dc_handle);
            }
            // State of the last pen and brush selection. The cached fill starts at Null and the
            // type at None, so the first pad whose fill or type differs from these makes the pen
            // and brush be selected again.
            var cached_color = draw_color;
            var cached_filled_type = DrawingDefinitions.FilledType.Null;
            var preserve_type = PCBItemType.BitType.None;
            // True only while a data core exists and its current command is differential pair
            // route creation; it gates the diffpair recoloring inside the loop.
            var is_create_diffpair = dataCore != null && dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE);
            // Shape sizes and outline data are kept between iterations. A branch that does not set
            // a value sees the one left by an earlier pad.
            long width = 0, height = 0, rect_raius = 0, diameter = 0;
            IEnumerable<System.Drawing.PointL> poly_points = null;
            List<Data.PCB.AbstractPathVertex> path_vertexes = null;

            // Fixed from the state's fill choice before the loop starts. The per-layer fill lookup
            // therefore runs only for states that left fill as Fill, even though filled_type
            // itself changes inside the loop.
            var fill_flag = filled_type == DrawingDefinitions.FilledType.Fill;

            // Per-call cache from SharedLayer, then SharedLayerType, to that layer's fill setting.
            // GetLayer therefore runs once per layer pair, and a null entry records that no layer
            // was found.
            var dictionary = new Dictionary<int, Dictionary<string, FilledType>>();

            foreach (var pad in objs)
            {
                var pad_stack = pad.ParentData;

                // Pad stacks listed for ignoring and deletion are skipped, but only when
                // checkIgnoredObjects is on.
                if (checkIgnoredObjects && pad_stack != null && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(pad_stack.ID)) continue;
                // A pad is skipped if either its own ID or its pad stack's ID is in the
                // environment's non-draw list.
                if (GetEnvironment().NonDrawObjectIds.Contains(pad.ID) || GetEnvironment().NonDrawObjectIds.Contains(pad_stack.ID)) continue;

                if (!pad.IsVisible(this)) continue; // 不可視ならば処理しない。

                // Resolves this pad's fill from its layer. The result stays in filled_type for
                // later pads until it is set again.
                if (fill_flag)
                {
                    if (!dictionary.ContainsKey(pad.SharedLayer))
                    {
                        dictionary[pad.SharedLayer] = new Dictionary<string, FilledType>();
                    }

                    if (!dictionary[pad.SharedLayer].ContainsKey(pad.SharedLayerType))
                    {
                        var layer = GetEnvironment().LayerSetting.GetLayer(pad.SharedLayer, pad.SharedLayerType);
                        if (layer == null)
                        {
                            // A missing layer is stored as null, so the lookup is not repeated and
                            // the engine-wide fill is used instead.
                            dictionary[pad.SharedLayer][pad.SharedLayerType] = null;
                        }
                        else
                        {
                            dictionary[pad.SharedLayer][pad.SharedLayerType] = layer.SharedFilledType;
                        }
                    }
                    var filled_type_str = dictionary[pad.SharedLayer][pad.SharedLayerType];
                    if (filled_type_str == null)
                    {
                        // Falls back to the engine-wide filledType, converted through its string
                        // form; ToStringOrEmpty keeps a null setting from failing here.
                        filled_type = DrawingDefinitions.String2FilledType(Extension.Object_.ToStringOrEmpty(filledType));
                    }
                    else
                    {
                        filled_type = DrawingDefinitions.String2FilledType(filled_type_str.ToString());
                    }
                }
                // Per-pad color. With the color filter on, the filter may replace the state's
                // color for this pad; otherwise the state's color is used.
                uint draw_color_fr = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(pad, draw_color) : draw_color;
                // Adjusts the per-pad color for states that need the filter applied to baseColor
                // and not to the state's already-modified color.
                switch (Extension.DrawType_.CleaningState(draw_state))
                {
                    case DrawState.DrawPadDiffpairPtn:
                        // During diffpair route creation, a pad the filter recolors keeps the
                        // filter's color for the plain base color, and not for the state color.
                        if (is_create_diffpair)
                        {
                            uint diffpair_ptn_color = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(pad, baseColor) : baseColor;
                            if (baseColor != diffpair_ptn_color) { draw_color_fr = diffpair_ptn_color; }
                        }
                        break;
                    case DrawState.PadNameCleaning:
                        uint cleaning_color = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(pad, baseColor) : baseColor;
                        // Only when the filter actually changes the base color is that filtered
                        // color half-blended. Otherwise the value from the filter line above is
                        // kept.
                        if (baseColor != cleaning_color)
                        {
                            draw_color_fr = cleaning_color;
                            draw_color_fr = Math.HalfBlend(draw_color_fr, blendColor);
                        }
                        break;
                    case DrawState.CleaningPad:
                        uint check_color = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(pad, baseColor) : baseColor;
                        // Same rule as name cleaning, but the filtered color is XORed with
                        // blendColor to match the overlay cleaning color.
                        if (baseColor != check_color)
                        {
                            draw_color_fr = check_color;
                            draw_color_fr = draw_color_fr ^ blendColor;
                        }
                        break;
                    case DrawState.SelectPad:
                    case DrawState.SelectPadOnlyVisible:
                        // Pads on layers that cannot be selected are left out of the pick surface
                        // completely, so they are not drawn and AddPic is not called for them.
                        if (!GetEnvironment().LayerSetting.CanSelect(pad)) continue;
                        // The pick color is the pad stack ID itself, cast to uint, so reading a
                        // pixel back gives the stack under it. The forced Fill makes the whole
                        // shape area answer the pick.
                        draw_color_fr = (uint)pad_stack.ID;
                        filled_type = DrawingDefinitions.FilledType.Fill;
                        break;
                    case DrawState.SelectPadPadstackID:
                        if (!GetEnvironment().LayerSetting.CanSelect(pad)) continue;
                        // Same as above, but the ID comes from the pad stack's parent, so picks
                        // resolve one level higher.
                        draw_color_fr = (uint)pad_stack.ParentData.ID;
                        filled_type = DrawingDefinitions.FilledType.Fill;
                        break;
                }

                // Pen and brush are selected again when color, fill or shape type changes. View
                // and CustomShape pads always go through this step, whatever the cache holds.
                if (cached_color != draw_color_fr || cached_filled_type != filled_type || preserve_type != pad.ItemTypeBit || pad.ItemTypeBit == PCBItemType.BitType.View || pad.ItemTypeBit == PCBItemType.BitType.CustomShape)
                {
                    pen_cache = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(draw_color_fr, colorScale), pen_line_type);
                    pen_cache.SelectObjectCached(dc_handle);
                    cached_color = draw_color_fr;
                    brush_cache = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(draw_color_fr, colorScale), filled_type);
                    if (!keepBrushOrigin)
                    {
                        brush_cache.SelectObjectCached(dc_handle, brush_org_x, brush_org_y);
                    }
                    else
                    {
                        brush_cache.SelectObjectCachedNotSetBrushOrg(dc_handle);
                    }
                    cached_filled_type = filled_type;
                    preserve_type = pad.ItemTypeBit;
                }
                // Every pad that reaches this point is recorded, including ones skipped below for
                // being too small or for having no Electric pad. A parent that is not a PadStack
                // is added as null.
                drawnPadStacks.Add(pad.ParentData as PadStack);

                // First switch turns the pad's type into the shape actually drawn and loads its
                // sizes into the shared variables.
                PCBItemType.BitType item_type = pad.ItemTypeBit;
                switch (item_type)
                {
                    case PCBItemType.BitType.Ball:
                        diameter = pad.SharedDiameter;
                        break;
                    case PCBItemType.BitType.Rectangle:
                        // A square rectangle is drawn as a ball using SharedDiameter, so it takes
                        // the circle path below.
                        if (pad.SharedWidth == pad.SharedHeight)
                        {
                            diameter = pad.SharedDiameter;
                            item_type = PCBItemType.BitType.Ball;
                        }
                        else
                        {
                            width = pad.SharedWidth;
                            height = pad.SharedHeight;
                            rect_raius = pad.SharedRectRadius;
                        }
                        break;
                    case PCBItemType.BitType.Polygon:
                    case PCBItemType.BitType.RectangleSubtractor:
                        width = pad.SharedWidth;
                        height = pad.SharedHeight;
                        rect_raius = pad.SharedRectRadius;
                        break;
                    case PCBItemType.BitType.View:
                        // A View pad copies the shape of the Electric pad on the same layer in its
                        // pad stack, enlarged on every side.
                        var anti = (pad_stack as PadStack).GetPad(pad.Layer, "Electric");
                        // Without an Electric pad there is nothing to copy and the pad is skipped.
                        if (anti == null) continue; // 該当するパターンがなかったら続行しない。
                        // widen is twice SharedAdditionalSize because the growth applies to both
                        // sides. For example, an Electric rectangle of 100 by 60 with additional
                        // size 10 becomes 120 by 80, and a nonzero corner radius r becomes r + 10.
                        var widen = pad.SharedAdditionalSize * 2;
                        var anti_type = anti.ItemType.ToBitType();
                        switch (anti_type)
                        {
                            case PCBItemType.BitType.Ball:
                                diameter = anti.SharedDiameter + widen;
                                break;
                            case PCBItemType.BitType.Rectangle:
                                if (anti.SharedWidth == anti.SharedHeight)
                                {
                                    // A square Electric pad becomes a ball whose diameter is its
                                    // width plus widen.
                                    diameter = anti.SharedWidth + widen;
                                    anti_type = PCBItemType.BitType.Ball;
                                }
                                else
                                {
                                    width = anti.SharedWidth + widen;
                                    height = anti.SharedHeight + widen;
                                    // A zero corner radius stays zero so that sharp corners do not
                                    // become rounded when the pad is enlarged.
                                    rect_raius = anti.SharedRectRadius == 0 ? 0 : anti.SharedRectRadius + (widen / 2);
                                }
                                break;
                            case PCBItemType.BitType.Polygon:
                            case PCBItemType.BitType.RectangleSubtractor:
                                width = anti.SharedWidth + widen;
                                height = anti.SharedHeight + widen;
                                rect_raius = anti.SharedRectRadius == 0 ? 0 : anti.SharedRectRadius + (widen / 2);
                                break;
                            case PCBItemType.BitType.CustomShape:
                                // For a custom Electric shape the outline comes from this pad
                                // itself read as ImitationPad, not from the Electric pad, and
                                // widen is not applied. The single path is built only when GDI
                                // mode needs it.
                                var subtractor = pad as ImitationPad;
                                poly_points = subtractor.GetLineSegments();
                                if (drawMode == DrawMode2.Gdi)
                                {
                                    path_vertexes = subtractor.ToOnePath();
                                }
                                break;
                        }
                        // From here on the View pad is drawn as the Electric pad's shape type.
                        item_type = anti_type;
                        break;
                    case PCBItemType.BitType.CustomShape:
                        var csub = pad as CustomPad;
                        // Outline points are always built; the single path is built only for GDI
                        // mode, where the drawing code below uses the path instead of the points.
                        poly_points = csub.GetLineSegments();
                        if (drawMode == DrawMode2.Gdi)
                        {
                            path_vertexes = csub.ToOnePath();
                        }
                        break;
                }

                // Second switch draws the shape. A continue in any branch skips the selection
                // AddPic at the end of the loop.
                switch (item_type)
                {
                    case PCBItemType.BitType.Ball:
                        {
                            // Balls no larger than anchorY in diameter are not drawn.
                            if (diameter <= anchorY) { continue; }
                            // Shift halves the diameter, rounding odd values down, so 101 gives
                            // radius 50.
                            var radius = diameter >> 1;
                            var x = pad_stack.SharedPointX;
                            var y = pad_stack.SharedPointY;
                            var offset_x = pad.OffsetX;
                            var offset_y = pad.OffsetY;
                            var trans_x = x + offset_x;
                            var trans_y = y + offset_y;
                            // An offset pad turns and mirrors with its stack. The offset point is
                            // rotated about the stack center by its angle and then mirrored about
                            // it; with no offset, the center is used unchanged.
                            if (offset_x != 0 || offset_y != 0)
                            {
                                var angle = pad_stack.SharedAngle;
                                var mirror = pad_stack.SharedMirror;

                                if (angle != 0 || mirror)
                                {
                                    var center = new System.Drawing.PointL(x, y);
                                    var ret = Renrano.Utility.Math.Instance.GetRotatedPoint(center, trans_x, trans_y, angle);
                                    if (mirror)
                                    {
                                        ret = Renrano.Utility.Math.Instance.GetMirroredPoint(center, ret);
                                    }
                                    trans_x = ret.X;
                                    trans_y = ret.Y;
                                }
                            }
                            // Circles are drawn only in Raster and GDI modes; in other modes
                            // nothing is drawn for this pad.
                            if (drawMode == DrawMode2.Raster || drawMode == DrawMode2.Gdi)
                            {
                                // The brush is selected again right before each ellipse, which
                                // keeps the brush origin tied to brush_org.
                                if (!keepBrushOrigin)
                                {
                                    brush_cache.SelectObjectCached(dc_handle, brush_org_x, brush_org_y);
                                }
                                else
                                {
                                    brush_cache.SelectObjectCachedNotSetBrushOrg(dc_handle);
                                }
                                var left = ToScreenX(trans_x - radius);
                                var top = ToScreenY(trans_y - radius);
                                var right = ToScreenX(trans_x + radius);
                                var bottom = ToScreenY(trans_y + radius);
                                // The bounding box grows by over_scale pixels per side, which is
                                // zero outside pick states. The y terms have signs opposite to the
                                // x terms, matching top being computed from the smaller design y.
                                Win32.GDI32.Ellipse(dc_handle, left - over_scale, top + over_scale, right + over_scale, bottom - over_scale);
                            }
                            break;
                        }
                    // Only non-square rectangles get here, since square ones became balls. They
                    // are drawn as an oblong: a line along the long axis whose thickness is the
                    // short side.
                    case PCBItemType.BitType.Rectangle:
                        {
                            // Rectangles with either side no larger than anchorY are not drawn.
                            if (width <= anchorY || height <= anchorY) { continue; }
                            var x = pad_stack.SharedPointX;
                            var y = pad_stack.SharedPointY;
                            var offset_x = pad.OffsetX;
                            var offset_y = pad.OffsetY;
                            var angle = pad_stack.SharedAngle;
                            var mirror = pad_stack.SharedMirror;
                            long top_left_x, top_left_y, bottom_right_x, bottom_right_y;
                            int thickness;
                            if (width >= height)
                            {
                                var calc_height = (width - height) >> 1;
                                top_left_x = x - calc_height;
                                top_left_y = y;
                                bottom_right_x = x + calc_height;
                                bottom_right_y = y;
                                thickness = ScaleToDevice(height);
                            }
                            else
                            {
                                // Portrait case, the same with the axis vertical and the thickness
                                // set from the width.
                                var calc_width = (height - width) >> 1;
                                top_left_x = x;
                                top_left_y = y - calc_width;
                                bottom_right_x = x;
                                bottom_right_y = y + calc_width;
                                thickness = ScaleToDevice(width);
                            }

                            // The pad offset is applied before rotation, so it turns with the pad
                            // stack about its center.
                            top_left_x += offset_x;
                            top_left_y += offset_y;
                            bottom_right_x += offset_x;
                            bottom_right_y += offset_y;

                            var center = new System.Drawing.PointL(x, y);

                            if (angle != 0)
                            {
                                var res_tl = Renrano.Utility.Math.Instance.GetRotatedPoint(center, top_left_x, top_left_y, angle);
                                var res_br = Renrano.Utility.Math.Instance.GetRotatedPoint(center, bottom_right_x, bottom_right_y, angle);
                                top_left_x = res_tl.X;
                                top_left_y = res_tl.Y;
                                bottom_right_x = res_br.X;
                                bottom_right_y = res_br.Y;
                            }
                            if (mirror)
                            {
                                var res_tl = Renrano.Utility.Math.Instance.GetMirroredPoint(center, top_left_x, top_left_y);
                                var res_br = Renrano.Utility.Math.Instance.GetMirroredPoint(center, bottom_right_x, bottom_right_y);
                                top_left_x = res_tl.X;
                                top_left_y = res_tl.Y;
                                bottom_right_x = res_br.X;
                                bottom_right_y = res_br.Y;
                            }

                            // Only Raster and GDI modes draw oblongs.
                            if (Extension.Object_.EqualsAny(drawMode, DrawMode2.Raster, DrawMode2.Gdi))
                            {
                                if (filled_type == DrawingDefinitions.FilledType.Fill)
                                {
                                    // Filled oblong: one thick line, widened by over_scale on each
                                    // side for picking.
                                    Gdi32PenSource.GetPool(thickness + over_scale * 2, DrawingDefinitions.ToColorScale(draw_color_fr, colorScale), DrawingDefinitions.LineType.Solid)
                                        .DrawLine(dc_handle, ToScreenX(top_left_x), ToScreenY(top_left_y), ToScreenX(bottom_right_x), ToScreenY(bottom_right_y));
                                    // The cached thin pen is selected again after drawing with the
                                    // thick one, so later shapes use the pen the cache says is
                                    // selected.
                                    pen_cache.SelectObjectCached(dc_handle);
                                }
                                else
                                {
                                    // Outline oblong: pen width over_scale * 2 and a null brush,
                                    // so the straight sides and arcs are stroked without fill.
                                    var outline_pen = Gdi32PenSource.GetPool(over_scale * 2, DrawingDefinitions.ToColorScale(draw_color_fr, colorScale), pen_line_type);
                                    var outline_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(uint.MaxValue, colorScale), DrawingDefinitions.FilledType.Null);
                                    outline_pen.SelectObjectCached(dc_handle);
                                    if (!keepBrushOrigin)
                                    {
                                        outline_brush.SelectObjectCached(dc_handle, brush_org_x, brush_org_y);
                                    }
                                    else
                                    {
                                        outline_brush.SelectObjectCachedNotSetBrushOrg(dc_handle);
                                    }

                                    // half_long becomes the half length of the straight part only,
                                    // which is the long half minus the short half. For 100 by 40
                                    // that is 50 - 20 = 30, and the arc radius is 20.
                                    var half_long = width / 2;
                                    var half_short = height / 2;
                                    var outline = new Renrano.Data.PCB.Polygon();
                                    // A portrait pad is handled as a landscape one turned a
                                    // further quarter turn. 90000000000 is the quarter turn in
                                    // these angle units, and the offset (x, y) becomes (y, -x) to
                                    // keep the same place after the extra turn.
                                    if (width < height)
                                    {
                                        half_long = height / 2;
                                        half_short = width / 2;
                                        angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle + 90000000000);
                                        var temp = offset_x;
                                        offset_x = offset_y;
                                        offset_y = -temp;
                                    }
                                    half_long -= half_short;

                                    var corners = new System.Drawing.PointL[4];
                                    // Corners of the straight part, counterclockwise from lower
                                    // left in design terms, each offset, rotated and mirrored
                                    // about the stack center.
                                    corners[0] = Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(x - half_long, y - half_short), center, offset_x, offset_y, angle, mirror);
                                    corners[1] = Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(x + half_long, y - half_short), center, offset_x, offset_y, angle, mirror);
                                    corners[2] = Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(x + half_long, y + half_short), center, offset_x, offset_y, angle, mirror);
                                    corners[3] = Extension.PointL_.ToMoveRotateMirrord(new System.Drawing.PointL(x - half_long, y + half_short), center, offset_x, offset_y, angle, mirror);

                                    // Only the two long sides are drawn as lines. The short ends
                                    // are the arcs drawn below.
                                    outline_pen.DrawLine(dc_handle, ToScreenX(corners[0].X), ToScreenY(corners[0].Y), ToScreenX(corners[1].X), ToScreenY(corners[1].Y));
                                    outline_pen.DrawLine(dc_handle, ToScreenX(corners[2].X), ToScreenY(corners[2].Y), ToScreenX(corners[3].X), ToScreenY(corners[3].Y));

                                    // Arc 0 joins corner 1 to corner 2, and arc 1 joins corner 3
                                    // to corner 0. Each is centered on the midpoint of its short
                                    // side.
                                    for (int arc_index = 0; arc_index < 2; arc_index++)
                                    {
                                        var arc_from = arc_index == 0 ? corners[1] : corners[3];
                                        var arc_to = arc_index == 0 ? corners[2] : corners[0];
                                        // Midpoint by halving the difference with an arithmetic
                                        // shift, which rounds toward negative infinity.
                                        var mid_x = arc_from.X + ((arc_to.X - arc_from.X) >> 1);
                                        var mid_y = arc_from.Y + ((arc_to.Y - arc_from.Y) >> 1);
                                        var start_angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid_x, mid_y, arc_from.X, arc_from.Y);
                                        var end_angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid_x, mid_y, arc_to.X, arc_to.Y);

                                        // The 0.5 rounds the device radius to the nearest pixel
                                        // when it is truncated.
                                        double arc_radius = ScaleToDevice(half_short) + 0.5;
                                        double start_rad = ConverterD.Du2Radian((double)start_angle);
                                        double end_rad = ConverterD.Du2Radian((double)end_angle);
                                        // Arc direction follows mirroring, because mirroring
                                        // reverses the sweep. Screen flips in x or y then correct
                                        // the angles and the direction once more.
                                        bool arc_ccw = mirror;
                                        if (is_screen_flip_x)
                                        {
                                            Renrano.Utility.Math.FlipXArcPropertyRad(ref start_rad, ref end_rad, ref arc_ccw);
                                        }
                                        if (is_screen_flip_y)
                                        {
                                            Renrano.Utility.Math.FlipYArcPropertyRad(ref start_rad, ref end_rad, ref arc_ccw);
                                        }
                                        // GDI mode, or turning off the high-quality arc setting,
                                        // uses the low-quality arc routine; otherwise Raster mode
                                        // uses the other one.
                                        if (drawMode == DrawMode2.Gdi || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                        {
                                            Win32.GDI32.ArcLowQuality(dc_handle, ToScreenX(mid_x), ToScreenY(mid_y), arc_radius, start_rad, end_rad, arc_ccw);
                                        }
                                        else
                                        {
                                            Win32.GDI32.ArcFeelingLucky(dc_handle, ToScreenX(mid_x), ToScreenY(mid_y), arc_radius, start_rad, end_rad, arc_ccw);
                                        }

                                        // Arc vertices for the outline polygon built below. With
                                        // mirroring the start and end angles are swapped so the
                                        // arc covers the same side.
                                        var arc_vertex = arc_index == 0
                                            ? new ArcPathVertex(mid_x, mid_y, half_short, top_left_x + half_short, top_left_y, top_left_x - half_short, top_left_y, false)
                                            : new ArcPathVertex(mid_x, mid_y, half_short, top_left_x - half_short, top_left_y, top_left_x + half_short, top_left_y, false);
                                        if (mirror)
                                        {
                                            arc_vertex.SharedStartAngle = end_angle;
                                            arc_vertex.SharedEndAngle = start_angle;
                                        }
                                        else
                                        {
                                            arc_vertex.SharedStartAngle = start_angle;
                                            arc_vertex.SharedEndAngle = end_angle;
                                        }
                                        outline.PathVertexes.Add(arc_vertex);
                                    }

                                    // screen_points collects points from every segment in turn. In
                                    // GDI mode each Polygon call therefore uses all points
                                    // gathered so far.
                                    var screen_points = new List<Point>();
                                    foreach (var segment in outline.GetLineSegments())
                                    {
                                        var points2 = new List<List<Point>>();
                                        var xs = segment.Type1.Type1;
                                        var ys = segment.Type1.Type2;
                                        var x_array = new int[xs.Length];
                                        var y_array = new int[xs.Length];
                                        for (int idx = 0; idx < xs.Length; idx++)
                                        {
                                            var xf = ToScreenX(xs[idx]);
                                            var yf = ToScreenY(ys[idx]);
                                            x_array[idx] = xf;
                                            y_array[idx] = yf;
                                            screen_points.Add(new Point { x = xf, y = yf });
                                        }
                                        switch (drawMode)
                                        {
                                            case DrawMode2.Raster:
                                                // Raster fills the segment with the hatch fill for
                                                // filled_type, starting from an empty list for
                                                // points2.
                                                AsmDrawPolygon.FillHatchPolygon(ptr_pixels, pic_width, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom,
                                                    brush_org_x, brush_org_y, x_array, y_array, x_array.Length, points2, draw_color_fr, filled_type);
                                                break;
                                            case DrawMode2.Gdi:
                                                // GDI selects a brush in the pad's color and fill
                                                // before the polygon, replacing the null brush used
                                                // for stroking.
                                                outline_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(draw_color_fr, colorScale), filled_type);
                                                if (!keepBrushOrigin)
                                                {
                                                    outline_brush.SelectObjectCached(dc_handle, brush_org_x, brush_org_y);
                                                }
                                                else
                                                {
                                                    outline_brush.SelectObjectCachedNotSetBrushOrg(dc_handle);
                                                }
                                                Win32.GDI32.Polygon(dc_handle, DrawingDefinitions.ToWin32(screen_points), screen_points.Count);
                                                break;
                                        }
                                    }
                                    // The temporary outline polygon is cleared along with its
                                    // cache before the next pad.
                                    outline.PathVertexes.Clear();
                                    outline.ClearCache();
                                }
                            }
                            break;
                        }
                    case PCBItemType.BitType.Polygon:
                    case PCBItemType.BitType.RectangleSubtractor:
                        {
                            // Halved sizes are used both to test size and to build the box around
                            // the stack center.
                            var widthHalf = width >> 1;
                            var heightHalf = height >> 1;
                            // Rectangles with either half size no larger than anchorX are not
                            // drawn.
                            if (widthHalf <= anchorX || heightHalf <= anchorX) { continue; }
                            long calculated_offset_x = 0, calculated_offset_y = 0;
                            var is_flipped = false;
                            var x = pad_stack.SharedPointX;
                            var y = pad_stack.SharedPointY;
                            var angle = pad_stack.SharedAngle;
                            var offset_x = pad.OffsetX;
                            var offset_y = pad.OffsetY;
                            long top_left_x, top_left_y, bottom_right_x, bottom_right_y;

                            // GDI mode draws every polygon or rectangle pad through
                            // DrawRoundedOutline and skips the code below. It passes pad_stack.ID
                            // in all states.
                            if (drawMode == DrawMode2.Gdi)
                            {
                                DrawRoundedOutline(pad_stack.ID, x, y, width, height, angle, offset_x, offset_y, pad_stack.SharedMirror,
                                    draw_color_fr,
                                    false, draw_state, rect_raius, filled_type);
                                continue;
                            }

                            // In other modes, a corner radius large enough to show (greater than
                            // anchorX, with half of it also greater than anchorX) sends the pad to
                            // DrawRoundedRectangle. There, pick states tied to the parent ID use
                            // that parent ID.
                            if (rect_raius > 0 && rect_raius > anchorX && rect_raius >> 1 > anchorX)
                            {
                                var sub_id = draw_state == DrawState.SelectPadPadstackID ? pad_stack.ParentData.ID : pad_stack.ID;
                                DrawRoundedRectangle(sub_id, x, y, width, height, angle, offset_x, offset_y, pad_stack.SharedMirror,
                                    draw_color_fr,
                                    false, draw_state, rect_raius, filled_type);
                                continue;
                            }

                            // Quarter turns are drawn as axis-aligned boxes, with the offset
                            // rotated by hand; any other angle goes to DrawRoundedRectangle. For
                            // example, offset (10, 0) at 90 becomes (0, 10), and at 180 becomes
                            // (-10, 0).
                            switch (angle)
                            {
                                case 0:
                                    calculated_offset_x = offset_x;
                                    calculated_offset_y = offset_y;
                                    break;
                                case 90000000000:
                                    calculated_offset_x = -offset_y;
                                    calculated_offset_y = offset_x;
                                    is_flipped = true;
                                    break;
                                case 180000000000:
                                    calculated_offset_x = -offset_x;
                                    calculated_offset_y = -offset_y;
                                    break;
                                case 270000000000:
                                    calculated_offset_x = offset_y;
                                    calculated_offset_y = -offset_x;
                                    is_flipped = true;
                                    break;
                                default:
                                    var rect_sub_id = draw_state == DrawState.SelectPadPadstackID ? pad_stack.ParentData.ID : pad_stack.ID;
                                    DrawRoundedRectangle(rect_sub_id, x, y, width, height, angle, offset_x, offset_y, pad_stack.SharedMirror,
                                        draw_color_fr,
                                        false, draw_state, rect_raius, filled_type);
                                    continue;
                            }
                            // The box is symmetric about the center, so 0 and 180 need no change
                            // here; only 90 and 270 swap the extents.
                            top_left_x = x - widthHalf;
                            top_left_y = y - heightHalf;
                            bottom_right_x = x + widthHalf;
                            bottom_right_y = y + heightHalf;
                            var rect_over_scale = over_scale;
                            // For 90 and 270 the corners are rotated about the center and taken
                            // again as min and max edges so the box stays ordered. The sign of the
                            // pick enlargement is reversed to match.
                            if (is_flipped)
                            {
                                var center = new System.Drawing.PointL(x, y);
                                var res_tl = Renrano.Utility.Math.Instance.GetRotatedPoint(center, top_left_x, top_left_y);
                                var res_br = Renrano.Utility.Math.Instance.GetRotatedPoint(center, bottom_right_x, bottom_right_y);
                                top_left_x = res_tl.X;
                                top_left_y = res_br.Y;
                                bottom_right_x = res_br.X;
                                bottom_right_y = res_tl.Y;
                                rect_over_scale = -rect_over_scale;
                            }

                            top_left_y += calculated_offset_y;
                            bottom_right_y += calculated_offset_y;
                            // A mirrored stack reverses the horizontal offset only; the vertical
                            // offset is added either way.
                            if (pad_stack.SharedMirror)
                            {
                                top_left_x -= calculated_offset_x;
                                bottom_right_x -= calculated_offset_x;
                            }
                            else
                            {
                                top_left_x += calculated_offset_x;
                                bottom_right_x += calculated_offset_x;
                            }

                            // Only Raster mode reaches a Rectangle call here; GDI returned earlier
                            // and other modes draw nothing.
                            if (drawMode == DrawMode2.Raster)
                            {
                                var left = ToScreenX(top_left_x);
                                var top = ToScreenY(top_left_y);
                                var right = ToScreenX(bottom_right_x);
                                var bottom = ToScreenY(bottom_right_y);
                                // Box grown by rect_over_scale on each side, using the same sign
                                // pattern as the ellipse.
                                Win32.GDI32.Rectangle(dc_handle, left - rect_over_scale, top + rect_over_scale, right + rect_over_scale, bottom - rect_over_scale);
                            }
                            break;
                        }
                    case PCBItemType.BitType.CustomShape:
                        {
                            // Size test uses the half extents of the including area, which skips
                            // custom shapes no larger than anchorX.
                            var area = pad.GetArea(Data.PCB.AbstractData.AreaStates.Including);
                            var area_width = area.Width >> 1;
                            var area_height = area.Height >> 1;
                            if (area_width <= anchorX || area_height <= anchorX) { continue; }

                            var points = new List<Point>();

                            // poly_points was set for this pad by either the View or CustomShape
                            // case of the first switch.
                            foreach (var v in poly_points)
                            {
                                var xf = ToScreenX(v.X);
                                var yf = ToScreenY(v.Y);
                                points.Add(new Point { x = xf, y = yf });
                            }

                            switch (drawMode)
                            {
                                case DrawMode2.Raster:
                                    if (filled_type == DrawingDefinitions.FilledType.Fill)
                                    {
                                        // In pick drawing (over_scale above 1), the edges are
                                        // stroked with thick lines first, so the pick area also
                                        // covers the widened border. The closing edge runs from
                                        // the last point back to the first.
                                        if (over_scale > 1)
                                        {
                                            for (int idx = 0; idx < points.Count; idx++)
                                            {
                                                var idx_n = idx + 1 < points.Count ? idx + 1 : 0;
                                                var now_p = points[idx];
                                                var next_p = points[idx_n];
                                                RasterPrimitives.DrawThickLine(ptr_pixels, pic_width,
                                                    view_rect.left, view_rect.top, view_rect.right, view_rect.bottom,
                                                    now_p.x, now_p.y, next_p.x, next_p.y, draw_color_fr,
                                                    over_scale < 1 ? 1 : over_scale * 2);
                                            }
                                        }
                                        // Then the interior is filled with the pad color, or the
                                        // pad stack ID in pick states.
                                        AsmDrawPolygon.FillPolygon(ptr_pixels, pic_width, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, points, draw_color_fr);
                                    }
                                    else
                                    {
                                        // Unfilled shapes are stroked with a line one pixel wide
                                        // when over_scale is 0, or over_scale * 2 pixels in pick
                                        // states, and then hatched for filled_type.
                                        for (int idx = 0; idx < points.Count; idx++)
                                        {
                                            var idx_n = idx + 1 < points.Count ? idx + 1 : 0;
                                            var now_p = points[idx];
                                            var next_p = points[idx_n];
                                            RasterPrimitives.DrawThickLine(ptr_pixels, pic_width,
                                                view_rect.left, view_rect.top, view_rect.right, view_rect.bottom,
                                                now_p.x, now_p.y, next_p.x, next_p.y, draw_color_fr,
                                                over_scale < 1 ? 1 : over_scale * 2);
                                        }
                                        var points2 = new List<List<Point>>();
                                        var x_array = new int[points.Count];
                                        var y_array = new int[points.Count];
                                        for (int idx = 0; idx < points.Count; idx++)
                                        {
                                            x_array[idx] = points[idx].x;
                                            y_array[idx] = points[idx].y;
                                        }
                                        AsmDrawPolygon.FillHatchPolygon(ptr_pixels, pic_width, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom,
                                            brush_org_x, brush_org_y, x_array, y_array, x_array.Length, points2, draw_color_fr, filled_type);
                                    }
                                    break;
                                case DrawMode2.Gdi:
                                    // GDI ignores the segment points and draws the polygon from
                                    // the single path built earlier, using whatever pen and brush
                                    // are currently selected.
                                    var ret = Data.PCB.Helper.DataCalculator.PathsToPoints(path_vertexes);
                                    points = new List<Point>();
                                    foreach (var point in ret)
                                    {
                                        var xf = ToScreenX(point.X);
                                        var yf = ToScreenY(point.Y);
                                        points.Add(new Point { x = xf, y = yf });
                                    }
                                    Win32.GDI32.Polygon(dc_handle, DrawingDefinitions.ToWin32(points), points.Count);
                                    break;
                            }
                            break;
                        }
                }

                // The raw state is tested here, not the cleaned one. Each selection state calls
                // AddPic once per pad that reached this point.
                switch (draw_state)
                {
                    case DrawState.SelectPad:
                        AddPic();
                        break;
                    case DrawState.SelectPadOnlyVisible:
                        AddPic();
                        break;
                    case DrawState.SelectPadPadstackID:
                        AddPic();
                        break;
                }
            }
        }
    }
}
