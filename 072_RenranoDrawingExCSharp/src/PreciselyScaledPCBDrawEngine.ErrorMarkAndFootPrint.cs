/*
 * Renders error marks and footprints into the engine's pixel buffers or GDI device contexts,
 * choosing the target buffer, color and extra decorations from the cleaned DrawState. In the
 * Select and Light states, each drawing method writes the object's ID as the pixel value into
 * PicSurface and then calls AddPic, instead of drawing a visible image. Footprint outlines,
 * reference lines and lock icons are rasterized immediately, while reference labels and the cross
 * and text no-mount marks are queued through AddItem. drawMode chooses the backend: Vec writes raw
 * 32-bit pixels clipped to GetClipRect, and GDI selects pooled pens and brushes into an hdc.
 * keepBrushOrigin switches footprint decorations between two separate sets of drawing settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Drawing;
using System.ComponentModel;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using static Renrano.Win32.USER32;
using static Renrano.Win32.GDI32;
using Renrano.Win32.Structures;
using Renrano.Data.Serialize.Config;
using PointL = System.Drawing.PointL;
using RectangleL = System.Drawing.RectangleL;
using AttributeText = Renrano.Data.PCB.AttributeText;
using CrossMarkSetting = Renrano.Data.PCB.CrossMarkSetting;
using TextMarkSetting = Renrano.Data.PCB.TextMarkSetting;

namespace Renrano.Drawing.Ex.CSharp
{
    using Resources = Renrano.Utility.Const.Resources;
    public unsafe partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the base of a 32-bit pixel buffer for a cleaned draw state: Temporary maps to
        /// overlaySurface, Light maps to PicSurface, and every other state falls through to
        /// drawSurface.
        /// </summary>
        public uint* GetPixcelPointer(DrawState state)
        {
            switch (state.CleaningState())
            {
                case DrawState.Temporary:
                    return (uint*)overlaySurface.PtrPixel.ToPointer();
                case DrawState.Light:
                    return (uint*)PicSurface.PtrPixel.ToPointer();
            }
            return (uint*)drawSurface.PtrPixel.ToPointer();
        }
        /// <summary>
        /// Draws an error icon at each of the mark's points, or, in Select and Light states, writes
        /// ID blocks into PicSurface; a null mark draws nothing.
        /// </summary>
        public void DrawErrorMark(ErrorMark obj, DrawState draw_state)
        {
            if (obj == null)
            {
                return;
            }

            Resources.DrawingImages iconkind = obj.ErrorData.SharedDrawIcon;
            // Any approved status other than Unsupported counts as approved and switches the base
            // color from the mark layer to the approved-mark layer.
            bool DrawApproved = !(obj.ErrorData.SharedPcbApprovedStatusType == ApprovedStatusType.Unsupported);
            uint cc = GetEnvironment().LayerSetting.MarkLayer.Color;
            if (DrawApproved)
            {
                cc = GetEnvironment().LayerSetting.ApprovedMarkLayer.Color;
            }

            // The color filter runs before the state switch, so the highlight states below still
            // override whatever color it returns.
            if (useColorFilter)
            {
                cc = GetEnvironment().ColorFilter.GetFilterdColor(obj, cc);
            }

            // Surface is the default target; only the Select and Light branch changes it.
            uint* pixel = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass Rect = GetClipRect();
            int l_wid = Surface.Size.Width;
            var state = draw_state.CleaningState();
            switch (state)
            {
                // Selected or locked marks use highlightColor, with or without the ColorFilter
                // flag.
                case DrawState.SelectObject:
                case DrawState.Locked:
                case DrawState.ColorFilter | DrawState.SelectObject:
                case DrawState.ColorFilter | DrawState.Locked:
                    cc = highlightColor;
                    break;
                // These states keep the layer or filter color computed above.
                case DrawState.MeasureTemp:
                case DrawState.Selected:
                case DrawState.Overlap:
                case DrawState.ColorFilter:
                    break;
                // In picking states, the mark is painted with its ID as the color rather than as
                // an icon, and the method returns before the visible drawing loop.
                case DrawState.Light:
                case DrawState.Select:
                    // When the select filter rejects this mark for the current command type, the
                    // method returns before PicSurface is written or AddPic is called.
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore,
                        dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }
                    pixel = (uint*)PicSurface.PtrPixel.ToPointer();
                    if (drawMode == DrawMode2.Vec)
                    {
                        // This branch reads SharedPointXs and SharedPointYs, while the visible
                        // icon loop below reads PointX and PointY.
                        for (int pitchPoint = 0; pitchPoint < obj.SharedPointXs.Count; pitchPoint++)
                        {
                            int x = ToScreenX(obj.SharedPointXs[pitchPoint]);
                            int y = ToScreenY(obj.SharedPointYs[pitchPoint]);
                            // Each ID block extends 11 pixels left and right and 15 pixels up and
                            // down from the point's screen position.
                            int off_x = 11;
                            int off_y = 15;
                            AsmDrawRectangle.FillRectangle(pixel, l_wid, Rect.left, Rect.top, Rect.right, Rect.bottom,
                                x - off_x, y - off_y, x + off_x, y + off_y, (uint)obj.ID);
                        }
                    }

                    // AddPic runs in GDI mode too, even though nothing was filled in that mode.
                    AddPic();
                    return;
                // Any other state, such as Temporary or PickupArea, draws nothing for error marks.
                default:
                    return;
            }

            // The color is split into its red, green and blue bytes, and the top byte is ignored;
            // for example, 0xFF336699 gives rc 0x33, gc 0x66 and bc 0x99.
            byte rc = (byte)((cc >> 16) & 0xFF);
            byte gc = (byte)((cc >> 8) & 0xFF);
            byte bc = (byte)(cc & 0xFF);

            // PointX and PointY are indexed in parallel, so PointY must have at least as many
            // entries as PointX.
            for (int i = 0; i < obj.PointX.Count; i++)
            {
                long pitchX = obj.PointX[i];
                long pitchY = obj.PointY[i];
                int x = ToScreenX(pitchX);
                int y = ToScreenY(pitchY);
                Point BPPoint = new Point { x = x, y = y };
                double mag = 1.0;

                // The icon is drawn only in Vec mode; GDI mode draws no error icon.
                if (drawMode == DrawMode2.Vec)
                {
                    // The icon's alpha mask is tinted with rc, gc and bc, and its top-left corner
                    // is placed 10 pixels left and 11 pixels up from the point.
                    AsmDrawImage.DrawQualityPixels(pixel, l_wid, Rect.left, Rect.top, Rect.right, Rect.bottom,
                        BPPoint.x - 10, BPPoint.y - 11,
                        Resources.GetDrawingAlphas(iconkind), rc, gc, bc, mag);
                }
            }
        }


        /// <summary>
        /// Draws one footprint according to the draw state: ID fills for picking, dotted outlines
        /// for selection, a reference line for MeasureTemp, and then the reference label, lock icon
        /// and no-mount marks that apply.
        /// </summary>
        public void DrawFootPrint(FootPrint obj, DrawState draw_state)
        {
            var clo = new FootPrintContext
            {
                FootPrint = obj
            };
            // A footprint that is not visible returns before any surface is touched.
            if (!clo.FootPrint.IsVisible(this))
            {
                return;
            }
            AbstractHdcSurface surface = Surface;
            IntPtr hdc = surface.Hdc;
            uint* pixel = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass rect = GetClipRect();
            int l_wid = surface.Size.Width;

            // drawReference enables the reference line, drawBRep enables the dotted outline, and
            // fillBRepDim marks a directly selected or locked footprint, which inverts the label
            // color and suppresses the lock icon.
            bool drawReference = false;
            bool drawBRep = false;
            bool fillBRepDim = false;
            switch (draw_state.CleaningState())
            {
                // MeasureTemp only adds the reference line; it draws no outline.
                case DrawState.MeasureTemp:
                    drawReference = true;
                    break;
                case DrawState.SelectObject:
                case DrawState.Locked:
                    fillBRepDim = true;
                    drawBRep = true;
                    break;
                // Temporary outlines go to auxSurfaceA rather than Surface, through both its pixel
                // buffer and its hdc.
                case DrawState.Temporary:
                    drawBRep = true;
                    hdc = auxSurfaceA.Hdc;
                    pixel = (uint*)auxSurfaceA.PtrPixel.ToPointer();
                    break;
                // Footprints that the layer settings say cannot be selected return here without
                // writing any IDs.
                case DrawState.Light:
                case DrawState.Select:
                    pixel = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    if (!GetEnvironment().LayerSetting.CanSelect(clo.FootPrint)) return;
                    // With the select filter on, the inner objects are first drawn in PickupArea
                    // state; if the filter then accepts the footprint, the method stops there.
                    if (applySelectFilter)
                    {
                        DrawInnerObjects(clo.FootPrint.SharedInnerObjects, DrawState.PickupArea);
                        if (AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore,
                            dataCore.CommandManager.CurrentType, clo.FootPrint))
                            return;
                    }
                    // When the filter is off, or rejects the footprint, the inner objects are
                    // drawn in Select state and AddPic is called.
                    DrawInnerObjects(clo.FootPrint.SharedInnerObjects, DrawState.Select);
                    AddPic();
                    return;
                // PickupArea fills each footprint area polygon with the footprint's ID, then picks
                // the inner objects.
                case DrawState.PickupArea:
                    foreach (PointL[] pointLs in clo.FootPrint.GetPriciseArea(0))
                    {

                        List<Point> innerPolygon = new List<Point>();
                        foreach (PointL pointL in pointLs)
                        {
                            int x = ToScreenX(pointL.X);
                            int y = ToScreenY(pointL.Y);
                            innerPolygon.Add(new Point{x = x, y = y});
                        }

                        if (drawMode == DrawMode2.Vec)
                        {
                            // The footprint ID is used directly as the fill color, so each filled
                            // pixel carries the ID.
                            AsmDrawPolygon.FillPolygon(pixel, l_wid, rect.left, rect.top, rect.right, rect.bottom,
                                innerPolygon, (uint)clo.FootPrint.ID);
                        }
                        else if (drawMode == DrawMode2.GDI)
                        {
                            // In GDI mode, a pool pen with first argument 0 and a solid brush are
                            // both built from the ID value, so the outline and the interior carry
                            // the same value.
                            var penGDI32 = Gdi32PenSource.GetPool(0, (uint)clo.FootPrint.ID, DrawingDefinitions.LineType.Solid);
                            var brushGDI32 = Gdi32BrushSource.GetPool((uint)clo.FootPrint.ID, DrawingDefinitions.FilledType.Fill);

                            penGDI32.SelectObjectCached(hdc);
                            brushGDI32.SelectObjectCached(hdc);

                            POINT[] PolyPoints = new POINT[innerPolygon.Count];
                            for (int i = 0; i < innerPolygon.Count; i++)
                            {
                                PolyPoints[i] = new POINT(innerPolygon[i].x, innerPolygon[i].y);
                            }

                            Polygon(hdc, PolyPoints, innerPolygon.Count);
                        }

                        // AddPic and the Select pass over the inner objects run once for every
                        // area polygon, not once per footprint.
                        AddPic();
                        DrawInnerObjects(clo.FootPrint.SharedInnerObjects, DrawState.Select);
                    }

                    return;
                // Color-filtered selection still draws the outline but leaves fillBRepDim false,
                // so the label keeps its normal color and the lock icon can still appear.
                case DrawState.ColorFilter | DrawState.SelectObject:
                case DrawState.ColorFilter | DrawState.Locked:
                    drawBRep = true;
                    break;
                // These states fall through to the decorations without drawing an outline.
                case DrawState.Selected:
                case DrawState.Overlap:
                case DrawState.ColorFilter:
                    break;
                default:
                    return;
            }

            // The outline traces each precise area polygon with dotted accentColor edges.
            if (drawBRep)
            {
                foreach (PointL[] pointLs in clo.FootPrint.GetPriciseArea(0))
                {

                    var bounds = new List<Point>();
                    foreach (PointL pointL in pointLs)
                    {
                        int x = ToScreenX(pointL.X);
                        int y = ToScreenY(pointL.Y);
                        bounds.Add(new Point{x = x, y = y});
                    }

                    if (drawMode == DrawMode2.Vec)
                    {
                        uint color = accentColor;
                        for (int p = 0; p < bounds.Count; p++)
                        {
                            // The last edge closes the polygon; for example, with 4 points, p = 3
                            // gives next = 0.
                            int next = p + 1 < bounds.Count ? p + 1 : 0;
                            RasterPrimitives.DrawStyledLine(pixel, l_wid, rect.left, rect.top, rect.right, rect.bottom,
                                bounds[p].x, bounds[p].y, bounds[next].x, bounds[next].y, color,
                                DrawingDefinitions.LineType.Dot);
                        }
                    }
                    else if (drawMode == DrawMode2.GDI)
                    {
                        // The GDI outline uses a pool pen with first argument 1, accentColor
                        // scaled by colorScale, and a dotted style; the null brush leaves the
                        // interior untouched.
                        var penGDI32 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(accentColor, colorScale), DrawingDefinitions.LineType.Dot);
                        var brushGDI32 = Gdi32BrushSource.NullBrush;

                        penGDI32.SelectObjectCached(hdc);
                        brushGDI32.SelectObjectCached(hdc);

                        POINT[] PolyPoints = new POINT[bounds.Count];
                        for (int i = 0; i < bounds.Count; i++)
                        {
                            PolyPoints[i] = new POINT(bounds[i].x, bounds[i].y);
                        }

                        Polygon(hdc, PolyPoints, bounds.Count);
                    }
                }
            }

            //FootPrint Reference Line
            if (!keepBrushOrigin)
            {
                // The reference line is drawn only in MeasureTemp, and only when both the
                // footprint-link setting and the reference setting are visible.
                if (drawReference && drawingSetting.VisibleReferenceToFootprintLink &&
                    drawingSetting.VisibleReference)
                {
                    bool hasSelect = false;
                    AttributeText refText = null;

                    // Among the attribute texts, the last one named Reference wins; any other
                    // attribute text that is selected blocks the line.
                    foreach (var innerData in clo.FootPrint.SharedInnerObjects.Objects.OfType<AttributeText>())
                    {
                        if (innerData.SharedAttribute.Equals("Reference"))
                            refText = innerData;
                        else if (tempDataManager.SelectedIDs.Contains(innerData.ID))
                        {
                            hasSelect = true;
                        }
                    }

                    if (refText != null && refText.GetAttributeVisible() && !hasSelect)
                    {
                        AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(refText.SharedLayer);
                        AbstractLayer layer = phylayer?.GetLayer(refText.SharedLayerType);
                        // The line is skipped when the reference text is already in
                        // attributeTexts, is selected itself, or sits on a hidden or missing
                        // layer.
                        if (!attributeTexts.Contains(refText) &&
                            !tempDataManager.SelectedIDs.Contains(refText.ID) && layer != null &&
                            phylayer.IsVisible &&
                            layer.SharedIsVisible)
                        {
                            // The line runs from the footprint origin to the bottom-left corner of
                            // the reference text.
                            var crossBPPoint = new Point { x = ToScreenX(clo.FootPrint.SharedPointX), y = ToScreenY(clo.FootPrint.SharedPointY) };
                            PointL refPoint = refText.GetDrawBottomLeftPoint();
                            var refBPPoint = new Point { x = ToScreenX(refPoint.X), y = ToScreenY(refPoint.Y) };

                            // 0x00FFFFFF is white in its RGB bytes, with a zero top byte.
                            RasterPrimitives.DrawStyledLine(pixel, l_wid, rect.left, rect.top, rect.right, rect.bottom,
                                crossBPPoint.x, crossBPPoint.y, refBPPoint.x, refBPPoint.y,
                                0x00FFFFFF, DrawingDefinitions.LineType.Solid);
                        }
                    }
                }
            }

            //FootPrint Reference
            if (!keepBrushOrigin)
            {
                // Without keepBrushOrigin, a reference label is queued only when zoomLevel is
                // above 20.
                if (zoomLevel > 20)
                {
                    AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(clo.FootPrint.SharedLayer);
                    if (phylayer != null && phylayer.IsVisible && !drawingSetting.IsHideReference)
                    {
                        // For a directly selected or locked footprint, the RGB part of
                        // highlightColor is inverted and made opaque; for example, 0xFF00FF00
                        // becomes 0x0000FF00, then 0xFFFF00FF, and stays 0xFFFF00FF after the OR.
                        uint cc = 0xFFFFFFFF;
                        if (fillBRepDim)
                        {
                            cc = highlightColor & 0x00FFFFFF;
                            cc = ~cc;
                            cc = 0xFF000000 | cc;
                        }
                        
                        // The selection flag is tested on the raw draw_state, not the cleaned
                        // value, so any SelectObject or Locked bit sets it.
                        AddItem(new FootPrintLabel(hdc, clo.FootPrint,
                            DrawingDefinitions.ToColorScale(cc, colorScale), rect,
                            ((draw_state & DrawState.SelectObject) | (draw_state & DrawState.Locked)) != 0));
                    }
                }
            }
            else
            {
                // With keepBrushOrigin set, the reference is governed by IsDrawReference and
                // ReferenceColor, and there is no zoom threshold.
                if (drawingSetting.IsDrawReference)
                {
                    AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(clo.FootPrint.SharedLayer);

                    if (phylayer != null && phylayer.IsVisible)
                    {
                        uint color = DrawingDefinitions.ToColorScale(drawingSetting.ReferenceColor, colorScale);
                        AddItem(new FillDrawItem(hdc, clo.FootPrint, color, rect,
                            ((draw_state & DrawState.SelectObject) | (draw_state & DrawState.Locked)) != 0));
                    }
                }
            }

            //FootPrint Lock
            if (!keepBrushOrigin && clo.FootPrint.SharedIsLocked && drawingSetting.VisibleFootprintLockMark &&
                !fillBRepDim)
            {
                double mag = 1.0;
                // Below zoom 3.8 the icon shrinks linearly; for example, zoomLevel 3.0 gives 1.0 -
                // 0.8 * 0.6 = 0.52.
                if (zoomLevel < 3.8)
                {
                    mag = 1.0 - (3.8 - zoomLevel) * 0.6;
                }

                AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(clo.FootPrint.SharedLayer);

                if (phylayer != null && phylayer.IsVisible)
                {
                    // The icon is centered on the combined box of the assembly areas that match
                    // the footprint's layer.
                    var assArea = clo.FootPrint.SharedInnerObjects.AssemblyAreas.Where(clo.MatchesFootPrintLayer);
                    MaximalAreaBuilder assemblyArea = new MaximalAreaBuilder();
                    foreach (var item in assArea)
                    {
                        assemblyArea.AddArea(item.GetArea());
                    }

                    RectangleL fivePoint = assemblyArea.Build();

                    // The center uses integer halving, so an odd Width or Height rounds toward
                    // zero.
                    long cx = fivePoint.X + fivePoint.Width / 2;
                    long cy = fivePoint.Y + fivePoint.Height / 2;

                    int x = ToScreenX(cx);
                    int y = ToScreenY(cy);

                        // The icon's top-left corner is placed 14 pixels left and 16 pixels up
                        // from the center.
                        AsmDrawImage.DrawQualityPixels(pixel, l_wid, rect.left, rect.top, rect.right,
                            rect.bottom,
                            x - 14, y - 16, Resources.GetDrawingPixels(Resources.DrawingImages.FootPrintLockMark),
                            mag);

                }
            }

            //NoMount
            if (!keepBrushOrigin)
            {
                // Without keepBrushOrigin, a footprint counts as no-mount exactly when it is not
                // exported to the BOM.
                if (!clo.FootPrint.IsExportBom && drawingSetting.VisibleNoMountMark)
                {
                    DrawNoMountMarks(clo.FootPrint, hdc, pixel, rect, l_wid, fillBRepDim);
                }
            }
            else
            {
                // With keepBrushOrigin, both no-mount settings must be on, and ShouldDrawFootPrint
                // decides the no-mount status.
                if (drawingSetting.IsDrawNoMountFootprint && drawingSetting.IsDrawNoMountMark
                    && ShouldDrawFootPrint(clo.FootPrint))
                {
                    DrawNoMountMarks(clo.FootPrint, hdc, pixel, rect, l_wid, fillBRepDim);
                }
            }
        }

        /// <summary>
        /// Draws the lock icon for every locked footprint in the list onto Surface at full size,
        /// using the same assembly-area centering as DrawFootPrint but with the alternate layer
        /// matcher.
        /// </summary>
        public void DrawLockMarks(List<FootPrint> footprints)
        {
            IntPtr pSurface = Surface.PtrPixel;
            uint* pixel = (uint*)pSurface.ToPointer();
            LPRECTClass Rect = GetClipRect();

            int l_wid = Surface.Size.Width;

            // When the setting is off, the method returns before any icon is drawn, although the
            // buffer and clip have already been read.
            if (!drawingSetting.VisibleFootprintLockMark)
            {
                return;
            }

            double mag = 1.0;

            foreach (var footprint in footprints.Where(footprint => footprint.SharedIsLocked))
            {
                var matcher = new FootPrintLayerMatcher { FootPrint = footprint };
                AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(footprint.SharedLayer);

                if (phylayer != null && phylayer.IsVisible)
                {
                    var assArea = footprint.SharedInnerObjects.AssemblyAreas.Where(matcher.MatchesFootPrintLayerAlt);
                    MaximalAreaBuilder assemblyArea = new MaximalAreaBuilder();
                    foreach (var item in assArea)
                    {
                        assemblyArea.AddArea(item.GetArea());
                    }

                    RectangleL fivePoint = assemblyArea.Build();

                    long cx = fivePoint.X + fivePoint.Width / 2;
                    long cy = fivePoint.Y + fivePoint.Height / 2;

                    int x = ToScreenX(cx);
                    int y = ToScreenY(cy);

                    AsmDrawImage.DrawQualityPixels(pixel, l_wid, Rect.left, Rect.top, Rect.right, Rect.bottom,
                        x - 14, y - 16,
                        Resources.GetDrawingPixels(Resources.DrawingImages.FootPrintLockMark), mag);
                }
            }
        }

        /// <summary>
        /// Queues the cross mark first and the text mark second; each one checks its own IsActive
        /// flag.
        /// </summary>
        private void DrawNoMountMarks(FootPrint obj, IntPtr hdc, uint* pixel, LPRECTClass rect, int l_wid,
            bool isSelected)
        {
            CrossMarkSetting crossSet = drawingSetting.NoMountMarkSetting.CrossMarkSetting;
            TextMarkSetting textSet = drawingSetting.NoMountMarkSetting.TextMarkSetting;

            DrawCrossMark(crossSet, obj, hdc, pixel, rect, l_wid, isSelected);
            DrawTextMark(textSet, obj, hdc, pixel, rect, l_wid, isSelected);
        }

        /// <summary>
        /// Queues a cross job on a visible layer; selection turns the line highlighted only when
        /// keepBrushOrigin is off.
        /// </summary>
        private void DrawCrossMark(CrossMarkSetting setting, FootPrint footprint, IntPtr hdc, uint* pixel,
            LPRECTClass rect, int l_wid, bool isSelected)
        {
            if (!setting.IsActive)
            {
                return;
            }

            AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(footprint.SharedLayer);

            if (phylayer != null && phylayer.IsVisible && !keepBrushOrigin)
            {
                uint nmcolor = setting.LineColor;

                if (isSelected)
                {
                    nmcolor = highlightColor;
                }

                uint color = DrawingDefinitions.ToColorScale(nmcolor, colorScale);

                AddItem(
                    new CrossMarkJob(hdc, pixel, l_wid, footprint, color, rect, isSelected));
            }
            else if (phylayer != null && phylayer.IsVisible)
            {
                uint color = DrawingDefinitions.ToColorScale(setting.LineColor, colorScale);

                AddItem(
                    new CrossMarkJob(hdc, pixel, l_wid, footprint, color, rect, isSelected));
            }
        }

        /// <summary>
        /// Matches DrawCrossMark but uses TextColor and queues a MaskPixelItem instead of a cross
        /// job.
        /// </summary>
        private void DrawTextMark(TextMarkSetting setting, FootPrint footprint, IntPtr hdc, uint* pixel,
            LPRECTClass rect, int l_wid, bool isSelected)
        {
            if (!setting.IsActive)
            {
                return;
            }

            AbstractPhysicalLayer phylayer = GetEnvironment().LayerSetting.GetPhysicalLayer(footprint.SharedLayer);

            if (phylayer != null && phylayer.IsVisible && !keepBrushOrigin)
            {
                uint nmcolor = setting.TextColor;

                if (isSelected)
                {
                    nmcolor = highlightColor;
                }

                uint color = DrawingDefinitions.ToColorScale(nmcolor, colorScale);

                AddItem(new MaskPixelItem(hdc, pixel, l_wid, footprint, color, rect, isSelected));
            }
            else if (phylayer != null && phylayer.IsVisible)
            {
                uint color = DrawingDefinitions.ToColorScale(setting.TextColor, colorScale);

                AddItem(new MaskPixelItem(hdc, pixel, l_wid, footprint, color, rect, isSelected));
            }
        }

        /// <summary>
        /// Converts both model-space endpoints to screen points, then delegates to DrawLineSegment.
        /// </summary>
        private void DrawSegment(IntPtr hdc, uint* pixel, LPRECTClass rect, int l_wid, uint rgb, int lineType,
            PointL start, PointL end)
        {
            Point p1 = ToScreenPoint(start);
            Point p2 = ToScreenPoint(end);
            DrawLineSegment(hdc, pixel, rect, l_wid, rgb, lineType, p1, p2);
        }

        /// <summary>
        /// In Vec mode, lineType is passed straight to DrawThickLine; in GDI mode, it fills the
        /// first pool argument, and the pen style is always solid. Any other drawMode draws
        /// nothing.
        /// </summary>
        private void DrawLineSegment(IntPtr hdc, uint* pixel, LPRECTClass rect, int l_wid, uint rgb, int lineType,
            Point p1, Point p2)
        {
            switch (drawMode)
            {
                case DrawMode2.Vec:
                    RasterPrimitives.DrawThickLine(pixel, l_wid, rect.left, rect.top, rect.right, rect.bottom, p1.x, p1.y, p2.x,
                        p2.y, rgb, lineType);
                    break;
                case DrawMode2.GDI:

                    var penGDI32 = Gdi32PenSource.GetPool(lineType, rgb, DrawingDefinitions.LineType.Solid);
                    penGDI32.SelectObjectCached(hdc);

                    penGDI32.DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
                    break;
            }
        }

        /// <summary>
        /// Decides no-mount status for keepBrushOrigin drawing; it returns false whenever the
        /// project environment cannot be reached.
        /// </summary>
        private bool ShouldDrawFootPrint(FootPrint footprint)
        {
            ProjectEnvironment env = null;

            if (dataCore != null)
            {
                var parent = dataCore.ParentProject;

                if (parent != null) env = parent.ProjectEnvironment;
            }

            if (env == null) return false;

            bool isNoMount = !footprint.IsExportBom;

            // Panel editing uses only the BOM export flag and skips the variation lookup.
            if (((IPCBDataCoreInfo)dataCore).EditType == EditType.Panel)
            {
                return isNoMount;
            }

            // The variation state is looked up by the print dialog's variation name and the
            // footprint's library instance ID.
            Implementation imp = env.VariationSetting.GetVariationState(
                AbstractConfig.PrintDialog.PCBPrinterSettingData.VariationName, footprint.LibraryInstanceID);

            if (imp != null)
            {
                // A matching variation overrides the BOM-derived default in either direction.
                isNoMount = imp.IsNoMount();
            }

            return isNoMount;
        }
    }
}
