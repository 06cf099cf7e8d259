/*
 * Draws PCB rectangles and teardrops into raster surfaces, and sets up, clears and tears down the
 * engine's drawing state. DrawRectangle filters by visibility and size, picks a colour and a
 * target surface from the draw state, then strokes the rectangle's line segments with either the
 * RasterPrimitives/AsmDrawArc routines writing into the pixel buffer or pooled GDI pens, depending
 * on renderMode. Selection-type states instead write the object's ID as the pixel value on
 * PicSurface and return early. Initialize must set drawScale and the origin before UpdateTransform
 * derives the screen scale and offsets from them. Clear and ClearByGraphics reset the surfaces
 * according to clippingMode, and Dispose releases the surfaces and drops the engine's references.
 */
#pragma warning disable CA2101 // P/Invoke文字列マーシャリング
using Renrano;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        // === フィールド ===
        private List<DrawItem> drawItems = new List<DrawItem>();
        private Dictionary<long, long[]> primaryIdMap = new Dictionary<long, long[]>();
        private Dictionary<long, long[]> secondaryIdMap = new Dictionary<long, long[]>();

        private Dictionary<ColorScaleOptions, List<PanelSurfaceSet>> panelCaches = new Dictionary<ColorScaleOptions, List<PanelSurfaceSet>>();

        private FilledType currentFilledType = FilledType.Null;

        private List<int> pendingIds = new List<int>();

        private HashSet<PadStack> drawnPadStacks = new HashSet<PadStack>();
        private List<AttributeText> attributeTexts = new List<AttributeText>();

        /// <summary>
        /// Two selection records; Initialize marks both invalid, so neither counts as a selection
        /// until something sets it.
        /// </summary>
        private AreaSelection areaSelection = new AreaSelection();
        private AreaSelection tempAreaSelection = new AreaSelection();

        private string statusText = string.Empty;

        private List<Renrano.Utility.Pair<int, int, int, int, uint>> navigationLines = new List<Pair<int, int, int, int, uint>>();

        private List<Renrano.Data.PCB.LayerSet> layerSets = new List<Renrano.Data.PCB.LayerSet>();

        /// <summary>
        /// Leaves the engine without a surface, so the UpdateTransform call inside Initialize takes
        /// its Y start from the default clip rectangle's bottom.
        /// </summary>
        public PCBDrawEngine()
        {
            Initialize();
        }

        public PCBDrawEngine(int w, int h)
        {
            Initialize();
            // Initialize runs before any surface exists, so the transform it computes is based on
            // the clip rectangle rather than this height.
            CreateSurface(w, h);
        }

        /// <summary>
        /// Renders one rectangle according to draw_state, either as a visible stroke on the current
        /// surface or as an ID stroke on PicSurface. Visibility, silk visibility and a minimum size
        /// are checked first, then the switch fixes colour, target and outline mode, and the final
        /// switch on renderMode does the drawing. Every path ends in a return, so only one style is
        /// drawn per call.
        /// </summary>
        public unsafe void DrawRectangle(Renrano.Data.PCB.Rectangle obj, DrawState draw_state)
        {
            if (!obj.IsVisible(this))
            {
                return;
            }
            if (!IsSilkVisible(obj))
            {
                return;
            }
            RectangleLClass area = obj.GetArea(AbstractData.AreaStates.HighQualityOutline);
            // Half the outline's width and height; if either half is no greater than
            // auxiliaryLongA, the rectangle is skipped entirely.
            long halfWidth = area.Width >> 1;
            long halfHeight = area.Height >> 1;
            if (halfWidth <= auxiliaryLongA || halfHeight <= auxiliaryLongA)
            {
                return;
            }
            // Stroke width in screen pixels, raised to at least one so a thin line still shows; a
            // thickness that scales to 0 is drawn 1 pixel wide.
            int lineWidth = ToScaledLength(obj.SharedLineThickness);
            if (lineWidth == 0)
            {
                lineWidth = 1;
            }

            // With the colour filter on, the environment's filter derives the colour from the
            // object and baseColor; otherwise baseColor is used unchanged.
            uint color = (useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor) : baseColor);
            bool outline = false;
            // Targets default to drawSurface; the Error and selection cases below redirect the
            // device context and the pixel pointer together, so both render modes follow the
            // redirect.
            Renrano.Utility.Drawing.AbstractHdcSurface surface = this.drawSurface;
            IntPtr hdc = surface.Hdc;
            IntPtr ptrPixel = surface.PtrPixel;
            uint* img = (uint*)(void*)ptrPixel;
            LPRECTClass clip = this.GetClippingRect();
            Size size = surface.Size;
            int width = size.Width;
            // The cleaned draw state decides the colour, whether to draw only the outline, or
            // whether to draw into the pick surface and stop.
            switch (Renrano.Utility.Extension.DrawType_.CleaningState(draw_state))
            {
                case DrawState.Ghost:
                    // Ghost objects are drawn as a half blend of their colour and blendColor.
                    color = Renrano.Utility.Math.HalfBlend(color, this.blendColor);
                    break;
                case DrawState.WarningObject:
                    color = this.fillColor;
                    break;
                case DrawState.WarningObject2:
                    color = this.fillColor;
                    break;
                case DrawState.Clearance:
                    color = this.fillColor;
                    break;
                case DrawState.Error:
                    // Error objects are XORed with blendColor and drawn on overlaySurface2 instead
                    // of the main surface.
                    color ^= this.blendColor;
                    hdc = overlaySurface2.Hdc;
                    ptrPixel = overlaySurface2.PtrPixel;
                    img = (uint*)(void*)ptrPixel;
                    break;
                case DrawState.Temp:
                case DrawState.SelectedTemp:
                    {
                        // Objects that the layer settings or the active select filter reject leave
                        // nothing on the pick surface.
                        if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        {
                            return;
                        }
                        if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        {
                            return;
                        }
                        // Drawing moves to PicSurface, where the pixel value stores an object ID
                        // rather than a visible colour.
                        ptrPixel = PicSurface.PtrPixel;
                        img = (uint*)(void*)ptrPixel;
                        hdc = PicSurface.Hdc;
                        // The ID stroke is twice the visible width, e.g. 3 pixels becomes 6, so
                        // the pick area is wider than the drawn line.
                        lineWidth += lineWidth;
                        // The object's own ID, cast to uint, becomes the pixel value written for
                        // every segment.
                        color = (uint)obj.ID;
                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] lineSegments = obj.GetLineSegments();
                        switch (this.renderMode)
                        {
                            case RenderMode.PD_Old:
                                {
                                    for (int i = 0; i < lineSegments.Length; i++)
                                    {
                                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
                                        int x1 = this.ToScreenX(lineSegment.P1.X);
                                        int y1 = this.ToScreenY(lineSegment.P1.Y);
                                        int x2 = this.ToScreenX(lineSegment.P2.X);
                                        int y2 = this.ToScreenY(lineSegment.P2.Y);
                                        RasterPrimitives.DrawThickLine(img, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, lineWidth);
                                    }
                                    break;
                                }
                            case RenderMode.GDI_New:
                                {
                                    // A pooled pen for this width, colour and solid style is
                                    // selected into the device context once, then reused for each
                                    // segment.
                                    Gdi32PenSource pool = Gdi32PenSource.GetPool(lineWidth, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid);
                                    pool.SelectObjectCached(hdc);
                                    for (int i = 0; i < lineSegments.Length; i++)
                                    {
                                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
                                        int x1 = this.ToScreenX(lineSegment.P1.X);
                                        int y1 = this.ToScreenY(lineSegment.P1.Y);
                                        int x2 = this.ToScreenX(lineSegment.P2.X);
                                        int y2 = this.ToScreenY(lineSegment.P2.Y);
                                        pool.DrawLine(hdc, x1, y1, x2, y2);
                                    }
                                    break;
                                }
                        }
                        // AddPic follows the ID drawing, and the return skips the visible drawing
                        // below.
                        AddPic();
                        return;
                    }
                case DrawState.SelectedObject:
                    {
                        // For a selected object, the filter check and the written ID both use the
                        // parent data, while the layer check still uses the rectangle itself.
                        AbstractData parentData = obj.ParentData;
                        if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        {
                            return;
                        }
                        if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, parentData))
                        {
                            return;
                        }
                        ptrPixel = PicSurface.PtrPixel;
                        img = (uint*)(void*)ptrPixel;
                        hdc = PicSurface.Hdc;
                        lineWidth += lineWidth;
                        color = (uint)parentData.ID;
                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] lineSegments = obj.GetLineSegments();
                        switch (this.renderMode)
                        {
                            case RenderMode.PD_Old:
                                {
                                    for (int i = 0; i < lineSegments.Length; i++)
                                    {
                                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
                                        int x1 = this.ToScreenX(lineSegment.P1.X);
                                        int y1 = this.ToScreenY(lineSegment.P1.Y);
                                        int x2 = this.ToScreenX(lineSegment.P2.X);
                                        int y2 = this.ToScreenY(lineSegment.P2.Y);
                                        RasterPrimitives.DrawThickLine(img, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, lineWidth);
                                    }
                                    break;
                                }
                            case RenderMode.GDI_New:
                                {
                                    Gdi32PenSource pool = Gdi32PenSource.GetPool(lineWidth, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid);
                                    pool.SelectObjectCached(hdc);
                                    for (int i = 0; i < lineSegments.Length; i++)
                                    {
                                        Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = lineSegments[i];
                                        int x1 = this.ToScreenX(lineSegment.P1.X);
                                        int y1 = this.ToScreenY(lineSegment.P1.Y);
                                        int x2 = this.ToScreenX(lineSegment.P2.X);
                                        int y2 = this.ToScreenY(lineSegment.P2.Y);
                                        pool.DrawLine(hdc, x1, y1, x2, y2);
                                    }
                                    break;
                                }
                        }
                        AddPic();
                        return;
                    }
                // FakeViaBD keeps its colour but is drawn only as the outline of the thick stroke.
                case DrawState.FakeViaBD:
                    outline = true;
                    break;
                case DrawState.Hilighting:
                case DrawState.Draging:
                    color = this.fillColor;
                    outline = true;
                    break;
                case DrawState.Normal:
                    break;
                // Any other draw state draws nothing.
                default:
                    return;
            }

            // The flip flags are read once; below they only change arc angles and direction in the
            // outline path.
            bool getActiveFlipX = this.GetActiveFlipX();
            bool getActiveFlipY = this.GetActiveFlipY();
            Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] segments = obj.GetLineSegments();
            switch (this.renderMode)
            {
                case RenderMode.PD_Old:
                    {
                        // Thin non-solid rectangles (thickness up to 100) are drawn as 1-pixel
                        // styled lines, ignoring the scaled width and the outline flag.
                        if (obj.LineThickness <= 100 && obj.SharedLineType != Renrano.Type.LineType.Solid)
                        {
                            for (int i = 0; i < segments.Length; i++)
                            {
                                Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = segments[i];
                                int x1 = this.ToScreenX(lineSegment.P1.X);
                                int y1 = this.ToScreenY(lineSegment.P1.Y);
                                int x2 = this.ToScreenX(lineSegment.P2.X);
                                int y2 = this.ToScreenY(lineSegment.P2.Y);
                                // The line style comes from the LineType string, whereas the GDI
                                // path below uses the name of SharedLineType.
                                RasterPrimitives.DrawStyledLine(img, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, DrawingDefinitions.String2LineType(obj.LineType));
                            }
                            return;
                        }
                        // Outline mode traces the boundary of each thick segment rather than
                        // filling it.
                        if (outline)
                        {
                            foreach (Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment in segments)
                            {
                                // A temporary solid Line with the rectangle's thickness and layer
                                // is built from each segment so that its clearance vectors can be
                                // asked for.
                                Renrano.Data.PCB.Line line = new Renrano.Data.PCB.Line(lineSegment.P1.X, lineSegment.P1.Y, lineSegment.P2.X, lineSegment.P2.Y, Renrano.Type.LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                                // With a clearance of 0, the vectors describe the edge of the
                                // thick line itself: straight pieces are drawn as lines and the
                                // rest as arcs.
                                foreach (AbstractVector clearanceVector in line.GetClearanceVectors(line.SharedLayer, 0L))
                                {
                                    if (clearanceVector is VectorLine)
                                    {
                                        int x1 = this.ToScreenX(clearanceVector.SharedStartPointX);
                                        int y1 = this.ToScreenY(clearanceVector.SharedStartPointY);
                                        int x2 = this.ToScreenX(clearanceVector.SharedEndPointX);
                                        int y2 = this.ToScreenY(clearanceVector.SharedEndPointY);
                                        RasterPrimitives.DrawStyledLine(img, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, DrawingDefinitions.LineType.Solid);
                                        continue;
                                    }
                                    // The arc's bounding diameter in pixels is twice the scaled
                                    // radius.
                                    int diameter = (int)(ToScaledLength(clearanceVector.SharedRadius) * 2 + 0.5);
                                    int centerX = this.ToScreenX(clearanceVector.SharedPointX);
                                    int centerY = this.ToScreenY(clearanceVector.SharedPointY);
                                    // Stored angles are multiplied by this factor to get the
                                    // doubles that DrawArc takes.
                                    double angleScale = 1E-09;
                                    long startAngle = clearanceVector.SharedStartAngle;
                                    long endAngle = clearanceVector.SharedEndAngle;
                                    bool isClockwise = clearanceVector.SharedIsClockwise;
                                    // When the view is flipped, the arc's start, end and direction
                                    // are adjusted so it still matches the mirrored screen
                                    // coordinates.
                                    if (getActiveFlipX)
                                    {
                                        Renrano.Utility.Math.FlipXArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                                    }
                                    if (getActiveFlipY)
                                    {
                                        Renrano.Utility.Math.FlipYArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                                    }
                                    // Clockwise arcs have their start and end swapped, so DrawArc
                                    // receives the same span listed in the opposite order.
                                    if (isClockwise)
                                    {
                                        long swap = startAngle;
                                        startAngle = endAngle;
                                        endAngle = swap;
                                    }
                                    double start = (double)startAngle * angleScale;
                                    double end = (double)endAngle * angleScale;
                                    // Outline arcs are always 1 pixel wide and solid, whatever the
                                    // rectangle's thickness.
                                    AsmDrawArc.DrawArc(img, width, clip.left, clip.top, clip.right, clip.bottom, centerX, centerY, diameter, start, end, color, 1, DrawingDefinitions.LineType.Solid);
                                }
                            }
                            return;
                        }
                        // Normal case: each segment is drawn as a thick line of lineWidth pixels,
                        // clipped to the clipping rectangle.
                        for (int i = 0; i < segments.Length; i++)
                        {
                            Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = segments[i];
                            int x1 = this.ToScreenX(lineSegment.P1.X);
                            int y1 = this.ToScreenY(lineSegment.P1.Y);
                            int x2 = this.ToScreenX(lineSegment.P2.X);
                            int y2 = this.ToScreenY(lineSegment.P2.Y);
                            RasterPrimitives.DrawThickLine(img, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, lineWidth);
                        }
                        return;
                    }
                case RenderMode.GDI_New:
                    {
                        if (obj.LineThickness <= 100 && obj.SharedLineType != Renrano.Type.LineType.Solid)
                        {
                            // Thin dashed GDI drawing: the pen's style comes from the
                            // SharedLineType name, and it is selected once for all segments.
                            Gdi32PenSource dashedPool = Gdi32PenSource.GetPool(lineWidth, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                            dashedPool.SelectObjectCached(hdc);
                            for (int i = 0; i < segments.Length; i++)
                            {
                                Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = segments[i];
                                int x1 = this.ToScreenX(lineSegment.P1.X);
                                int y1 = this.ToScreenY(lineSegment.P1.Y);
                                int x2 = this.ToScreenX(lineSegment.P2.X);
                                int y2 = this.ToScreenY(lineSegment.P2.Y);
                                dashedPool.DrawLine(hdc, x1, y1, x2, y2);
                            }
                            return;
                        }
                        if (outline)
                        {
                            foreach (Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment in segments)
                            {
                                Renrano.Data.PCB.Line line = new Renrano.Data.PCB.Line(lineSegment.P1.X, lineSegment.P1.Y, lineSegment.P2.X, lineSegment.P2.Y, Renrano.Type.LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType);
                                Vectors clearanceVectors = line.GetClearanceVectors(line.SharedLayer, 0L);
                                // GdiDrawVectors draws the clearance outline of each segment on
                                // the same device context.
                                GdiDrawVectors(hdc, clearanceVectors, color);
                            }
                            return;
                        }
                        // Normal GDI case: one solid pen of lineWidth pixels draws every segment.
                        Gdi32PenSource solidPool = Gdi32PenSource.GetPool(lineWidth, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid);
                        solidPool.SelectObjectCached(hdc);
                        for (int i = 0; i < segments.Length; i++)
                        {
                            Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment lineSegment = segments[i];
                            int x1 = this.ToScreenX(lineSegment.P1.X);
                            int y1 = this.ToScreenY(lineSegment.P1.Y);
                            int x2 = this.ToScreenX(lineSegment.P2.X);
                            int y2 = this.ToScreenY(lineSegment.P2.Y);
                            solidPool.DrawLine(hdc, x1, y1, x2, y2);
                        }
                        return;
                    }
            }
        }

        /// <summary>
        /// Draws a teardrop by handing each inner object its own Draw call with the teardrop's
        /// layer and the same draw state. Nothing is drawn when the teardrop is marked to be
        /// ignored and deleted while fillHandles is set, or when it is too small on screen.
        /// </summary>
        public void DrawTearDrop(TearDrop obj, DrawState draw_state)
        {
            if (fillHandles && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID))
            {
                return;
            }
            RectangleLClass area = obj.GetArea(AbstractData.AreaStates.HighQualityOutline);
            // Teardrops whose outline scales to 5 pixels or less in either direction are skipped.
            if (ToScaledLength(area.Width) <= 5)
            {
                return;
            }
            if (ToScaledLength(area.Height) <= 5)
            {
                return;
            }
            foreach (AbstractData allInnerObject in obj.AllInnerObjects)
            {
                allInnerObject.Draw(this, obj.SharedLayer, draw_state);
            }
        }

        /// <summary>
        /// Draws the outline of an area as a closed polygon of normal silk lines on layer 1. Each
        /// outline point is joined to the next, and the last point wraps back to the first; for
        /// four corners the edges are 0-1, 1-2, 2-3 and 3-0.
        /// </summary>
        private void DrawAreaOutline(System.Drawing.RectangleLClass area)
        {
#pragma warning disable CA1416
            PointL[] outlines = Renrano.Utility.Extension.RectangleLClass_.GetOutlines(area);
            for (int index = 0; index < outlines.Length; index++)
            {
                int next = index + 1;
                if (next >= outlines.Length)
                {
                    next = 0;
                }
                VectorLine vectorLine = new VectorLine(outlines[index].X, outlines[index].Y, outlines[next].X, outlines[next].Y);
                // Each edge becomes a data object through ToData and is drawn by its own Draw
                // method, so it goes through the same drawing path as other data.
                vectorLine.ToData(1L, 1, "Silk").Draw((IPCBDrawEngine)this, 1, DrawState.Normal);
            }
#pragma warning restore CA1416
        }

        /// <summary>
        /// Printer mode is reported through skipBrushOrigin; Initialize sets it to false.
        /// </summary>
        bool IDrawingStateProvider.IsPrinterMode
        {
            get
            {
                return skipBrushOrigin;
            }
        }

        /// <summary>
        /// The main drawing surface; DisposeSurfaces disposes it and sets it to null.
        /// </summary>
        public AbstractHdcSurface Surface
        {
            get
            {
                return baseSurface;
            }
            set
            {
                baseSurface = value;
            }
        }

        /// <summary>
        /// The pick surface that selection states draw object IDs into and that the Clear methods
        /// reset; it is backed by overlaySurface, not overlaySurface2.
        /// </summary>
        public AbstractHdcSurface PicSurface
        {
            get
            {
                return overlaySurface;
            }
            set
            {
                overlaySurface = value;
            }
        }

        private Renrano.Data.PCB.PCBEnvironment GetEnvironment()
        {
            return environment;
        }

        private void SetEnvironment(Renrano.Data.PCB.PCBEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Recomputes the world-to-screen scale and offsets from drawScale, the origin and the flip
        /// flags, so it must run whenever any of them changes. The scale is drawScale times 1E-09,
        /// negated on a flipped axis; each offset is the scale times the negated origin, moved half
        /// a unit toward zero. With drawScale 25, originX 1E+09 and no flip, the scale is 2.5E-08
        /// and baseScale goes from -25 to -24.5.
        /// </summary>
        private void UpdateTransform()
        {
            bool getActiveFlipX = GetActiveFlipX();
            bool getActiveFlipY = GetActiveFlipY();
            minimumScale = (drawScale * 1E-09);
            maximumScale = minimumScale * -1;
            baseScale = (getActiveFlipX ? maximumScale : minimumScale) * -originX;
            // A zero product counts as non-negative, so with both origins at 0 the offsets become
            // -0.5.
            baseScale += ((baseScale >= 0.0) ? (-0.5) : 0.5);
            offsetY = (getActiveFlipY ? maximumScale : minimumScale) * -originY;
            offsetY += ((offsetY >= 0.0) ? (-0.5) : 0.5);
            // The Y start is the surface height, or the clip rectangle's bottom when there is no
            // surface yet.
            if (Surface == null)
            {
                startOffsetY = clipRect.bottom;
            }
            else
            {
                startOffsetY = Surface.Size.Height;
            }
        }

        /// <summary>
        /// Resets the engine to its defaults: fresh draw-item maps, empty clipping state, PD_Old
        /// rendering, origin 0 and drawScale 25, invalid selections, default colours, BGR colour
        /// scale, and a new drawing setting.
        /// </summary>
        private void Initialize()
        {
            drawObjectsById = new Dictionary<int, DrawItem2>();
            drawItems2 = new List<DrawItem2>();
            drawItemsByKey = new Dictionary<int, DrawItem2>();
            clippingMode = default(ClippingModes);
            clipRect = default(LPRECT);
            baseBounds = default(RectangleL);
            renderMode = RenderMode.PD_Old;
            originX = 0L;
            originY = 0L;
            drawScale = 25.0;
            // UpdateTransform reads drawScale and the origin, so it has to follow their
            // assignment.
            UpdateTransform();
            activeRectangle = new Rectangle();
            activeRectangleL = new RectangleL();
            areaSelection.isValid = false;
            tempAreaSelection.isValid = false;
            HorizontalIsSnapping = false;
            VerticalIsSnapping = false;
            // Default colours; SetEnvsColors later replaces blendColor, fillColor and dimColor
            // from the environment.
            blendColor = 14540253u;
            fillColor = 4294901760u;
            dimColor = 4284900966u;
            selectedFillColor = 65280u;
            areaColor = 0u;
            tempOutlineColor = 16772096u;
            handleOutlineColor = 0u;
            lineWidth = 10;
            skipBrushOrigin = false;
            colorScale = ColorScaleType.BGR;
            dotColor = 7500145u;
            padColor = 12238012u;
            cursorColor = 15724527u;
            ReservedHook();
            drawingSetting = new PcbDrawingSetting();
        }


        /// <summary>
        /// The finalizer runs the same cleanup as Dispose.
        /// </summary>
        ~PCBDrawEngine()
        {
            Dispose();
        }

        /// <summary>
        /// Releases the surfaces, empties and drops the draw-item maps, and clears the data,
        /// environment and cache references. Because the clears use null-conditional calls and
        /// DisposeSurfaces checks each surface for null, a second call finds nothing left to
        /// release.
        /// </summary>
        public void Dispose()
        {
            // Exceptions thrown during cleanup are caught and discarded, so Dispose itself never
            // throws and the remaining steps in the block after a failure are skipped.
            try
            {
                DisposeSurfaces();
                drawObjectsById?.Clear();
                drawItems2?.Clear();
                drawItemsByKey?.Clear();
                drawObjectsById = null;
                drawItems2 = null;
                drawItemsByKey = null;
                dataCore = null;
                pcbObjects = null;
                SetEnvironment(null);
                tempData = null;
                stackViaMap = null;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Disposes each surface that is present and sets its property or field to null, so a later
        /// call skips it.
        /// </summary>
        private void DisposeSurfaces()
        {
            if (Surface != null)
            {
                // The main surface is disposed only when it implements IDisposable; the other
                // surfaces are cast directly.
                if (Surface is IDisposable)
                {
                    ((IDisposable)Surface).Dispose();
                }
                Surface = null;
            }
            if (workSurface != null)
            {
                ((IDisposable)workSurface).Dispose();
                workSurface = null;
            }

            if (layerSurface != null)
            {
                ((IDisposable)layerSurface).Dispose();
                layerSurface = null;
            }

            if (auxSurfaceE != null)
            {
                ((IDisposable)auxSurfaceE).Dispose();
                auxSurfaceE = null;
            }
            if (auxSurfaceB != null)
            {
                ((IDisposable)auxSurfaceB).Dispose();
                auxSurfaceB = null;
            }
            if (Surface2 != null)
            {
                ((IDisposable)Surface2).Dispose();
                Surface2 = null;
            }

            if (PicSurface != null)
            {
                ((IDisposable)PicSurface).Dispose();
                PicSurface = null;
            }
        }

        /// <summary>
        /// Takes the engine's colours from the environment's layer settings: blendColor from the
        /// background layer and both fillColor and dimColor from the select layer.
        /// </summary>
        public void SetEnvsColors(Renrano.Data.PCB.PCBEnvironment envs)
        {
            blendColor = envs.LayerSetting.BackgroundLayer.Color;
            dimColor = (fillColor = envs.LayerSetting.SelectLayer.Color);
        }

        /// <summary>
        /// Clears surfaces through their Graphics objects, with clippingMode choosing what is
        /// reset. None clears every surface in full and fills the pick surface's clip rectangle,
        /// Custom clears only the clip rectangle on the surfaces, and Pic touches only the pick
        /// surface.
        /// </summary>
        public void ClearByGraphics(Color color)
        {
            switch (clippingMode)
            {
                case ClippingModes.None:
                    {
                        Surface.Graphics.Clear(color);
                        // Secondary surfaces are reset to the shadow colour or to 0, not to the
                        // requested colour; only the main and pick surfaces receive it.
                        workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceB.Clear(0u);
                        Surface2.Clear(0u);
                        layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
                        // Only the full clear resets highlightApplied; the clipped modes leave it
                        // as it is.
                        highlightApplied = false;
                        LPRECTClass clipRect = GetClippingRect();
                        // The clip rectangle's edges become a position and size, e.g. left 10, top
                        // 20, right 110, bottom 70 gives a 100 by 50 rectangle at (10, 20).
                        Rectangle rect = new Rectangle
                        {
                            X = clipRect.left,
                            Y = clipRect.top,
                            Width = clipRect.right - clipRect.left,
                            Height = clipRect.bottom - clipRect.top
                        };
                        SolidBrush solidBrush = new SolidBrush(color);
                        CompositingMode compositingMode = PicSurface.Graphics.CompositingMode;
                        // SourceCopy makes the fill replace the pick surface's pixels, alpha
                        // included, instead of blending with what is there; the previous mode is
                        // restored afterwards.
                        PicSurface.Graphics.CompositingMode = CompositingMode.SourceCopy;
                        PicSurface.Graphics.FillRectangle(solidBrush, rect);
                        solidBrush.Dispose();
                        PicSurface.Graphics.CompositingMode = compositingMode;
                        break;
                    }
                // Custom mode restricts every clear to the clip rectangle; the layer surfaces get
                // a temporary clip so that Graphics.Clear affects only that region.
                case ClippingModes.Custom:
                    {
                        LPRECTClass clipRect = GetClippingRect();
                        Rectangle rect = new Rectangle
                        {
                            X = clipRect.left,
                            Y = clipRect.top,
                            Width = clipRect.right - clipRect.left,
                            Height = clipRect.bottom - clipRect.top
                        };
                        SolidBrush solidBrush = new SolidBrush(color);
                        CompositingMode compositingMode = Surface.Graphics.CompositingMode;
                        Surface.Graphics.FillRectangle(solidBrush, rect);
                        Surface.Graphics.CompositingMode = compositingMode;
                        auxSurfaceB.Clear(0u, rect);
                        Surface2.Clear(0u, rect);
                        layerSurface.Graphics.SetClip(rect);
                        auxSurfaceE.Graphics.SetClip(rect);
                        layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
                        layerSurface.Graphics.ResetClip();
                        auxSurfaceE.Graphics.ResetClip();
                        compositingMode = PicSurface.Graphics.CompositingMode;
                        PicSurface.Graphics.FillRectangle(solidBrush, rect);
                        PicSurface.Graphics.CompositingMode = compositingMode;
                        solidBrush.Dispose();
                        break;
                    }
                // Pic mode resets only the pick surface inside the clip rectangle.
                case ClippingModes.Pic:
                    {
                        LPRECTClass clipRect = GetClippingRect();
                        Rectangle rect = new Rectangle
                        {
                            X = clipRect.left,
                            Y = clipRect.top,
                            Width = clipRect.right - clipRect.left,
                            Height = clipRect.bottom - clipRect.top
                        };
                        SolidBrush solidBrush = new SolidBrush(color);
                        CompositingMode compositingMode = PicSurface.Graphics.CompositingMode;
                        PicSurface.Graphics.CompositingMode = CompositingMode.SourceCopy;
                        PicSurface.Graphics.FillRectangle(solidBrush, rect);
                        PicSurface.Graphics.CompositingMode = compositingMode;
                        solidBrush.Dispose();
                        break;
                    }
            }
        }

        /// <summary>
        /// Clears only the work surface to the shadow colour, leaving the main, layer and pick
        /// surfaces untouched.
        /// </summary>
        public void ClearTempAll()
        {
            workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
        }

        /// <summary>
        /// Clears with colour 0.
        /// </summary>
        public void Clear()
        {
            Clear(0u);
        }

        /// <summary>
        /// Same reset as ClearByGraphics, but through the surfaces' own Clear methods, with the
        /// colour given as a uint. Under None the main surface is cleared in full and the pick
        /// surface only within the clip rectangle; under Custom both are limited to that rectangle.
        /// </summary>
        public void Clear(uint color)
        {
            switch (clippingMode)
            {
                case ClippingModes.None:
                    {
                        Surface.Clear(color);
                        workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceB.Clear(0u);
                        Surface2.Clear(0u);
                        layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
                        highlightApplied = false;
                        LPRECTClass clipRect = GetClippingRect();
                        Rectangle rect = new Rectangle(clipRect.left, clipRect.top, clipRect.right - clipRect.left, clipRect.bottom - clipRect.top);
                        PicSurface.Clear(color, rect);
                        break;
                    }
                case ClippingModes.Custom:
                    {
                        LPRECTClass clipRect = GetClippingRect();
                        Rectangle rect = new Rectangle(clipRect.left, clipRect.top, clipRect.right - clipRect.left, clipRect.bottom - clipRect.top);
                        Surface.Clear(color, rect);
                        auxSurfaceB.Clear(0u, rect);
                        Surface2.Clear(0u, rect);
                        layerSurface.Graphics.SetClip(rect);
                        auxSurfaceE.Graphics.SetClip(rect);
                        layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
                        layerSurface.Graphics.ResetClip();
                        auxSurfaceE.Graphics.ResetClip();
                        PicSurface.Clear(color, rect);
                        break;
                    }
                case ClippingModes.Pic:
                    {
                        LPRECTClass clipRect = GetClippingRect();
                        Rectangle rect = new Rectangle(clipRect.left, clipRect.top, clipRect.right - clipRect.left, clipRect.bottom - clipRect.top);
                        PicSurface.Clear(color, rect);
                        break;
                    }
            }
        }

        /// <summary>
        /// Loads the environment's colours first, so the clear uses the new background colour now
        /// held in blendColor.
        /// </summary>
        public void Clear(Renrano.Data.PCB.PCBEnvironment envs)
        {
            SetEnvsColors(envs);
            Clear(blendColor);
        }
    }
}
