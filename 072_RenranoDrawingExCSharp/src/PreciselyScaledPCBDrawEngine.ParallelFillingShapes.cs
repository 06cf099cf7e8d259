/*
 * Draws copper filling shapes for the PCB draw engine. DrawFillingShape2 takes a shape and a
 * DrawState, picks a colour and fill style from the settings, the state and the current command,
 * and sends the work to one of two paths. The Y path writes straight into a pixel buffer. The Z
 * path draws through GDI pens and brushes. Dustbox and Clean states send the same drawing to the
 * pick surface, using the shape ID as the colour, and then call AddPic. The helpers work out
 * clipped screen bounds, fill many shapes in parallel on the overlay surface, gather outer and
 * hole outlines in screen space, and test whether a layer or a void under edit should be shown.
 * ElectricLayerDrawer turns each route segment into a label request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using AbstractData = Renrano.Data.PCB.AbstractData;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <inheritdoc cref="IPCBDrawEngine" />
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the static DrawState masks once, before any instance is used; each mask groups the
        /// flags that the drawing code tests together.
        /// </summary>
        static PreciselyScaledPCBDrawEngine()
        {
            CopperStateMask = DrawState.Temporary | DrawState.Hover | DrawState.Enjoy;
            ClearStateMask  = DrawState.Refresh | DrawState.Impossible;
            HiddenState     = DrawState.Selected;
            SelectedState   = DrawState.Dustbox;
            NullFillFlag    = DrawState.AllOutline;
        }

        #region DrawPolygon

        /// <summary>
        ///     Draw a closed area specified by polygon
        /// </summary>
        /// <param name="shape">Copper foil information</param>
        /// <param name="state">Drawing settings</param>
        private unsafe void DrawFillingShape2(FillingShape shape, DrawState state)
        {
            // The colour starts as baseColor, or as the colour-filtered baseColor for the shape's
            // parent data; the state switch below may replace it.
            uint color;
            if (useColorFilter)
                color = ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(shape.ParentData, baseColor);
            else
                color = baseColor;

            // Writes the engine-wide filledType field rather than a local, so the Null set here
            // stays in place for calls made after this one.
            if (drawingSetting.IsAllObjectsOutline) filledType = FilledType.Null;

            // Set only in the Refresh case; when true it later forces outline-only drawing for the
            // void target being created.
            var isCreatingVoidTarget = false;
            // Copper outline setting: AllHide always removes the fill; any setting other than
            // AllVisible removes it for shapes whose parent is not static.
            if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide) filledType = FilledType.Null;
            else if (drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !shape.ParentData.SharedIsStatic)
                filledType = FilledType.Null;

            // A null filledType means solid fill.
            var fill = filledType ?? FilledType.Fill;

            var surface = copperSurface;
            var hdc     = surface.Hdc;
            var pixels  = (uint*)surface.PtrPixel.ToPointer();
            var clip    = GetClipRect();
            var stride  = surface.Size.Width;
            // Turns the fill value into the DrawingDefinitions enum through its string form; the
            // raster and GDI calls below use that enum.
            var fillType = DrawingDefinitions.String2FilledType(fill.ToStringOrEmpty());

            // Each case either adjusts the colour and target surface or returns; any state not
            // listed draws nothing.
            switch (state.CleaningState())
            {
                // Refresh changes nothing except the void-target flag, and only while a cutout,
                // copper-outline edit, copper split or circle-cutout command is active.
                case DrawState.Refresh:
                    if (dataCore != null)
                    {
                        switch (dataCore.CommandManager.CurrentType.ToBitType())
                        {
                            case PCBDetailCmdExecuteType.BitType.CREATE_CUTOUT:
                            case PCBDetailCmdExecuteType.BitType.EDIT_COPPEROUTLINE:
                            case PCBDetailCmdExecuteType.BitType.SPLIT_COPPER:
                            case PCBDetailCmdExecuteType.BitType.CREATE_CIRCLE_CUTOUT:
                                if (dataCore.Environment.CreatingVoidTargetID == shape.ParentData.ID) isCreatingVoidTarget = true;
                                break;
                        }
                    }

                    break;
                case DrawState.Temporary:
                case DrawState.Enjoy:
                    color = highlightColor;
                    break;
                case DrawState.Hover:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                // Pick pass: the output goes to PicSurface, and the pixel value is the shape ID
                // drawn as a solid fill, so a pixel read gives back the shape under it. Returns
                // first if the layer setting or the active select filter disallows the shape.
                case DrawState.Dustbox:
                case DrawState.Clean:
                    if (!GetEnvironment().LayerSetting.CanSelect(shape)) return;

                    if (applySelectFilter &&
                        !AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, shape))
                        return;

                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();

                    hdc                  = PicSurface.Hdc;
                    color                = (uint)shape.ID;
                    fillType             = DrawingDefinitions.FilledType.Fill;
                    isCreatingVoidTarget = false;
                    break;
                // The highlight colour still applies when the state also carries AllOutline.
                case DrawState.Temporary | DrawState.AllOutline:
                case DrawState.Enjoy | DrawState.AllOutline:
                    color = highlightColor;
                    break;
                case DrawState.Impossible:
                case DrawState.Selected:
                case DrawState.AllOutline:
                    break;
                default:
                    return;
            }

            // The AllOutline bit removes the fill after the switch, even in the pick case that
            // chose Fill.
            if ((state & DrawState.AllOutline) != 0) fillType = DrawingDefinitions.FilledType.Null;

            // Patterned mesh planes are always outlined 1 pixel wide; otherwise the outline
            // thickness is scaled to device pixels.
            var penWidth = shape.SharedUseMesh && shape.SharedPlaneFilledType == PlaneFilledType.Pattern
                ? 1
                : ScaleToDevice(shape.SharedOutlineThickness);
            // drawState is what gets passed to grid fill objects. It gets the same hide rule as
            // the fill type, so child objects draw as outlines and lose Refresh and Impossible.
            var drawState = state;
            if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide ||
                drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !shape.ParentData.SharedIsStatic)
            {
                drawState |= DrawState.AllOutline;
                drawState &= ~(DrawState.Refresh | DrawState.Impossible);
            }

            // Child objects receive Clean instead of Dustbox.
            if (drawState.CleaningState() == DrawState.Dustbox)
                drawState = DrawState.Clean;

            switch (drawMode)
            {
                // Direct raster path: writes 32-bit pixels into the chosen surface, clipped to the
                // clip rectangle.
                case DrawMode2.Y:
                {
                    GetActiveAreaRect();
                    var lineColor = color;
                    // Shapes listed in IgnoreAndMustBeDeletedIds get no outline here, but their
                    // fill is still drawn.
                    if (!GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(shape.ID))
                    {
                        var pointsX = shape.PointX;
                        var pointsY = shape.PointY;
                        // The outline starts from the first vertex, so PointX and PointY must hold
                        // at least one point or the index throws.
                        var prevX   = ToScreenX(pointsX[0]);
                        var prevY   = ToScreenY(pointsY[0]);
                        for (var i = 1; i < pointsX.Length; i++)
                        {
                            var nextX = ToScreenX(pointsX[i]);
                            var nextY = ToScreenY(pointsY[i]);
                            // A vertex that maps to the same pixel as the previous one is skipped,
                            // so zero-length segments are never drawn.
                            if (prevX != nextX || prevY != nextY)
                            {
                                // A 1-pixel pen uses the plain clipped line; any wider pen uses
                                // the thick-line routine with penWidth.
                                if (penWidth == 1)
                                    RasterPrimitives.DrawClippedLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, prevX, prevY, nextX, nextY, lineColor);
                                else
                                    RasterPrimitives.DrawThickLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, prevX, prevY, nextX, nextY, lineColor, penWidth);

                                prevX = nextX;
                                prevY = nextY;
                            }
                        }
                    }

                    // Grid meshes are filled by drawing their fill objects through this engine,
                    // but only those whose area touches the active area.
                    if (shape.SharedUseMesh && shape.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        var activeArea = GetActiveAreaRect();
                        List<AbstractData> fillObjects;
                        try
                        {
                            fillObjects = shape.GetFillObjects();
                        }
                        catch (FatalDataGeneratedException)
                        {
                            // If the fill data cannot be generated, the list stays empty, so the
                            // outline still shows but no grid is drawn.
                            fillObjects = new List<AbstractData>();
                        }

                        foreach (var fillObject in fillObjects)
                        {
                            if (!activeArea.IntersectsWith(fillObject.GetArea(AbstractData.AreaStates.BM_LAST_EDITED)))
                                continue;

                            fillObject.Draw(this, shape.SharedLayer, drawState.CleaningState());
                        }
                    }
                    else
                    {
                        // hatchSegments starts empty and is handed to the hatch filler; the screen
                        // position of world coordinate 0 is passed as the hatch origin.
                        var hatchSegments = new List<List<Point>>();
                        var originX       = ToScreenX(0L);
                        var originY       = ToScreenY(0L);
                        if (isCreatingVoidTarget)
                            fillType = DrawingDefinitions.FilledType.Null;
                        // ConvertPolygonPoints fills the screen-space index arrays and the point
                        // count from the polygon's world coordinates.
                        var polygon = shape.GetPolygonSegments();
                        var buffers = new PathBuffers{xValues = polygon.PointX, yValues = polygon.PointY};
                        ConvertPolygonPoints(buffers);
                        // Null draws the outline only, Fill fills solid, and every other fill type
                        // goes to the hatch filler.
                        switch (fillType)
                        {
                            case DrawingDefinitions.FilledType.Null:
                                break;
                            case DrawingDefinitions.FilledType.Fill:
                                AsmDrawPolygon.FillPolygon(pixels,
                                                           stride,
                                                           clip.left,
                                                           clip.top,
                                                           clip.right,
                                                           clip.bottom,
                                                           buffers.xIndices,
                                                           buffers.yIndices,
                                                           buffers.count,
                                                           lineColor);
                                break;
                            default:
                                AsmDrawPolygon.FillHatchPolygon(pixels,
                                                                stride,
                                                                clip.left,
                                                                clip.top,
                                                                clip.right,
                                                                clip.bottom,
                                                                originX,
                                                                originY,
                                                                buffers.xIndices,
                                                                buffers.yIndices,
                                                                buffers.count,
                                                                hatchSegments,
                                                                lineColor,
                                                                fillType);
                                break;
                        }
                    }
                }
                    break;
                // GDI path: draws with pooled pens and brushes selected into hdc.
                case DrawMode2.Z:
                {
                    // Grid meshes here draw every fill object with no active-area test, then leave
                    // the switch, so no outline is drawn; the pick step after the switch still
                    // runs.
                    if (shape.SharedUseMesh && shape.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        List<AbstractData> fillObjects;
                        try
                        {
                            fillObjects = shape.GetFillObjects();
                        }
                        catch (FatalDataGeneratedException)
                        {
                            fillObjects = new List<AbstractData>();
                        }

                        foreach (var fillObject in fillObjects)
                            fillObject.Draw(this, shape.SharedLayer, drawState.CleaningState());

                        break;
                    }

                    // The outline uses a pooled 1-pixel solid pen in the colour converted by
                    // ToColorScale, whatever penWidth is.
                    var outlinePen = Gdi32PenSource.GetPool(1,
                                                            DrawingDefinitions.ToColorScale(color, colorScale),
                                                            DrawingDefinitions.LineType.Solid);
                    outlinePen.SelectObjectCached(hdc);

                    if (isCreatingVoidTarget)
                        fillType = DrawingDefinitions.FilledType.Null;
                    int fromX, fromY, toX, toY;

                    var pointsX = shape.PointX;
                    var pointsY = shape.PointY;
                    fromX = ToScreenX(pointsX[0]);
                    fromY = ToScreenY(pointsY[0]);
                    for (var i = 1; i < pointsX.Length; i++)
                    {
                        toX = ToScreenX(pointsX[i]);
                        toY = ToScreenY(pointsY[i]);
                        if (fromX != toX || fromY != toY)
                        {
                            outlinePen.DrawLine(hdc, fromX, fromY, toX, toY);
                            fromX = toX;
                            fromY = toY;
                        }
                    }

                    // Draw a hole
                    foreach (var hole in shape.HoleShapes.Concat(shape.MeshHoleShapes))
                    {
                        var holeX = hole.PointX;
                        var holeY = hole.PointY;
                        fromX = ToScreenX(holeX[0]);
                        fromY = ToScreenY(holeY[0]);
                        for (var i = 1; i < holeX.Length; i++)
                        {
                            toX = ToScreenX(holeX[i]);
                            toY = ToScreenY(holeY[i]);
                            if (fromX != toX || fromY != toY)
                            {
                                outlinePen.DrawLine(hdc, fromX, fromY, toX, toY);
                                fromX = toX;
                                fromY = toY;
                            }
                        }
                    }

                    // A null pen is selected before the fill so Polygon draws no border over the
                    // outlines already drawn.
                    var nullPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Null);

                    var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), fillType);
                    nullPen.SelectObjectCached(hdc);
                    brush.SelectObjectCached(hdc, 0, 0);

                    // The fill uses the polygon from GetPolygonSegments(true), converted point by
                    // point to screen space.
                    var polygon       = shape.GetPolygonSegments(true);
                    var polygonX      = polygon.PointX;
                    var polygonY      = polygon.PointY;
                    var screenPoints  = new List<Point>();
                    for (var i = 0; i < polygonX.Length; i++)
                    {
                        var screenX = ToScreenX(polygonX[i]);
                        var screenY = ToScreenY(polygonY[i]);
                        screenPoints.Add(new Point{x = screenX, y = screenY});
                    }

                    GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(screenPoints), screenPoints.Count());
                }
                    break;
            }

            // Tests the incoming state, so only a Dustbox or Clean call ends with AddPic.
            if (state.CleaningState() == DrawState.Dustbox || state.CleaningState() == DrawState.Clean) AddPic();
        }
        #endregion

        /// <summary>
        /// Returns the screen-space union of the shapes' areas, clipped to the clip rectangle and
        /// padded by 3 pixels on each side. Both edges of each area are checked against the min and
        /// max, so it still works when a screen conversion flips top and bottom. Example: with a
        /// clip of 0..800, one shape spanning screen x -50..120 gives minX 0 and maxX 120, then 0
        /// and 123 after padding. An empty list returns left int.MaxValue-3 and right
        /// int.MinValue+3, a rectangle whose min is above its max.
        /// </summary>
        private LPRECTClass GetBoundingRect(List<FillingShape> shapes)
        {
            var clip = GetClipRect();
            var minX = int.MaxValue;
            var minY = int.MaxValue;
            var maxX = int.MinValue;
            var maxY = int.MinValue;
            foreach (var shape in shapes)
            {
                var area = shape.GetArea();

                var left   = ToScreenX(area.Left);
                var top    = ToScreenY(area.Top);
                var right  = ToScreenX(area.Right);
                var bottom = ToScreenY(area.Bottom);

                if (left < clip.left)
                {
                    left = clip.left;
                    if (right < clip.left) right = clip.left;
                }

                if (right > clip.right) right = clip.right;

                if (top < clip.top)
                {
                    top = clip.top;
                    if (bottom < clip.top) bottom = clip.top;
                }

                if (bottom > clip.bottom) bottom = clip.bottom;

                // ---------- Update union bounding ----------
                if (left < clip.left) left = clip.left;

                if (minX > left) minX = left;

                if (minX > right) minX = right;

                if (maxX < left) maxX = left;

                if (maxX < right) maxX = right;

                if (minY > top) minY = top;

                if (minY > bottom) minY = bottom;

                if (maxY < top) maxY = top;

                if (maxY < bottom) maxY = bottom;
            }

            // Finally, apply the padding and clamping for each edge.
            minX -= 3;
            if (minX < clip.left) minX = clip.left;

            minY -= 3;
            if (minY < clip.top) minY = clip.top;

            maxX += 3;
            if (maxX > clip.right) maxX = clip.right;

            maxY += 3;
            if (maxY > clip.bottom) maxY = clip.bottom;

            return new LPRECTClass(minX, minY, maxX, maxY);
        }

        /// <summary>
        /// Returns true only while a colour filter is in use and the ObjectFilter it finds is an
        /// ObjectHighLightFilter that targets the void. This applies during cutout or
        /// copper-outline commands (except in CONTINUE creating mode) and during SPLIT_COPPER; any
        /// other command gives false.
        /// </summary>
        private bool IsVoidTargeted(AbstractVoid voidShape)
        {
            if (dataCore == null) return false;

            if (GetEnvironment() == null) return false;

            if (dataCore.CommandManager.CurrentType.EqualsAny(
                                                              PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE,
                                                              PCBDetailCmdExecuteType.CREATE_CUTOUT,
                                                              PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT,
                                                              PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT))
            {
                if (GetEnvironment().CreatingMode == PCBEnvironment.PCBCreatingMode.CONTINUE) return false;

                var filter = useColorFilter ? GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : null;
                return filter is ObjectHighLightFilter && filter.IsFilterTarget(voidShape);
            }

            if (!dataCore.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.SPLIT_COPPER)) return false;

            var splitFilter = useColorFilter ? GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : null;
            return splitFilter is ObjectHighLightFilter && splitFilter.IsFilterTarget(voidShape);
        }

        /// <summary>
        /// Rasterizes many shapes onto overlaySurface2 with one shared FillingShapeRasterizer. The
        /// sequence can be enumerated up to three times, so it must yield the same items each time.
        /// Returns without drawing when the sequence is empty, the fill type is Null, or the
        /// overlay surface is missing.
        /// </summary>
        private unsafe void FillShapesParallel(IEnumerable<FillingShape> shapes, uint color, int penWidth, LPRECT clipArea)
        {
            var rasterizer = new FillingShapeRasterizer();
            rasterizer.Engine   = this;
            rasterizer.ClipArea = clipArea;
            rasterizer.PenWidth = penWidth;

            if (!shapes.Any())
                return;
            if (filledType == FilledType.Null)
                return;

            var surface = overlaySurface2;
            if (surface == null)
                return;

            _ = surface.Hdc;
            rasterizer.SurfaceBits   = (uint*)surface.PtrPixel.ToPointer();
            rasterizer.SurfaceStride = surface.Size.Width;
            GetActiveAreaRect();
            isParallelFilling = true;

            // Outlines are drawn in parallel only for pens 2 or more pixels wide. Parallel.ForEach
            // blocks until done, so every outline is finished before the fill pass starts.
            if (rasterizer.PenWidth >= 2)
                Parallel.ForEach(shapes, s => rasterizer.DrawOutline(s));

            Parallel.ForEach(shapes, s => rasterizer.FillPolygonShape(s));

            var originX = ToScreenX(0L);
            var originY = ToScreenY(0L);

            // Draw a hatch
            AsmDrawPolygon.FillHatchPolygon(rasterizer.SurfaceBits,
                                            rasterizer.SurfaceStride,
                                            rasterizer.ClipArea.left,
                                            rasterizer.ClipArea.top,
                                            rasterizer.ClipArea.right,
                                            rasterizer.ClipArea.bottom,
                                            rasterizer.ClipArea.left,
                                            rasterizer.ClipArea.top,
                                            rasterizer.ClipArea.right,
                                            rasterizer.ClipArea.bottom,
                                            originX,
                                            originY,
                                            color,
                                            DrawingDefinitions.String2FilledType(filledType.ToStringOrEmpty()));
        }

        /// <summary>
        /// Index 0 holds the converted outer outline and indices 1 to n hold the holes, so a shape
        /// with 2 holes gives arrays of length 3. Only HoleShapes are included, not MeshHoleShapes.
        /// </summary>
        private void ExtractHolePolygons(FillingShape shape,
                                         out int[][] xPoints,
                                         out int[][] yPoints,
                                         out int[]   pointCounts)
        {
            var holeCount = shape.HoleShapes.Count;

            var xs     = new int[holeCount + 1][];
            var ys     = new int[holeCount + 1][];
            var counts = new int[holeCount + 1];

            var buffers = new PathBuffers{xValues = shape.PointX, yValues = shape.PointY};
            ConvertPolygonPoints(buffers);
            xs[0]     = buffers.xIndices;
            ys[0]     = buffers.yIndices;
            counts[0] = buffers.count;

            for (var i = 0; i < holeCount; i++)
            {
                buffers = new PathBuffers
                          {
                              xValues = shape.HoleShapes[i].PointX, yValues = shape.HoleShapes[i].PointY
                          };
                ConvertPolygonPoints(buffers);
                xs[i + 1]     = buffers.xIndices;
                ys[i + 1]     = buffers.yIndices;
                counts[i + 1] = buffers.count;
            }

            xPoints     = xs;
            yPoints     = ys;
            pointCounts = counts;
        }

        /// <summary>
        /// Visible only if the physical layer exists and is visible and the logical layer of the
        /// data's type exists and is visible. For an ElectricLayer, IsVisiblePadStack then decides
        /// the result.
        /// </summary>
        private bool IsLayerVisible(AbstractData data)
        {
            var physicalLayer = GetEnvironment().LayerSetting.GetPhysicalLayer(data.SharedLayer);
            if (physicalLayer == null || !physicalLayer.IsVisible)
                return false;

            var layer = physicalLayer.GetLayer(data.SharedLayerType);
            if (layer == null || !layer.SharedIsVisible)
                return false;

            var electricLayer = layer as ElectricLayer;
            if (electricLayer != null)
                return electricLayer.IsVisiblePadStack;

            return true;
        }

        /// <summary>
        /// Forwards directly to GDI32.ArcLowQuality with the same arguments.
        /// </summary>
        internal static void DrawArcLowQuality(IntPtr hdc, int x, int y, double radius, double startAngle, double sweepAngle, bool clockwise) =>
            GDI32.ArcLowQuality(hdc, x, y, radius, startAngle, sweepAngle, clockwise);

        /// <summary>
        /// Plain data holder for a screen location and the handle type and index stored with it.
        /// </summary>
        private class CachedItem
        {
            public System.Drawing.Point Location;
            public ItemHandleType       HandleType;
            public int                  HandleIndex;
        }

        /// <summary>
        /// Plain data holder for a bounds rectangle, its fill and line colours, and a visibility
        /// flag.
        /// </summary>
        private class AreaInfo
        {
            public bool                     IsVisible3;
            public System.Drawing.Rectangle Bounds;
            public uint                     FillColor;
            public uint                     LineColor;
        }

        /// <summary>
        /// Being a struct, a PanelKey is copied on assignment, so a setter called on a copy does
        /// not change the original.
        /// </summary>
        private struct PanelKey
        {
            private string         fontName;
            private string         caption;
            private bool           isBold;
            private long           value;
            private bool           isItalic;
            private ColorScaleType colorScale;

            public string GetFontName() => fontName;

            public void SetFontName(string name) => fontName = name;

            public string GetCaption() => caption;

            public void SetCaption(string text) => caption = text;

            public bool GetIsBold() => isBold;

            public void SetIsBold(bool bold) => isBold = bold;

            public long GetValue() => value;

            public void SetValue(long newValue) => value = newValue;

            public bool GetIsItalic() => isItalic;

            public void SetIsItalic(bool italic) => isItalic = italic;

            public ColorScaleType GetColorScale() => colorScale;

            public void SetColorScale2(ColorScaleType scale) => colorScale = scale;
        }

        private sealed partial class ElectricLayerDrawer
        {
            /// <summary>
            /// Ratio of the requested 10-pixel font size to the measured height of a sample string.
            /// For example, a measured height of 12.5 gives 0.8.
            /// </summary>
            private readonly float fontScale;

            private readonly PreciselyScaledPCBDrawEngine engine;

            private readonly Queue<List<RotatedLabel>> pendingGroups = new Queue<List<RotatedLabel>>();

            public ElectricLayerDrawer(PreciselyScaledPCBDrawEngine engine)
            {
                this.engine = engine;

                var graphics = this.engine.Surface.Graphics;

                var fontSize = 10f;
                // The font exists only for the measurement and is disposed as soon as the ratio is
                // computed.
                using (var font = new System.Drawing.Font("Segoe UI Semibold",
                                                          fontSize,
                                                          System.Drawing.GraphicsUnit.Pixel))
                {
                    var size = graphics.MeasureString("Test", font);
                    fontScale = fontSize / size.Height;
                }
            }

            /// <summary>
            /// Queues one label per segment from point i to i+1. A segment is skipped when
            /// HandleTypes is present and its start entry is nonzero. Example: 4 points with
            /// HandleTypes {0,1,0,0} queue segments 0–1 and 2–3. Routes with a null PointX or fewer
            /// than 2 points are ignored; PointY must be at least as long as PointX.
            /// </summary>
            public void DrawPolyRoute3(PolyRoute route, uint color, bool emphasize)
            {
                if (route.PointX == null || route.PointX.Count < 2)
                    return;

                for (var i = 0; i < route.PointX.Count - 1; i++)
                {
                    if (route.HandleTypes != null && route.HandleTypes[i] != 0)
                        continue;

                    var start = new System.Drawing.PointL(route.PointX[i], route.PointY[i]);
                    var end   = new System.Drawing.PointL(route.PointX[i + 1], route.PointY[i + 1]);
                    EnqueueLabel(route.NetName, start, end, route.LineThickness, color, emphasize);
                }
            }

            /// <summary>
            /// A plain route is a single segment, so exactly one label is queued, from its start
            /// point to its end point.
            /// </summary>
            public void DrawRoute(Route route, uint color, bool emphasize)
            {
                var startX = route.StartPointX;
                var startY = route.StartPointY;
                var start  = new System.Drawing.PointL(startX, startY);
                var end    = new System.Drawing.PointL(route.EndPointX, route.EndPointY);
                EnqueueLabel(route.NetName, start, end, route.LineThickness, color, emphasize);
            }
        }
    }
}
