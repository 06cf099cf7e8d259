/*
 * Draws the drill shapes of PCB pad-stack and via-stack objects onto a GDI device context. In one
 * hatch mode it also writes straight into a pixel buffer. The DrawState decides the target
 * surface, fill pattern and colours. DrawDrills sets up the surface, pen and brush once and caches
 * which electric layers show pad or via stacks. It then walks the objects, skipping hidden,
 * ignored or layer-filtered ones, and picks a per-object colour (an ID in selection states). It
 * reselects the brush only when that colour changes, then draws a circle, elongated pad or
 * rectangle by shape bit, calling AddPic after each object in selection states.
 */
using Renrano.Data.PCB;
using Renrano.Drawing;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        public unsafe void DrawDrills(IEnumerable<AbstractData> objs, DrawState draw_state)
        {
            // The early return means an empty sequence selects no pen or brush into any device
            // context; Any() enumerates objs once here and the foreach below enumerates it again.
            if (!objs.Any()) return;
            //描画用のデバイスコンテキストと描画ピクセル
            AbstractHdcSurface surface = this.drawSurface;
            // hdc and pp start on the main draw surface; the VisibilityErase and selection cases
            // below replace both together, so GDI calls and raw pixel writes always target the
            // same surface.
            IntPtr hdc = surface.Hdc;
            // pp is a raw 32-bit pixel pointer, only used by the hatch fill for elongated pads in
            // cnv_line_thin mode.
            uint* pp = (uint*)surface.PtrPixel.ToPointer();

            //クリッピング矩形構造体
            LPRECTClass rc = this.GetClipRect();

            //描画先ビットマップの幅
            Size size = surface.Size;
            // i is the bitmap width, passed to FillHatchPolygon as the row length of the pp
            // buffer.
            int i = size.Width;
            //fx反転描画
            bool flipX = this.GetActiveFlipX();
            //fy反転描画
            bool flipY = this.GetActiveFlipY();

            //描画するパターンの座標等の初期化
            int offset_x = 0, offset_y = 0;

            //描画線の属性。Solidで固定。
            DrawingDefinitions.LineType linetype = DrawingDefinitions.LineType.Solid;

            //背景切抜フラグとその背景色を取っておく
            bool is_background_cutout = false;
            // background_color is the pen colour; it starts as uint.MaxValue and is overwritten in
            // order by the DupeCombineErase check, then baseColor, then the highlight rule further
            // down.
            uint background_color = uint.MaxValue;
            // Stays zero except in the selection states, where every outline bound and pen width
            // is grown by this many pixels.
            int background_cutout_width = 0;

            // The & test checks the DupeCombineErase bit, so it also matches states that combine
            // it with other flags.
            if (this.keepBrushOrigin && (draw_state & DrawState.DupeCombineErase) > 0)
            {
                background_color = 0u;
            }

            // Runs after the check above, so any baseColor other than 0xFF000000 replaces the 0
            // set there.
            if (this.baseColor != 0xFF000000u) background_color = this.baseColor;

            //塗りつぶし属性
            AbstractLayer drillLayer = (AbstractLayer)this.GetEnvironment().LayerSetting.DrillLayer;
            // The drill layer's shared fill type wins; the engine's own filledType is used only
            // when the layer has none.
            FilledType drill_filled_type = drillLayer.SharedFilledType;
            DrawingDefinitions.FilledType filled_type;
            // ToStringOrEmpty is used on the engine's value, while the layer's value is already
            // known to be non-null here.
            if (drill_filled_type == null) filled_type = DrawingDefinitions.String2FilledType(this.filledType.ToStringOrEmpty());
            else filled_type = DrawingDefinitions.String2FilledType(drill_filled_type.ToString());

            //描画先と塗りつぶしの初期設定
            switch (draw_state.CleaningState())
            {
                // VisibilityErase draws into overlaySurface and sets is_background_cutout, which
                // also switches off the layer filter inside the loop.
                case DrawState.VisibilityErase:
                    hdc = this.overlaySurface.Hdc;
                    pp = (uint*)this.overlaySurface.PtrPixel.ToPointer();
                    is_background_cutout = true;
                    break;

                // Selection states draw into PicSurface with a solid fill, so every pixel of a
                // shape carries the ID colour chosen per object below.
                case DrawState.SelectEraseRed:
                case DrawState.SelectEraseGreen:
                case DrawState.SelectErasePadStackObject:
                    pp = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;
                    // Integer division: a lineWidth of 5 gives a cutout of 2 pixels on each side.
                    background_cutout_width = this.lineWidth / 2;//線の半分の幅だけ切り抜く
                    filled_type = DrawingDefinitions.FilledType.Fill;
                    break;

                // All DupeCombineErase variants use a Null fill, so only outlines and pen strokes
                // are drawn.
                case DrawState.DupeCombineErase:
                case DrawState.DupeCombineErase | DrawState.RedBlueCombineErase:
                case DrawState.DupeCombineErase | DrawState.GreenOnlyErase:
                    filled_type = DrawingDefinitions.FilledType.Null;
                    break;
            }

            //drill描画色の初期設定
            uint boardline_color = this.baseColor;
            // A second switch on the same CleaningState picks the brush colour; states not listed
            // keep baseColor.
            switch (draw_state.CleaningState())
            {
                case DrawState.SubHalfToneCombineErase:
                    // SubHalfToneCombineErase uses HalfBlend of baseColor with blendColor.
                    boardline_color = Math.HalfBlend(boardline_color, this.blendColor);
                    break;

                case DrawState.RedBlueCombineErase:
                    boardline_color = this.highlightColor;
                    break;

                case DrawState.GreenOnlyErase:
                case DrawState.RedOnlyErase:
                    boardline_color = this.highlightColor;
                    break;

                case DrawState.VisibilityErase:
                    // XOR with blendColor; XORing the result with blendColor again gives back
                    // baseColor.
                    boardline_color ^= this.blendColor;
                    break;

                case DrawState.DupeCombineErase | DrawState.RedBlueCombineErase:
                case DrawState.DupeCombineErase | DrawState.GreenOnlyErase:
                    boardline_color = this.highlightColor;
                    break;
            }
            //消しフラグの時はdrillの線は白で黒の時は線色を白にする
            if ((draw_state & DrawState.DupeCombineErase) > 0 && boardline_color == this.highlightColor)
            {
                // With DupeCombineErase set and the brush in highlightColor, the pen switches to
                // highlightColor as well, so outlines and fill match.
                background_color = this.highlightColor;
            }
            //開始点のオフセット値を格納
            offset_x = this.ToScreenX(0L);
            // Screen position of model coordinate (0,0); it is passed as the brush origin so
            // patterned brushes line up with the model origin.
            offset_y = this.ToScreenY(0L);

            //描画オブジェクトの作製
            Gdi32PenSource boarderline_pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(background_color, this.colorScale), linetype);
            // Initial brush in boardline_color; it is replaced inside the loop whenever an object
            // needs a different colour.
            Gdi32BrushSource board_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(boardline_color, this.colorScale), filled_type);

            //描画オブジェクトの選択
            boarderline_pen.SelectObjectCached(hdc);
            // keepBrushOrigin selects the brush without touching the hdc's brush origin; otherwise
            // the origin is set to offset_x/offset_y.
            if (this.keepBrushOrigin)
            {
                board_brush.SelectObjectCachedNotSetBrushOrg(hdc);
            }
            else
            {
                board_brush.SelectObjectCached(hdc, offset_x, offset_y);
            }

            //描画する色のキャッシュ
            uint color = boardline_color;

            // Layer numbers whose ElectricLayer shows pad stacks or via stacks, built once before
            // the loop so each object only scans these lists.
            IEnumerable<int> padStackVisibleLayers;
            IEnumerable<int> viaStackVisibleLayers;
            {
                List<int> pl = new List<int>(), vl = new List<int>();
                // Only layer sets of type "Electric" that resolve to an ElectricLayer are
                // considered; all others add nothing.
                foreach (LayerSet layerSet in this.BuildLayerSets(false))
                {
                    // Electric以外は未対応
                    if (layerSet.LayerType != "Electric") continue;
                    if (this.GetEnvironment().LayerSetting.GetLayer(layerSet.LayerNo, layerSet.LayerType) is ElectricLayer elayer)
                    {
                        // 表示フラグのいずれかが立ってるレイヤーを先にキャッシュ
                        if (elayer.IsVisiblePadStack) pl.Add(layerSet.LayerNo);
                        if (elayer.IsVisibleViaStack) vl.Add(layerSet.LayerNo);
                    }
                }
                padStackVisibleLayers = pl;
                viaStackVisibleLayers = vl;
            }

            // Each object is a drill shape whose position, angle, mirror flag and ID come from its
            // parent.
            foreach (AbstractData o in objs)
            {
                //親オブジェクト
                AbstractData parent_data = o.ParentData;
                // Objects without a parent are skipped, since every coordinate and ID below is
                // read from parent_data.
                if (parent_data == null) continue;
                // The IgnoreAndMustBeDeletedIds lookup on the parent ID runs only when
                // checkIgnoredObjects is set.
                if (this.checkIgnoredObjects)
                {
                    int parent_id = parent_data.ID;
                    if (this.GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(parent_id)) continue;
                }
                //描画するか
                if (this.GetEnvironment().NonDrawObjectIds.Contains(o.ID)) continue;
                //描画に関わるので抑制
                if (this.GetEnvironment().NonDrawObjectIds.Contains(parent_data.ID)) continue;
                // Both the object and its parent must be absent from NonDrawObjectIds, and the
                // object must report itself visible to this engine.
                if (!o.IsVisible(this)) continue;

                //レイヤーフィルタ
                if (!is_background_cutout)
                {
                    // filterd starts false; parents that are neither PadStack nor ViaStack never
                    // set it, so outside background cutout they are always skipped.
                    bool filterd = false;
                    if (parent_data.ItemType == PCBItemType.PadStack)
                    {
                        LayerLength ll = o.GetLayerLength();
                        // A layer length that includes both layer 1 and layer 255 passes without
                        // checking the visibility flags.
                        if (ll.In(1) && ll.In(255))
                        {
                            // ドリル、レイヤーマスク(ドリル)
                            filterd = true;
                        }
                        else
                        {
                            // Otherwise the object passes as soon as its layer length includes any
                            // layer cached as showing pad stacks.
                            foreach (int layer_no in padStackVisibleLayers)
                            {
                                if (ll.In(layer_no))
                                {
                                    filterd = true;
                                    break;
                                }
                            }
                        }

                    }
                    else if (parent_data.ItemType == PCBItemType.ViaStack)
                    {
                        LayerLength ll = o.GetLayerLength();
                        if (ll.In(1) && ll.In(255))
                        {
                            // ドリル、レイヤーマスク(ドリル)
                            filterd = true;
                        }
                        else
                        {
                            // Same rule for via stacks, using the via-stack visibility cache.
                            foreach (int layer_no in viaStackVisibleLayers)
                            {
                                if (ll.In(layer_no))
                                {
                                    filterd = true;
                                    break;
                                }
                            }
                        }

                    }
                    if (!filterd) continue;
                }

                //背景色の選択
                uint selected_color;
                // With useColorFilter set, the ColorFilter may replace the state colour per
                // object; otherwise every object starts from boardline_color.
                if (this.useColorFilter)
                {
                    selected_color = ((AbstractColorFilter)this.GetEnvironment().ColorFilter).GetFilterdColor(o, boardline_color);
                }
                else
                {
                    selected_color = boardline_color;
                }

                switch (draw_state.CleaningState())
                {
                    case DrawState.SubHalfToneCombineErase:
                        // The filter is rerun on plain baseColor. Only if it changes that colour
                        // is the filtered colour half-blended again; otherwise the value from
                        // above is kept.
                        uint boardline_color2 = this.useColorFilter ? ((AbstractColorFilter)this.GetEnvironment().ColorFilter).GetFilterdColor(o, this.baseColor) : this.baseColor;
                        if (this.baseColor != boardline_color2)
                        {
                            selected_color = boardline_color2;
                            selected_color = Math.HalfBlend(selected_color, this.blendColor);
                        }
                        break;

                    case DrawState.VisibilityErase:
                        // Same check for VisibilityErase, but the filtered colour is XORed with
                        // blendColor instead of blended.
                        uint boardline_color3 = this.useColorFilter ? ((AbstractColorFilter)this.GetEnvironment().ColorFilter).GetFilterdColor(o, this.baseColor) : this.baseColor;
                        if (this.baseColor != boardline_color3)
                        {
                            selected_color = boardline_color3;
                            selected_color ^= this.blendColor;
                        }
                        break;

                    case DrawState.SelectEraseRed:
                    case DrawState.SelectEraseGreen:
                        // 編集ロックは選択不可
                        if (!this.GetEnvironment().LayerSetting.CanSelect(o)) continue;

                        // The parent's ID cast to uint becomes the drawing colour (ID 42 becomes
                        // 42u before ToColorScale), so PicSurface pixels identify the parent.
                        selected_color = (uint)parent_data.ID;
                        break;

                    case DrawState.SelectErasePadStackObject:
                        // 編集ロックは選択不可
                        if (!this.GetEnvironment().LayerSetting.CanSelect(o)) continue;

                        // This state uses the grandparent's ID instead, so the whole pad-stack
                        // object is picked rather than the individual stack.
                        selected_color = (uint)parent_data.ParentData.ID;
                        break;
                }

                // color holds the colour of the brush currently selected; a new pooled brush is
                // selected only when consecutive objects differ.
                if (color != selected_color)
                {
                    board_brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(selected_color, this.colorScale), filled_type);
                    if (this.keepBrushOrigin)
                    {
                        board_brush.SelectObjectCachedNotSetBrushOrg(hdc);
                    }
                    else
                    {
                        board_brush.SelectObjectCached(hdc, offset_x, offset_y);
                    }
                    color = selected_color;
                }

                // The parent is recorded even when the shape below is skipped by a size check or
                // drawn through DrawRoundedRectangle.
                this.drawnPadStacks.Add(o.ParentData as PadStack);

                //図形ごとにドリル描画
                switch (o.ItemTypeBit)
                {
                    //円
                    case PCBItemType.BitType.Via:
                        // Radius by right shift: a diameter of 1000 gives 500, and 1001 also gives
                        // 500.
                        long ho = o.SharedDiameter >> 1;
                        // Vias whose radius is not above anchorY are skipped; continue also skips
                        // the AddPic call at the end of the loop body.
                        if (ho <= this.anchorY) continue;

                        long initial_point_x = parent_data.SharedPointX;
                        long initial_point_y = parent_data.SharedPointY;
                        // Only cnv_halftone and cnv_line_thin draw vias; any other draw mode
                        // leaves them undrawn.
                        switch (this.drawMode)
                        {
                            case DrawMode2.cnv_halftone:
                            case DrawMode2.cnv_line_thin:
                                int x3 = this.ToScreenX(initial_point_x - ho);
                                int y3 = this.ToScreenY(initial_point_y - ho);
                                int x4 = this.ToScreenX(initial_point_x + ho);
                                int y4 = this.ToScreenY(initial_point_y + ho);

                                // Bounding box is centre ± radius in screen pixels; x bounds widen
                                // by background_cutout_width and the y bounds are shifted by the
                                // same amount with opposite signs.
                                GDI32.Ellipse(
                                    hdc,
                                    x3 - background_cutout_width,
                                    y3 + background_cutout_width,
                                    x4 + background_cutout_width,
                                    y4 - background_cutout_width);
                                break;
                        }
                        break;

                    //長円
                    case PCBItemType.BitType.EllipticalPad:
                        {
                            long diameter_x = o.SharedWidth;
                            long diameter_y = o.SharedHeight;

                            // If either diameter is not above anchorY, the pad is skipped.
                            if (diameter_x <= this.anchorY || diameter_y <= this.anchorY) continue;
                            long center_x = parent_data.SharedPointX;
                            long center_y = parent_data.SharedPointY;
                            // Equal diameters make a circle, drawn as a plain ellipse from the
                            // centre ± half the diameter.
                            if (diameter_x == diameter_y)
                            {
                                //円になるほど短ければ円描画で
                                long half_x_d = diameter_x / 2;
                                int x5 = this.ToScreenX(center_x - half_x_d);
                                int y5 = this.ToScreenY(center_y - half_x_d);
                                int x6 = this.ToScreenX(center_x + half_x_d);
                                int y6 = this.ToScreenY(center_y + half_x_d);
                                GDI32.Ellipse(
                                    hdc,
                                    x5 - background_cutout_width,
                                    y5 + background_cutout_width,
                                    x6 + background_cutout_width,
                                    y6 - background_cutout_width);
                            }
                            else
                            {
                                // The pad centre doubles as the pivot for rotation and mirroring
                                // below.
                                PointL start_point = new PointL(center_x, center_y);
                                long angle = parent_data.SharedAngle;
                                bool is_mirror = parent_data.SharedMirror;

                                // A solid fill is drawn as one thick line along the long axis,
                                // with the pen as wide as the short axis.
                                if (filled_type == DrawingDefinitions.FilledType.Fill)
                                {
                                    //塗りつぶしは短軸の太さの線で長軸方向に描画する
                                    long line_start_x, line_start_y, line_end_x, line_end_y;
                                    int pen_width;
                                    if (diameter_x >= diameter_y)
                                    {
                                        // Example: width 2000, height 800 gives a half_length of
                                        // 600, so the line runs from centre−600 to centre+600 and
                                        // the pen is 800 units wide.
                                        long half_length = (diameter_x - diameter_y) >> 1;
                                        line_start_x = center_x - half_length;
                                        line_start_y = center_y;
                                        line_end_x = center_x + half_length;
                                        line_end_y = center_y;
                                        // ScaleToDevice converts model units to pixels; adding 0.5
                                        // before the int cast rounds to the nearest pixel for
                                        // positive widths.
                                        pen_width = (int)(this.ScaleToDevice(diameter_y) + 0.5);
                                    }
                                    else
                                    {
                                        long half_length = (diameter_y - diameter_x) >> 1;
                                        line_start_x = center_x;
                                        line_start_y = center_y - half_length;
                                        line_end_x = center_x;
                                        line_end_y = center_y + half_length;
                                        pen_width = (int)(this.ScaleToDevice(diameter_x) + 0.5);
                                    }

                                    //回転
                                    if (angle != 0L)
                                    {
                                        // Both line ends are rotated about the pad centre by the
                                        // parent's angle.
                                        PointL rotated_start = Utility.Math.Instance.GetRotatedPoint(start_point, line_start_x, line_start_y, angle);
                                        PointL rotated_end = Utility.Math.Instance.GetRotatedPoint(start_point, line_end_x, line_end_y, angle);
                                        line_start_x = rotated_start.X;
                                        line_start_y = rotated_start.Y;
                                        line_end_x = rotated_end.X;
                                        line_end_y = rotated_end.Y;
                                    }
                                    //反転
                                    if (is_mirror)
                                    {
                                        // Mirroring is applied after rotation, about the same
                                        // centre.
                                        PointL mirrored_start = Utility.Math.Instance.GetMirroredPoint(start_point, line_start_x, line_start_y);
                                        PointL mirrored_end = Utility.Math.Instance.GetMirroredPoint(start_point, line_end_x, line_end_y);
                                        line_start_x = mirrored_start.X;
                                        line_start_y = mirrored_start.Y;
                                        line_end_x = mirrored_end.X;
                                        line_end_y = mirrored_end.Y;
                                    }

                                    int line_x1 = this.ToScreenX(line_start_x);
                                    int line_y1 = this.ToScreenY(line_start_y);
                                    int line_x2 = this.ToScreenX(line_end_x);
                                    int line_y2 = this.ToScreenY(line_end_y);
                                    switch (this.drawMode)
                                    {
                                        case DrawMode2.cnv_halftone:
                                        case DrawMode2.cnv_line_thin:
                                            // The pen width grows by twice the cutout, so each
                                            // side of the stroke grows by background_cutout_width
                                            // in selection states.
                                            Gdi32PenSource.GetPool(
                                                pen_width + background_cutout_width * 2,
                                                DrawingDefinitions.ToColorScale(selected_color, this.colorScale),
                                                DrawingDefinitions.LineType.Solid)
                                                .DrawLine(hdc, line_x1, line_y1, line_x2, line_y2);
                                            break;
                                    }
                                }
                                else if (filled_type != DrawingDefinitions.FilledType.Null)
                                {
                                    //塗りつぶしパターンはクリアランス形状のポリゴンで描画する
                                    Vectors clearance_vectors = o.GetClearanceVectors(o.SharedLayer);
                                    // Fill patterns other than Fill and Null are drawn from the
                                    // object's clearance outline, rebuilt as a Polygon on the
                                    // object's layer.
                                    AbstractVoid clearance_polygon = new Polygon(o.SharedLayer, o.SharedLayerType);
                                    clearance_polygon.PathVertexes.AddRange(clearance_vectors.ToPathVertex(true));
                                    switch (this.drawMode)
                                    {
                                        case DrawMode2.cnv_line_thin:
                                            foreach (Utility.Pair<Utility.Pair<long[], long[]>, List<PointL[]>> segment in clearance_polygon.GetLineSegments())
                                            {
                                                List<List<Point>> hatch_lines = new List<List<Point>>();
                                                Utility.Pair<long[], long[]> coords = ((Utility.Pair<Utility.Pair<long[], long[]>>)segment).Type1;
                                                long[] path_xs = ((Utility.Pair<long[]>)coords).Type1;
                                                long[] path_ys = coords.Type2;
                                                int[] screen_xs = new int[path_xs.Length];
                                                int[] screen_ys = new int[path_xs.Length];
                                                for (int k = 0; k < path_xs.Length; k++)
                                                {
                                                    screen_xs[k] = this.ToScreenX(path_xs[k]);
                                                    screen_ys[k] = this.ToScreenY(path_ys[k]);
                                                }
                                                // In cnv_line_thin the hatch is written straight
                                                // into pp, clipped to the clip rectangle, with
                                                // offset_x/offset_y as the pattern origin.
                                                AsmDrawPolygon.FillHatchPolygon(
                                                    pp, i,
                                                    rc.left, rc.top, rc.right, rc.bottom,
                                                    offset_x, offset_y,
                                                    screen_xs, screen_ys, screen_xs.Length,
                                                    hatch_lines,
                                                    DrawingDefinitions.ToColorScale(selected_color, this.colorScale),
                                                    filled_type);
                                                break;
                                            }
                                            break;

                                        case DrawMode2.cnv_halftone:
                                            // In cnv_halftone each closed path becomes a GDI
                                            // Polygon built from the vertex start points, filled
                                            // with the currently selected brush.
                                            foreach (List<AbstractPathVertex> path in clearance_polygon.ToLineOnePathes())
                                            {
                                                List<Point> points = new List<Point>();
                                                foreach (AbstractPathVertex vertex in path)
                                                {
                                                    int px = this.ToScreenX(vertex.SharedStartPointX);
                                                    int py = this.ToScreenY(vertex.SharedStartPointY);
                                                    points.Add(new Point() { x = px, y = py });
                                                }
                                                GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(points), points.Count());
                                            }
                                            break;
                                    }
                                }

                                //長軸は左回りに
                                if (diameter_x < diameter_y)
                                {
                                    // Swaps the diameters so diameter_x is always the long axis,
                                    // and turns the angle by 90 degrees so the shape keeps its
                                    // orientation.
                                    long tmp = diameter_x;
                                    diameter_x = diameter_y;
                                    diameter_y = tmp;
                                    angle = Utility.Math.Instance.NormalizeAngle(angle + 90000000000L);//90度
                                }

                                bool is_circle;

                                //長軸と短軸の大きさ
                                long max_radius = diameter_x >> 1;
                                long min_radius = diameter_y >> 1;
                                // small_radius is the smaller half-axis. Example: 2000×800 gives
                                // max_radius 1000, min_radius 400 and small_radius 400.
                                long small_radius = min_radius < max_radius ? min_radius : max_radius;
                                PointL[] vertex_points = new PointL[4];
                                // After the swap max_radius is at least min_radius, so the else
                                // branch subtracts: 1000−400 leaves 600, the half-length of each
                                // straight side, while min_radius stays the 400 end-arc radius.
                                if (is_circle = max_radius < min_radius)
                                {
                                    min_radius -= small_radius;
                                }
                                else
                                {
                                    max_radius -= small_radius;
                                }

                                //反転と回転
                                vertex_points[0] = new PointL(center_x - max_radius, center_y - min_radius)
                                    .ToMoveRotateMirrord(start_point, 0L, 0L, angle, is_mirror);
                                // Corners go top-left, top-right, bottom-right, bottom-left of the
                                // straight-sided core; each is rotated and mirrored about the
                                // centre by ToMoveRotateMirrord with zero move.
                                vertex_points[1] = new PointL(center_x + max_radius, center_y - min_radius)
                                    .ToMoveRotateMirrord(start_point, 0L, 0L, angle, is_mirror);
                                vertex_points[2] = new PointL(center_x + max_radius, center_y + min_radius)
                                    .ToMoveRotateMirrord(start_point, 0L, 0L, angle, is_mirror);
                                vertex_points[3] = new PointL(center_x - max_radius, center_y + min_radius)
                                    .ToMoveRotateMirrord(start_point, 0L, 0L, angle, is_mirror);
                                int x7 = this.ToScreenX(vertex_points[0].X);
                                int y7 = this.ToScreenY(vertex_points[0].Y);
                                int x8 = this.ToScreenX(vertex_points[1].X);
                                int y8 = this.ToScreenY(vertex_points[1].Y);
                                int x9 = this.ToScreenX(vertex_points[2].X);
                                int y9 = this.ToScreenY(vertex_points[2].Y);
                                int x10 = this.ToScreenX(vertex_points[3].X);
                                int y10 = this.ToScreenY(vertex_points[3].Y);
                                // End-arc radius in device pixels, with 0.5 added for rounding.
                                double radius = this.ScaleToDevice(min_radius) + 0.5;

                                //短軸方向を2本描画する
                                boarderline_pen.DrawLine(hdc, x7, y7, x8, y8);
                                // Sides 0→1 and 2→3 are the two long straight edges; they are
                                // drawn with the 1-pixel background_color pen over whatever fill
                                // was drawn above.
                                boarderline_pen.DrawLine(hdc, x9, y9, x10, y10);
                                //2本目の弧の中心
                                long mid1_x = vertex_points[1].X + ((vertex_points[2].X - vertex_points[1].X) >> 1);
                                // The right-hand arc's centre is the midpoint of corners 1 and 2;
                                // in the 2000×800 example that is centre + 600 along the long
                                // axis.
                                long mid1_y = vertex_points[1].Y + ((vertex_points[2].Y - vertex_points[1].Y) >> 1);
                                //中心との開始角度
                                long start_angle1 = Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid1_x, mid1_y, vertex_points[1].X, vertex_points[1].Y);
                                // Start and end angles run from that centre to corners 1 and 2, so
                                // the arc joins the two straight sides.
                                long end_angle1 = Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid1_x, mid1_y, vertex_points[2].X, vertex_points[2].Y);
                                int mcenter_x1 = this.ToScreenX(mid1_x);
                                int mcenter_y1 = this.ToScreenY(mid1_y);
                                double start_radian1 = UnitConverterD.Du2Radian(start_angle1);
                                double end_radian1 = UnitConverterD.Du2Radian(end_angle1);
                                // The mirror flag is copied so the view-flip adjustments to this
                                // arc do not change the flag used for the second arc.
                                bool is_m = is_mirror;
                                if (flipX)
                                {
                                    // flipX and flipY adjust the arc's radians and direction after
                                    // the points are placed, since the points themselves go
                                    // through ToScreenX/ToScreenY.
                                    Utility.Math.FlipXArcPropertyRad(ref start_radian1, ref end_radian1, ref is_m);
                                }
                                if (flipY)
                                {
                                    Utility.Math.FlipYArcPropertyRad(ref start_radian1, ref end_radian1, ref is_m);
                                }
                                // cnv_halftone, or UseHighQualityArc_withPCB being off, selects
                                // ArcLowQuality; otherwise ArcFeelingLucky draws the arc.
                                if (this.drawMode == DrawMode2.cnv_halftone || !Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                {
                                    GDI32.ArcLowQuality(
                                        hdc,
                                        mcenter_x1,
                                        mcenter_y1,
                                        radius,
                                        start_radian1,
                                        end_radian1,
                                        is_m);
                                }
                                else
                                {
                                    GDI32.ArcFeelingLucky(
                                        hdc,
                                        mcenter_x1,
                                        mcenter_y1,
                                        radius,
                                        start_radian1,
                                        end_radian1,
                                        is_m);
                                }

                                //3本目の弧の中心
                                long mid2_x = vertex_points[3].X + ((vertex_points[0].X - vertex_points[3].X) >> 1);
                                // The left-hand arc is centred on the midpoint of corners 3 and 0,
                                // and runs from corner 3 to corner 0.
                                long mid2_y = vertex_points[3].Y + ((vertex_points[0].Y - vertex_points[3].Y) >> 1);
                                //中心との開始角度
                                long start_angle2 = Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid2_x, mid2_y, vertex_points[3].X, vertex_points[3].Y);
                                long end_angle2 = Utility.Math.Instance.GetAngleOfRightAngledTriangle(mid2_x, mid2_y, vertex_points[0].X, vertex_points[0].Y);
                                int mcenter_x2 = this.ToScreenX(mid2_x);
                                int mcenter_y2 = this.ToScreenY(mid2_y);
                                double start_radian2 = UnitConverterD.Du2Radian(start_angle2);
                                double end_radian2 = UnitConverterD.Du2Radian(end_angle2);
                                bool is_m2 = is_mirror;
                                if (flipX)
                                {
                                    // Each arc gets its own copy of the start/end radians and
                                    // mirror flag before the flips are applied.
                                    Utility.Math.FlipXArcPropertyRad(ref start_radian2, ref end_radian2, ref is_m2);
                                }
                                if (flipY)
                                {
                                    Utility.Math.FlipYArcPropertyRad(ref start_radian2, ref end_radian2, ref is_m2);
                                }
                                if (this.drawMode == DrawMode2.cnv_halftone || !Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                {
                                    GDI32.ArcLowQuality(
                                        hdc,
                                        mcenter_x2,
                                        mcenter_y2,
                                        radius,
                                        start_radian2,
                                        end_radian2,
                                        is_m2);
                                }
                                else
                                {
                                    GDI32.ArcFeelingLucky(
                                        hdc,
                                        mcenter_x2,
                                        mcenter_y2,
                                        radius,
                                        start_radian2,
                                        end_radian2,
                                        is_m2);
                                }
                            }
                        }
                        break;

                    //矩形
                    case PCBItemType.BitType.RectanglePad:
                    case PCBItemType.BitType.DoughnutPad:
                        // Despite their names these are half extents: width 1000 and height 400
                        // give 500 and 200.
                        long diameter_x2 = o.SharedWidth >> 1;
                        long diameter_y2 = o.SharedHeight >> 1;

                        // Rectangles are size-checked against anchorX, while the via and elongated
                        // cases use anchorY.
                        if (diameter_x2 <= this.anchorX || diameter_y2 <= this.anchorX) continue;

                        long angle2 = parent_data.SharedAngle;
                        // Here the view flips are applied to the angle itself, before deciding
                        // whether the rectangle is axis-aligned.
                        if (flipX) angle2 = Utility.Math.FlipXAngle(angle2);
                        if (flipY) angle2 = Utility.Math.FlipYAngle(angle2);

                        long initial_point_x2 = parent_data.SharedPointX;
                        long initial_point_y2 = parent_data.SharedPointY;
                        long radius2 = o.SharedRadius;
                        // A positive corner radius sends the pad to DrawRoundedRectangle; continue
                        // then skips the plain Rectangle and the AddPic call below.
                        if (radius2 > 0)
                        {
                            // The overlap ID follows the pick-colour rule: the grandparent's ID
                            // for SelectErasePadStackObject and the parent's ID otherwise.
                            int overlap_data_id = draw_state == DrawState.SelectErasePadStackObject ? parent_data.ParentData.ID : parent_data.ID;
                            this.DrawRoundedRectangle(
                                overlap_data_id,
                                initial_point_x2, initial_point_y2,
                                o.SharedWidth, o.SharedHeight,
                                angle2, 0L, 0L,
                                parent_data.SharedMirror,
                                color,
                                true, draw_state, radius2, filled_type);
                            continue;
                        }
                        else if (angle2 != 0L && angle2 != 180_000000000L)
                        {
                            // Any angle other than 0 or 180 degrees also goes through
                            // DrawRoundedRectangle, here with a radius of zero or less, since GDI
                            // Rectangle only draws axis-aligned boxes.
                            int overlap_data_id = draw_state == DrawState.SelectErasePadStackObject ? parent_data.ParentData.ID : parent_data.ID;
                            this.DrawRoundedRectangle(overlap_data_id,
                                initial_point_x2, initial_point_y2,
                                o.SharedWidth, o.SharedHeight,
                                angle2, 0L, 0L,
                                parent_data.SharedMirror,
                                color,
                                true, draw_state,
                                radius2, filled_type);
                            continue;
                        }

                        // At 0 or 180 degrees the box is centre ± half extents; with the 1000×400
                        // example that is centre.x ± 500 and centre.y ± 200.
                        long start_x = initial_point_x2 - diameter_x2;
                        long start_y = initial_point_y2 - diameter_y2;
                        long end_x = initial_point_x2 + diameter_x2;
                        long end_y = initial_point_y2 + diameter_y2;

                        switch (this.drawMode)
                        {
                            case DrawMode2.cnv_halftone:
                            case DrawMode2.cnv_line_thin:
                                int x = this.ToScreenX(start_x);
                                int y = this.ToScreenY(start_y);
                                int x1 = this.ToScreenX(end_x);
                                int y1 = this.ToScreenY(end_y);
                                // The same cutout adjustment as the circle case: x bounds move
                                // outward and y bounds shift by the cutout with opposite signs.
                                GDI32.Rectangle(
                                    hdc,
                                    x - background_cutout_width,
                                    y + background_cutout_width,
                                    x1 + background_cutout_width,
                                    y1 - background_cutout_width);
                                break;
                        }
                        break;
                }
                // This switch tests draw_state as passed, not CleaningState(), and records the
                // drawn object with AddPic after each object in the three selection states.
                switch (draw_state)
                {
                    case DrawState.SelectEraseRed:
                    case DrawState.SelectEraseGreen:
                    case DrawState.SelectErasePadStackObject:
                        this.AddPic();
                        break;
                }
            }
        }
    }
}
