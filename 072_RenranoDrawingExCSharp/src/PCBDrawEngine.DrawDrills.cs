/*
 * Draws the drill holes of pad and via stacks onto the engine's GDI device context, and draws a
 * small growing ellipse marker. DrawDrills first works out everything the draw state decides: the
 * target surface (main, overlay mask or picture surface), the fill type, the pen color and the
 * base brush color. It selects a pooled pen and brush, then collects the electric layers whose pad
 * or via stacks are visible. Next it walks the objects, drops hidden, excluded or off-layer
 * drills, and picks a color for each one, reselecting the brush only when that color changes. Each
 * drill is drawn by shape, and in the picture-painting states every object drawn in the plain
 * switch is followed by AddPic. DrawAnimation1 wraps a single ellipse in BeginPaint and EndPaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Polygon = Renrano.Data.PCB.Polygon;
#nullable enable
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// Draws every qualifying drill in objs for the given draw state; objs is enumerated twice
        /// (Any, then foreach), so a lazily built sequence is evaluated twice, and an empty
        /// sequence draws nothing and selects no pen or brush.
        /// </summary>
        public unsafe void DrawDrills(IEnumerable<AbstractData> objs, DrawState draw_state)
        {
            if (objs.Any<AbstractData>())
            {
                // hdc and pixels start on the main surface; the PictureMask and picture-painting
                // cases below repoint both together, so they always describe the same surface.
                AbstractHdcSurface abstractHdcSurface = this.drawSurface;
                IntPtr hdc = abstractHdcSurface.Hdc;
                // The raw 32-bit pixel pointer is used only by the software hatch fill further
                // down, together with width as the row width and clipRect as its clip bounds.
                uint* pixels = (uint*)abstractHdcSurface.PtrPixel.ToPointer();
                LPRECTClass clipRect = this.GetClippingRect();
                Size size = abstractHdcSurface.Size;
                int width = size.Width;
                // The view flips are read once and used only to adjust slot arc angles and
                // directions and rectangle angles; points themselves go through
                // ToScreenX/ToScreenY.
                bool activeFlipX = this.GetActiveFlipX();
                bool activeFlipY = this.GetActiveFlipY();
                DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Solid;
                // isMaskDrawing is set only for PictureMask; when true, the per-layer visibility
                // filter inside the loop is bypassed.
                bool isMaskDrawing = false;
                // Pen color resolution order: start at uint.MaxValue, switch to 0 for cleaning
                // when skipBrushOrigin is set, then take baseColor whenever it differs from the
                // constant below, so a non-default baseColor overrides the cleaning value.
                uint penColor = uint.MaxValue;
                // inflate stays 0 except in the picture-painting states, where shapes grow by half
                // the line width; for example lineWidth 5 gives inflate 2 (integer division),
                // widening ellipse and rectangle bounds by 2 pixels on each side and slot line
                // pens by 4.
                int inflate = 0;
                if (this.skipBrushOrigin && (draw_state & DrawState.Cleaning) > 0)
                {
                    penColor = 0U;
                }
                if (this.baseColor != 4278190080U)
                {
                    penColor = this.baseColor;
                }
                // A fill type shared by the drill layer setting takes precedence over the engine's
                // own fillType; both are converted through String2FilledType by their string form.
                FilledType? sharedFilledType = this.GetEnvironment().LayerSetting.DrillLayer.SharedFilledType;
                DrawingDefinitions.FilledType filledType = (sharedFilledType == null) ? DrawingDefinitions.String2FilledType(this.fillType.ToStringOrEmpty()) : DrawingDefinitions.String2FilledType(sharedFilledType.ToString());
                // First pass over the state returned by CleaningState(): choose the target surface
                // and override the fill type; states not listed keep the main surface and the fill
                // type found above.
                switch (draw_state.CleaningState())
                {
                    case DrawState.PictureMask:
                        hdc = this.overlaySurface2.Hdc;
                        pixels = (uint*)this.overlaySurface2.PtrPixel.ToPointer();
                        isMaskDrawing = true;
                        break;
                    case DrawState.PaintingPicture:
                    case DrawState.PaintingPictureMask:
                    case DrawState.PaintingPictureLayerMask:
                        // Picture states paint into PicSurface with a forced solid fill, so the
                        // whole area of each drill carries the per-object color chosen in the
                        // loop.
                        pixels = (uint*)this.PicSurface.PtrPixel.ToPointer();
                        hdc = this.PicSurface.Hdc;
                        inflate = this.lineWidth / 2;
                        filledType = DrawingDefinitions.FilledType.Fill;
                        break;
                    // Cleaning and cut-out states use a Null fill, so shapes are outlined only and
                    // the slot fill branches below are skipped.
                    case DrawState.Cleaning:
                        filledType = DrawingDefinitions.FilledType.Null;
                        break;
                    case DrawState.CutOutClean:
                    case DrawState.CutOutHatch:
                        filledType = DrawingDefinitions.FilledType.Null;
                        break;
                }
                // Second pass picks the base brush color; states not listed keep baseColor
                // unchanged.
                uint brushColor = this.baseColor;
                switch (draw_state.CleaningState())
                {
                    case DrawState.Highlighting:
                        // Highlighting mixes the base color half-and-half with blendColor.
                        brushColor = Math.HalfBlend(brushColor, this.blendColor);
                        break;
                    case DrawState.Deleting:
                        brushColor = this.fillColor;
                        break;
                    case DrawState.Selecting:
                        brushColor = this.fillColor;
                        break;
                    case DrawState.MoveSelecting:
                        brushColor = this.fillColor;
                        break;
                    case DrawState.PictureMask:
                        // The picture mask uses baseColor XOR blendColor, matching the per-object
                        // XOR applied later in the loop.
                        brushColor ^= this.blendColor;
                        break;
                    case DrawState.CutOutClean:
                    case DrawState.CutOutHatch:
                        brushColor = this.fillColor;
                        break;
                }
                // When cleaning and the brush resolved to fillColor, the pen is matched to it so
                // outlines and fill use the same color.
                if ((draw_state & DrawState.Cleaning) > 0 && brushColor == this.fillColor)
                {
                    penColor = this.fillColor;
                }
                // Screen position of the design origin, passed as the brush origin so hatch
                // patterns line up with one fixed point across all shapes rather than with each
                // shape.
                int originX = this.ToScreenX(0L);
                int originY = this.ToScreenY(0L);
                // This 1-pixel pen is the one used later for the straight edges of slot outlines;
                // both pen and brush come from pools keyed by width, color and type or fill.
                Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(penColor, this.colorScale), lineType);
                Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(brushColor, this.colorScale), filledType);
                pen.SelectObjectCached(hdc);
                // With skipBrushOrigin the brush is selected without setting a brush origin;
                // otherwise the origin computed above is applied. The same choice is repeated
                // whenever the brush is reselected in the loop.
                if (this.skipBrushOrigin)
                {
                    brush.SelectObjectCachedNotSetBrushOrg(hdc);
                }
                else
                {
                    brush.SelectObjectCached(hdc, originX, originY);
                }
                // Remembers the color of the currently selected brush so the loop reselects only
                // when an object needs a different color.
                uint currentBrushColor = brushColor;
                // Layer numbers on which pad stacks or via stacks are visible; only layer sets of
                // type "Electric" whose lookup returns an ElectricLayer contribute.
                List<int> padLayers = new List<int>();
                List<int> viaLayers = new List<int>();
                foreach (LayerSet layerSet in this.BuildLayerSets(false))
                {
                    if (layerSet.LayerType == "Electric")
                    {
                        ElectricLayer electricLayer = this.GetEnvironment().LayerSetting.GetLayer(layerSet.LayerNo, layerSet.LayerType) as ElectricLayer;
                        if (electricLayer != null)
                        {
                            if (electricLayer.IsVisiblePadStack)
                            {
                                padLayers.Add(layerSet.LayerNo);
                            }
                            if (electricLayer.IsVisibleViaStack)
                            {
                                viaLayers.Add(layerSet.LayerNo);
                            }
                        }
                    }
                }
                foreach (AbstractData abstractData in objs)
                {
                    AbstractData parentData = abstractData.ParentData;
                    // An object is drawn only if it has a parent, its parent is not in
                    // IgnoreAndMustBeDeletedIds (checked only when fillHandles is set), neither it
                    // nor its parent is in NonDrawObjectIds, and IsVisible accepts it.
                    if (parentData != null && (!this.fillHandles || !this.GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(parentData.ID)) && !this.GetEnvironment().NonDrawObjectIds.Contains(abstractData.ID) && !this.GetEnvironment().NonDrawObjectIds.Contains(parentData.ID) && abstractData.IsVisible(this))
                    {
                        if (!isMaskDrawing)
                        {
                            bool onVisibleLayer = false;
                            // A pad stack drill whose layer length contains both layer 1 and layer
                            // 255 is always treated as visible; otherwise it needs at least one
                            // visible pad layer in its range, e.g. padLayers {3} and a length
                            // containing 3 passes.
                            if (parentData.ItemType == PCBItemType.PadStack)
                            {
                                LayerLength layerLength = abstractData.GetLayerLength();
                                if (layerLength.In(1) && layerLength.In(255))
                                {
                                    onVisibleLayer = true;
                                }
                                else
                                {
                                    foreach (int layerNo in padLayers)
                                    {
                                        if (layerLength.In(layerNo))
                                        {
                                            onVisibleLayer = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (parentData.ItemType == PCBItemType.ViaStack)
                            {
                                // Via stacks use the same test against viaLayers.
                                LayerLength layerLength2 = abstractData.GetLayerLength();
                                if (layerLength2.In(1) && layerLength2.In(255))
                                {
                                    onVisibleLayer = true;
                                }
                                else
                                {
                                    foreach (int layerNo in viaLayers)
                                    {
                                        if (layerLength2.In(layerNo))
                                        {
                                            onVisibleLayer = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Outside mask drawing, a parent that is neither a pad stack nor a via
                            // stack leaves onVisibleLayer false, so its drill is skipped here.
                            if (!onVisibleLayer)
                            {
                                continue;
                            }
                        }
                        // Default per-object color is brushColor, optionally passed through the
                        // environment's color filter.
                        uint color = this.useColorFilter ? this.GetEnvironment().ColorFilter.GetFilterdColor(abstractData, brushColor) : brushColor;
                        switch (draw_state.CleaningState())
                        {
                            // For highlighting, the filter is applied to baseColor instead; only
                            // if the filter changes the color is the filtered color half-blended.
                            // Otherwise the value from the line above is kept.
                            case DrawState.Highlighting:
                            {
                                uint filteredColor = this.useColorFilter ? this.GetEnvironment().ColorFilter.GetFilterdColor(abstractData, this.baseColor) : this.baseColor;
                                if (this.baseColor != filteredColor)
                                {
                                    color = filteredColor;
                                    color = Math.HalfBlend(color, this.blendColor);
                                }
                                break;
                            }
                            // Same rule for the picture mask, using XOR with blendColor instead of
                            // a blend.
                            case DrawState.PictureMask:
                            {
                                uint filteredColor = this.useColorFilter ? this.GetEnvironment().ColorFilter.GetFilterdColor(abstractData, this.baseColor) : this.baseColor;
                                if (this.baseColor != filteredColor)
                                {
                                    color = filteredColor;
                                    color ^= this.blendColor;
                                }
                                break;
                            }
                            // Picture painting draws only selectable objects and encodes the
                            // owning stack's ID as the pixel color, so each stack paints a
                            // distinct value into PicSurface.
                            case DrawState.PaintingPicture:
                            case DrawState.PaintingPictureMask:
                                if (!this.GetEnvironment().LayerSetting.CanSelect(abstractData))
                                {
                                    continue;
                                }
                                color = (uint)parentData.ID;
                                break;
                            // The layer-mask variant uses the ID one level higher, which requires
                            // parentData.ParentData to be non-null here.
                            case DrawState.PaintingPictureLayerMask:
                                if (!this.GetEnvironment().LayerSetting.CanSelect(abstractData))
                                {
                                    continue;
                                }
                                color = (uint)parentData.ParentData.ID;
                                break;
                        }
                        // Swap in a pooled brush for the new color and keep the brush-origin rule
                        // used at the start.
                        if (currentBrushColor != color)
                        {
                            brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, this.colorScale), filledType);
                            if (this.skipBrushOrigin)
                            {
                                brush.SelectObjectCachedNotSetBrushOrg(hdc);
                            }
                            else
                            {
                                brush.SelectObjectCached(hdc, originX, originY);
                            }
                            currentBrushColor = color;
                        }
                        // The parent is recorded before the shape switch, so it is recorded even
                        // when the drill is later skipped as too small; a parent that is not a
                        // PadStack is added as null by the as cast.
                        this.drawnPadStacks.Add(abstractData.ParentData as PadStack);
                        // Shapes are dispatched on ItemTypeBit; any other bit type draws nothing
                        // but still reaches the AddPic check at the end.
                        switch (abstractData.ItemTypeBit)
                        {
                            case PCBItemType.BitType.RoundDrill:
                            {
                                // The radius is half the diameter by right shift; a radius at or
                                // below auxiliaryLongB skips the drill and its AddPic.
                                long radius = abstractData.SharedDiameter >> 1;
                                if (radius <= this.auxiliaryLongB)
                                {
                                    continue;
                                }
                                long sharedPointX = parentData.SharedPointX;
                                long sharedPointY = parentData.SharedPointY;
                                RenderMode drawMethod = this.renderMode;
                                // Round drills are drawn only in the GDI and CleaningHatch render
                                // modes.
                                if (drawMethod == RenderMode.GDI || drawMethod == RenderMode.CleaningHatch)
                                {
                                    int left = this.ToScreenX(sharedPointX - radius);
                                    int top = this.ToScreenY(sharedPointY - radius);
                                    int right = this.ToScreenX(sharedPointX + radius);
                                    int bottom = this.ToScreenY(sharedPointY + radius);
                                    // inflate is subtracted from left and added to right, and
                                    // added to top and subtracted from bottom, in screen
                                    // coordinates.
                                    GDI32.Ellipse(hdc, left - inflate, top + inflate, right + inflate, bottom - inflate);
                                }
                                break;
                            }
                            case PCBItemType.BitType.SlotDrill:
                            {
                                long drillWidth = abstractData.SharedWidth;
                                long drillHeight = abstractData.SharedHeight;
                                // A slot with either side at or below auxiliaryLongB is skipped
                                // entirely.
                                if (drillWidth <= this.auxiliaryLongB || drillHeight <= this.auxiliaryLongB)
                                {
                                    continue;
                                }
                                long sharedPointX2 = parentData.SharedPointX;
                                long sharedPointY2 = parentData.SharedPointY;
                                // Equal width and height make the slot a circle of that diameter,
                                // drawn like a round drill.
                                if (drillWidth == drillHeight)
                                {
                                    long halfSize = drillWidth / 2L;
                                    int left = this.ToScreenX(sharedPointX2 - halfSize);
                                    int top = this.ToScreenY(sharedPointY2 - halfSize);
                                    int right = this.ToScreenX(sharedPointX2 + halfSize);
                                    int bottom = this.ToScreenY(sharedPointY2 + halfSize);
                                    GDI32.Ellipse(hdc, left - inflate, top + inflate, right + inflate, bottom - inflate);
                                }
                                else
                                {
                                    PointL center = new PointL(sharedPointX2, sharedPointY2);
                                    long angle = parentData.SharedAngle;
                                    bool sharedMirror = parentData.SharedMirror;
                                    // Solid fill draws the slot as one wide line between its two
                                    // end-cap centers, with the pen as wide as the short side. For
                                    // example, width 100 and height 40 give offset (100 - 40) >> 1
                                    // = 30, a line from x-30 to x+30, and a pen 40 scaled units
                                    // wide. Subtraction binds tighter than the shift.
                                    if (filledType == DrawingDefinitions.FilledType.Fill)
                                    {
                                        long startX;
                                        long startY;
                                        long endX;
                                        long endY;
                                        int penWidth;
                                        if (drillWidth >= drillHeight)
                                        {
                                            long offset = drillWidth - drillHeight >> 1;
                                            startX = sharedPointX2 - offset;
                                            startY = sharedPointY2;
                                            endX = sharedPointX2 + offset;
                                            endY = sharedPointY2;
                                            penWidth = (int)(this.ToScaledLength(drillHeight) + 0.5);
                                        }
                                        else
                                        {
                                            long offset = drillHeight - drillWidth >> 1;
                                            startX = sharedPointX2;
                                            startY = sharedPointY2 - offset;
                                            endX = sharedPointX2;
                                            endY = sharedPointY2 + offset;
                                            penWidth = (int)(this.ToScaledLength(drillWidth) + 0.5);
                                        }
                                        // The end points are rotated about the center first and
                                        // mirrored second, the same order ToMoveRotateMirrord uses
                                        // for the outline below.
                                        if (angle != 0L)
                                        {
                                            PointL rotatedStart = Renrano.Utility.Math.Instance.GetRotatedPoint(center, startX, startY, angle);
                                            PointL rotatedEnd = Renrano.Utility.Math.Instance.GetRotatedPoint(center, endX, endY, angle);
                                            startX = rotatedStart.X;
                                            startY = rotatedStart.Y;
                                            endX = rotatedEnd.X;
                                            endY = rotatedEnd.Y;
                                        }
                                        if (sharedMirror)
                                        {
                                            PointL mirroredStart = Renrano.Utility.Math.Instance.GetMirroredPoint(center, startX, startY);
                                            PointL mirroredEnd = Renrano.Utility.Math.Instance.GetMirroredPoint(center, endX, endY);
                                            startX = mirroredStart.X;
                                            startY = mirroredStart.Y;
                                            endX = mirroredEnd.X;
                                            endY = mirroredEnd.Y;
                                        }
                                        int screenStartX = this.ToScreenX(startX);
                                        int screenStartY = this.ToScreenY(startY);
                                        int screenEndX = this.ToScreenX(endX);
                                        int screenEndY = this.ToScreenY(endY);
                                        RenderMode drawMethod = this.renderMode;
                                        if (drawMethod == RenderMode.GDI || drawMethod == RenderMode.CleaningHatch)
                                        {
                                            // A separate pooled pen is fetched for the wide line,
                                            // widened by 2*inflate; the 1-pixel pen selected
                                            // before the loop is the one used again for the
                                            // outline edges.
                                            Gdi32PenSource.GetPool(penWidth + inflate * 2, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid).DrawLine(hdc, screenStartX, screenStartY, screenEndX, screenEndY);
                                        }
                                    }
                                    else if (filledType != DrawingDefinitions.FilledType.Null)
                                    {
                                        // Other non-Null fills (hatches) build a polygon from the
                                        // drill's clearance vectors on its own layer.
                                        Vectors clearanceVectors = abstractData.GetClearanceVectors(abstractData.SharedLayer);
                                        Polygon polygon = new Polygon(abstractData.SharedLayer, abstractData.SharedLayerType);
                                        polygon.PathVertexes.AddRange(clearanceVectors.ToPathVertex(true));
                                        RenderMode drawMethod = this.renderMode;
                                        // In GDI mode this branch draws nothing. CleaningHatch
                                        // passes each line path to GDI Polygon, and any other mode
                                        // fills through the software hatch routine.
                                        if (drawMethod != RenderMode.GDI)
                                        {
                                            if (drawMethod == RenderMode.CleaningHatch)
                                            {
                                                foreach (List<AbstractPathVertex> path in polygon.ToLineOnePathes())
                                                {
                                                    List<Point> points = new List<Point>();
                                                    foreach (AbstractPathVertex vertex in path)
                                                    {
                                                        int pointX = this.ToScreenX(vertex.SharedStartPointX);
                                                        int pointY = this.ToScreenY(vertex.SharedStartPointY);
                                                        points.Add(new Point
                                                        {
                                                            x = pointX,
                                                            y = pointY
                                                        });
                                                    }
                                                    GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(points), points.Count<Point>());
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only the first pair from GetLineSegments is filled,
                                            // because the loop ends with break after one pass.
                                            foreach (Pair<Pair<long[], long[]>, List<PointL[]>> pair in polygon.GetLineSegments())
                                            {
                                                List<List<Point>> outlines = new List<List<Point>>();
                                                long[] xs = pair.Type1.Type1;
                                                long[] ys = pair.Type1.Type2;
                                                int[] screenXs = new int[xs.Length];
                                                int[] screenYs = new int[xs.Length];
                                                for (int i = 0; i < xs.Length; i++)
                                                {
                                                    screenXs[i] = this.ToScreenX(xs[i]);
                                                    screenYs[i] = this.ToScreenY(ys[i]);
                                                }
                                                // The hatch fill writes straight into the pixel
                                                // buffer chosen above, clipped to clipRect and
                                                // anchored at the design origin; outlines is passed
                                                // as a new, empty list.
                                                AsmDrawPolygon.FillHatchPolygon(pixels, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, originX, originY, screenXs, screenYs, screenXs.Length, outlines, DrawingDefinitions.ToColorScale(color, this.colorScale), filledType);
                                                break;
                                            }
                                        }
                                    }
                                    // The outline is drawn after any fill in every render mode. A
                                    // taller slot is first swapped so drillWidth is the long side,
                                    // with a fixed offset added to the angle and normalized to
                                    // compensate.
                                    if (drillWidth < drillHeight)
                                    {
                                        long swap = drillWidth;
                                        drillWidth = drillHeight;
                                        drillHeight = swap;
                                        angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle + 90000000000L);
                                    }
                                    // Because drillWidth >= drillHeight at this point, halfLength
                                    // is shortened by halfThickness to the half-length of the
                                    // straight section. For example, 100 by 40 gives halfLength 50
                                    // - 20 = 30 and halfThickness 20.
                                    long halfLength = drillWidth >> 1;
                                    long halfThickness = drillHeight >> 1;
                                    bool isTall = halfLength < halfThickness;
                                    long shorter = (halfLength < halfThickness) ? halfLength : halfThickness;
                                    if (isTall)
                                    {
                                        halfThickness -= shorter;
                                    }
                                    else
                                    {
                                        halfLength -= shorter;
                                    }
                                    // The corners of the straight section are rotated and mirrored
                                    // about the center; edges 0-1 and 2-3 are the two long sides,
                                    // and edges 1-2 and 3-0 are where the end caps sit.
                                    PointL[] corners = new PointL[4];
                                    corners[0] = new PointL(sharedPointX2 - halfLength, sharedPointY2 - halfThickness).ToMoveRotateMirrord(center, 0L, 0L, angle, sharedMirror);
                                    corners[1] = new PointL(sharedPointX2 + halfLength, sharedPointY2 - halfThickness).ToMoveRotateMirrord(center, 0L, 0L, angle, sharedMirror);
                                    corners[2] = new PointL(sharedPointX2 + halfLength, sharedPointY2 + halfThickness).ToMoveRotateMirrord(center, 0L, 0L, angle, sharedMirror);
                                    corners[3] = new PointL(sharedPointX2 - halfLength, sharedPointY2 + halfThickness).ToMoveRotateMirrord(center, 0L, 0L, angle, sharedMirror);
                                    int cornerX0 = this.ToScreenX(corners[0].X);
                                    int cornerY0 = this.ToScreenY(corners[0].Y);
                                    int cornerX1 = this.ToScreenX(corners[1].X);
                                    int cornerY1 = this.ToScreenY(corners[1].Y);
                                    int cornerX2 = this.ToScreenX(corners[2].X);
                                    int cornerY2 = this.ToScreenY(corners[2].Y);
                                    int cornerX3 = this.ToScreenX(corners[3].X);
                                    int cornerY3 = this.ToScreenY(corners[3].Y);
                                    // The two straight sides are drawn with the 1-pixel pen
                                    // selected before the loop.
                                    pen.DrawLine(hdc, cornerX0, cornerY0, cornerX1, cornerY1);
                                    pen.DrawLine(hdc, cornerX2, cornerY2, cornerX3, cornerY3);
                                    // The first cap is centered at the midpoint of edge 1-2 (shift
                                    // binds after the subtraction), with start and end angles
                                    // taken from that center to corners 1 and 2.
                                    long arcCenterX = corners[1].X + (corners[2].X - corners[1].X >> 1);
                                    long arcCenterY = corners[1].Y + (corners[2].Y - corners[1].Y >> 1);
                                    long arcStartAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arcCenterX, arcCenterY, corners[1].X, corners[1].Y);
                                    long arcEndAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arcCenterX, arcCenterY, corners[2].X, corners[2].Y);
                                    int arcX = this.ToScreenX(arcCenterX);
                                    int arcY = this.ToScreenY(arcCenterY);
                                    // The cap radius is half the slot's short side in screen
                                    // units, with 0.5 added before it is used as a double.
                                    double arcRadius = (double)this.ToScaledLength(halfThickness) + 0.5;
                                    double startRadian = UnitConverterD.Du2Radian((double)arcStartAngle);
                                    double endRadian = UnitConverterD.Du2Radian((double)arcEndAngle);
                                    bool arcMirror = sharedMirror;
                                    // When the view is flipped, the arc's angles and mirror
                                    // direction are flipped to match, so the cap still bulges
                                    // outward on screen.
                                    if (activeFlipX)
                                    {
                                        Renrano.Utility.Math.FlipXArcPropertyRad(ref startRadian, ref endRadian, ref arcMirror);
                                    }
                                    if (activeFlipY)
                                    {
                                        Renrano.Utility.Math.FlipYArcPropertyRad(ref startRadian, ref endRadian, ref arcMirror);
                                    }
                                    // CleaningHatch mode, or a false UseHighQualityArc_withPCB
                                    // setting, selects ArcLowQuality; otherwise ArcFeelingLucky
                                    // draws the arc.
                                    if (this.renderMode == RenderMode.CleaningHatch || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                    {
                                        GDI32.ArcLowQuality(hdc, (double)arcX, (double)arcY, arcRadius, startRadian, endRadian, arcMirror);
                                    }
                                    else
                                    {
                                        GDI32.ArcFeelingLucky(hdc, (double)arcX, (double)arcY, arcRadius, startRadian, endRadian, arcMirror);
                                    }
                                    // The second cap repeats the same steps on edge 3-0, giving a
                                    // closed stadium outline.
                                    long arcCenterX2 = corners[3].X + (corners[0].X - corners[3].X >> 1);
                                    long arcCenterY2 = corners[3].Y + (corners[0].Y - corners[3].Y >> 1);
                                    long arcStartAngle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arcCenterX2, arcCenterY2, corners[3].X, corners[3].Y);
                                    long arcEndAngle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arcCenterX2, arcCenterY2, corners[0].X, corners[0].Y);
                                    int arcX2 = this.ToScreenX(arcCenterX2);
                                    int arcY2 = this.ToScreenY(arcCenterY2);
                                    double arcRadius2 = (double)this.ToScaledLength(halfThickness) + 0.5;
                                    double startRadian2 = UnitConverterD.Du2Radian((double)arcStartAngle2);
                                    double endRadian2 = UnitConverterD.Du2Radian((double)arcEndAngle2);
                                    bool arcMirror2 = sharedMirror;
                                    if (activeFlipX)
                                    {
                                        Renrano.Utility.Math.FlipXArcPropertyRad(ref startRadian2, ref endRadian2, ref arcMirror2);
                                    }
                                    if (activeFlipY)
                                    {
                                        Renrano.Utility.Math.FlipYArcPropertyRad(ref startRadian2, ref endRadian2, ref arcMirror2);
                                    }
                                    if (this.renderMode == RenderMode.CleaningHatch || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                    {
                                        GDI32.ArcLowQuality(hdc, (double)arcX2, (double)arcY2, arcRadius2, startRadian2, endRadian2, arcMirror2);
                                    }
                                    else
                                    {
                                        GDI32.ArcFeelingLucky(hdc, (double)arcX2, (double)arcY2, arcRadius2, startRadian2, endRadian2, arcMirror2);
                                    }
                                }
                                break;
                            }
                            case PCBItemType.BitType.SquareDrill:
                            case PCBItemType.BitType.RectangleDrill:
                            {
                                // Half sizes come from right shifts; a drill with either half at
                                // or below auxiliaryLongA is skipped, as is its AddPic.
                                long halfWidth = abstractData.SharedWidth >> 1;
                                long halfHeight = abstractData.SharedHeight >> 1;
                                if (halfWidth <= this.auxiliaryLongA || halfHeight <= this.auxiliaryLongA)
                                {
                                    continue;
                                }
                                // The angle is adjusted for the active view flips before it is
                                // used to choose the drawing path.
                                long angle = parentData.SharedAngle;
                                if (activeFlipX)
                                {
                                    angle = Renrano.Utility.Math.FlipXAngle(angle);
                                }
                                if (activeFlipY)
                                {
                                    angle = Renrano.Utility.Math.FlipYAngle(angle);
                                }
                                long sharedPointX3 = parentData.SharedPointX;
                                long sharedPointY3 = parentData.SharedPointY;
                                long sharedRadius = abstractData.SharedRadius;
                                // Rounded corners go to DrawRoundedPolygon with the full width and
                                // height, followed by continue, which skips AddPic. The
                                // grandparent ID is used only when draw_state equals
                                // PaintingPictureLayerMask exactly.
                                if (sharedRadius > 0L)
                                {
                                    int objectId = (draw_state == DrawState.PaintingPictureLayerMask) ? parentData.ParentData.ID : parentData.ID;
                                    this.DrawRoundedPolygon(objectId, sharedPointX3, sharedPointY3, abstractData.SharedWidth, abstractData.SharedHeight, angle, 0L, 0L, parentData.SharedMirror, color, true, draw_state, sharedRadius, filledType);
                                    continue;
                                }
                                // Only angle 0 and the constant 180000000000 are drawn as plain
                                // GDI rectangles; any other angle uses DrawRoundedPolygon the same
                                // way.
                                if (angle != 0L && angle != 180000000000L)
                                {
                                    int objectId = (draw_state == DrawState.PaintingPictureLayerMask) ? parentData.ParentData.ID : parentData.ID;
                                    this.DrawRoundedPolygon(objectId, sharedPointX3, sharedPointY3, abstractData.SharedWidth, abstractData.SharedHeight, angle, 0L, 0L, parentData.SharedMirror, color, true, draw_state, sharedRadius, filledType);
                                    continue;
                                }
                                long left = sharedPointX3 - halfWidth;
                                long top = sharedPointY3 - halfHeight;
                                long right = sharedPointX3 + halfWidth;
                                long bottom = sharedPointY3 + halfHeight;
                                RenderMode drawMethod = this.renderMode;
                                // Rectangles are drawn only in the GDI and CleaningHatch modes,
                                // inflated on each side like the ellipses above.
                                if (drawMethod == RenderMode.GDI || drawMethod == RenderMode.CleaningHatch)
                                {
                                    int screenLeft = this.ToScreenX(left);
                                    int screenTop = this.ToScreenY(top);
                                    int screenRight = this.ToScreenX(right);
                                    int screenBottom = this.ToScreenY(bottom);
                                    GDI32.Rectangle(hdc, screenLeft - inflate, screenTop + inflate, screenRight + inflate, screenBottom - inflate);
                                }
                                break;
                            }
                        }
                        // AddPic runs only after a shape from this switch when draw_state is
                        // exactly one of the three picture-painting states; this compares
                        // draw_state directly, not CleaningState(), so combined flag values fall
                        // through to continue.
                        DrawState drawState = draw_state;
                        if (drawState != DrawState.PaintingPicture)
                        {
                            if (drawState != DrawState.PaintingPictureMask)
                            {
                                if (drawState != DrawState.PaintingPictureLayerMask)
                                {
                                    continue;
                                }
                            }
                        }
                        this.AddPic();
                    }
                }
            }
        }

        /// <summary>
        /// Draws an ellipse of half-size count around p1 in a fixed color; count values above 10
        /// wrap to 0, so a caller can pass an ever-growing counter. Nothing happens when Surface is
        /// null.
        /// </summary>
        public unsafe void DrawAnimation1(Point p1, int count)
        {
            if (this.Surface == null)
            {
                return;
            }
            bool activeFlipX = this.GetActiveFlipX();
            bool activeFlipY = this.GetActiveFlipY();
            // BeginPaint receives the current flips and is paired with EndPaint at the end of the
            // method, on every path after the null check.
            this.BeginPaint(activeFlipX, activeFlipY);
            if (count > 10)
            {
                count = 0;
            }
            uint c = 16711680U;
            IntPtr hdc = this.Surface.Hdc;
            this.GetClippingRect();
            PCBDrawEngine.RenderMode mode = this.renderMode;
            // Only the GDI and CleaningHatch modes draw; other modes still call BeginPaint and
            // EndPaint but draw nothing.
            if (mode == PCBDrawEngine.RenderMode.GDI || mode == PCBDrawEngine.RenderMode.CleaningHatch)
            {
                Gdi32PenSource pool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(c, this.colorScale), DrawingDefinitions.LineType.Solid);
                pool.SelectObjectCached(hdc);
                // p1 is passed to Ellipse without ToScreenX/ToScreenY, so it must already be in
                // screen coordinates.
                GDI32.Ellipse(hdc, p1.x - count, p1.y - count, p1.x + count, p1.y + count);
            }
            this.EndPaint();
        }
    }
}
