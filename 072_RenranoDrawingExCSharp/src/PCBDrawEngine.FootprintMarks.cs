/*
 * Draws a footprint's outline, its reference link line and label, its lock icon and its no-mount
 * marks onto the PCB canvas. DrawFootPrint reads the cleaned draw state to choose a target surface
 * and which extras to draw. It then either writes straight into a pixel buffer or GDI device
 * context, or queues items through AddDrawItem. In the selection-picture states it fills polygons
 * with the object ID, so a pixel lookup yields the footprint. skipBrushOrigin switches between the
 * Visible… settings when false and the IsDraw… settings when true; DrawNoMountMarks fans out to
 * the cross and text marks.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Win32.Structures;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Renrano.Drawing.Ex.CSharp
{
    using Resources = Renrano.Utility.Const.Resources;
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        #region 部品図形関連

        /// <summary>
        /// 指定した部品を描画
        /// </summary>
        /// <param name="obj">部品</param>
        /// <param name="draw_state">描画状態</param>
        public unsafe void DrawFootPrint(FootPrint obj, DrawState draw_state)
        {
            // Invisible footprints exit before any surface or setting is read.
            if (!obj.IsVisible(this)) return;
            var h = Surface;
            var hDC = h.Hdc;
            // pd points at the main surface's pixels, read as 32-bit values; the temporary and
            // selection states below swap both pd and hDC to another surface.
            var pd = (uint*)h.PtrPixel.ToPointer();
            var area = GetClippingRect();
            var buffer_size = h.Size;

            // flg requests the dotted outline, isReference the reference link line, and isMark the
            // inverted-colour variant used in the Back and Inner states.
            var flg = false;
            var isReference = false;
            var isMark = false;
            // The switch tests the cleaned state, while the FootPrintItem and FillDrawItem flags
            // further down test the raw draw_state bits.
            switch (draw_state.CleaningState())
            {
                case DrawState.Entire:
                    isReference = true;
                    break;
                case DrawState.Back:
                case DrawState.Inner:
                    flg = true;
                    isMark = true;
                    break;
                case DrawState.Temporary:
                {
                    flg = true;
                    // The temporary outline goes to workSurface rather than the main surface.
                    hDC = workSurface.Hdc;
                    pd = (uint*)workSurface.PtrPixel.ToPointer();
                    break;
                }
                case DrawState.SelPic:
                case DrawState.SelPicSub:
                    // Selection states render into PicSurface, where pixel values are object IDs
                    // rather than colours.
                    pd = (uint*)PicSurface.PtrPixel.ToPointer();
                    hDC = PicSurface.Hdc;
                    // A footprint the layer setting does not allow to be selected leaves no ID in
                    // the picture.
                    if (!GetCreatedData().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    // With the filter enabled, inner objects are first drawn in SelInner state;
                    // when the filter's CanSelect returns true for the current command type, the
                    // method returns at this point.
                    if (selectFilterEnabled)
                    {
                        DrawInnerObjects(obj.SharedInnerObjects, DrawState.SelInner);
                        if (AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        {
                            return;
                        }
                    }

                    // Otherwise inner objects are drawn in SelPicSub state and AddPic is called;
                    // the footprint's own area is not filled in this branch.
                    DrawInnerObjects(obj.SharedInnerObjects, DrawState.SelPicSub);
                    AddPic();
                    return;
                case DrawState.SelInner:
                {
                    // Each polygon returned by GetPriciseArea is converted point by point from
                    // board to screen coordinates.
                    var regions = obj.GetPriciseArea();
                    foreach (var region in regions)
                    {
                        var regionPoints = new List<Point>();
                        var points = region.Select(x => new { X = ToScreenX(x.X), Y = ToScreenY(x.Y) });

                        foreach (var point in points)
                        {
                            regionPoints.Add(new Point { x = point.X, y = point.Y });
                        }

                        switch (renderMode)
                        {
                            case RenderMode.Asm:
                                // The fill value is obj.ID cast to uint, so a footprint with ID 42
                                // stores 42 in every pixel it covers.
                                AsmDrawPolygon.FillPolygon(pd,
                                    buffer_size.Width, area.left, area.top, area.right, area.bottom,
                                    regionPoints, (uint)obj.ID);
                                break;
                            case RenderMode.Gdi:
                            {
                                // In GDI mode both the pen (width 0) and the brush use the ID as
                                // their colour, so the outline and the interior carry the same
                                // value.
                                var p = Gdi32PenSource.GetPool(0, (uint)obj.ID, DrawingDefinitions.LineType.Solid);
                                var b = Gdi32BrushSource.GetPool((uint)obj.ID, DrawingDefinitions.FilledType.Fill);
                                p.SelectObjectCached(hDC);
                                b.SelectObjectCached(hDC);

                                var ps = new POINT[regionPoints.Count];
                                for (int i = 0; i < regionPoints.Count; i++)
                                {
                                    ps[i] = new POINT(regionPoints[i].x, regionPoints[i].y);
                                }

                                GDI32.Polygon(hDC, ps, regionPoints.Count);
                                break;
                            }
                        }

                        // AddPic and the inner-object pass run once per region, so a footprint
                        // with two regions draws its inner objects twice.
                        AddPic();
                        DrawInnerObjects(obj.SharedInnerObjects, DrawState.SelPicSub);
                    }

                    return;
                }
                case DrawState.CorsolBack:
                case DrawState.MainCursol:
                {
                    flg = true;
                    break;
                }
                case DrawState.Move:
                case DrawState.SelectedMove:
                case DrawState.Cursol:
                    break;
                default:
                    return;
            }

            if (flg)
            {
                var regions = obj.GetPriciseArea();
                foreach (var region in regions)
                {
                    // Each screen point is wrapped in a one-element list and then flattened,
                    // leaving the polygon's vertices in their original order.
                    var points = region.Select(x => new List<Point> { new Point { x = ToScreenX(x.X), y = ToScreenY(x.Y) } });
                    var regionPoints = new List<Point>();
                    foreach (var item in points)
                    {
                        regionPoints.AddRange(item);
                    }

                    switch (renderMode)
                    {
                        case RenderMode.Asm:
                            for (int i = 0; i < regionPoints.Count; i++)
                            {
                                // j wraps to 0 on the last vertex to close the outline; with 4
                                // points the segments are 0-1, 1-2, 2-3 and 3-0.
                                int j = (i + 1) < regionPoints.Count ? i + 1 : 0;
                                RasterPrimitives.DrawStyledLine(pd, buffer_size.Width, area.left, area.top, area.right, area.bottom, regionPoints[i].x, regionPoints[i].y, regionPoints[j].x, regionPoints[j].y, dotColor, DrawingDefinitions.LineType.Dot);
                            }
                            break;
                        case RenderMode.Gdi:
                        {
                            // The GDI path uses a 1-pixel dotted pen whose colour is scaled by
                            // colorScale and a null brush, so the polygon is not filled; the Asm
                            // path passes dotColor unscaled.
                            var p = Gdi32PenSource.GetPool(1, dotColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Dot);
                            var b = Gdi32BrushSource.NullBrush;
                            p.SelectObjectCached(hDC);
                            b.SelectObjectCached(hDC);
                            POINT[] ps = new POINT[regionPoints.Count];
                            for (int i = 0; i < regionPoints.Count; i++)
                            {
                                ps[i] = new POINT(regionPoints[i].x, regionPoints[i].y);
                            }
                            GDI32.Polygon(hDC, ps, regionPoints.Count);
                            break;
                        }
                    }
                }
                
            }

            // The link line from the footprint origin to its reference text is drawn only in the
            // Entire state and only when both reference settings are on.
            if (!skipBrushOrigin)
            {
                // 原点
                if (isReference && drawingSetting.VisibleReferenceToFootprintLink && drawingSetting.VisibleReference)
                {
                    var isExclude = false;
                    AttributeText reference = null;
                    // The last AttributeText whose attribute equals "Reference" wins; any other
                    // attribute text that is currently selected sets isExclude and suppresses the
                    // line.
                    foreach (var item in obj.SharedInnerObjects.Objects.OfType<AttributeText>())
                    {
                        if (item.SharedAttribute.Equals("Reference"))
                        {
                            reference = item;
                        }
                        else if (tempData.SelectedIDs.Contains(item.ID))
                        {
                            isExclude = true;
                        }
                    }

                    if (reference != null && reference.GetAttributeVisible() && (!isExclude))
                    {
                        var layer = GetCreatedData().LayerSetting.GetPhysicalLayer(reference.SharedLayer);
                        var subLayer = layer?.GetLayer(reference.SharedLayerType);
                        // subLayer is tested before layer.IsVisible; a null layer yields a null
                        // subLayer, so layer is never dereferenced when it is null.
                        if (!attributeTexts.Contains(reference) && (!tempData.SelectedIDs.Contains(reference.ID)) &&
                            subLayer != null && layer.IsVisible && subLayer.SharedIsVisible)
                        {
                            var footP = new Point { x = ToScreenX(obj.SharedPointX), y = ToScreenY(obj.SharedPointY) };
                            var refPosition = reference.GetDrawBottomLeftPoint();
                            var refP = new Point { x = ToScreenX(refPosition.X), y = ToScreenY(refPosition.Y) };
                            // The line is drawn in solid 0xffffff directly into the pixel buffer,
                            // with no colorScale applied.
                            RasterPrimitives.DrawStyledLine(pd, buffer_size.Width, area.left, area.top, area.right, area.bottom,
                                footP.x, footP.y, refP.x, refP.y, 0xffffff, DrawingDefinitions.LineType.Solid);
                        }
                    }
                }
            }

            if (!skipBrushOrigin)
            {
                // The reference label is queued only when drawScale exceeds 20, the footprint's
                // physical layer is visible and IsHideReference is off.
                if (drawScale > 20 && GetCreatedData().LayerSetting.GetPhysicalLayer(obj.SharedLayer) is { IsVisible: true } && (!drawingSetting.IsHideReference))
                {
                    // The default colour is uint.MaxValue. In mark states the fill colour's RGB is
                    // inverted and the alpha byte forced to 0xff: fillColor 0xFF203040 becomes
                    // 0xFFDFCFBF.
                    var colorSource = uint.MaxValue;
                    if (isMark)
                    {
                        colorSource = fillColor & 0xffffff;
                        colorSource = ~colorSource;
                        colorSource = 0xff000000 | colorSource;
                    }
                    var drawColor = colorSource.ToColorScale(colorScale);
                    AddDrawItem(new FootPrintItem(hDC, obj, drawColor, area, (draw_state & (DrawState.Back | DrawState.Inner)) != 0));
                }
            }
            else
            {
                // With skipBrushOrigin set, the label is queued as a FillDrawItem in
                // ReferenceColor, and only when IsDrawReference is on.
                if (drawingSetting.IsDrawReference)
                {
                    if (GetCreatedData().LayerSetting.GetPhysicalLayer(obj.SharedLayer) is { IsVisible: true })
                    {
                        var drawColor = drawingSetting.ReferenceColor.ToColorScale(colorScale);
                        AddDrawItem(new FillDrawItem(hDC, obj, drawColor, area, (draw_state & (DrawState.Back | DrawState.Inner)) != 0));
                    }
                }
            }

            if (!skipBrushOrigin)
            {
                if (obj.SharedIsLocked && drawingSetting.VisibleFootprintLockMark && !isMark)
                {
                    // lineColor is the last argument to DrawQualityPixels. It is 1 at a scale of
                    // 3.8 or more and falls by 0.6 per unit below that: a scale of 2.8 gives 1 -
                    // 1.0 × 0.6 = 0.4.
                    var lineColor = 1d;
                    if (drawScale < 3.8)
                    {
                        lineColor = 1 - (3.8 - drawScale) * 0.6;
                    }

                    if (GetCreatedData().LayerSetting.GetPhysicalLayer(obj.SharedLayer) is { IsVisible: true })
                    {
                        // Assembly areas held in attributeTexts or currently selected are left out
                        // of the bounds used to place the icon.
                        var alignAreaItems = obj.SharedInnerObjects.AssemblyAreas.Where(x => (!attributeTexts.Any(t => ReferenceEquals(t, x))) && (!tempData.SelectedIDs.Contains(x.ID)));

                        var builder = new MaximalAreaBuilder();
                        foreach (var item in alignAreaItems)
                        {
                            builder.AddArea(item.GetArea());
                        }
                        var insideRect = builder.Build();
                        // Integer division floors the half-size, so a width of 9 gives an offset
                        // of 4.
                        long center_X = insideRect.X + (insideRect.Width / 2);
                        long center_Y = insideRect.Y + (insideRect.Height / 2);
                        var center_x = ToScreenX(center_X);
                        var center_y = ToScreenY(center_Y);
                        var lockImage = Resources.GetDrawingPixels(Resources.DrawingImages.AttributeLock);
                        // The icon's top-left corner is placed 14 pixels left of and 16 pixels
                        // above the computed screen centre.
                        AsmDrawImage.DrawQualityPixels(pd, buffer_size.Width, area.left, area.top, area.right, area.bottom, center_x - 14, center_y - 16, lockImage, lineColor);
                    }
                }
            }

            if (!skipBrushOrigin)
            {
                // In screen mode, no-mount marks depend only on IsExportBom and
                // VisibleNoMountMark; otherwise both IsDraw settings and ShouldDrawNoMount must
                // agree.
                if (!obj.IsExportBom && drawingSetting.VisibleNoMountMark)
                {
                    DrawNoMountMarks(obj, hDC, pd, area, buffer_size.Width, isMark);
                }
            }
            else if (drawingSetting.IsDrawNoMountFootprint && drawingSetting.IsDrawNoMountMark)
            {
                if (ShouldDrawNoMount(obj))
                {
                    DrawNoMountMarks(obj, hDC, pd, area, buffer_size.Width, isMark);
                }
            }
        }

        /// <summary>
        /// 指定した部品のロック中線图形を描画処理する
        /// </summary>
        /// <param name="footprints">ロック中部品一覧</param>
        public unsafe void DrawLockMarks(List<FootPrint> footprints)
        {
            var h = Surface;
            var pd = (uint*)h.PtrPixel.ToPointer();
            var area = GetClippingRect();
            var buffer_size = h.Size;

            // The setting is checked after the surface lookups. lineColor stays fixed at 1 here,
            // so there is no zoom fading, and pd always targets the main surface.
            if (!drawingSetting.VisibleFootprintLockMark) return;

            var lineColor = 1d;

            foreach (var item in footprints)
            {
                if (item.SharedIsLocked)
                {
                    var layer = GetCreatedData().LayerSetting.GetPhysicalLayer(item.SharedLayer);
                    if (layer != null && layer.IsVisible)
                    {
                        var alignAreaItems = item.SharedInnerObjects.AssemblyAreas.Where(x => (!attributeTexts.Any(t => ReferenceEquals(t, x))) && (!tempData.SelectedIDs.Contains(x.ID)));

                        var builder = new MaximalAreaBuilder();
                        foreach (var x in alignAreaItems)
                        {
                            builder.AddArea(x.GetArea());
                        }
                        var insideRect = builder.Build();
                        long center_X = insideRect.X + (insideRect.Width / 2);
                        long center_Y = insideRect.Y + (insideRect.Height / 2);
                        var center_x = ToScreenX(center_X);
                        var center_y = ToScreenY(center_Y);
                        var lockImage = Resources.GetDrawingPixels(Resources.DrawingImages.AttributeLock);
                        AsmDrawImage.DrawQualityPixels(pd, buffer_size.Width, area.left, area.top, area.right, area.bottom, center_x - 14, center_y - 16, lockImage, lineColor);
                    }
                }
            }
        }

        private unsafe void DrawNoMountMarks(FootPrint obj, IntPtr hDC, uint* pd, LPRECTClass area, int width, bool isMark)
        {
            CrossMarkSetting crossMarkSetting = drawingSetting.NoMountMarkSetting.CrossMarkSetting;
            TextMarkSetting textMarkSetting = drawingSetting.NoMountMarkSetting.TextMarkSetting;
            // The cross mark is queued before the text mark; each checks its own IsActive flag and
            // the layer's visibility.
            DrawCrossMark(crossMarkSetting, obj, hDC, pd, area, width, isMark);
            DrawTextMark(textMarkSetting, obj, hDC, pd, area, width, isMark);
        }

        private unsafe void DrawCrossMark(CrossMarkSetting crossMarkSetting, FootPrint obj, IntPtr hDC, uint* pd, LPRECTClass area, int width, bool isMark)
        {
            if (!crossMarkSetting.IsActive) return;

            var layer = GetCreatedData().LayerSetting.GetPhysicalLayer(obj.SharedLayer);
            if (layer is { IsVisible: true })
            {
                if (!skipBrushOrigin)
                {
                    var markColor = crossMarkSetting.LineColor;
                    if (isMark)
                    {
                        // In screen mode with isMark set, fillColor replaces the configured line
                        // colour; with skipBrushOrigin set, LineColor is always used.
                        markColor = fillColor;
                    }
                    var drawColor = markColor.ToColorScale(colorScale);
                    AddDrawItem(new CrossMarkItem(hDC, pd, width, obj, drawColor, area, isMark));
                }
                else
                {
                    var drawColor = crossMarkSetting.LineColor.ToColorScale(colorScale);
                    AddDrawItem(new CrossMarkItem(hDC, pd, width, obj, drawColor, area, isMark));
                }
            }
        }

        private unsafe void DrawTextMark(TextMarkSetting textMarkSetting, FootPrint obj, IntPtr hDC, uint* pd, LPRECTClass area, int width, bool isMark)
        {
            if (!textMarkSetting.IsActive) return;

            var layer = GetCreatedData().LayerSetting.GetPhysicalLayer(obj.SharedLayer);
            if (layer is { IsVisible: true })
            {
                if (!skipBrushOrigin)
                {
                    var textColor = textMarkSetting.TextColor;
                    if (isMark)
                    {
                        // Same colour rule as the cross mark: fillColor replaces TextColor only in
                        // screen mode with isMark set.
                        textColor = fillColor;
                    }
                    var drawColor = textColor.ToColorScale(colorScale);
                    // The text mark is queued as a BitmapBufferItem that is given the pixel buffer
                    // and its width.
                    AddDrawItem(new BitmapBufferItem(hDC, pd, width, obj, drawColor, area, isMark));
                }
                else
                {
                    var drawColor = textMarkSetting.TextColor.ToColorScale(colorScale);
                    AddDrawItem(new BitmapBufferItem(hDC, pd, width, obj, drawColor, area, isMark));
                }
            }
        }

        private unsafe void DrawSegmentFromPoints(IntPtr hDC, uint* pd, LPRECTClass area, int buffer_width, uint colorScale, int lineType, System.Drawing.PointL p_1, System.Drawing.PointL p_2)
        {
            // Both board points are converted to screen points before the shared segment routine
            // is called.
            Point vPoint1 = ToScreenPoint(p_1);
            Point vPoint2 = ToScreenPoint(p_2);

            DrawSegment(hDC, pd, area, buffer_width, colorScale, lineType, vPoint1, vPoint2);
        }

        private unsafe void DrawSegment(IntPtr hDC, uint* pd, LPRECTClass area, int width,
                        uint colorScale, int lineType, Point v_p1, Point v_p2)
        {
            switch (renderMode)
            {
                case RenderMode.Asm:
                    {
                        // The parameter named lineType goes to DrawThickLine after colorScale. In
                        // the GDI branch it goes to GetPool where the other calls pass the pen
                        // width, and colorScale goes where they pass the colour.
                        RasterPrimitives.DrawThickLine(pd, width, area.left, area.top, area.right, area.bottom, v_p1.x, v_p1.y, v_p2.x, v_p2.y, colorScale, lineType);
                        break;
                    }
                case RenderMode.Gdi:
                    {
                        // The GDI pen style is always Solid, whatever lineType holds.
                        var p = Gdi32PenSource.GetPool(lineType, colorScale, DrawingDefinitions.LineType.Solid);
                        p.SelectObjectCached(hDC);
                        p.DrawLine(hDC, v_p1.x, v_p1.y, v_p2.x, v_p2.y);
                        break;
                    }
            }
        }

        private bool ShouldDrawNoMount(FootPrint footPrint)
        {
            var projectEnvironment = dataCore?.ParentProject?.ProjectEnvironment;

            // Without a parent project environment, no-mount footprints are not drawn in this
            // mode.
            if (projectEnvironment == null) return false;

            var isNoMount = !footPrint.IsExportBom;
            // Panel edits decide by IsExportBom alone, skipping the variation lookup.
            if (dataCore.EditType == EditType.Panel) return isNoMount;

            // Otherwise the variation named in the print dialog's PCB printer settings is looked
            // up for this library instance. When no state exists, the result falls back to
            // IsExportBom.
            var variationState = projectEnvironment.VariationSetting.GetVariationState(AbstractConfig.PrintDialog.PCBPrinterSettingData.VariationName, footPrint.LibraryInstanceID);
            if (variationState == null) return isNoMount;

            return variationState.IsNoMount();
        }
        #endregion
    }
}
