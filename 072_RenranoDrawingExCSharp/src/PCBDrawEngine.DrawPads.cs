/*
 * Draws the pads of PCB items, either through GDI calls on a device context or straight into a
 * 32-bit pixel buffer, and can instead draw onto an overlay or pick-up surface depending on the
 * draw state. Before the loop, DrawPads picks the target surface, a base colour and a fill style
 * from the draw state, and selects an initial pen and brush. Each pad is then filtered out or
 * kept, given a per-layer fill and a per-pad colour, and resolved to a concrete shape (circle,
 * oval, rectangle or polyline outline). A pad-stack pad is resolved to its "Electric" pad on the
 * layer. Each kept pad is then drawn. In pick-up states the parent item's ID is drawn as the
 * colour, and AddPic is called after each pad that is drawn.
 */
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 外部ライブラリで描画を行うためのクラス
    /// </summary>
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, Renrano.Data.PCB.IPCBDrawEngine, Renrano.Data.PCB.IDrawingStateProvider
    {
        #region パッド上の図形や線の描画
        /// <summary>
        /// パッド上の図形や線を描く
        /// </summary>
        /// <param name="objs">描画を行うオブジェクト</param>
        /// <param name="draw_state">描画状態</param>
        public unsafe void DrawPads(IEnumerable<AbstractPad> objs, DrawState draw_state)
        {
            // Any() starts one enumeration of objs and the foreach below starts another, so a
            // lazily built sequence is evaluated twice. An empty sequence returns before any pen
            // or brush is selected on the device context.
            if (!objs.Any())
            {
                return;
            }

            //物理的な描画先Surfaceを設定する
            var surface = drawSurface;
            // hdc is used by every GDI call (Ellipse, Rectangle, Polygon, arcs, pen lines), and c
            // by the raster routines (AsmDrawPolygon, RasterPrimitives) in Default render mode.
            // Both start on the main draw surface, and the state switch below may point them at
            // another surface together.
            IntPtr hdc = surface.Hdc;
            uint* c = (uint*)surface.PtrPixel.ToPointer();

            // The clipping rectangle and surface_width (row stride in pixels of the uint buffer)
            // are handed unchanged to every raster call. Note that surface_width always comes from
            // drawSurface, even when c is redirected to another surface.
            var rect_l = GetClippingRect();
            var surface_size = surface.Size;
            int surface_width = surface_size.Width;
            // Zero except in the pick-up states, where it becomes half of lineWidth. Shapes are
            // then grown by this many pixels on each side, so the pick area is wider than the
            // visible pad. For example, lineWidth 6 gives 3, and an ellipse box grows 3 px per
            // edge.
            int line_offset = 0;

            // These flip flags are read only by the oval outline arcs, which must mirror their
            // start and end angles and direction when the view is flipped.
            var flip_x = GetActiveFlipX();
            var flip_y = GetActiveFlipY();

            // filled_type may later be changed by the draw state before the loop, by the pad's
            // layer, or by pick-up states inside the loop. line_type stays Solid throughout.
            var filled_type = DrawingDefinitions.FilledType.Fill;
            var line_type = DrawingDefinitions.LineType.Solid;

            //一時図形、PickUpState描画時は物理Surfaceではなく論理Surfaceに描画する
            {
                // Both pre-loop switches use CleaningState(). The AddPic switch at the end of the
                // loop tests draw_state itself.
                switch (draw_state.CleaningState())
                {
                    // Temporary-shape drawing switches both the GDI context and the pixel pointer
                    // to overlaySurface2, so the two drawing paths stay on one surface.
                    case DrawState.PreDrawing:
                        {
                            //一時図形描画時は描画先を一時図形のSurfaceにする
                            hdc = overlaySurface2.Hdc;
                            c = (uint*)overlaySurface2.PtrPixel.ToPointer();
                        }
                        break;
                    // All three pick-up states draw onto PicSurface and enlarge shapes by
                    // line_offset. Inside the loop, the colour becomes an item ID.
                    case DrawState.PickedUp:
                    case DrawState.Replace:
                    case DrawState.PickedUp_OnlyPadStack:
                        {
                            //ピックアップ描画時はピックアップ用のSurfaceに描画する
                            c = (uint*)PicSurface.PtrPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            line_offset = lineWidth / 2;
                            break;
                        }
                    // A Null fill here means only outlines are drawn. It also makes fill_by_layer
                    // false, so the per-layer fill lookup is not applied in this state.
                    case DrawState.PreviewNetChange:
                        {
                            filled_type = DrawingDefinitions.FilledType.Null;
                        }
                        break;
                    // The combined flag values are matched as exact cases. A state that holds
                    // other bits as well falls through to no change.
                    case DrawState.PreviewNetChange | DrawState.FullGrayScale:
                    case DrawState.PreviewNetChange | DrawState.Ablation:
                        {
                            filled_type = DrawingDefinitions.FilledType.Null;
                        }
                        break;
                }
            }

            // Starting colour for all pads before per-pad adjustment. HalfFade blends baseColor
            // with blendColor. FullGrayScale, Ablation, DifferentNet and the two PreviewNetChange
            // combinations replace it with fillColor. PreDrawing XORs it with blendColor. Any
            // other state keeps baseColor.
            uint rgb = baseColor;
            {
                switch (draw_state.CleaningState())
                {
                    case DrawState.HalfFade:
                        rgb = Math.HalfBlend(rgb, blendColor);
                        break;

                    case DrawState.FullGrayScale:
                        rgb = fillColor;
                        break;

                    case DrawState.Ablation:
                        rgb = fillColor;
                        break;
                    case DrawState.DifferentNet:
                        rgb = fillColor;
                        break;
                    case DrawState.PreDrawing:
                        // XOR with blendColor means drawing the same shape twice with this colour
                        // on an XOR-style surface restores the original pixels. The per-pad filter
                        // colour in the loop is XORed the same way.
                        rgb ^= blendColor;
                        break;
                    case DrawState.PreviewNetChange | DrawState.FullGrayScale:
                    case DrawState.PreviewNetChange | DrawState.Ablation:
                        rgb = fillColor;
                        break;
                }
            }
            //スクロール時はビットマップを移動して、上下左右の見えないところだけ
            //描画するようにしているので、全図形描画時とは表示原点が異なる
            //描画対象外の座標と照らし合わせる関係上、表示原点を考慮する必要がある
            int dc_orgx = ToScreenX(0);
            // dc_orgx and dc_orgy are the screen position of world origin 0,0. They are used as
            // brush origin and as hatch origin for FillHatchPolygon, so hatch patterns line up
            // with world coordinates rather than with the possibly scrolled bitmap.
            int dc_orgy = ToScreenY(0);

            //ペンとブラシを選択する
            Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(rgb, colorScale), line_type);
            // The pen has width 1. Pen and brush both come from the pools keyed by the
            // colour-scaled rgb and the chosen line or fill type.
            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(rgb, colorScale), filled_type);
            pen.SelectObjectCached(hdc);
            // When skipBrushOrigin is set, the brush is selected without resetting the brush
            // origin. This same choice is repeated every time a brush is selected below.
            if (skipBrushOrigin == false)
            {
                brush.SelectObjectCached(hdc, dc_orgx, dc_orgy);
            }
            else
            {
                brush.SelectObjectCachedNotSetBrushOrg(hdc);
            }

            // These three values remember which colour, fill and item type the currently selected
            // pen and brush belong to. Pen and brush are reselected only when one of them changes.
            // The initial Null fill and TypeBitEx type mean the first pad reselects unless it
            // matches all three. In that case, the pen and brush chosen above are already current.
            uint back_color = rgb;
            var back_filled_type = DrawingDefinitions.FilledType.Null;
            var back_layer_type = PCBItemType.BitType.TypeBitEx;
            // is_diff_pair_route is true only when a data core exists and its current command is
            // differential-pair route creation. It is read only in the MouseOver colour case.
            bool is_diff_pair_route = dataCore != null && dataCore.CommandManager.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE);

            // These are declared outside the loop, so they keep the previous pad's values. Each
            // shape branch below sets exactly the values its drawing case reads, for example
            // pad_diameter for circles and width, height and radius for ovals and rectangles.
            long pad_diameter = 0, pad_width = 0, pad_height = 0, pad_radius = 0;

            // line_segments and one_path are set only for imitation or custom pads. one_path is
            // set only in Polygon render mode, which is also the only mode that reads it.
            IEnumerable<PointL> line_segments = null;
            List<AbstractPathVertex> one_path = null;

            // fill_by_layer is fixed once from the state-chosen fill. When it is true, every pad's
            // fill is replaced by its layer's setting, so the loop can change filled_type pad by
            // pad.
            bool fill_by_layer = filled_type == DrawingDefinitions.FilledType.Fill;
            // This cache is keyed by layer number, then by layer type string. Each layer is looked
            // up in LayerSetting at most once per call, including layers that are not found, which
            // are stored as null.
            var layer_filled_types = new Dictionary<int, Dictionary<string, FilledType>>();
            foreach (var data in objs)
            {
                #region 消去
                var parent_data = data.ParentData;
                // When fillHandles is set, pads whose parent is in IgnoreAndMustBeDeletedIds are
                // skipped.
                if (fillHandles)
                {
                    if (parent_data != null && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(parent_data.ID))
                    {
                        continue;
                    }
                }
                // A pad is hidden if either its own ID or its parent's ID is listed as not to be
                // drawn.
                if (GetEnvironment().NonDrawObjectIds.Contains(data.ID) || GetEnvironment().NonDrawObjectIds.Contains(parent_data.ID))
                {
                    continue;
                }

                //描画を行うかを判定
                if (data.IsVisible(this) == false)
                {
                    // Invisible pads are skipped before any colour or pen work, so they never
                    // change the remembered pen state.
                    continue;
                }

                #endregion

                //利用レイヤーのSharedFilledTypeからFilledTypeを定める

                uint color_data;

                // Example: a pad on layer 3 of type "X" checks layer_filled_types[3]["X"]. On the
                // first hit it stores the layer's SharedFilledType, or null, and later pads on the
                // same layer reuse it.
                if (fill_by_layer)
                {
                    if (layer_filled_types.ContainsKey(data.SharedLayer) == false)
                    {
                        layer_filled_types[data.SharedLayer] = new Dictionary<String, FilledType>();
                    }
                    if (layer_filled_types[data.SharedLayer].ContainsKey(data.SharedLayerType) == false)
                    {
                        var layer = GetEnvironment().LayerSetting.GetLayer(data.SharedLayer, data.SharedLayerType);
                        if (layer == null)
                        {
                            // Storing null, rather than leaving the key absent, stops repeated
                            // lookups of a missing layer. The null later selects the fillType
                            // field as the fallback.
                            layer_filled_types[data.SharedLayer][data.SharedLayerType] = null;
                        }
                        else
                        {
                            layer_filled_types[data.SharedLayer][data.SharedLayerType] = layer.SharedFilledType;
                        }
                    }
                    FilledType fillWith = layer_filled_types[data.SharedLayer][data.SharedLayerType];
                    if (fillWith == null)
                    {
                        // Both branches convert through a string. A null fillType field goes
                        // through ToStringOrEmpty, and the result is parsed by String2FilledType.
                        filled_type = DrawingDefinitions.String2FilledType(fillType.ToStringOrEmpty());
                    }
                    else
                    {
                        filled_type = DrawingDefinitions.String2FilledType(fillWith.ToString());
                    }
                }

                //カラーフィルター設定がある場合はフィルター後の色を使う
                color_data = useColorFilter ?
                    GetEnvironment().ColorFilter.GetFilterdColor(data, rgb) :
                    rgb;

                // Per-pad colour adjustment. color_data already holds rgb, run through the colour
                // filter when useColorFilter is set. The cases below either refine that colour or,
                // in pick-up states, replace it with an ID.
                switch (draw_state.CleaningState())
                {
                    case DrawState.MouseOver:
                        {
                            // Only during differential-pair route creation, a filter result that
                            // differs from baseColor replaces the colour. Otherwise the colour
                            // computed above stays.
                            if (is_diff_pair_route)
                            {
                                uint color_data_mouseover = useColorFilter ?
                                    GetEnvironment().ColorFilter.GetFilterdColor(data, baseColor) :
                                    baseColor;

                                if (baseColor != color_data_mouseover)
                                {
                                    color_data = color_data_mouseover;
                                }
                            }
                        }
                        break;
                    case DrawState.HalfFade:
                        {
                            //フィルター
                            uint filterd_color = useColorFilter ?
                                GetEnvironment().ColorFilter.GetFilterdColor(data, baseColor) :
                                baseColor;

                            // If the filter left baseColor unchanged, color_data keeps rgb, which
                            // was already half-blended before the loop. If the filter changed it,
                            // the filtered colour is half-blended with blendColor here, so
                            // filtered pads fade the same way.
                            if (baseColor != filterd_color)
                            {
                                //変更されていれば、半輝度で描画
                                color_data = filterd_color;
                                color_data = Math.HalfBlend(color_data, blendColor);
                            }
                        }
                        break;
                    case DrawState.PreDrawing:
                        {
                            //フィルター
                            uint filterd_color = useColorFilter ?
                                GetEnvironment().ColorFilter.GetFilterdColor(data, baseColor) :
                                baseColor;

                            // The same rule as HalfFade, but the filtered colour is XORed with
                            // blendColor, matching the pre-loop PreDrawing treatment of rgb.
                            if (baseColor != filterd_color)
                            {
                                //変更されていれば、現在の描画色とXOR
                                color_data = filterd_color;
                                color_data ^= blendColor;

                            }
                        }
                        break;
                    // Pads on layers that cannot be selected are skipped entirely in pick-up and
                    // Replace states. The parent's ID is written as the pixel colour with a solid
                    // fill, so a pixel on PicSurface identifies the item that owns it.
                    case DrawState.PickedUp:
                    case DrawState.Replace:
                        if (GetEnvironment().LayerSetting.CanSelect(data) == false)
                        {
                            //該当レイヤーを選択可能化チェック
                            continue;
                        }
                        //IDを色として塗りつぶし描画
                        color_data = (uint)parent_data.ID;
                        filled_type = DrawingDefinitions.FilledType.Fill;
                        break;
                    case DrawState.PickedUp_OnlyPadStack:
                        if (GetEnvironment().LayerSetting.CanSelect(data) == false)
                        {
                            continue;
                        }
                        // In the pad-stack-only pick state, the ID comes one level higher, from
                        // the parent's parent, so picking a pad selects the item above the pad
                        // stack.
                        color_data = (uint)parent_data.ParentData.ID;
                        filled_type = DrawingDefinitions.FilledType.Fill;
                        break;
                }

                //前のデータと図形タイプ、色が違う場合は、プロパティをセットして描画先を指定する
                if (back_color != color_data || back_filled_type != filled_type || back_layer_type != data.ItemTypeBit
                    || data.ItemTypeBit == PCBItemType.BitType.TypeBitPadStack || data.ItemTypeBit == PCBItemType.BitType.TypeBitImitationPad
                    )
                {
                    // Pen and brush are rebuilt when the colour, fill or item type differs from
                    // the last selection. Pad-stack and imitation pads always rebuild, even with
                    // unchanged values. back_color, back_filled_type and back_layer_type are
                    // updated here to match the new selection.
                    pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color_data, colorScale), line_type);
                    pen.SelectObjectCached(hdc);
                    back_color = color_data;
                    brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color_data, colorScale), filled_type);

                    if (skipBrushOrigin == false)
                    {
                        brush.SelectObjectCached(hdc, dc_orgx, dc_orgy);
                    }
                    else
                    {
                        brush.SelectObjectCachedNotSetBrushOrg(hdc);
                    }
                    back_filled_type = filled_type;
                    back_layer_type = data.ItemTypeBit;
                }

                AbstractPad padstack;
                //描画したパッドスタックを記録する
                drawnPadStacks.Add(data.ParentData as PadStack);
                // The parent is recorded in drawnPadStacks before shape resolution, so pads
                // skipped later for size or a missing Electric pad are still recorded. The
                // item_type read here may be overwritten below with the resolved shape that the
                // drawing switch uses.
                var item_type = data.ItemTypeBit;

                PCBItemType.BitType type;
                switch (item_type)
                {
                    case PCBItemType.BitType.TypeBitCircle:
                        {
                            // Circles use SharedDiameter directly.
                            pad_diameter = data.SharedDiameter;
                            break;
                        }
                    case PCBItemType.BitType.TypeBitOval:
                        {
                            // An oval with equal sides is drawn as a circle with SharedDiameter,
                            // and item_type is switched so the circle case handles it.
                            if (data.SharedWidth == data.SharedHeight)
                            {
                                pad_diameter = data.SharedDiameter;
                                item_type = PCBItemType.BitType.TypeBitCircle;
                            }
                            else
                            {
                                pad_width = data.SharedWidth;
                                pad_height = data.SharedHeight;
                                pad_radius = data.SharedRectRadius;
                            }
                        }
                        break;
                    case PCBItemType.BitType.TypeBitRect:
                    case PCBItemType.BitType.TypeBitRoundRect:
                        {
                            pad_width = data.SharedWidth;
                            pad_height = data.SharedHeight;
                            pad_radius = data.SharedRectRadius;
                            break;
                        }

                    case PCBItemType.BitType.TypeBitPadStack:
                        {
                            // A pad-stack entry is resolved to the "Electric" pad for this pad's
                            // layer. If there is none, the pad is skipped before any drawing.
                            padstack = (parent_data as PadStack).GetPad(data.Layer, "Electric");
                            if (padstack == null)
                            {
                                continue;
                            }

                            // SharedAdditionalSize is doubled because it is added to both sides of
                            // width, height and diameter. Corner radii get half the doubled value.
                            // Example: 50 gives 100 added to width and height, and 50 added to a
                            // non-zero radius.
                            var additional_size = data.SharedAdditionalSize << 1;
                            type = padstack.ItemType.ToBitType();

                            switch (type)
                            {
                                case PCBItemType.BitType.TypeBitCircle:
                                    {
                                        pad_diameter = padstack.SharedDiameter + additional_size;
                                    }
                                    break;
                                case PCBItemType.BitType.TypeBitOval:
                                    {
                                        if (padstack.SharedWidth == padstack.SharedHeight)
                                        {
                                            pad_diameter = padstack.SharedWidth + additional_size;
                                            type = PCBItemType.BitType.TypeBitCircle;
                                        }
                                        else
                                        {
                                            pad_width = padstack.SharedWidth + additional_size;
                                            pad_height = padstack.SharedHeight + additional_size;
                                            // A zero radius stays zero, so square corners are not
                                            // rounded by the added size.
                                            if (padstack.SharedRectRadius == 0)
                                            {
                                                pad_radius = 0;
                                            }
                                            else
                                            {
                                                pad_radius = padstack.SharedRectRadius + additional_size / 2;
                                            }
                                        }
                                    }
                                    break;
                                case PCBItemType.BitType.TypeBitRect:
                                case PCBItemType.BitType.TypeBitRoundRect:
                                    pad_width = padstack.SharedWidth + additional_size;
                                    pad_height = padstack.SharedHeight + additional_size;
                                    if (padstack.SharedRectRadius == 0)
                                    {
                                        pad_radius = 0;
                                    }
                                    else
                                    {
                                        pad_radius = padstack.SharedRectRadius + additional_size / 2;
                                    }
                                    break;

                                case PCBItemType.BitType.TypeBitImitationPad:
                                    // Segments and the single path come from data itself, not from
                                    // the resolved Electric pad.
                                    line_segments = (data as ImitationPad).GetLineSegments();
                                    if (renderMode == RenderMode.Polygon)
                                    {
                                        one_path = (data as ImitationPad).ToOnePath();
                                    }
                                    break;

                                default:
                                    break;
                            }
                            // The resolved shape of the Electric pad replaces the pad-stack type,
                            // so the drawing switch below draws a circle, oval, rectangle or
                            // polyline instead.
                            item_type = type;
                            break;
                        }

                    case PCBItemType.BitType.TypeBitImitationPad:
                        // Direct imitation pads get their outline points from GetLineSegments, and
                        // in Polygon mode also one closed path for the GDI polygon.
                        line_segments = (data as CustomPad).GetLineSegments();
                        if (renderMode == RenderMode.Polygon)
                        {
                            one_path = (data as CustomPad).ToOnePath();
                        }
                        break;
                    default:
                        break;
                }

                //図形を描く
                switch (item_type)
                {
                    case PCBItemType.BitType.TypeBitCircle:
                        {
                            // Circles with a diameter not greater than auxiliaryLongB are skipped.
                            if (pad_diameter <= auxiliaryLongB)
                            {
                                continue;
                            }

                            // Radius by shift rounds down. For example, 1001 gives 500.
                            long radius = pad_diameter >> 1;
                            long center_x = parent_data.SharedPointX;
                            long center_y = parent_data.SharedPointY;
                            long offset_x = data.OffsetX;
                            long offset_y = data.OffsetY;

                            //オフセットを加えた中心
                            long circle_x = center_x + offset_x;
                            long circle_y = center_y + offset_y;

                            // The offset is rotated by the parent angle around the parent centre,
                            // then mirrored around that centre. When the offset is zero, the
                            // centre is already correct and no rotation is done.
                            if (offset_x != 0 || offset_y != 0)
                            {
                                //オフセットがある場合は回転、ミラーを考慮する
                                long angle = parent_data.SharedAngle;
                                bool mirror = parent_data.SharedMirror;
                                if (angle != 0 || mirror)
                                {
                                    var world_center_of_pad = new PointL(center_x, center_y);

                                    var point_circle_angled = Renrano.Utility.Math.Instance.GetRotatedPoint(world_center_of_pad, circle_x, circle_y, angle);
                                    if (mirror)
                                    {
                                        point_circle_angled = Renrano.Utility.Math.Instance.GetMirroredPoint(world_center_of_pad, point_circle_angled);
                                    }

                                    circle_x = point_circle_angled.X;
                                    circle_y = point_circle_angled.Y;
                                }
                            }

                            switch (renderMode)
                            {
                                case RenderMode.Default:
                                case RenderMode.Polygon:
                                    {
                                        // The brush is reselected for every circle. The oval
                                        // outline branch selects outline_brush without restoring
                                        // the pad brush, so without this a circle after an
                                        // outlined oval could be drawn with the Null brush.
                                        if (skipBrushOrigin == false)
                                        {
                                            brush.SelectObjectCached(hdc, dc_orgx, dc_orgy);
                                        }
                                        else
                                        {
                                            brush.SelectObjectCachedNotSetBrushOrg(hdc);
                                        }

                                        var ox = ToScreenX(circle_x - radius);
                                        var oy = ToScreenY(circle_y - radius);
                                        var ox2 = ToScreenX(circle_x + radius);
                                        var oy2 = ToScreenY(circle_y + radius);

                                        // The x edges are moved outward by line_offset, and the y
                                        // edges take the opposite signs, matching the order
                                        // ToScreenY gives for circle_y - radius and circle_y +
                                        // radius.
                                        Renrano.Win32.GDI32.Ellipse(hdc, ox - line_offset, oy + line_offset, ox2 + line_offset, oy2 - line_offset);
                                    }
                                    break;
                            }
                        }
                        break;

                    case PCBItemType.BitType.TypeBitOval:
                        {
                            // Ovals are skipped if either side is not greater than auxiliaryLongB.
                            if (pad_width <= auxiliaryLongB || pad_height <= auxiliaryLongB)
                            {
                                continue;
                            }

                            long center_x = parent_data.SharedPointX;
                            long center_y = parent_data.SharedPointY;
                            long offset_x = data.OffsetX;
                            long offset_y = data.OffsetY;
                            long angle = parent_data.SharedAngle;
                            bool mirror = parent_data.SharedMirror;

                            int diameter;
                            long line_point_x1, line_point_y1, line_point_x2, line_point_y2;

                            // The oval is modelled as a centre segment along its long axis.
                            // Example: width 3000 and height 1000 give extra_size 1000, a segment
                            // from cx-1000 to cx+1000, and diameter equal to the scaled 1000 (the
                            // short side).
                            if (pad_width >= pad_height)
                            {
                                long extra_size = (pad_width - pad_height) >> 1;
                                line_point_x1 = center_x - extra_size;
                                line_point_y1 = center_y;
                                line_point_x2 = center_x + extra_size;
                                line_point_y2 = center_y;
                                diameter = ToScaledLength(pad_height);
                            }
                            else
                            {
                                long extra_size = (pad_height - pad_width) >> 1;
                                line_point_x1 = center_x;
                                line_point_y1 = center_y - extra_size;
                                line_point_x2 = center_x;
                                line_point_y2 = center_y + extra_size;
                                diameter = ToScaledLength(pad_width);
                            }

                            // The offset is added before rotation around the unoffset centre, so
                            // the offset turns with the pad's angle and mirror.
                            line_point_x1 += offset_x;
                            line_point_y1 += offset_y;
                            line_point_x2 += offset_x;
                            line_point_y2 += offset_y;

                            var world_center_of_pad = new PointL(center_x, center_y);
                            // Rotation is applied before mirroring, the same order as the circle
                            // case.
                            if (angle != 0)
                            {
                                var p1 = Renrano.Utility.Math.Instance.GetRotatedPoint(world_center_of_pad, line_point_x1, line_point_y1, angle);
                                var p2 = Renrano.Utility.Math.Instance.GetRotatedPoint(world_center_of_pad, line_point_x2, line_point_y2, angle);

                                line_point_x1 = p1.X;
                                line_point_y1 = p1.Y;
                                line_point_x2 = p2.X;
                                line_point_y2 = p2.Y;
                            }
                            if (mirror)
                            {
                                var p1 = Renrano.Utility.Math.Instance.GetMirroredPoint(world_center_of_pad, line_point_x1, line_point_y1);
                                var p2 = Renrano.Utility.Math.Instance.GetMirroredPoint(world_center_of_pad, line_point_x2, line_point_y2);

                                line_point_x1 = p1.X;
                                line_point_y1 = p1.Y;
                                line_point_x2 = p2.X;
                                line_point_y2 = p2.Y;
                            }

                            switch (renderMode)
                            {
                                case RenderMode.Default:
                                case RenderMode.Polygon:
                                    {
                                        // A solid oval is one thick line along the centre segment,
                                        // with width equal to the short side plus twice
                                        // line_offset. The pad's width-1 pen is reselected
                                        // afterwards so later shapes do not inherit the thick pen.
                                        if (filled_type == DrawingDefinitions.FilledType.Fill)
                                        {
                                            //塗りつぶしの場合は太線で描く
                                            Gdi32PenSource.GetPool(diameter + line_offset * 2, DrawingDefinitions.ToColorScale(color_data, colorScale), DrawingDefinitions.LineType.Solid)
                                                .DrawLine(hdc, ToScreenX(line_point_x1), ToScreenY(line_point_y1), ToScreenX(line_point_x2), ToScreenY(line_point_y2));
                                            pen.SelectObjectCached(hdc);
                                        }
                                        else
                                        {
                                            //外形を直線２本と円弧２つで描く
                                            Gdi32PenSource outline_pen = Gdi32PenSource.GetPool(line_offset * 2, DrawingDefinitions.ToColorScale(color_data, colorScale), line_type);
                                            // The outline pen is line_offset*2 wide, which is 0
                                            // outside pick-up states. The white, Null-fill brush
                                            // is selected so the arcs and lines that follow draw
                                            // no fill.
                                            Gdi32BrushSource outline_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(uint.MaxValue, colorScale), DrawingDefinitions.FilledType.Null);
                                            outline_pen.SelectObjectCached(hdc);
                                            if (skipBrushOrigin == false)
                                            {
                                                outline_brush.SelectObjectCached(hdc, dc_orgx, dc_orgy);
                                            }
                                            else
                                            {
                                                outline_brush.SelectObjectCachedNotSetBrushOrg(hdc);
                                            }

                                            // The outline is built as if the oval were horizontal.
                                            // For a taller oval, length and thickness are swapped,
                                            // 90000000000 is added to the angle, and the offset
                                            // becomes (y, -x). half_length then becomes the
                                            // half-length of the straight middle part. Example:
                                            // 3000 by 1000 gives 1500-500 = 1000.
                                            long half_length = pad_width / 2;
                                            long half_thickness = pad_height / 2;
                                            var outline = new Polygon();
                                            if (pad_width < pad_height)
                                            {
                                                half_length = pad_height / 2;
                                                half_thickness = pad_width / 2;
                                                angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle + 90000000000L);
                                                long temp_offset = offset_x;
                                                offset_x = offset_y;
                                                offset_y = -temp_offset;
                                            }
                                            half_length -= half_thickness;

                                            // The four corners of the straight middle section,
                                            // each moved by the offset, rotated and mirrored about
                                            // the pad centre. Edges 0-1 and 2-3 are the two
                                            // straight sides, and the caps join 1 to 2 and 3 to 0.
                                            var corners = new PointL[4];
                                            corners[0] = new PointL(center_x - half_length, center_y - half_thickness).ToMoveRotateMirrord(world_center_of_pad, offset_x, offset_y, angle, mirror);
                                            corners[1] = new PointL(center_x + half_length, center_y - half_thickness).ToMoveRotateMirrord(world_center_of_pad, offset_x, offset_y, angle, mirror);
                                            corners[2] = new PointL(center_x + half_length, center_y + half_thickness).ToMoveRotateMirrord(world_center_of_pad, offset_x, offset_y, angle, mirror);
                                            corners[3] = new PointL(center_x - half_length, center_y + half_thickness).ToMoveRotateMirrord(world_center_of_pad, offset_x, offset_y, angle, mirror);

                                            outline_pen.DrawLine(hdc, ToScreenX(corners[0].X), ToScreenY(corners[0].Y), ToScreenX(corners[1].X), ToScreenY(corners[1].Y));
                                            outline_pen.DrawLine(hdc, ToScreenX(corners[2].X), ToScreenY(corners[2].Y), ToScreenX(corners[3].X), ToScreenY(corners[3].Y));

                                            {
                                                // The right cap is centred midway between corners 1
                                                // and 2, and runs from corner 1's angle to corner
                                                // 2's. The radius adds 0.5 before it is passed as a
                                                // double. Drawing is counter-clockwise only when
                                                // mirrored, and the view flips then rewrite the
                                                // angles and direction.
                                                long arc_center_x = corners[1].X + ((corners[2].X - corners[1].X) >> 1);
                                                long arc_center_y = corners[1].Y + ((corners[2].Y - corners[1].Y) >> 1);
                                                long arc_start = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arc_center_x, arc_center_y, corners[1].X, corners[1].Y);
                                                long arc_end = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arc_center_x, arc_center_y, corners[2].X, corners[2].Y);
                                                int arc_screen_x = ToScreenX(arc_center_x);
                                                int arc_screen_y = ToScreenY(arc_center_y);
                                                double arc_radius = ToScaledLength(half_thickness) + 0.5;
                                                double arc_start_rad = UnitConverterD.Du2Radian((double)arc_start);
                                                double arc_end_rad = UnitConverterD.Du2Radian((double)arc_end);
                                                bool arc_ccw = mirror;
                                                if (flip_x)
                                                {
                                                    Renrano.Utility.Math.FlipXArcPropertyRad(ref arc_start_rad, ref arc_end_rad, ref arc_ccw);
                                                }
                                                if (flip_y)
                                                {
                                                    Renrano.Utility.Math.FlipYArcPropertyRad(ref arc_start_rad, ref arc_end_rad, ref arc_ccw);
                                                }
                                                // The low-quality arc is used in Polygon mode or
                                                // when the debug high-quality PCB arc setting is
                                                // off. Otherwise ArcFeelingLucky draws it.
                                                if (renderMode == RenderMode.Polygon || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                                {
                                                    Renrano.Win32.GDI32.ArcLowQuality(hdc, (double)arc_screen_x, (double)arc_screen_y, arc_radius, arc_start_rad, arc_end_rad, arc_ccw);
                                                }
                                                else
                                                {
                                                    Renrano.Win32.GDI32.ArcFeelingLucky(hdc, (double)arc_screen_x, (double)arc_screen_y, arc_radius, arc_start_rad, arc_end_rad, arc_ccw);
                                                }
                                            }

                                            {
                                                // The left cap mirrors the right one: it is centred
                                                // between corners 3 and 0 and runs from corner 3's
                                                // angle to corner 0's.
                                                long arc_center_x = corners[3].X + ((corners[0].X - corners[3].X) >> 1);
                                                long arc_center_y = corners[3].Y + ((corners[0].Y - corners[3].Y) >> 1);
                                                long arc_start = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arc_center_x, arc_center_y, corners[3].X, corners[3].Y);
                                                long arc_end = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arc_center_x, arc_center_y, corners[0].X, corners[0].Y);
                                                int arc_screen_x = ToScreenX(arc_center_x);
                                                int arc_screen_y = ToScreenY(arc_center_y);
                                                double arc_radius = ToScaledLength(half_thickness) + 0.5;
                                                double arc_start_rad = UnitConverterD.Du2Radian((double)arc_start);
                                                double arc_end_rad = UnitConverterD.Du2Radian((double)arc_end);
                                                bool arc_ccw = mirror;
                                                if (flip_x)
                                                {
                                                    Renrano.Utility.Math.FlipXArcPropertyRad(ref arc_start_rad, ref arc_end_rad, ref arc_ccw);
                                                }
                                                if (flip_y)
                                                {
                                                    Renrano.Utility.Math.FlipYArcPropertyRad(ref arc_start_rad, ref arc_end_rad, ref arc_ccw);
                                                }
                                                if (renderMode == RenderMode.Polygon || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                                {
                                                    Renrano.Win32.GDI32.ArcLowQuality(hdc, (double)arc_screen_x, (double)arc_screen_y, arc_radius, arc_start_rad, arc_end_rad, arc_ccw);
                                                }
                                                else
                                                {
                                                    Renrano.Win32.GDI32.ArcFeelingLucky(hdc, (double)arc_screen_x, (double)arc_screen_y, arc_radius, arc_start_rad, arc_end_rad, arc_ccw);
                                                }
                                            }

                                            //両端の円弧から多角形を作り、塗りを描く
                                            long vertex_center_x = corners[1].X + ((corners[2].X - corners[1].X) >> 1);
                                            long vertex_center_y = corners[1].Y + ((corners[2].Y - corners[1].Y) >> 1);
                                            long vertex_start = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(vertex_center_x, vertex_center_y, corners[1].X, corners[1].Y);
                                            long vertex_end = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(vertex_center_x, vertex_center_y, corners[2].X, corners[2].Y);
                                            // The hatch or fill polygon is built from two arc path
                                            // vertices with the same centres and angles as the
                                            // drawn caps. When mirrored, the start and end angles
                                            // are swapped, so each arc keeps its sweep after the
                                            // reflection.
                                            var arc_vertex = new ArcPathVertex(vertex_center_x, vertex_center_y, half_thickness, line_point_x1 + half_thickness, line_point_y1, line_point_x1 - half_thickness, line_point_y1, false);
                                            var screen_points = new List<Point>();
                                            if (mirror)
                                            {
                                                arc_vertex.SharedStartAngle = vertex_end;
                                                arc_vertex.SharedEndAngle = vertex_start;
                                            }
                                            else
                                            {
                                                arc_vertex.SharedStartAngle = vertex_start;
                                                arc_vertex.SharedEndAngle = vertex_end;
                                            }
                                            outline.PathVertexes.Add(arc_vertex);

                                            vertex_center_x = corners[3].X + ((corners[0].X - corners[3].X) >> 1);
                                            vertex_center_y = corners[3].Y + ((corners[0].Y - corners[3].Y) >> 1);
                                            vertex_start = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(vertex_center_x, vertex_center_y, corners[3].X, corners[3].Y);
                                            vertex_end = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(vertex_center_x, vertex_center_y, corners[0].X, corners[0].Y);
                                            arc_vertex = new ArcPathVertex(vertex_center_x, vertex_center_y, half_thickness, line_point_x1 - half_thickness, line_point_y1, line_point_x1 + half_thickness, line_point_y1, false);
                                            if (mirror)
                                            {
                                                arc_vertex.SharedStartAngle = vertex_end;
                                                arc_vertex.SharedEndAngle = vertex_start;
                                            }
                                            else
                                            {
                                                arc_vertex.SharedStartAngle = vertex_start;
                                                arc_vertex.SharedEndAngle = vertex_end;
                                            }
                                            outline.PathVertexes.Add(arc_vertex);

                                            // GetLineSegments expands the outline into world
                                            // coordinate arrays, which are converted to screen
                                            // points. Default mode fills them with a hatch pattern
                                            // directly into the pixel buffer, using the
                                            // world-origin hatch offset. Polygon mode selects a
                                            // brush of the pad's colour and fill and calls GDI
                                            // Polygon.
                                            foreach (var segment in outline.GetLineSegments())
                                            {
                                                var hatch_lines = new List<List<Point>>();
                                                long[] world_xs = segment.Type1.Type1;
                                                long[] world_ys = segment.Type1.Type2;
                                                int[] screen_xs = new int[world_xs.Length];
                                                int[] screen_ys = new int[world_xs.Length];
                                                for (int i = 0; i < world_xs.Length; i++)
                                                {
                                                    int screen_x = ToScreenX(world_xs[i]);
                                                    int screen_y = ToScreenY(world_ys[i]);
                                                    screen_xs[i] = screen_x;
                                                    screen_ys[i] = screen_y;
                                                    screen_points.Add(new Point() { x = screen_x, y = screen_y });
                                                }
                                                switch (renderMode)
                                                {
                                                    case RenderMode.Default:
                                                        AsmDrawPolygon.FillHatchPolygon(c, surface_width, rect_l.left, rect_l.top, rect_l.right, rect_l.bottom, dc_orgx, dc_orgy, screen_xs, screen_ys, screen_xs.Length, hatch_lines, color_data, filled_type);
                                                        break;
                                                    case RenderMode.Polygon:
                                                        outline_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color_data, colorScale), filled_type);
                                                        if (skipBrushOrigin == false)
                                                        {
                                                            outline_brush.SelectObjectCached(hdc, dc_orgx, dc_orgy);
                                                        }
                                                        else
                                                        {
                                                            outline_brush.SelectObjectCachedNotSetBrushOrg(hdc);
                                                        }
                                                        Renrano.Win32.GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(screen_points), screen_points.Count());
                                                        break;
                                                }
                                            }
                                            // The vertices and cached segments are cleared after
                                            // drawing this oval's outline.
                                            outline.PathVertexes.Clear();
                                            outline.ClearCache();
                                        }
                                    }
                                    break;
                            }
                        }
                        break;

                    case PCBItemType.BitType.TypeBitRect:
                    case PCBItemType.BitType.TypeBitRoundRect:
                        {
                            long half_width = pad_width >> 1;
                            long half_height = pad_height >> 1;

                            // Rectangles are skipped when either half-size is not greater than
                            // auxiliaryLongA. That threshold differs from the one used for circles
                            // and ovals.
                            if (half_width <= auxiliaryLongA || half_height <= auxiliaryLongA)
                            {
                                continue;
                            }

                            long draw_width = 0;
                            long draw_height = 0;
                            bool swap = false;

                            long center_x = parent_data.SharedPointX;
                            long center_y = parent_data.SharedPointY;
                            long angle = parent_data.SharedAngle;
                            long offset_x = data.OffsetX;
                            long offset_y = data.OffsetY;

                            // In Polygon render mode, every rectangle is drawn by DrawRoundedPad,
                            // passing the pad radius and fill. The GDI Rectangle path below is not
                            // reached in that mode.
                            if (renderMode == RenderMode.Polygon)
                            {
                                DrawRoundedPad(parent_data.ID, center_x, center_y, pad_width, pad_height, angle, offset_x, offset_y, parent_data.SharedMirror, color_data, false, draw_state, pad_radius, filled_type);
                                continue;
                            }

                            // A radius that is positive and large enough, with its half also above
                            // auxiliaryLongA, is drawn as a rounded polygon. In the pad-stack-only
                            // pick state, the grandparent ID is passed as the pick ID to match the
                            // colour chosen above.
                            if (pad_radius > 0 && pad_radius > auxiliaryLongA && (pad_radius >> 1) > auxiliaryLongA)
                            {
                                int pick_id = draw_state == DrawState.PickedUp_OnlyPadStack ? parent_data.ParentData.ID : parent_data.ID;
                                DrawRoundedPolygon(pick_id, center_x, center_y, pad_width, pad_height, angle, offset_x, offset_y, parent_data.SharedMirror, color_data, false, draw_state, pad_radius, filled_type);
                                continue;
                            }

                            // Only the angle values 0, 90000000000, 180000000000 and 270000000000
                            // use the axis-aligned GDI Rectangle. The pad offset is mapped to
                            // world x and y per angle; for example, 90000000000 turns (x, y) into
                            // (-y, x). Any other angle falls back to DrawRoundedPolygon.
                            switch (angle)
                            {
                                case 0L:
                                    draw_width = offset_x;
                                    draw_height = offset_y;
                                    break;

                                case 90000000000L:
                                    draw_width = -offset_y;
                                    draw_height = offset_x;
                                    swap = true;
                                    break;

                                case 180000000000L:
                                    draw_width = -offset_x;
                                    draw_height = -offset_y;
                                    break;

                                case 270000000000L:
                                    draw_width = offset_y;
                                    draw_height = -offset_x;
                                    swap = true;
                                    break;

                                default:
                                    {
                                        int pick_id = draw_state == DrawState.PickedUp_OnlyPadStack ? parent_data.ParentData.ID : parent_data.ID;
                                        DrawRoundedPolygon(pick_id, center_x, center_y, pad_width, pad_height, angle, offset_x, offset_y, parent_data.SharedMirror, color_data, false, draw_state, pad_radius, filled_type);
                                        continue;
                                    }
                            }

                            var start_wx = center_x - half_width;
                            var start_wy = center_y - half_height;
                            var end_wx = center_x + half_width;
                            var end_wy = center_y + half_height;
                            int rect_offset = line_offset;

                            if (swap)
                            {
                                var world_center_of_pad = new PointL(center_x, center_y);
                                // For the swapped angles, the two corners are rotated around the
                                // centre and re-paired, taking x from p1 and y from p2 for the
                                // start, so the box covers the pad with width and height
                                // exchanged. rect_offset changes sign together with this
                                // re-pairing.
                                var p1 = Renrano.Utility.Math.Instance.GetRotatedPoint(world_center_of_pad, start_wx, start_wy);
                                var p2 = Renrano.Utility.Math.Instance.GetRotatedPoint(world_center_of_pad, end_wx, end_wy);

                                start_wx = p1.X;
                                start_wy = p2.Y;
                                end_wx = p2.X;
                                end_wy = p1.Y;

                                rect_offset = -rect_offset;
                            }

                            start_wy += draw_height;
                            end_wy += draw_height;

                            // A mirrored parent subtracts the x offset instead of adding it. The y
                            // offset is added in both cases.
                            if (parent_data.SharedMirror)
                            {
                                start_wx -= draw_width;
                                end_wx -= draw_width;
                            }
                            else
                            {
                                start_wx += draw_width;
                                end_wx += draw_width;
                            }

                            switch (renderMode)
                            {
                                case RenderMode.Default:
                                case RenderMode.Polygon:
                                    {
                                        var ox1 = ToScreenX(start_wx);
                                        var oy1 = ToScreenY(start_wy);
                                        var ox2 = ToScreenX(end_wx);
                                        var oy2 = ToScreenY(end_wy);

                                        // The box is grown by rect_offset per edge. This is the
                                        // pick-up enlargement, which is zero in other states.
                                        Renrano.Win32.GDI32.Rectangle(hdc, ox1 - rect_offset, oy1 + rect_offset, ox2 + rect_offset, oy2 - rect_offset);
                                    }
                                    break;
                            }
                        }
                        break;

                    case PCBItemType.BitType.TypeBitImitationPad:
                        {
                            // The size check uses the pad's imaginary area, not line_segments, and
                            // skips outlines whose half-size is not greater than auxiliaryLongA.
                            var area = data.GetArea(AbstractData.AreaStates.AreaImaginary);

                            long half_width = area.Width >> 1;
                            long half_height = area.Height >> 1;
                            if (half_width <= auxiliaryLongA || half_height <= auxiliaryLongA)
                            {
                                continue;
                            }

                            var imitation_point_draw = new List<Point>();
                            bool draw_per_point = false;

                            // Outline points are converted to screen coordinates into a new list,
                            // so the pad's own world points stay unchanged.
                            foreach (var imitation_point in line_segments)
                            {
                                //疑似パッド座標を変更せず、画面にあう座標を導出する
                                long world_imitation_pad_x = imitation_point.X;
                                long world_imitation_pad_y = imitation_point.Y;

                                int draw_result_x = ToScreenX(world_imitation_pad_x);
                                int draw_result_y = ToScreenY(world_imitation_pad_y);
                                imitation_point_draw.Add(new Point() { x = draw_result_x, y = draw_result_y });
                            }

                            switch (renderMode)
                            {
                                case RenderMode.Default:
                                    {
                                        // Default mode draws into the pixel buffer. A solid pad
                                        // gets a thick edge first, only when line_offset is over 1
                                        // (that is, enlarged for picking), then a filled polygon.
                                        // Edge width is line_offset*2.
                                        if (filled_type == DrawingDefinitions.FilledType.Fill)
                                        {
                                            if (line_offset > 1)
                                            {
                                                int ii, ei;
                                                Point p1, p2;

                                                for (ii = 0; ii < imitation_point_draw.Count; ii++)
                                                {
                                                    // ei wraps to 0 for the last point, so the outline
                                                    // closes back to the first point.
                                                    ei = ii + 1 < imitation_point_draw.Count ? ii + 1 : 0;
                                                    p1 = imitation_point_draw[ii];
                                                    p2 = imitation_point_draw[ei];
                                                    RasterPrimitives.DrawThickLine(c, surface_width, rect_l.left, rect_l.top, rect_l.right, rect_l.bottom, p1.x, p1.y, p2.x, p2.y, color_data, line_offset < 1 ? 1 : line_offset * 2);
                                                }
                                            }
                                            AsmDrawPolygon.FillPolygon(c, surface_width, rect_l.left, rect_l.top, rect_l.right, rect_l.bottom, imitation_point_draw, color_data);
                                        }
                                        else
                                        {
                                            // A non-solid pad draws its closed edge at width 1 or
                                            // line_offset*2, then fills the inside with the hatch
                                            // pattern for filled_type, aligned to the world
                                            // origin.
                                            int ii, ei;
                                            Point p1, p2;
                                            for (ii = 0; ii < imitation_point_draw.Count; ii++)
                                            {
                                                ei = ii + 1 < imitation_point_draw.Count ? ii + 1 : 0;
                                                p1 = imitation_point_draw[ii];
                                                p2 = imitation_point_draw[ei];
                                                RasterPrimitives.DrawThickLine(c, surface_width, rect_l.left, rect_l.top, rect_l.right, rect_l.bottom, p1.x, p1.y, p2.x, p2.y, color_data, line_offset < 1 ? 1 : line_offset * 2);
                                            }
                                            if (!draw_per_point)
                                            {
                                                List<List<Point>> list_st = new List<List<Point>>();

                                                int[] xs = new int[imitation_point_draw.Count];
                                                int[] ys = new int[imitation_point_draw.Count];

                                                for (int i = 0; i < imitation_point_draw.Count; i++)
                                                {
                                                    xs[i] = imitation_point_draw[i].x;
                                                    ys[i] = imitation_point_draw[i].y;
                                                }

                                                AsmDrawPolygon.FillHatchPolygon(c, surface_width, rect_l.left, rect_l.top, rect_l.right, rect_l.bottom, dc_orgx, dc_orgy, xs, ys, xs.Length, list_st, color_data, filled_type);
                                            }
                                        }
                                    }
                                    break;
                                case RenderMode.Polygon:
                                    {
                                        // Polygon mode does not use line_segments. It flattens
                                        // one_path with PathsToPoints and rebuilds the screen list
                                        // from those points.
                                        var path_points = DataCalculator.PathsToPoints(one_path);
                                        imitation_point_draw = new List<Point>();
                                        foreach (var gf in path_points)
                                        {
                                            int ww = ToScreenX(gf.X);
                                            int we = ToScreenY(gf.Y);
                                            imitation_point_draw.Add(new Point() { x = ww, y = we });
                                        }
                                        if (draw_per_point)
                                        {
                                            for (int index_of_point_i = 0; index_of_point_i < imitation_point_draw.Count; ++index_of_point_i)
                                            {
                                                int index_of_point_ie = index_of_point_i + 1 < imitation_point_draw.Count ? index_of_point_i + 1 : 0;

                                                Point point_start = imitation_point_draw[index_of_point_i];
                                                Point point_end = imitation_point_draw[index_of_point_ie];

                                                pen.DrawLine(hdc, point_start.x, point_start.y, point_end.x, point_end.y);
                                            }
                                        }
                                        else
                                        {
                                            // 多角形の描画（現在選択されている色と輪郭線で塗り潰す）
                                            Renrano.Win32.GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(imitation_point_draw), imitation_point_draw.Count());
                                        }
                                    }
                                    break;

                                default:
                                    break;
                            }
                            break;
                        }
                }

                // After each pad that reaches this point, pick-up states call AddPic. Pads skipped
                // by continue, including those drawn by DrawRoundedPad or DrawRoundedPolygon, do
                // not reach this call. This switch matches draw_state exactly rather than its
                // CleaningState().
                switch (draw_state)
                {
                    case DrawState.PickedUp:
                    case DrawState.Replace:
                    case DrawState.PickedUp_OnlyPadStack:
                        AddPic();
                        break;
                }
            }
        }
        #endregion
    }
}
