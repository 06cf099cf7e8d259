/*
 * Draws cutouts, DRC distance arrow marks and dynamic copper outlines onto the engine's bitmap
 * surfaces. The draw state picks both the color and the target: ordinary drawing goes to
 * drawSurface, Selected goes to overlaySurface, and the selection-pick states write the object's
 * ID as the color into PicSurface. Outlines walk the path vertexes once around. Straight segments
 * are rasterized into the pixel buffer, arc vertexes go through GDI on the device context, and the
 * walk wraps back to the first vertex to close the shape unless it is still being created.
 * GetEditedColor is shared by the cutout and copper paths so the void target of an outline edit or
 * split shows in highlightColor.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using static Renrano.Win32.GDI32;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Math = Renrano.Utility.Math;
using CreatingModeType = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Picks a color, target surface and pen width from the cleaned draw state, then in
        /// HighFidelity mode draws the cutout as an ellipse or as a closed path. Afterwards it
        /// forwards inner objects to their own Draw methods. Several states return early without
        /// drawing anything, and ScaledSerialized mode draws no outline but still reaches AddPic
        /// and the inner-object pass.
        /// </summary>
        public unsafe void DrawCutout(Cutout obj, DrawState draw_state)
        {
            // Hidden cutouts, cutouts owned by a StaticCopper and cutouts turned off in the
            // drawing settings are skipped before any color or surface work is done.
            if (!obj.IsVisible((IDrawingStateProvider)this))
                return;
            if (obj.ParentData is StaticCopper)
                return;
            if (!drawingSetting.VisibleCutout)
                return;
            RectangleLClass area = obj.GetArea(AbstractData.AreaStates.IncludePadThermal_Void);
            // Shifting right by one halves the extent, so a width of 9 gives 4. A cutout whose
            // half width or half height is not larger than anchorX is not drawn.
            long halfWidth = (long)area.Width >> 1;
            long halfHeight = (long)area.Height >> 1;
            if (halfWidth <= this.anchorX)
                return;
            if (halfHeight <= this.anchorX)
                return;
            int vertexCount = obj.SharedPathVertexes.Count;
            string filledType = "Null";
            // The color filter, when enabled, can replace baseColor for this object. Pen and brush
            // start out equal, and the state switch below may then set them apart.
            uint penColor = this.useColorFilter ? this.GetEnvironment().ColorFilter.GetFilterdColor((AbstractData)obj, this.baseColor) : this.baseColor;
            uint brushColor = penColor;
            int penWidth = 1;
            // Defaults to the main draw surface. The Selected and pick branches replace hdc and
            // pPixel so the outline lands on another surface.
            AbstractHdcSurface surface = this.drawSurface;
            nint hdc = surface.Hdc;
            uint* pPixel = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass bounds = this.GetClipRect();
            Size size = surface.Size;
            int width = size.Width;
            DrawingDefinitions.FilledType brushPattern = DrawingDefinitions.String2FilledType(filledType);
            DrawingDefinitions.LineType penStyle = DrawingDefinitions.LineType.Solid;
            bool draw_obj = false;
            DrawState cleaningState = DrawType_.CleaningState(draw_state);
            switch (cleaningState)
            {
                case DrawState.FlagDrawOnly:
                    brushColor = Math.HalfBlend(brushColor, this.blendColor);
                    penColor = Math.HalfBlend(penColor, this.blendColor);
                    break;
                case DrawState.Temporary:
                    brushColor = this.highlightColor;
                    penColor = this.highlightColor;
                    break;
                case DrawState.NotClosed:
                    brushColor = this.highlightColor;
                    penColor = this.highlightColor;
                    if (brushPattern == DrawingDefinitions.FilledType.Null)
                        break;
                    brushPattern = DrawingDefinitions.FilledType.DiagCross;
                    break;
                case DrawState.Tempolary_CautionDraw:
                    brushColor = this.highlightColor;
                    penColor = Math.HalfBlend(penColor, this.blendColor);
                    break;
                case DrawState.Selected:
                    // draw_obj is true only while the current command is one of the three create
                    // commands for copper, cutout or copper-pour cutout. It is used later to leave
                    // the path open and to add a closing chord.
                    draw_obj = dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.CREATE_COPPER || dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.CREATE_CUTOUT || dataCore.CommandManager.CurrentType.ToBitType() == PCBDetailCmdExecuteType.BitType.CREATE_COPPERPOUR_CUTOUT;
                    // Because brushColor is set to ~blendColor and then XORed with blendColor, the
                    // result is 0xFFFFFFFF whatever blendColor holds. Otherwise the filtered color
                    // is simply XORed with blendColor.
                    if (draw_obj)
                        brushColor = ~this.blendColor;
                    brushColor ^= this.blendColor;
                    penColor ^= this.blendColor;
                    // Selected outlines are drawn on the overlay surface instead of drawSurface,
                    // and both hdc and the pixel pointer follow that change.
                    surface = this.overlaySurface;
                    hdc = surface.Hdc;
                    pPixel = (uint*)surface.PtrPixel.ToPointer();
                    break;
                case DrawState.NonTargetSelect:
                case DrawState.TargetSelect:
                case DrawState.NotVisibleSelect:
                    // A cutout on a layer that cannot be selected adds nothing to the pick
                    // surface, and its inner objects are skipped too.
                    if (!GetEnvironment().LayerSetting.CanSelect((AbstractData)obj))
                        return;
                    // When the select filter rejects the cutout itself, only its inner objects are
                    // drawn. A NonTargetSelect state is promoted to TargetSelect for them so they
                    // can still be picked.
                    if (applySelectFilter && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, (AbstractData)obj))
                    {
                        DrawState drawState = draw_state;
                        if (DrawType_.CleaningState(draw_state) == DrawState.NonTargetSelect)
                            drawState = DrawState.TargetSelect;
                        if (obj.SharedInnerObjects != null)
                            this.DrawInnerObjects(obj.SharedInnerObjects, drawState);
                        return;
                    }
                    // Pick drawing writes the object ID as both colors into PicSurface. Each pixel
                    // it covers therefore holds the ID instead of a visible color.
                    pPixel = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;
                    brushColor = (uint)obj.ID;
                    penColor = (uint)obj.ID;
                    if (penStyle != DrawingDefinitions.LineType.Solid)
                    {
                        penWidth = this.lineWidth + 1;
                        penStyle = DrawingDefinitions.LineType.Solid;
                    }
                    // penWidth is still 1 here, so pick outlines become 1 + lineWidth wide. For
                    // example, they are 3 pixels wide when lineWidth is 2, which makes thin
                    // outlines easier to hit.
                    if (penWidth < 3)
                        penWidth += this.lineWidth;
                    if (brushPattern == DrawingDefinitions.FilledType.Null)
                        break;
                    brushPattern = DrawingDefinitions.FilledType.Fill;
                    break;
                case DrawState.Move:
                case DrawState.MonotoneMove:
                    brushColor = this.highlightColor;
                    penColor = this.highlightColor;
                    break;
                case DrawState.Normal:
                case DrawState.IconObject:
                    break;
                default:
                    return;
            }
            // While the copper outline is being edited or split, the object that is the void
            // target is redrawn in highlightColor outside the pick states, which overrides the
            // color picked by the state switch.
            if (cleaningState != DrawState.NonTargetSelect && cleaningState != DrawState.TargetSelect && cleaningState != DrawState.NotVisibleSelect)
                brushColor = this.GetEditedColor(obj.ID, brushColor);
            // The flip flags are read once and then applied to every arc below, so arc angles
            // follow the same mirroring as the screen coordinates.
            bool flipX = this.GetActiveFlipX();
            bool flipY = this.GetActiveFlipY();
            switch (this.drawMode)
            {
                // An outline is drawn only for a solid pen and a non-empty path. Otherwise the
                // method goes straight on to AddPic and the inner objects.
                case DrawMode2.HighFidelity:
                    if (penStyle == DrawingDefinitions.LineType.Solid && obj.PathVertexes.Count > 0)
                    {
                        // The selected pen affects only the GDI calls (arcs, and the ellipse
                        // outline). The straight segments are rasterized with brushColor passed
                        // directly.
                        Gdi32PenSource.GetPool(penWidth, DrawingDefinitions.ToColorScale(brushColor, this.colorScale), penStyle).SelectObjectCached(hdc);
                        // A circular cutout is drawn from its first vertex alone: the bounding box
                        // is the center plus and minus the radius, each corner converted to screen
                        // coordinates.
                        if (obj.IsCircle())
                        {
                            AbstractPathVertex sharedPathVertex = obj.SharedPathVertexes[0];
                            int ellipseLeft = this.ToScreenX(sharedPathVertex.SharedPointX - sharedPathVertex.SharedRadius);
                            int ellipseTop = this.ToScreenY(sharedPathVertex.SharedPointY - sharedPathVertex.SharedRadius);
                            int ellipseRight = this.ToScreenX(sharedPathVertex.SharedPointX + sharedPathVertex.SharedRadius);
                            int ellipseBottom = this.ToScreenY(sharedPathVertex.SharedPointY + sharedPathVertex.SharedRadius);
                            Gdi32BrushSource pool = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(penColor, this.colorScale), brushPattern);
                            // Unless keepBrushOrigin is set, the brush origin is moved to the
                            // ellipse's top-left so a hatch pattern lines up with the shape
                            // instead of the surface.
                            if (!this.keepBrushOrigin)
                                pool.SelectObjectCached(hdc, ellipseLeft, ellipseTop);
                            else
                                pool.SelectObjectCachedNotSetBrushOrg(hdc);
                            GDI32.Ellipse(hdc, ellipseLeft, ellipseTop, ellipseRight, ellipseBottom);
                        }
                        else
                        {
                            int prevX = 0;
                            int prevY = 0;
                            bool first = true;
                            int vertexIndex = 0;
                            // The loop runs to vertexCount inclusive, so the final pass wraps back to
                            // vertex 0 and closes the outline. When draw_obj is set, it stops at
                            // vertexCount - 1 and leaves the shape open while it is being created.
                            while (vertexIndex <= (draw_obj ? vertexCount - 1 : vertexCount))
                            {
                                // The index vertexCount maps back to vertex 0, which supplies the
                                // closing segment. With 3 vertexes, the indices visited are 0, 1,
                                // 2, 0.
                                AbstractPathVertex pathVertex2 = obj.PathVertexes[vertexIndex >= vertexCount ? 0 : vertexIndex];
                                if (pathVertex2 is LinePathVertex)
                                {
                                    LinePathVertex linePathVertex = pathVertex2 as LinePathVertex;
                                    int pointX = this.ToScreenX(linePathVertex.X);
                                    int pointY = this.ToScreenY(linePathVertex.Y);
                                    if (!first)
                                    {
                                        // A one-vertex path has no segment to draw, so a line
                                        // vertex draws only when there are at least two vertexes
                                        // and it is not the first visit.
                                        if (vertexCount > 1)
                                            RasterPrimitives.DrawThickLine(pPixel, width, bounds.left, bounds.top, bounds.right, bounds.bottom, prevX, prevY, pointX, pointY, brushColor, penWidth);
                                    }
                                    prevX = pointX;
                                    prevY = pointY;
                                }
                                else
                                {
                                    // For an arc vertex, a straight segment joins the previous
                                    // point to the arc start, and then the arc itself is drawn
                                    // through GDI from its center, radius and angles.
                                    ArcPathVertex arcPathVertex = pathVertex2 as ArcPathVertex;
                                    int pointX = this.ToScreenX(arcPathVertex.StartPointX);
                                    int pointY = this.ToScreenY(arcPathVertex.StartPointY);
                                    if (!first)
                                        RasterPrimitives.DrawThickLine(pPixel, width, bounds.left, bounds.top, bounds.right, bounds.bottom, prevX, prevY, pointX, pointY, brushColor, penWidth);
                                    prevX = pointX;
                                    prevY = pointY;
                                    int centerX = this.ToScreenX(arcPathVertex.CenterX);
                                    int centerY = this.ToScreenY(arcPathVertex.CenterY);
                                    // The radius is rounded to the nearest device pixel by adding
                                    // 0.5 before it is used.
                                    double arcRadius = this.ScaleToDevice(arcPathVertex.Radius) + 0.5;
                                    double startAngle = UnitConverterD.Du2Radian((double)arcPathVertex.SharedStartAngle);
                                    double endAngle = UnitConverterD.Du2Radian((double)arcPathVertex.SharedEndAngle);
                                    bool clockwise = arcPathVertex.IsClockwise;
                                    // Mirroring the view changes both the angles and the sweep
                                    // direction, so all three values are adjusted together before
                                    // the arc is drawn.
                                    if (flipX)
                                        Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref clockwise);
                                    if (flipY)
                                        Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref clockwise);
                                    if (this.drawMode == DrawMode2.ScaledSerialized || !Setting.UseHighQualityArc_withPCB)
                                        GDI32.ArcLowQuality(hdc, (double)centerX, (double)centerY, arcRadius, startAngle, endAngle, clockwise);
                                    else
                                        GDI32.ArcFeelingLucky(hdc, (double)centerX, (double)centerY, arcRadius, startAngle, endAngle, clockwise);
                                    // The next segment starts from the arc's end point, not from
                                    // its start, so consecutive arcs and lines stay connected.
                                    int endX = this.ToScreenX(arcPathVertex.EndPointX);
                                    int endY = this.ToScreenY(arcPathVertex.EndPointY);
                                    prevX = endX;
                                    prevY = endY;
                                }
                                first = false;
                                ++vertexIndex;
                            }
                        }
                        // While copper or a copper-pour cutout is being created, a 1-pixel chord
                        // joins the first start point to the last end point. This shows the
                        // closing edge that the open loop above left out; plain cutout creation
                        // gets no chord.
                        if (draw_obj && this.dataCore.CommandManager.CurrentType != PCBDetailCmdExecuteType.CREATE_CUTOUT)
                        {
                            int firstX = this.ToScreenX(obj.PathVertexes[0].SharedStartPointX);
                            int firstY = this.ToScreenY(obj.PathVertexes[0].SharedStartPointY);
                            int lastX = this.ToScreenX(obj.PathVertexes[obj.PathVertexes.Count - 1].SharedEndPointX);
                            int lastY = this.ToScreenY(obj.PathVertexes[obj.PathVertexes.Count - 1].SharedEndPointY);
                            Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(brushColor, this.colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                            Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(brushColor, this.colorScale), DrawingDefinitions.LineType.Solid).DrawLine(hdc, firstX, firstY, lastX, lastY);
                        }
                    }
                    break;
                case DrawMode2.ScaledSerialized:
                    break;
            }
            // AddPic runs for every state that survived the switch, including ScaledSerialized
            // mode where no outline was drawn.
            this.AddPic();
            // Inner objects are drawn when the raw state carries FlagRefine, or is exactly
            // Selected or IconObject. They are drawn on the cutout's layer, and NonTargetSelect
            // becomes TargetSelect as in the filtered pick case.
            if ((draw_state & DrawState.FlagRefine) != DrawState.Null || draw_state == DrawState.Selected || draw_state == DrawState.IconObject)
            {
                DrawState state = draw_state;
                if (DrawType_.CleaningState(draw_state) == DrawState.NonTargetSelect)
                    state = DrawState.TargetSelect;
                if (obj.SharedInnerObjects != null)
                {
                    foreach (AbstractData sharedInnerObject in obj.SharedInnerObjects.Objects)
                        sharedInnerObject.Draw((IPCBDrawEngine)this, obj.SharedLayer, state);
                }
            }
        }

        /// <summary>
        /// Draws a DRC distance marker as a dotted line between two points, with a small square at
        /// each end. It returns early when the marker's area does not intersect the active area.
        /// </summary>
        public unsafe void DrawDistanceArrowMark(DistanceArrowMark obj, DrawState draw_state)
        {
            RectangleL area = obj.GetArea(Renrano.Data.AbstractData.AreaStates.IncludePadThermal_Void);
            if (!this.IntersectsActiveArea(area))
                return;
            // markerHalfSize is the DPI-scaled half side of each end square. At a value of 3, the
            // outer square spans from 3 left of the point to 3 right of it, and the inner square
            // from 2 to 2.
            int markerHalfSize = this.ScaleByDpi(3);
            int startX = this.ToScreenX(obj.StartPointX);
            int startY = this.ToScreenY(obj.StartPointY);
            int endX = this.ToScreenX(obj.EndPointX);
            int endY = this.ToScreenY(obj.EndPointY);
            uint borderColor = 0;
            uint innerColor = 0;
            // A marker without an arrow type is not drawn at all.
            if (string.IsNullOrEmpty(obj.ArrowType))
                return;
            // Only the error and warning types set colors. Any other non-empty type keeps both
            // colors at 0 and is still drawn.
            if (obj.ArrowType == ArrowMarkType.DrcDistanceError.ToString())
            {
                borderColor = 4290845216U;
                innerColor = 4293263379U;
            }
            else if (obj.ArrowType == ArrowMarkType.DrcDistanceWarning.ToString())
            {
                borderColor = 4293952000U;
                innerColor = 4294622720U;
            }
            // Unlike the cutout and copper paths, the marker always draws on this.Surface,
            // whatever draw_state holds.
            LPRECTClass lpRect = this.GetClipRect();
            nint hdc = this.Surface.Hdc;
            uint* pPixel = (uint*)this.Surface.PtrPixel.ToPointer();
            int width = this.Surface.Size.Width;
            switch (this.drawMode)
            {
                case DrawMode2.HighFidelity:
                    // The dotted connecting line is drawn first, so the end squares cover its
                    // ends.
                    RasterPrimitives.DrawStyledLine(pPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, startX, startY, endX, endY, borderColor, DrawingDefinitions.LineType.Dot);
                    // The outer square is drawn in borderColor, then an inner square one pixel
                    // smaller on each side is drawn in innerColor. Together they give a one-pixel
                    // border around a filled center.
                    AsmDrawRectangle.FillRectangle(pPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, startX - markerHalfSize, startY - markerHalfSize, startX + markerHalfSize, startY + markerHalfSize, borderColor);
                    AsmDrawRectangle.FillRectangle(pPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, startX - markerHalfSize + 1, startY - markerHalfSize + 1, startX + markerHalfSize - 1, startY + markerHalfSize - 1, innerColor);
                    AsmDrawRectangle.FillRectangle(pPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, endX - markerHalfSize, endY - markerHalfSize, endX + markerHalfSize, endY + markerHalfSize, borderColor);
                    AsmDrawRectangle.FillRectangle(pPixel, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, endX - markerHalfSize + 1, endY - markerHalfSize + 1, endX + markerHalfSize - 1, endY + markerHalfSize - 1, innerColor);
                    break;
                case DrawMode2.ScaledSerialized:
                    // In ScaledSerialized mode the same marker is drawn with GDI: a dotted pen for
                    // the line, then rectangles drawn with a solid border pen and a filled inner
                    // brush. These produce the border-and-center look with two calls instead of
                    // four fills.
                    Gdi32PenSource pool1 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(borderColor, this.colorScale), DrawingDefinitions.LineType.Dot);
                    pool1.DrawLine(hdc, startX, startY, endX, endY);
                    Gdi32PenSource pool2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(borderColor, this.colorScale), DrawingDefinitions.LineType.Solid);
                    Gdi32BrushSource pool3 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(innerColor, this.colorScale), DrawingDefinitions.FilledType.Fill);
                    pool2.SelectObjectCached(hdc);
                    pool3.SelectObjectCached(hdc);
                    GDI32.Rectangle(hdc, startX - markerHalfSize, startY - markerHalfSize, startX + markerHalfSize, startY + markerHalfSize);
                    GDI32.Rectangle(hdc, endX - markerHalfSize, endY - markerHalfSize, endX + markerHalfSize, endY + markerHalfSize);
                    break;
            }
        }

        /// <summary>
        /// Draws a dynamic copper's outline when ShouldDrawDynamicOutline allows it, then draws its
        /// thermal lines when the state carries a copper fill bit. An empty path produces nothing.
        /// </summary>
        public unsafe void DrawDynamicCopper(DynamicCopper obj, DrawState draw_state)
        {
            if (!Enumerable.Any<AbstractPathVertex>((IEnumerable<AbstractPathVertex>)obj.PathVertexes))
                return;
            bool drawOutline = this.ShouldDrawDynamicOutline(obj, draw_state);
            if (drawOutline)
            {
                uint normalColor = this.GetCopperColor(obj, draw_state);
                // Pen width, hdc and pixel pointer all come from the state, so Selected and pick
                // drawing reach their own surfaces without branching here.
                int penWidth = this.GetPenWidth(draw_state);
                nint hdc = this.GetHdc(draw_state);
                uint* pixcelPointer = this.GetPixcelPointer(draw_state);
                // The hidden bit tells DrawCopperOutline whether a copper under creation should be
                // left open.
                bool isHidden = (draw_state & HiddenState) != DrawState.Null;
                switch (this.drawMode)
                {
                    case DrawMode2.HighFidelity:
                        this.DrawCopperOutline(hdc, pixcelPointer, obj, penWidth, normalColor, isHidden);
                        break;
                    case DrawMode2.ScaledSerialized:
                        break;
                }
                // In the NonTargetSelect pick state, the outline is the whole drawing. AddPic
                // runs, and thermal lines are never drawn for picking.
                if (DrawType_.CleaningState(draw_state) == DrawState.NonTargetSelect)
                {
                    this.AddPic();
                    return;
                }
            }
            // Thermal lines are drawn even when the outline was skipped, as long as a fill bit is
            // set. They use the copper's layer and the unchanged draw_state.
            bool hasFillState = this.HasFillState(obj, draw_state);
            if (!hasFillState)
                return;
            if (obj.SharedInnerObjects != null)
            {
                foreach (AbstractData thermalLine in obj.SharedInnerObjects.ThermalLines)
                    thermalLine.Draw((IPCBDrawEngine)this, obj.SharedLayer, draw_state);
            }
        }

        /// <summary>
        /// Returns highlightColor for the object whose ID matches the environment's void target
        /// while an outline edit or copper split command is running. Otherwise it returns the given
        /// color. With no data core, it always returns the given color.
        /// </summary>
        private uint GetEditedColor(int objectId, uint color)
        {
            if(dataCore != null && dataCore.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE, PCBDetailCmdExecuteType.SPLIT_COPPER) && dataCore.Environment.CreatingVoidTargetID == objectId)
            {
                return highlightColor;
            }

            return color;
        }

        /// <summary>
        /// Walks the copper path like the cutout outline. Line vertexes are rasterized into the
        /// pixel buffer, arc vertexes go through GDI on hdc, and the row width comes from
        /// copperSurface.
        /// </summary>
        private unsafe void DrawCopperOutline(nint hdc, uint* pixels, DynamicCopper copper, int penWidth, uint color, bool hidden)
        {
            bool flipX = this.GetActiveFlipX();
            bool flipY = this.GetActiveFlipY();
            LPRECTClass lpRect = this.GetClipRect();
            Size size = this.copperSurface.Size;
            int width = size.Width;
            uint brushColor = this.GetEditedColor(copper.ID, color);
            // This pen is used only by the GDI arc calls. The raster segments take brushColor
            // directly, so both kinds of edge get the edited color.
            Gdi32PenSource.GetPool(penWidth, DrawingDefinitions.ToColorScale(brushColor, this.colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
            int prevX = 0;
            int prevY = 0;
            bool isFirst = true;
            int index = 0;
            int count = copper.PathVertexes.Count;
            IPCBDataCore core = this.dataCore;
            bool isCreating;
            // With no data core, isCreating is true. leaveOpen is still false in that case,
            // because the null-conditional command type cannot equal CREATE_COPPER.
            if (core == null)
                isCreating = true;
            else
                isCreating = core.Environment.CreatingMode != CreatingModeType.None;
            // The outline is left open only when all three conditions hold: something is being
            // created, the command is copper creation, and the hidden bit is set.
            bool leaveOpen = isCreating && this.dataCore?.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER && hidden;
            // The loop visits indices 0 through count, so with count 4 the order is 0, 1, 2, 3, 0
            // and four closing segments are drawn. leaveOpen stops it before the final wrap.
            while (index <= count)
            {
                if (leaveOpen && index == count)
                    break;
                // If vertex 0 is an arc, the wrap pass draws a segment to that arc's start and
                // draws the arc a second time.
                AbstractPathVertex pathVertex = copper.PathVertexes[index >= count ? 0 : index];
                if (pathVertex is LinePathVertex)
                {
                    LinePathVertex linePathVertex = pathVertex as LinePathVertex;
                    int pointX = this.ToScreenX(linePathVertex.X);
                    int pointY = this.ToScreenY(linePathVertex.Y);
                    // Unlike the cutout loop, a line vertex here draws on every pass after the
                    // first, with no vertex-count guard.
                    if (!isFirst)
                        RasterPrimitives.DrawThickLine(pixels, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, prevX, prevY, pointX, pointY, brushColor, penWidth);
                    prevX = pointX;
                    prevY = pointY;
                }
                else
                {
                    ArcPathVertex arcPathVertex = pathVertex as ArcPathVertex;
                    int pointX = this.ToScreenX(arcPathVertex.StartPointX);
                    int pointY = this.ToScreenY(arcPathVertex.StartPointY);
                    if (!isFirst)
                        RasterPrimitives.DrawThickLine(pixels, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, prevX, prevY, pointX, pointY, brushColor, penWidth);
                    int centerX = this.ToScreenX(arcPathVertex.CenterX);
                    int centerY = this.ToScreenY(arcPathVertex.CenterY);
                    double radius = this.ScaleToDevice(arcPathVertex.Radius) + 0.5;
                    double startAngle = UnitConverterD.Du2Radian((double)arcPathVertex.SharedStartAngle);
                    double endAngle = UnitConverterD.Du2Radian((double)arcPathVertex.SharedEndAngle);
                    bool clockwise = arcPathVertex.IsClockwise;
                    if (flipX)
                        Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref clockwise);
                    if (flipY)
                        Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref clockwise);
                    if (this.drawMode == DrawMode2.ScaledSerialized || !Setting.UseHighQualityArc_withPCB)
                        GDI32.ArcLowQuality(hdc, (double)centerX, (double)centerY, radius, startAngle, endAngle, clockwise);
                    else
                        GDI32.ArcFeelingLucky(hdc, (double)centerX, (double)centerY, radius, startAngle, endAngle, clockwise);
                    int endX = this.ToScreenX(arcPathVertex.EndPointX);
                    int endY = this.ToScreenY(arcPathVertex.EndPointY);
                    prevX = endX;
                    prevY = endY;
                }
                isFirst = false;
                ++index;
            }
        }

        /// <summary>
        /// Starts from the filtered or base color and adjusts it by the cleaned draw state. States
        /// not listed, such as Normal, return the filtered color unchanged.
        /// </summary>
        private uint GetCopperColor(DynamicCopper copper, DrawState state)
        {
            uint normalColor = this.baseColor;
            if(useColorFilter)
            {
                normalColor = GetEnvironment().ColorFilter.GetFilterdColor(copper, baseColor);
            }

            switch(DrawType_.CleaningState(state))
            {
                case DrawState.FlagDrawOnly:
                    normalColor = Math.HalfBlend(normalColor, this.blendColor);
                    break;
                case DrawState.Temporary:
                    normalColor = this.highlightColor;
                    break;
                case DrawState.NotClosed:
                    normalColor = this.highlightColor;
                    break;
                case DrawState.Tempolary_CautionDraw:
                    normalColor = Math.HalfBlend(normalColor, this.blendColor);
                    break;
                case DrawState.Selected:
                    normalColor ^= this.blendColor;
                    break;
                case DrawState.NonTargetSelect:
                    // In the pick state the color is the copper's ID, which matches the pick
                    // convention used for cutouts.
                    normalColor = (uint)copper.ID;
                    break;
                case DrawState.Move:
                    normalColor = this.highlightColor;
                    break;
                case DrawState.MonotoneMove:
                    normalColor = this.highlightColor;
                    break;
            }

            return normalColor;
        }

        /// <summary>
        /// Decides whether the outline is drawn by testing the state bit groups in a fixed order,
        /// so the first group present decides. A change to this order changes which rule applies
        /// when several groups are set together.
        /// </summary>
        private bool ShouldDrawDynamicOutline(DynamicCopper copper, DrawState state)
        {
            bool visible = this.drawingSetting.VisibleDynamicCopperOutline;
            // When any ClearStateMask bit is set, this branch decides alone. Static copper with
            // inner objects is hidden unless it is the void target, and dynamic copper is shown if
            // it is a highlight-filter target, or otherwise hidden according to the outline
            // setting.
            DrawState draw_state = state & ClearStateMask;
            if (draw_state != DrawState.Null)
            {
                if (copper.IsStatic)
                {
                    if (Enumerable.Any<AbstractData>((IEnumerable<AbstractData>)copper.InnerObjects) && !this.IsVoidTargeted(copper))
                        return false;
                }
                else
                {
                    ObjectFilter filter = this.useColorFilter ? this.GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : (ObjectFilter)null;
                    if (filter is ObjectHighLightFilter && filter.IsFilterTarget((AbstractData)copper))
                        return true;
                    if (copper.IsHideDynamicCopperOutline(visible))
                        return false;
                }
                return true;
            }
            // Selection states require a selectable layer, a pass through the select filter when
            // that filter is applied, and an outline that the setting does not hide.
            if ((state & SelectedState) != DrawState.Null)
            {
                if (!this.GetEnvironment().LayerSetting.CanSelect((AbstractData)copper))
                    return false;
                if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)this.dataCore, this.dataCore.CommandManager.CurrentType, (AbstractData)copper))
                    return false;
                if (copper.IsHideDynamicCopperOutline(visible))
                    return false;
                return true;
            }
            // Hidden or copper-state bits always draw the outline, before any static or visibility
            // rules are checked.
            if ((state & HiddenState) != DrawState.Null)
                return true;
            if ((state & CopperStateMask) != DrawState.Null)
                return true;
            // Without the NullFillFlag bit, nothing is drawn. With it, static copper that holds
            // inner objects is still excluded, and so is an outline that the setting hides.
            if ((state & NullFillFlag) == DrawState.Null)
                return false;
            if (copper.IsStatic && Enumerable.Any<AbstractData>((IEnumerable<AbstractData>)copper.InnerObjects))
                return false;
            if (copper.IsHideDynamicCopperOutline(visible))
                return false;
            return true;
        }

        /// <summary>
        /// True when any CopperStateMask bit is present. The copper's own properties play no part
        /// in the result.
        /// </summary>
        private bool HasFillState(DynamicCopper copper, DrawState state)
        {
            return (state & CopperStateMask) != DrawState.Null;
        }

        /// <summary>
        /// Selection states widen the pen to 5 + lineWidth, for example 7 when lineWidth is 2. All
        /// other states use 1.
        /// </summary>
        private int GetPenWidth(DrawState state)
        {
            int penWidth = 1;
            if ((state & SelectedState) != DrawState.Null)
                penWidth = 5 + this.lineWidth;
            return penWidth;
        }
        /// <summary>
        /// Chooses the device context that matches the surface for the state: overlay for Selected,
        /// PicSurface for NonTargetSelect and drawSurface for the rest. This is the same split that
        /// DrawCutout makes inline.
        /// </summary>
        public IntPtr GetHdc(DrawState state)
        {
            switch (DrawType_.CleaningState(state))
            {
                case DrawState.Selected:
                    return this.overlaySurface.Hdc;
                case DrawState.NonTargetSelect:
                    return this.PicSurface.Hdc;
                default:
                    return this.drawSurface.Hdc;
            }
        }
    }
}
