/*
 * Renders text polygons, line items and filling shapes (copper pours) into the engine's pixel
 * surfaces, either by direct pixel writes or through GDI depending on drawMode. DrawLineItem picks
 * a colour from the draw state. In selection states it instead writes the item's ID into
 * PicSurface as a pick map, and in outline modes it traces clearance vectors rather than a solid
 * thick line. The list form of DrawFillingShape groups shapes by their parent copper and sets the
 * shared filledType field per copper. It then draws merged shapes, draws mesh fill objects while
 * baseColor and the drawSurface/copperSurface pair are temporarily swapped, or calls FillShapes
 * followed by FillShapesParallel. FillShapes builds the outlines in auxClipSurface and copies the
 * clip rectangle into copperSurface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using static Renrano.Data.PCB.GeometryShape;
using static Renrano.Utility.Builder.DrawingObjectBuilder;
using static Renrano.Utility.Extension.DrawType_;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine :
        IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        ///     文字を構成するPolygonを描画する。反転している場合は反転用のセグメントを使用する。
        /// </summary>
        private void DrawTextPolygons(Text text, DrawState state, ObjectHighLightFilter filter)
        {
            // A reversed text draws its reversal segments instead of its normal draw objects; both
            // sources go through the same loop below.
            AbstractData[] objects;
            if (!text.SharedIsReversal)
            {
                objects = text.GetDrawObjects();
            }
            else
            {
                objects = text.GetReversalObjectsSegments();
            }

            // A null array means there is nothing to draw, so the filter is not touched either.
            if (objects is null)
            {
                return;
            }

            for (int i = 0; i < objects.Length; i++)
            {
                AbstractData item = objects[i];
                // Only Polygon entries are drawn here; any other kind of object in the array is
                // skipped silently.
                if (!(item is Polygon))
                {
                    continue;
                }

                // When the owning text's ID is one of the filter's IDs, each of its polygons is
                // registered with the filter (value -1) before it is drawn.
                if (filter != null && filter.GetFilterIDs().Contains(text.ID))
                {
                    filter.AddFilter(item, -1);
                }

                this.DrawPolygon(item as Polygon, state);
            }
        }

        private unsafe void DrawLineItem(Line obj, DrawState state)
        {
            // Device width is rounded to the nearest pixel, for example 2.4 px gives 2 and 2.6 px
            // gives 3; anything under 0.5 px rounds to 0 and the line is not drawn at all.
            int width = (int)(this.ScaleToDevice(obj.LineThickness) + 0.5);
            if (width <= 0)
            {
                return;
            }

            // When flagIsShared is true the line is drawn as its clearance outline rather than as
            // a solid stroke: always under AllHide, and otherwise, unless AllVisible is set, when
            // the parent is a non-static AbstractCopper.
            bool flagIsShared = false;
            if (this.drawingSetting.IsCopperOutline == Renrano.Type.CopperOutLineVisualType.AllHide)
            {
                flagIsShared = true;
            }
            else if (this.drawingSetting.IsCopperOutline != Renrano.Type.CopperOutLineVisualType.AllVisible && obj.ParentData != null && obj.ParentData is AbstractCopper && !obj.ParentData.SharedIsStatic)
            {
                flagIsShared = true;
            }

            // Starting colour comes from the environment's colour filter when useColorFilter is
            // on; the draw state may still replace it below.
            uint color = this.useColorFilter ? ((AbstractColorFilter)this.GetEnvironment().ColorFilter).GetFilterdColor(obj, this.baseColor) : this.baseColor;
            int start_x = this.ToScreenX(obj.StartPointX);
            int start_y = this.ToScreenY(obj.StartPointY);
            int end_x = this.ToScreenX(obj.EndPointX);
            int end_y = this.ToScreenY(obj.EndPointY);
            DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Solid;
            bool hasTransparent = false;
            // By default the line goes to drawSurface; the pick-map states below redirect both the
            // pixel pointer and the HDC to PicSurface.
            AbstractHdcSurface chdcSurface = this.drawSurface;
            nint hdc = chdcSurface.Hdc;
            uint* ptrPixel = (uint*)chdcSurface.PtrPixel.ToPointer();
            LPRECTClass rclipRect = this.GetClipRect();
            int pictureWidnt = chdcSurface.Size.Width;
            // The switch runs on the state returned by CleaningState, so combined values such as
            // forcedClearance | Selected must match exactly to be handled.
            DrawState id = CleaningState(state);
            switch (id)
            {
                case DrawState.Normal:
                    break;
                case DrawState.deleting:
                    // Lines being deleted are drawn in a half blend of their colour and
                    // blendColor.
                    color = Math.HalfBlend(color, this.blendColor);
                    break;
                case DrawState.Selected:
                case DrawState.hilight:
                    color = this.highlightColor;
                    break;
                // Selected-and-deleting first takes the highlight colour and then blends it, so it
                // differs from a plain deleting line.
                case DrawState.selectedDeleting:
                    color = this.highlightColor;
                    color = Math.HalfBlend(color, this.blendColor);
                    break;
                // Pick-map state: the line is drawn into PicSurface with its own ID as the pixel
                // "colour", so a pixel read there yields the line's ID. Lines the layer or the
                // select filter would reject are left out of the map.
                case DrawState.selectiveHilight:
                case DrawState.forSelectHilight:
                    if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    if (this.applySelectFilter && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }
                    ptrPixel = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;
                    // The pick stroke is widened by lineWidth so that clicks near a thin line
                    // still land on it.
                    width += this.lineWidth;
                    if (lineType != 0)
                    {
                        width = this.lineWidth + 1;
                    }
                    switch (this.drawMode)
                    {
                        case DrawMode2.direct:
                            RasterPrimitives.DrawThickLine(ptrPixel, pictureWidnt, rclipRect.left, rclipRect.top, rclipRect.right, rclipRect.bottom, start_x, start_y, end_x, end_y, (uint)obj.ID, width);
                            break;
                        case DrawMode2.GDI:
                            Gdi32PenSource.GetPool(width, (uint)obj.ID, DrawingDefinitions.LineType.Solid).DrawLine(hdc, start_x, start_y, end_x, end_y);
                            break;
                    }
                    // After the pick pass AddPic is called and the method returns, so nothing
                    // visible is drawn for these states.
                    this.AddPic();
                    return;
                case DrawState.forSelectPreHilight:
                    if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }
                    if (this.applySelectFilter && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }
                    width += this.lineWidth;
                    ptrPixel = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;
                    if (lineType != 0)
                    {
                        width = this.lineWidth + 1;
                    }
                    // The pre-highlight pick map stores the parent's ID for ordinary lines, so
                    // picking a line selects its owner, while a ThermalLine stores its own ID. In
                    // these lines ParentData must be non-null.
                    uint pickId = (uint)(obj.ItemType.Equals(PCBItemType.ThermalLine) ? obj.ID : obj.ParentData.ID);
                    switch (this.drawMode)
                    {
                        case DrawMode2.direct:
                            RasterPrimitives.DrawThickLine(ptrPixel, pictureWidnt, rclipRect.left, rclipRect.top, rclipRect.right, rclipRect.bottom, start_x, start_y, end_x, end_y, pickId, width);
                            break;
                        case DrawMode2.GDI:
                            Gdi32PenSource.GetPool(width, (uint)obj.ParentData.ID, DrawingDefinitions.LineType.Solid).DrawLine(hdc, start_x, start_y, end_x, end_y);
                            break;
                    }
                    this.AddPic();
                    return;
                // forcedClearance states skip the solid stroke and use the outline path below.
                case DrawState.forcedClearance:
                    hasTransparent = true;
                    break;
                case DrawState.forcedClearance | DrawState.Selected:
                case DrawState.forcedClearance | DrawState.hilight:
                    hasTransparent = true;
                    color = this.highlightColor;
                    break;
                // Any other cleaned state draws nothing.
                default:
                    return;
            }

            // The flip flags are only used when mirroring arc angles in the direct outline path.
            bool shouldFlipX = this.GetActiveFlipX();
            bool shouldFlipY = this.GetActiveFlipY();
            switch (this.drawMode)
            {
                case DrawMode2.direct:
                    break;
                case DrawMode2.GDI:
                    // In GDI mode an outline line draws its clearance vectors (offset 0) with
                    // GdiDrawVectors, and a solid line uses a pooled pen with the colour scaled by
                    // colorScale. Both branches return here.
                    if (hasTransparent | flagIsShared)
                    {
                        Vectors vectors = obj.GetClearanceVectors(obj.SharedLayer, 0L);
                        this.GdiDrawVectors(hdc, vectors, color);
                    }
                    else
                    {
                        Gdi32PenSource.GetPool(width, DrawingDefinitions.ToColorScale(color, this.colorScale), lineType).DrawLine(hdc, start_x, start_y, end_x, end_y);
                    }
                    return;
                // Any drawMode other than direct or GDI draws nothing.
                default:
                    return;
            }

            // Direct mode, solid case: one thick line of the computed width straight into the
            // pixel buffer.
            if (!(hasTransparent | flagIsShared))
            {
                RasterPrimitives.DrawThickLine(ptrPixel, pictureWidnt, rclipRect.left, rclipRect.top, rclipRect.right, rclipRect.bottom, start_x, start_y, end_x, end_y, color, width);
                return;
            }

            // Outline case: each segment of the line is rebuilt as a solid Line with the same
            // thickness and layer, and that line's clearance vectors, straight sides and arc ends,
            // are traced one pixel wide.
            LineSegment[] lineSegments = obj.GetLineSegments();
            int i = 0;
            while (i < lineSegments.Length)
            {
                LineSegment lineSegment = lineSegments[i];
                Line line = new Line(lineSegment.P1.X, lineSegment.P1.Y, lineSegment.P2.X, lineSegment.P2.Y, Renrano.Type.LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                foreach (AbstractVector vector in (List<AbstractVector>)line.GetClearanceVectors(line.SharedLayer, 0L))
                {
                    if (vector is VectorLine)
                    {
                        int main1x = this.ToScreenX(vector.SharedStartPointX);
                        int main1y = this.ToScreenY(vector.SharedStartPointY);
                        int main2x = this.ToScreenX(vector.SharedEndPointX);
                        int main2y = this.ToScreenY(vector.SharedEndPointY);
                        RasterPrimitives.DrawStyledLine(ptrPixel, pictureWidnt, rclipRect.left, rclipRect.top, rclipRect.right, rclipRect.bottom, main1x, main1y, main2x, main2y, color, DrawingDefinitions.LineType.Solid);
                    }
                    else
                    {
                        // The radius is scaled to device pixels and doubled into a diameter,
                        // rounded to the nearest pixel, for the arc routine's extent.
                        int valueExtent = (int)(this.ScaleToDevice(vector.SharedRadius) * 2 + 0.5);
                        int x = this.ToScreenX(vector.SharedPointX);
                        int y = this.ToScreenY(vector.SharedPointY);
                        long startAngle = vector.SharedStartAngle;
                        long endAngle = vector.SharedEndAngle;
                        bool isClockwise = vector.SharedIsClockwise;
                        // Mirroring the view mirrors the arc: the flip helpers rewrite the start
                        // angle, end angle and direction, X first and then Y.
                        if (shouldFlipX)
                        {
                            Renrano.Utility.Math.FlipXArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                        }
                        if (shouldFlipY)
                        {
                            Renrano.Utility.Math.FlipYArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                        }
                        // A clockwise arc has its endpoints swapped, so DrawArc always receives
                        // the range in a single winding direction.
                        if (isClockwise)
                        {
                            long temporaryAngle = startAngle;
                            startAngle = endAngle;
                            endAngle = temporaryAngle;
                        }
                        // Angles are stored as longs in units of 1e-9 radian, so 3141592654
                        // becomes about 3.1416 rad.
                        double startRadian = startAngle * 1E-09;
                        double endRadian = endAngle * 1E-09;
                        AsmDrawArc.DrawArc(ptrPixel, pictureWidnt, rclipRect.left, rclipRect.top, rclipRect.right, rclipRect.bottom, x, y, valueExtent, startRadian, endRadian, color, 1, DrawingDefinitions.LineType.Solid);
                    }
                }
                i++;
            }
        }

        /// <summary>
        ///     引数の描画領域にPCB図形を描画する。
        /// </summary>
        /// <param name="obj">PCB図形</param>
        /// <param name="draw_state">描画タイプ</param>
        public void DrawFillingShape(FillingShape obj, DrawState draw_state)
        {
            // Shapes that report themselves invisible for this engine are skipped before any state
            // handling.
            if (!obj.IsVisible(this))
            {
                return;
            }

            DrawState id = CleaningState(draw_state);
            // With keepBrushOrigin set, or in any of the three pick states, the shape goes to
            // DrawFillingShape2; otherwise it is wrapped in a one-item list for the grouped
            // overload.
            bool flagIsShared = this.keepBrushOrigin;
            switch (id)
            {
                case DrawState.selectiveHilight:
                case DrawState.forSelectHilight:
                case DrawState.forSelectPreHilight:
                    flagIsShared = true;
                    break;
                default:
                    break;
            }
            if (flagIsShared)
            {
                this.DrawFillingShape2(obj, draw_state);
                return;
            }
            List<FillingShape> fillingShape = new List<FillingShape> { obj };
            this.DrawFillingShape(fillingShape, draw_state, false);
        }

        /// <summary>
        ///     引数の描画領域にPCB図形を親データ毎にまとめて描画する。
        /// </summary>
        /// <param name="objs">PCB図形</param>
        /// <param name="state">描画タイプ</param>
        public void DrawFillingShape(List<FillingShape> objs, DrawState state, bool hilight = false)
        {
            // An empty list and the clearanceUsed state both draw nothing.
            if (objs.Count == 0)
            {
                return;
            }
            if (CleaningState(state) == DrawState.clearanceUsed)
            {
                return;
            }
            // Shapes are grouped by ParentData, so each copper is processed once with all of its
            // shapes. Each key must be a non-null AbstractCopper: ToDictionary rejects a null key,
            // and the cast below fails for other types.
            foreach (KeyValuePair<AbstractData, IEnumerable<FillingShape>> dic in (from o in objs
                                                                                   group o by o.ParentData).ToDictionary(g => g.Key, g => g.Select(e => e)))
            {
                AbstractCopper copper = (AbstractCopper)dic.Key;
                IEnumerable<FillingShape> value = dic.Value;
                IGetablePourToCopperParameter pourParam = copper;
                // filledType is an engine field, not a local. The layer's setting is applied
                // first, then the outline settings force Null, and the value stays set after this
                // call returns.
                if (this.GetEnvironment() != null)
                {
                    AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(copper.SharedLayer, copper.SharedLayerType);
                    if (layer != null && layer.FilledType != null)
                    {
                        this.filledType = layer.SharedFilledType;
                    }
                }
                if (this.drawingSetting.IsAllObjectsOutline)
                {
                    this.filledType = Renrano.Type.FilledType.Null;
                }
                if (this.drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide)
                {
                    this.filledType = Renrano.Type.FilledType.Null;
                }
                else if (this.drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !copper.SharedIsStatic)
                {
                    this.filledType = Renrano.Type.FilledType.Null;
                }

                // With keepBrushOrigin each copper is re-merged into filling shapes, with merging
                // turned off for grid meshes. Each merged shape is re-parented to the copper and
                // drawn through its own Draw call, and the colour and fill logic below is skipped.
                if (this.keepBrushOrigin)
                {
                    bool isGridMesh = copper.SharedUseMesh && copper.SharedPlaneFilledType == PlaneFilledType.Grid;
                    foreach (FillingShape shape in FillingShape.ToCopperMergedFillingShapes(copper, !isGridMesh))
                    {
                        shape.ParentData = copper;
                        shape.Draw(this, copper.SharedLayer, state);
                    }

                    continue;
                }

                // The colour is resolved per copper; selected and highlighted states, with or
                // without forcedClearance, all use the highlight colour.
                uint color = this.useColorFilter ? ((AbstractColorFilter)this.GetEnvironment().ColorFilter).GetFilterdColor(copper, this.baseColor) : this.baseColor;
                DrawState state4 = CleaningState(state);
                switch (state4)
                {
                    case DrawState.Selected:
                    case DrawState.hilight:
                    case DrawState.forcedClearance | DrawState.Selected:
                    case DrawState.forcedClearance | DrawState.hilight:
                        color = this.highlightColor;
                        break;
                }

                // start keeps the state colour for the outline pass in FillShapes, while color
                // goes to FillShapesParallel; a void target resets both.
                uint start = color;
                bool isVoidTarget = this.IsVoidTargeted(copper);
                // The bounding box covers the whole list, not just this copper's group. If it has
                // zero width or height the method returns, and no further groups are drawn.
                LPRECTClass rect = this.GetBoundingRect(objs);
                if (rect.left == rect.right || rect.top == rect.bottom)
                {
                    return;
                }
                // A grid-mesh copper is drawn from its fill objects instead of from the filling
                // shapes.
                bool useMesh = copper.SharedUseMesh && copper.SharedPlaneFilledType == PlaneFilledType.Grid;
                if (useMesh)
                {
                    // Only fill objects whose draw area intersects the active area rectangle are
                    // drawn.
                    System.Drawing.RectangleL rectangle = this.GetActiveAreaRect();
                    List<AbstractData> fillObjects;
                    try
                    {
                        fillObjects = copper.GetFillObjects();
                    }
                    catch (FatalDataGeneratedException)
                    {
                        fillObjects = new List<AbstractData>();
                    }
                    DrawState drawState = state;
                    // In the outline display modes forcedClearance is added and the Normal and
                    // deleting bits are cleared, so each fill object takes the outline path (see
                    // DrawLineItem).
                    if (this.drawingSetting.IsCopperOutline == Renrano.Type.CopperOutLineVisualType.AllHide || (this.drawingSetting.IsCopperOutline != Renrano.Type.CopperOutLineVisualType.AllVisible && !copper.SharedIsStatic))
                    {
                        drawState |= DrawState.forcedClearance;
                        drawState &= ~(DrawState.Normal | DrawState.deleting);
                    }

                    if (isVoidTarget)
                    {
                        color = this.baseColor;
                    }
                    // baseColor is replaced for the duration of the loop so that fill objects
                    // drawn through item.Draw pick up this copper's colour.
                    uint savedBaseColor = this.baseColor;
                    this.baseColor = color;
                    // drawSurface and copperSurface are swapped, so anything the fill objects draw
                    // into drawSurface lands on the copper surface. The swap must be undone before
                    // the next copper.
                    AbstractHdcSurface abstractHdcSurface = this.copperSurface;
                    AbstractHdcSurface temporaryPic = this.drawSurface;
                    this.drawSurface = abstractHdcSurface;
                    this.copperSurface = temporaryPic;
                    foreach (AbstractData item in fillObjects)
                    {
                        if (rectangle.IntersectsWith(item.GetArea(AbstractData.AreaStates.ForDraw)))
                        {
                            item.Draw(this, copper.SharedLayer, CleaningState(drawState));
                        }
                    }
                    // Swap back, then restore baseColor, returning the engine to the state it had
                    // before this copper.
                    temporaryPic = this.copperSurface;
                    abstractHdcSurface = this.drawSurface;
                    this.drawSurface = temporaryPic;
                    this.copperSurface = abstractHdcSurface;
                    this.baseColor = savedBaseColor;
                    continue;
                }

                // The copper's outline thickness in pixels, never less than 1, is the pen width
                // for both fill passes.
                int valueExtent = this.ScaleToDevice(pourParam.OutlineThickness);
                if (valueExtent < 1)
                {
                    valueExtent = 1;
                }
                if (isVoidTarget)
                {
                    start = this.baseColor;
                    color = this.baseColor;
                }
                // The outline pass through FillShapes runs for every filledType except Fill;
                // FillShapesParallel runs in all cases.
                if (this.filledType != Renrano.Type.FilledType.Fill)
                {
                    this.FillShapes(value, start, valueExtent, (LPRECT)rect);
                }

                this.FillShapesParallel(value, color, valueExtent, (LPRECT)rect);
            }
        }

        /// <summary>
        /// PCB図形の輪郭を描画し、パターンではない場合は内部を塗り潰してから銅箔用Surfaceへ転写する。
        /// </summary>
        /// <param name="shapes">PCB図形一覧</param>
        /// <param name="fillColor">描画色</param>
        /// <param name="penWidth">線幅(px)</param>
        /// <param name="clipRect">範囲</param>
        private unsafe void FillShapes(IEnumerable<FillingShape> shapes, uint fillColor, int penWidth, LPRECT clipRect)
        {
            // The renderer carries the engine, pen width, target surface and colour, and is shared
            // by the helpers below.
            FillingShapeOutlineRenderer renderer = new FillingShapeOutlineRenderer();
            renderer.Engine = this;
            renderer.PenWidth = penWidth;
            // With no shapes the method returns before clearing auxClipSurface, so nothing is
            // copied to copperSurface.
            if (!shapes.Any())
            {
                return;
            }
            int thinLimit = 2;
            int widthOffset = 2;
            // Pen widths of 4 and 6 are lowered by one, to 3 and 5; other widths pass through
            // unchanged.
            switch (renderer.PenWidth)
            {
                case 4:
                    renderer.PenWidth = 3;
                    break;
                case 6:
                    renderer.PenWidth = 5;
                    break;
            }

            // widthOffset is taken off the pen for the outline drawer below: a 10 px pen gives an
            // 8 px outline, a 50 px pen gives 47 px.
            if (48 < renderer.PenWidth)
            {
                widthOffset = 3;
            }

            // All drawing here goes into auxClipSurface, whose clip rectangle is first cleared to
            // 0 so earlier contents cannot leak into the copy at the end.
            AbstractHdcSurface abstractHdcSurface = this.auxClipSurface;
            renderer.Handle = abstractHdcSurface.Hdc;
            renderer.SurfaceBits = (uint*)abstractHdcSurface.PtrPixel.ToPointer();
            renderer.ClipArea = clipRect;
            renderer.SurfaceStride = abstractHdcSurface.Size.Width;
            abstractHdcSurface.Clear(0u, (System.Drawing.Rectangle)clipRect);
            renderer.ColorValue = DrawingDefinitions.ToColorScale(fillColor, this.colorScale);
            // Pens of 2 px or less are drawn with XOR lines. Consecutive points that fall on the
            // same pixel are skipped, and previousX/Y only advance when a segment is drawn, so no
            // zero-length segments reach the rasterizer. Every shape and hole needs at least one
            // point.
            if (renderer.PenWidth <= thinLimit)
            {
                foreach (FillingShape shape in shapes)
                {
                    long[] pointX = shape.PointX;
                    long[] pointY = shape.PointY;
                    int previousX = this.ToScreenX(pointX[0]);
                    int previousY = this.ToScreenY(pointY[0]);
                    for (int j = 1; j < pointX.Length; j++)
                    {
                        int nextX = this.ToScreenX(pointX[j]);
                        int nextY = this.ToScreenY(pointY[j]);
                        if (previousX != nextX || previousY != nextY)
                        {
                            RasterPrimitives.XorStyledLine(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, previousX, previousY, nextX, nextY, renderer.ColorValue, DrawingDefinitions.LineType.Solid);
                            RasterPrimitives.XorStyledLine(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, nextX, nextY, nextX, nextY, renderer.ColorValue, DrawingDefinitions.LineType.Solid);
                            previousX = nextX;
                            previousY = nextY;
                        }
                    }
                    // Outlines of ordinary holes and mesh holes are traced the same way as the
                    // outer boundary.
                    foreach (HoleShape holeShape in shape.HoleShapes.Concat(shape.MeshHoleShapes))
                    {
                        long[] holePointX = holeShape.PointX;
                        long[] holePointY = holeShape.PointY;
                        previousX = this.ToScreenX(holePointX[0]);
                        previousY = this.ToScreenY(holePointY[0]);
                        for (int j = 1; j < holePointX.Length; j++)
                        {
                            int nextX = this.ToScreenX(holePointX[j]);
                            int nextY = this.ToScreenY(holePointY[j]);
                            if (previousX != nextX || previousY != nextY)
                            {
                                RasterPrimitives.XorStyledLine(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, previousX, previousY, nextX, nextY, renderer.ColorValue, DrawingDefinitions.LineType.Solid);
                                RasterPrimitives.XorStyledLine(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, nextX, nextY, nextX, nextY, renderer.ColorValue, DrawingDefinitions.LineType.Solid);
                                previousX = nextX;
                                previousY = nextY;
                            }
                        }
                    }
                }
            }
            else
            {
                // Wider pens draw each shape in parallel through DrawFillingShape3, then a second
                // parallel pass draws outlines with the narrower drawer pen; both write into the
                // same auxClipSurface buffer.
                renderer.PenSource = null;
                Parallel.ForEach(shapes, new Action<FillingShape>(renderer.DrawFillingShape3));
                FillingShapeOutlineDrawer drawer = new FillingShapeOutlineDrawer();
                drawer.Renderer = renderer;
                drawer.PenWidth = drawer.Renderer.PenWidth - widthOffset;
                Parallel.ForEach(shapes, new Action<FillingShape>(drawer.DrawFillingShapeOutline));

                // Whether to fill is decided from the first shape's parent only; for a non-pattern
                // copper every shape's polygon with holes is filled with 0, the same value the
                // surface was cleared to.
                IGetablePourToCopperParameter copperApplied = shapes.First().ParentData as IGetablePourToCopperParameter;
                if (copperApplied != null && !copperApplied.IsPattern)
                {
                    foreach (FillingShape shape in shapes)
                    {
                        // Without clipping, the hole polygons come from ExtractHolePolygons and
                        // are filled with FillPolygon2; otherwise the screen polygons are built
                        // here by hand.
                        if (this.clippingMode == ClippingModes.noClipping)
                        {
                            this.ExtractHolePolygons(shape, out int[][] polygonsX, out int[][] polygonsY, out int[] pointCounts);
                            AsmDrawPolygon.FillPolygon2(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, polygonsX, polygonsY, pointCounts, 0u);
                        }
                        else
                        {
                            long[] shapeXs = shape.PointX;
                            long[] shapeYs = shape.PointY;
                            int point_x = this.ToScreenX(shapeXs[0]);
                            int point_y = this.ToScreenY(shapeYs[0]);
                            // The arrays are sized to the full point count, but duplicate pixels
                            // are skipped, so only the first pointCount entries are valid and are
                            // passed on.
                            int[] screenXs = new int[shapeXs.Length];
                            int[] screenYs = new int[shapeXs.Length];
                            screenXs[0] = point_x;
                            screenYs[0] = point_y;
                            int pointCount = 1;
                            for (int k = 1; k < shapeXs.Length; k++)
                            {
                                int nextX = this.ToScreenX(shapeXs[k]);
                                int nextY = this.ToScreenY(shapeYs[k]);
                                if (point_x != nextX || point_y != nextY)
                                {
                                    screenXs[pointCount] = nextX;
                                    screenYs[pointCount] = nextY;
                                    pointCount++;
                                    point_x = nextX;
                                    point_y = nextY;
                                }
                            }
                            List<List<Point>> holes = new List<List<Point>>();
                            // This path collects only HoleShapes, not MeshHoleShapes. Each hole's
                            // points are deduplicated the same way as the outer boundary.
                            foreach (HoleShape holeShape in shape.HoleShapes)
                            {
                                long[] holePointX = holeShape.PointX;
                                long[] holePointY = holeShape.PointY;
                                List<Point> item = new List<Point>();
                                point_x = this.ToScreenX(holePointX[0]);
                                point_y = this.ToScreenY(holePointY[0]);
                                item.Add(new Point { x = point_x, y = point_y });
                                for (int l = 1; l < holePointX.Length; l++)
                                {
                                    int nextX = this.ToScreenX(holePointX[l]);
                                    int nextY = this.ToScreenY(holePointY[l]);
                                    if (point_x != nextX || point_y != nextY)
                                    {
                                        item.Add(new Point { x = nextX, y = nextY });
                                        point_x = nextX;
                                        point_y = nextY;
                                    }
                                }
                                holes.Add(item);
                            }
                            AsmDrawPolygon.FillPolygon(renderer.SurfaceBits, renderer.SurfaceStride, renderer.ClipArea.left, renderer.ClipArea.top, renderer.ClipArea.right, renderer.ClipArea.bottom, screenXs, screenYs, pointCount, holes, 0u);
                        }
                    }
                }
            }

            // The finished clip rectangle of auxClipSurface is copied into copperSurface, with
            // width and height taken as right-left and bottom-top.
            Layer2Surface(this.auxClipSurface, this.copperSurface, clipRect.left, clipRect.top, clipRect.right - clipRect.left, clipRect.bottom - clipRect.top);
        }
    }
}
