/*
 * Renders two kinds of PCB items onto the engine's pixel surfaces: void areas and error markers.
 * Both methods first reduce the incoming draw state with CleaningState. They then choose a target
 * surface, a color and a fill style for that state. Normal, selection and focus states paint into
 * the visible bitmaps. The ID-drawing states instead paint the object's numeric ID, or its
 * parent's, into PicSurface and end with AddPic, so a pixel there names the item drawn at it. Void
 * drawing branches on renderMode between raster polygon filling with holes (HighQuality) and GDI
 * polygons (FeelingLucky), may recurse into inner objects and clearance outlines through their own
 * Draw calls, and can queue a cached DrawItem at the end.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Math = Renrano.Utility.Math;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Text = Renrano.Data.PCB.Text;

namespace Renrano.Drawing.Ex.CSharp
{
    using Resources = Renrano.Utility.Const.Resources;
    /// <summary>
    /// PCB用描画処理クラス
    /// </summary>
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// ボイド描画
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="draw_state"></param>
        public unsafe void DrawVoid(AbstractVoid obj, DrawState draw_state)
        {
            #region 不可視判断
            // An invisible void returns before any surface work, so it gets no pixels, no picking
            // ID and no cache entry.
            if (!obj.IsVisible(this))
                return;
            // The loop body always ends in break, so it runs at most once and acts as a single
            // test on the direct parent: when that parent's SharedVisibleSilk is false, a void
            // whose layer type is "Silk" is not drawn. The body reads obj.ParentData rather than
            // the loop variable.
            var parent = obj.ParentData;
            while (parent != null)
            {
                var sharedVisibleSilk = obj.ParentData.SharedVisibleSilk;
                if (sharedVisibleSilk == false)
                {
                    if (obj.SharedLayerType == "Silk")
                        return;
                }
                break;
            }
            #endregion
            // The View-state area is used here only for the size threshold below.
            var chkArea = obj.GetArea(AbstractData.AreaStates.View);

            // Shifting right by one halves each dimension, e.g. a width of 9 gives 4. If either
            // half is at or below auxiliaryLongA the void is skipped. This happens before the
            // state switch, so such small voids also get no ID pixels in picking passes.
            long chkHalfWidth = chkArea.Width >> 1;
            long chkHalfHeight = chkArea.Height >> 1;
            if (chkHalfWidth <= auxiliaryLongA || chkHalfHeight <= auxiliaryLongA) return;

            // isReverse sends the fill to Surface2, isCanvasSelecting leaves the design-area trace
            // open, and isSelecting turns off the fill so only outlines are drawn.
            var isReverse = false;
            var isCanvasSelecting = false;
            var isSelecting = false;

            //描画する色と形状
            var color = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            // The environment's fill type for this object and layer is converted through its
            // string form into a FilledType, which later picks solid fill, no fill or a hatch
            // pattern.
            var shaping = DrawingDefinitions.String2FilledType(GetEnvironment().GetFilledType(obj, obj.SharedLayer, obj.SharedLayerType).ToString());
            //描画先
            var bitmapDefinitionSource = drawSurface;
            var hdc = bitmapDefinitionSource.Hdc;
            var bitmapData = bitmapDefinitionSource.PtrPixel;
            var frame = (uint*)bitmapData.ToPointer();
            var frameLClass = GetClippingRect();
            var mainSurfaceSize = bitmapDefinitionSource.Size;
            var mainWidth = mainSurfaceSize.Width;
            // drawWidth is the outline thickness of filled areas. It is 1 except in the ID passes,
            // where lineWidth is used.
            var drawWidth = 1;
            // toHDC is the device context recorded in the cached DrawItem at the end, and
            // isAddCache makes that item use fillColor.
            var isAddCache = false;
            var toHDC = Surface.Hdc;
            //空虚描画
            var _draw_state = draw_state.CleaningState();
            // The switch uses the cleaned state, while the Making test and the selected flags
            // further down read the raw draw_state.
            switch (_draw_state)
            {
                case DrawState.Normal:
                    // In Normal the fill is routed to the reverse surface, except when the parent
                    // is a Text item whose SharedIsReversal is false.
                    if (!(obj.ParentData != null && obj.ParentData is Text
                                                 && (!obj.ParentData.SharedIsReversal)))
                    {
                        isReverse = true;
                    }
                    break;
                case DrawState.Selecting:
                    // Selecting mixes the layer color halfway toward blendColor.
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.CanvasSelecting:
                case DrawState.TemprarySelecting:
                    // Canvas and temporary selection paint in fillColor and mark the cache entry
                    // to use fillColor as well.
                    color = fillColor;
                    isAddCache = true;
                    break;
                case DrawState.ShaderSelecting:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Making:
                    // Making is the shape being built. It is drawn into overlaySurface2 with the
                    // color XOR-ed by blendColor, and its cache item targets workSurface.
                    // isSelecting disables the fill, and isCanvasSelecting is true in every
                    // creating mode except Delete.
                    isCanvasSelecting = dataCore.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.Delete;
                    isSelecting = true;
                    color ^= blendColor;
                    hdc = overlaySurface2.Hdc;
                    bitmapData = overlaySurface2.PtrPixel;
                    frame = (uint*)bitmapData.ToPointer();
                    toHDC = workSurface.Hdc;
                    break;
                case DrawState.CanvasIDDrawing:
                case DrawState.CanvasNetIDDrawing:
                    // Picking pass: objects that cannot be selected on their layer, or that the
                    // active select filter rejects for the current command, return without
                    // drawing.
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;
                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj)) return;
                    bitmapData = PicSurface.PtrPixel;
                    frame = (uint*)bitmapData.ToPointer();
                    hdc = PicSurface.Hdc;
                    toHDC = PicSurface.Hdc;
                    // The void's ID, cast to uint, becomes the pixel color with a solid fill, so
                    // every covered PicSurface pixel identifies this void.
                    color = (uint)obj.ID;
                    shaping = DrawingDefinitions.FilledType.Fill;
                    drawWidth = lineWidth;
                    break;
                case DrawState.CanvasParentIDDrawing:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return;
                    // Same as the ID pass above, but the filter is tested against the parent and
                    // the parent's ID is painted. toHDC is left on Surface.
                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData)) return;
                    bitmapData = PicSurface.PtrPixel;
                    frame = (uint*)bitmapData.ToPointer();
                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ParentData.ID;
                    // A Null fill type stays Null here, so a parent ID is painted only along the
                    // outlines in that case.
                    if (shaping != DrawingDefinitions.FilledType.Null) shaping = DrawingDefinitions.FilledType.Fill;
                    drawWidth = lineWidth;
                    break;
                case DrawState.RegionForcus:
                    // Region focus keeps the current color but draws outlines only.
                    isSelecting = true;
                    shaping = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Focusing:
                case DrawState.DiffPairFocusing:
                    // Focus states draw outlines only, in fillColor.
                    color = fillColor;
                    isSelecting = true;
                    shaping = DrawingDefinitions.FilledType.Null;
                    break;
                default:
                    // Any other state draws nothing for a void.
                    return;
            }
            #region レイヤー/テキスト反転判定
            if (dataCore != null)
            {
                // A void on the current layer never uses the reverse surface, so voids on the
                // active layer paint into the main target.
                if (dataCore.Environment.CurrentLayer == obj.SharedLayer)
                    isReverse = false;
            }
            // A non-reversed Text parent forces a solid fill with no reversal. This overrides the
            // Null shaping set by the focus states, but those states still skip the fill through
            // isSelecting.
            if (obj.ParentData != null && obj.ParentData.ItemType == PCBItemType.Text
                                       && (!obj.ParentData.SharedIsReversal))
            {
                shaping = DrawingDefinitions.FilledType.Fill;
                isReverse = false;
            }
            #endregion
            switch (renderMode)
            {
                case RenderMode.HighQuality:
                    {
                        var isHatch = false;
                        #region 線分描画と領域描画
                        // The raw draw_state must be exactly Making, and path vertexes must exist,
                        // for the temporary outline path to be taken. Otherwise the full area with
                        // holes is drawn.
                        if (draw_state == DrawState.Making && obj.PathVertexes != null)
                        {
                            #region 一時的な多角形（ボイドの空虚）
                            // Vertices come without cutouts and are converted to integer screen
                            // coordinates in two parallel arrays.
                            var polygonData = obj.GetLineSegmentsWithoutCutouts();
                            var xList = new int[polygonData.Length];
                            var yList = new int[polygonData.Length];
                            for (var i = 0; i < polygonData.Length; i++)
                            {
                                var x = ToScreenX(polygonData[i].X);
                                var y = ToScreenY(polygonData[i].Y);
                                xList[i] = x;
                                yList[i] = y;
                            }
                            #endregion
                            if (_draw_state != DrawState.Normal || !isHatch)
                            {
                                #region 線分描画
                                // allOutput is true while one of the listed area-creation commands
                                // is running.
                                bool allOutput =
                                    dataCore != null
                                    && (dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER
                                        || dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_CUTOUT);

                                for (var i = 0; i < xList.Length; i++)
                                {
                                    var k = i + 1 < xList.Length ? i + 1 : 0;
                                    // The closing edge is the one whose k wrapped to 0. It is
                                    // omitted while allOutput holds, so the shape being created
                                    // shows as an open polyline. With 4 vertices, edges 0-1, 1-2
                                    // and 2-3 are drawn and 3-0 is skipped; otherwise all four are
                                    // drawn.
                                    if (!allOutput || k != 0)
                                        RasterPrimitives.DrawThickLine(frame, mainWidth, frameLClass.left, frameLClass.top,
                                            frameLClass.right, frameLClass.bottom, xList[i], yList[i], xList[k], yList[k],
                                            color, 1);
                                }
                                // Inner objects get the same raw state, except that
                                // CanvasIDDrawing becomes CanvasParentIDDrawing so they paint
                                // their parent's ID rather than their own.
                                var drawState = draw_state;
                                if (_draw_state == DrawState.CanvasIDDrawing)
                                    drawState = DrawState.CanvasParentIDDrawing;
                                //内部オブジェクトを再起的に呼び出す
                                var innerObjects = obj.SharedInnerObjects;
                                if (innerObjects != null)
                                {
                                    foreach (var enumerable in innerObjects.Objects)
                                    {
                                        // Each inner object draws itself through its own Draw with
                                        // this engine and the void's layer, which can re-enter
                                        // methods of this engine.
                                        enumerable.Draw(this, obj.SharedLayer, drawState);
                                    }
                                }

                                #endregion
                            }
                        }
                        else
                        {
                            #region 領域描画

                            // Each group holds the outer boundary as parallel X (Type1.Type1) and
                            // Y (Type1.Type2) arrays, and its holes in Type2 as point lists.
                            foreach (var v in obj.GetLineSegments())
                            {
                                var Xlist1 = new int[v.Type1.Type1.Length];
                                var Ylist1 = new int[v.Type1.Type1.Length];
                                // holeHull gathers the holes in screen coordinates. It is used
                                // both to exclude them from the fill and to outline them below.
                                var holeHull = new List<List<Point>>();
                                var Xlist2 = v.Type1.Type1;
                                var Ylist2 = v.Type1.Type2;
                                for (var i = 0; i < v.Type1.Type1.Length; i++)
                                {
                                    var px = ToScreenX(Xlist2[i]);
                                    var py = ToScreenY(Ylist2[i]);
                                    Xlist1[i] = px;
                                    Ylist1[i] = py;
                                }

                                foreach (var h in v.Type2)
                                {
                                    var tmpList = new List<Point>();
                                    holeHull.Add(tmpList);
                                    var pointLs = h;
                                    foreach (var p in pointLs)
                                    {
                                        var px = ToScreenX(p.X);
                                        var py = ToScreenY(p.Y);
                                        tmpList.Add(new Point { x = px, y = py });
                                    }
                                }
                                if (_draw_state != DrawState.Normal || !isHatch)
                                {

                                    #region 中身を塗る

                                    // Outline-only states (Making, focus, region focus) skip the
                                    // whole fill block and go straight to the outlines.
                                    if (!isSelecting)
                                    {
                                        var tmpColor = color;
                                        if (useColorFilter)
                                        {
                                            // With the color filter on, a highlight filter that
                                            // targets this void in Normal state restores baseColor
                                            // for the fill only. The outlines below still use
                                            // color.
                                            var hlf = GetEnvironment().ColorFilter.FindFilter<ObjectHighLightFilter>();
                                            if (hlf != null && hlf.IsFilterTarget(obj) && _draw_state == DrawState.Normal)
                                                tmpColor = this.baseColor;
                                        }
                                        if (isReverse)
                                        {
                                            // The reverse fill goes to Surface2 and sets
                                            // highlightApplied. The target is switched back after
                                            // the fill, so the outlines below land on the original
                                            // surface.
                                            hdc = Surface2.Hdc;
                                            bitmapData = Surface2.PtrPixel;
                                            frame = (uint*)bitmapData.ToPointer();
                                            highlightApplied = true;
                                        }

                                        switch (shaping)
                                        {
                                            case DrawingDefinitions.FilledType.Fill:
                                                // The solid fill covers the outer polygon minus
                                                // every hole. Its outer edge is then traced in the
                                                // fill color at drawWidth, with k wrapping the last
                                                // vertex back to the first.
                                                AsmDrawPolygon.FillPolygon(frame, mainWidth, frameLClass.left,
                                                    frameLClass.top, frameLClass.right, frameLClass.bottom, Xlist1, Ylist1,
                                                    Xlist1.Length, holeHull, tmpColor);
                                                for (var i = 0; i < Xlist1.Length; i++)
                                                {
                                                    var k = i + 1;
                                                    if (k >= Xlist1.Length) k = 0;
                                                    //ここのフチは仕様として考えているので角が膨らんでも問題なし
                                                    RasterPrimitives.DrawThickLine(frame, mainWidth, frameLClass.left,
                                                        frameLClass.top, frameLClass.right, frameLClass.bottom, Xlist1[i],
                                                        Ylist1[i], Xlist1[k], Ylist1[k], tmpColor, drawWidth);
                                                }
                                                break;
                                            case DrawingDefinitions.FilledType.Null:
                                                // No fill. The outer and hole outlines below are
                                                // still drawn.
                                                break;
                                            default:
                                                {
                                                    // The hatch origin is the screen position of world
                                                    // point (0,0), so hatch lines stay aligned between
                                                    // separately drawn voids.
                                                    var minX = ToScreenX(0);
                                                    var minY = ToScreenY(0);
                                                    AsmDrawPolygon.FillHatchPolygon(frame, mainWidth, frameLClass.left,
                                                        frameLClass.top, frameLClass.right, frameLClass.bottom, minX, minY,
                                                        Xlist1, Ylist1, Xlist1.Length, holeHull, tmpColor, shaping);
                                                    for (var i = 0; i < Xlist1.Length; i++)
                                                    {
                                                        var k = i + 1;
                                                        if (k >= Xlist1.Length) k = 0;
                                                        //ここのフチは仕様として考えているので角が膨らんでも問題なし
                                                        RasterPrimitives.DrawThickLine(frame, mainWidth, frameLClass.left,
                                                            frameLClass.top, frameLClass.right, frameLClass.bottom, Xlist1[i],
                                                            Ylist1[i], Xlist1[k], Ylist1[k], tmpColor, drawWidth);
                                                    }
                                                    break;
                                                }
                                        }

                                        if (isReverse)
                                        {
                                            hdc = bitmapDefinitionSource.Hdc;
                                            bitmapData = bitmapDefinitionSource.PtrPixel;
                                            frame = (uint*)bitmapData.ToPointer();
                                        }
                                    }

                                    #region ホール枠線
                                    // The outer boundary is outlined in color at drawWidth, with j
                                    // wrapping to 0 to close the loop.
                                    for (var i = 0; i < Xlist1.Length; i++)
                                    {
                                        var j = i + 1 < Xlist1.Length ? (i + 1) : 0; // X軸リストのカウント
                                        // Edges whose two endpoints lie beyond the same side of
                                        // the clip rectangle are skipped. For example, x values
                                        // -50 and -20 with left at 0 are skipped. An edge that
                                        // crosses the visible area still goes to DrawThickLine,
                                        // which receives the clip rectangle.
                                        if (Xlist1[i] < frameLClass.left
                                            && Xlist1[j] < frameLClass.left)
                                        {
                                            continue;
                                        }

                                        if (Xlist1[i] > frameLClass.right
                                            && Xlist1[j] > frameLClass.right)
                                        {
                                            continue;
                                        }
                                        if (Ylist1[i] < frameLClass.top
                                            && Ylist1[j] < frameLClass.top)
                                        {
                                            continue;
                                        }

                                        if (Ylist1[i] > frameLClass.bottom
                                            && Ylist1[j] > frameLClass.bottom)
                                        {
                                            continue;
                                        }

                                        RasterPrimitives.DrawThickLine(frame, mainWidth, frameLClass.left, frameLClass.top,
                                            frameLClass.right, frameLClass.bottom, Xlist1[i], Ylist1[i], Xlist1[j], Ylist1[j],
                                            color, drawWidth);

                                    }
                                    // Hole outlines are always 1 pixel wide, use the unfiltered
                                    // color, and are drawn without the edge culling above.
                                    foreach (var h in holeHull)
                                    {
                                        for (var i = 0; i < h.Count; i++)
                                        {
                                            var j = i + 1 < h.Count ? (i + 1) : 0;

                                            var p1 = h[i];
                                            var p2 = h[j];
                                            RasterPrimitives.DrawThickLine(frame, mainWidth, frameLClass.left, frameLClass.top,
                                            frameLClass.right, frameLClass.bottom, p1.x, p1.y, p2.x, p2.y, color, 1);
                                        }
                                    }
                                    #endregion


                                    #endregion
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region 補足クリアランスを描画
                        // A nonzero supplemental clearance adds dotted outlines. The void's
                        // clearance vectors are offset by the clearance, and each resulting vector
                        // becomes a width-1 line on the void's layer, parented to the void, drawn
                        // through its own Draw with the same raw state.
                        if (obj.SharedSupplementalClearance != 0)
                        {
                            foreach (var vlist in obj.GetClearanceVectors().GetOffset(obj.SharedSupplementalClearance, false, true))
                            {
                                foreach (AbstractVector item in vlist)
                                {
                                    var data = item.ToData(1, obj.SharedLayer, obj.SharedLayerType);
                                    data.ParentData = obj;
                                    data.SharedLineType = LineType.Dot;
                                    data.Draw(this, obj.SharedLayer, draw_state);
                                }
                            }
                            if (obj.SharedInnerObjects != null)
                            {
                                foreach (var cutout in obj.SharedInnerObjects.Cutouts)
                                {
                                    // Cutout outlines are offset by the negated clearance, the
                                    // opposite direction from the outer boundary. Each inner
                                    // cutout is cast to Cutout, and the cast throws for any other
                                    // type.
                                    foreach (var offsetVectors in ((Cutout)cutout).GetClearanceVectors().GetOffset(-obj.SharedSupplementalClearance, false, true))
                                    {
                                        foreach (AbstractVector vector in offsetVectors)
                                        {
                                            var data = vector.ToData(1, obj.SharedLayer, obj.SharedLayerType);
                                            data.ParentData = obj;
                                            data.SharedLineType = LineType.Dot;
                                            data.Draw(this, obj.SharedLayer, draw_state);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 設計領域
                        // The design-area trace runs only when ResolveVoidColor returns a color
                        // different from the one already chosen, and it is drawn in that returned
                        // color.
                        var copyColor = ResolveVoidColor(obj.ID, color);
                        if (copyColor != color)
                        {
                            int copyWidth = 1; //Solid
                            // The loop goes up to f inclusive, and index f maps back to vertex 0
                            // to close the path. When isCanvasSelecting it stops at f-1 and stays
                            // open. For f = 3 the closed trace visits 0,1,2,0 and the open one
                            // visits 0,1,2.
                            var f = obj.SharedPathVertexes.Count;
                            long lastX = 0;
                            long lastY = 0; //描画対象の最後の位置
                            bool isFirst = true;
                            var g = obj.PathVertexes.Count - 1;
                            var endVertex = obj.PathVertexes[g];
                            // The 1-pixel solid pen is selected into hdc only for the GDI arc
                            // calls. Straight parts are written by DrawThickLine directly into
                            // frame.
                            var pen = Gdi32PenSource.GetPool(copyWidth, DrawingDefinitions.ToColorScale(copyColor, this.colorScale), DrawingDefinitions.LineType.Solid);
                            pen.SelectObjectCached(hdc);
                            // The flip flags mirror each arc's angles and direction to match a
                            // flipped view.
                            var flipX = GetActiveFlipX();
                            var flipY = GetActiveFlipY();
                            for (var i = 0; i <= (isCanvasSelecting ? f - 1 : f); i++)
                            {
                                var pv = obj.PathVertexes[(i >= f) ? 0 : i];
                                switch (pv)
                                {
                                    case LinePathVertex lpv:
                                        {
                                            double endX = ToScreenX(lpv.X);
                                            double endY = ToScreenY(lpv.Y);
                                            // A line vertex connects the previous end point to
                                            // itself. Nothing is drawn for the first vertex or
                                            // when the path has a single vertex. The end always
                                            // becomes the new last position.
                                            if (!isFirst && f > 1)
                                                RasterPrimitives.DrawThickLine(frame, mainWidth,
                                                    frameLClass.left, frameLClass.top,
                                                    frameLClass.right, frameLClass.bottom,
                                                    (int)lastX,
                                                    (int)lastY,
                                                    (int)endX,
                                                    (int)endY, copyColor, copyWidth);
                                            lastX = (long)endX;
                                            lastY = (long)endY;
                                            break;
                                        }
                                    case ArcPathVertex apv:
                                        {
                                            double startX = ToScreenX(apv.StartPointX);
                                            double startY = ToScreenY(apv.StartPointY);
                                            // An arc vertex first joins the previous end to the
                                            // arc's start, except on the first vertex. The arc
                                            // itself is then drawn, and the arc's end point
                                            // becomes the last position.
                                            if (!isFirst)
                                                RasterPrimitives.DrawThickLine(frame, mainWidth,
                                                    frameLClass.left, frameLClass.top,
                                                    frameLClass.right, frameLClass.bottom,
                                                    (int)lastX,
                                                    (int)lastY,
                                                    (int)startX,
                                                    (int)startY, copyColor, copyWidth);
                                            lastX = (long)startX;
                                            lastY = (long)startY;

                                            double arcCenterX = ToScreenX(apv.CenterX);
                                            double arcCenterY = ToScreenY(apv.CenterY);
                                            // Adding 0.5 rounds the scaled radius to the nearest
                                            // pixel.
                                            double radius = ToScaledLength(apv.Radius) + 0.5;
                                            //開始角度
                                            double startAngle = UnitConverterD.Du2Radian(pv.SharedStartAngle);
                                            double endAngle = UnitConverterD.Du2Radian(pv.SharedEndAngle); //終了角度
                                            var isClockwise = apv.IsClockwise;
                                            if (flipX)
                                                Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
                                            if (flipY)
                                                Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
                                            // Inside the HighQuality branch renderMode is never
                                            // FeelingLucky, so the choice comes from the setting:
                                            // ArcLowQuality when UseHighQualityArc_withPCB is off,
                                            // ArcFeelingLucky otherwise.
                                            if (renderMode == RenderMode.FeelingLucky
                                                || !Setting.UseHighQualityArc_withPCB)
                                                GDI32.ArcLowQuality(hdc, arcCenterX, arcCenterY, radius,
                                                    startAngle, endAngle, isClockwise);
                                            else
                                                GDI32.ArcFeelingLucky(hdc, arcCenterX, arcCenterY, radius,
                                                    startAngle, endAngle, isClockwise);
                                            double endX = ToScreenX(apv.EndPointX);
                                            double endY = ToScreenY(apv.EndPointY);
                                            lastX = (long)endX;
                                            lastY = (long)endY;
                                            break;
                                        }
                                }

                                //描画したかを判定するフラグを戻す
                                isFirst = false;
                            }
                        }
                        #endregion
                        break;
                    }
                case RenderMode.FeelingLucky:
                    {
                        // In FeelingLucky mode everything goes through GDI on hdc. A 1-pixel pen
                        // in the scaled color is selected first.
                        var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                        pen.SelectObjectCached(hdc);
                        foreach (var pa in obj.ToLineOnePathes())
                        {
                            var wks = new List<Point>();
                            if (isSelecting)
                            {
                                // In outline-only states, lastX/lastY start at the end of the
                                // path's final segment, so the first comparison joins the end of
                                // the path to its start. A line is drawn from each previous end
                                // point to the next segment's start whenever the two differ, and
                                // coincident points draw nothing. The continue skips the fill.
                                if (pa.Count > 0)
                                {
                                    var lastX = ToScreenX(pa.Last().SharedEndPointX);
                                    var lastY = ToScreenY(pa.Last().SharedEndPointY);
                                    var x1 = 0;
                                    var y1 = 0;
                                    foreach (var p in pa)
                                    {
                                        x1 = ToScreenX(p.SharedStartPointX);
                                        y1 = ToScreenY(p.SharedStartPointY);
                                        if (lastX != x1 || lastY != y1)
                                            //ペンを使って直線を引く
                                            pen.DrawLine(hdc, lastX, lastY, x1, y1);
                                        lastX = ToScreenX(p.SharedEndPointX);
                                        lastY = ToScreenY(p.SharedEndPointY);
                                    }

                                }
                                continue;
                            }

                            // The fill uses a width-0 pen and a brush built from the scaled color
                            // and the fill type, with each segment's start point as a polygon
                            // vertex. wks[0] is read, so an empty path would throw here.
                            var fillPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                            var bru = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), shaping);
                            fillPen.SelectObjectCached(hdc);
                            foreach (var p in pa)
                            {
                                var PX = ToScreenX(p.SharedStartPointX);
                                var PY = ToScreenY(p.SharedStartPointY);
                                wks.Add(new Point { x = PX, y = PY });
                            }

                            // The brush origin is set to the first vertex unless skipBrushOrigin
                            // is set, in which case the existing origin is kept.
                            if (!skipBrushOrigin)
                                bru.SelectObjectCached(hdc, wks[0].x, wks[0].y);
                            else
                                bru.SelectObjectCachedNotSetBrushOrg(hdc);
                            GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(wks), wks.Count());
                        }
                        break;
                    }
            }
            switch (_draw_state)
            {
                // After either render mode, the picking passes commit what they wrote to
                // PicSurface through AddPic.
                case DrawState.CanvasIDDrawing:
                case DrawState.CanvasNetIDDrawing:
                case DrawState.CanvasParentIDDrawing:
                    AddPic();
                    break;
            }
            #region ビットマップにキャッシュを書く
            // Cache items are queued only when the brush origin is not skipped and drawScale
            // exceeds 20. The selected flag tests CanvasSelecting and TemprarySelecting bits on
            // the raw state, and isAddCache switches the cached color to fillColor.
            if (!skipBrushOrigin && drawScale > 20)
            {
                var copyColor = color;
                if (isAddCache)
                    copyColor = fillColor;
                var selected = (draw_state & DrawState.CanvasSelecting) != 0
                               || (draw_state & DrawState.TemprarySelecting) != 0;
                var drawColor = DrawingDefinitions.ToColorScale(copyColor, colorScale);
                // The height test and the height-limit test run independently, so a void that
                // passes both queues two DrawItems.
                if (obj.IsDrawHeight(!drawingSetting.IsHideAssemblyHeight))
                {
                    AddDrawItem(new DrawItem(toHDC, obj, drawColor, frameLClass,
                        selected));
                }

                if (obj.IsDrawHeightLimit(!drawingSetting.IsHideHeightLimit))
                {
                    var layer = obj.SharedLayer;
                    // The height-limit item is added only for layers 0, 1 and 255.
                    if (layer == 0 || layer == 1 || layer == 255)
                    {
                        AddDrawItem(new DrawItem(toHDC, obj, drawColor,
                            frameLClass, selected));
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// エラーマーカー描画
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="draw_state"></param>
        public unsafe void DrawErrorMark(ErrorMark obj, DrawState draw_state)
        {
            // A null marker returns at once. ErrorData is read without a check.
            if (obj == null) return;
            // 描画アイコンは、エラーデータから取得
            var drawingImage = obj.ErrorData.SharedDrawIcon;
            // Any approval status other than Unsupported takes the ApprovedMarkLayer color instead
            // of the MarkLayer color. The color filter is applied after that choice.
            var isApproved = obj.ErrorData.SharedPcbApprovedStatusType != ApprovedStatusType.Unsupported;
            uint color = ((AbstractLayer)GetEnvironment().LayerSetting.MarkLayer).Color;
            if (isApproved)
                color = ((AbstractLayer)GetEnvironment().LayerSetting.ApprovedMarkLayer).Color;
            if (useColorFilter)
                color = GetEnvironment().ColorFilter.GetFilterdColor(obj, color);

            // Error markers draw directly onto Surface, not onto drawSurface.
            var frame = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass frameLClass = GetClippingRect();
            var mainSurfaceSize = Surface.Size;
            int mainWidth = mainSurfaceSize.Width;
            DrawState _draw_state = draw_state.CleaningState();
            switch (_draw_state)
            {
                // These states keep the layer color, while the selection and focus states below
                // switch to fillColor.
                case DrawState.Normal:
                case DrawState.Selecting:
                case DrawState.ShaderSelecting:
                case DrawState.RegionForcus:
                    break;
                case DrawState.CanvasSelecting:
                case DrawState.TemprarySelecting:
                case DrawState.Focusing:
                case DrawState.DiffPairFocusing:
                    color = fillColor;
                    break;
                case DrawState.CanvasIDDrawing:
                case DrawState.CanvasNetIDDrawing:
                    // Picking pass: a marker rejected by the active select filter paints nothing
                    // and skips AddPic.
                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;
                    frame = (uint*)PicSurface.PtrPixel.ToPointer();
                    switch (renderMode)
                    {
                        case RenderMode.HighQuality:
                            {
                                // Each point from SharedPointXs/SharedPointYs gets a rectangle
                                // filled with the marker's ID, spanning x from sx-11 to sx+11 and
                                // y from sy-15 to sy+15. A point at (100,200) gives (89,185) to
                                // (111,215). FeelingLucky writes no rectangle, but AddPic still
                                // runs, and the return skips the icon drawing.
                                for (var i = 0; i < obj.SharedPointXs.Count; i++)
                                {
                                    int sx = ToScreenX(obj.SharedPointXs[i]);
                                    int sy = ToScreenY(obj.SharedPointYs[i]);
                                    int tmpSupSize = 11;
                                    int tmpSupYSize = 15;

                                    AsmDrawRectangle.FillRectangle(frame, mainWidth,
                                            frameLClass.left, frameLClass.top, frameLClass.right, frameLClass.bottom,
                                            (int)(sx - tmpSupSize), (int)(sy - tmpSupYSize),
                                            (int)(sx + tmpSupSize), (int)(sy + tmpSupYSize),
                                            (uint)obj.ID);
                                }
                                break;
                            }
                        case RenderMode.FeelingLucky:
                            break;
                    }
                    AddPic();
                    return;
                default:
                    // Any other state draws no marker.
                    return;
            }
            // The 0x00RRGGBB color is split into bytes. For example, 0x00FF8000 gives red 255,
            // green 128 and blue 0. Bits above 23 are ignored.
            var red = (byte)((color >> 16) & 255);
            var green = (byte)((color >> 8) & 255);
            var blue = (byte)(color & 255);

            // Each marker point from PointX/PointY gets the icon's alpha mask tinted with that
            // RGB. The icon's top-left is placed at 10 pixels left of and 11 pixels above the
            // screen point, at scale 1, and only in HighQuality mode.
            for (var i = 0; i < obj.PointX.Count; i++)
            {
                long px = obj.PointX[i];
                long py = obj.PointY[i];

                var frameDrawX = ToScreenX(px);
                var frameDrawY = ToScreenY(py);
                var tmpPoint = new Point { x = frameDrawX, y = frameDrawY };
                const double scale = 1;
                switch (renderMode)
                {
                    case RenderMode.HighQuality:
                        AsmDrawImage.DrawQualityPixels(frame, mainWidth,
                            frameLClass.left, frameLClass.top,
                            frameLClass.right, frameLClass.bottom,
                            tmpPoint.x - 10, tmpPoint.y - 11,
                            Resources.GetDrawingAlphas(drawingImage), red, green, blue, scale);
                        break;
                }
            }
        }
    }
}
