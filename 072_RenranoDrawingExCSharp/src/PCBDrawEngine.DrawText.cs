/*
 * Draws one PCB text object onto the engine's surfaces, either as pixels written straight into a
 * buffer (RenderMode.Ce) or through a GDI device context (RenderMode.Ge); RenderMode.Cs draws no
 * glyphs. DrawText first applies the visibility and attribute rules, then turns the draw state
 * into a color and three flags. Selection-map states go to DrawSelectionMap instead. Other states
 * draw the glyph as vector-font segments through one of four segment helpers, as reversal
 * polygons, or as text polygons, then add a strike-through and footprint outline or link
 * decorations. The methods share engine state such as renderMode, colorScale, the surfaces,
 * tempData.SelectedIDs and attributeTexts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataPCB = Renrano.Data.PCB;
using static Renrano.Utility.Builder.DrawingObjectBuilder;
using static Renrano.Win32.GDI32;
using PointL = global::System.Drawing.PointL;
using static Renrano.Utility.Extension.Rectangle_;
using static Renrano.Utility.Extension.DrawType_;
using Renrano.Utility.CSharp;
using Renrano.Data.PCB;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, System.IDisposable, DataPCB.IPCBDrawEngine, DataPCB.IDrawingStateProvider
    {
        /// <summary>
        /// Draws obj for one draw state, returning early whenever a filter rejects it; obj must be
        /// non-null because IsVisible is called on it first.
        /// </summary>
        public unsafe void DrawText(DataPCB.Text obj, Renrano.Type.DrawState draw_state)
        {
            // An invisible object draws nothing at all, including any selection-map entry.
            if (!obj.IsVisible(this)) { return; }

            Renrano.Type.PCBItemType type = obj.ItemType;
            // Attribute texts follow their own visibility rules. Of the other item kinds, only
            // plain Text is checked against silk visibility.
            switch (type.ToBitType())
            {
                case Renrano.Type.PCBItemType.BitType.AttributeText: //　属性文字
                    // With reference display turned off, an attribute whose shared attribute name
                    // equals the Reference definition is skipped entirely.
                    if (drawingSetting.VisibleReference is false)
                    {
                        if (obj.SharedAttribute == Renrano.Type.DefinitionedAttribute.Reference.ToString())
                        {
                            return;
                        }
                    }
                    // A hidden attribute is still drawn, with a strike-through added further down,
                    // only when skipBrushOrigin is off and the owning data core is non-null, is
                    // not a preview panel and is editing a footprint. A null data core makes the
                    // EditType comparison false, so it returns here.
                    if (obj.GetAttributeVisible() is false)
                    {
                        if (skipBrushOrigin) { return; }

                        DataPCB.IPCBDataCoreInfo belongDataCore = GetEnvironment()?.BelongDataCore;
                        if (belongDataCore is Renrano.Interface.UserControlLibrary.IPCBPreviewImagePanelEx
                            || !(belongDataCore?.EditType == Renrano.Type.EditType.FootPrint))
                        {
                            return;
                        }
                    }
                    break;
                default:
                    // Non-attribute item types other than Text pass through without a silk check.
                    if (obj.ItemType == Renrano.Type.PCBItemType.Text && !IsSilkVisible(obj))
                    {
                        return;
                    }
                    break;
            }

            // Sets the starting color: the color filter's per-object color when useColorFilter is
            // set, otherwise baseColor. Several draw-state cases below replace it.
            uint color = useColorFilter ? ((DataPCB.AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor) : baseColor;

            // May be null; only the reversal and text-polygon paths read it.
            DataPCB.ObjectHighLightFilter highLightFilter = GetEnvironment().ColorFilter?.FindFilter<DataPCB.ObjectHighLightFilter>();

            Renrano.Utility.Drawing.AbstractHdcSurface surface = drawSurface;
            nint hdc = surface.Hdc;
            // Raw pixel pointer for the Ce path. It is passed together with the surface width and
            // the clipping rectangle to every raster call, so all pixel writes are clipped to
            // pictureDrawingRange.
            uint* Bits = (uint*)(surface.PtrPixel.ToPointer());
            LPRECTClass pictureDrawingRange = GetClippingRect();
            int width = surface.Size.Width;
            switch (renderMode)
            {
                case RenderMode.Ce:
                    // In Ce mode, when the state has the Clear, Fill or Selected bit, small texts
                    // are simplified. A text no wider or taller than auxiliaryLongA, or with an
                    // empty EnableText, draws nothing at all.
                    if ((draw_state & (Renrano.Type.DrawState.Clear | Renrano.Type.DrawState.Fill | Renrano.Type.DrawState.Selected)) != 0)
                    {
                        System.Drawing.RectangleLClass objRect = obj.GetArea();
                        if (objRect.Width <= auxiliaryLongA) { return; }
                        if (objRect.Height <= auxiliaryLongA) { return; }
                        if (string.IsNullOrEmpty(obj.EnableText)) { return; }

                        // Height is tested before width, so a text that is both flat and narrow
                        // becomes a dotted horizontal line along its bottom, drawn from the right
                        // edge to the left edge.
                        if (objRect.Height <= auxiliaryLongB)
                        {
                            int y = ToScreenY(objRect.Bottom);
                            RasterPrimitives.DrawStyledLine(Bits, width,
                                pictureDrawingRange.left, pictureDrawingRange.top, pictureDrawingRange.right, pictureDrawingRange.bottom,
                                ToScreenX(objRect.Right), y, ToScreenX(objRect.Left), y,
                                DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                            return;
                        }
                        else if (objRect.Width <= auxiliaryLongB)
                        {
                            // A narrow but taller text becomes a dotted vertical line along its
                            // right edge. Either simplified form ends the call, so no glyph,
                            // strike-through or footprint decoration is drawn.
                            int x = ToScreenX(objRect.Right);
                            RasterPrimitives.DrawStyledLine(Bits, width,
                                pictureDrawingRange.left, pictureDrawingRange.top, pictureDrawingRange.right, pictureDrawingRange.bottom,
                                x, ToScreenY(objRect.Top), x, ToScreenY(objRect.Bottom),
                                DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                            return;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Converts the line thickness to pixels, rounding half up. For example, a scaled
            // length of 2.4 gives 2 and 2.5 gives 3. A result of 0 is raised to 1 so thin text
            // stays visible.
            int lineThickness = (int)(ToScaledLength(obj.SharedLineThickness) + 0.5);
            if (lineThickness == 0) { lineThickness = 1; }

            // strokeRequest draws each stroke as two edge lines with end caps instead of a
            // centerline. extendOutline adds a dotted box around the text when its footprint is
            // selected. linkRequest allows the line to the footprint origin.
            bool strokeRequest = false, extendOutline = false;
            bool linkRequest = false;

            // Color of the footprint link line: dotColor, or 0xFFFFFF for Clear.
            uint FootPrintHighLightColor = dotColor;
            // Any cleaned state not listed below returns without drawing.
            switch (draw_state.CleaningState())
            {
                // Requires that the layer allows selection and, when selectFilterEnabled is set,
                // that the select-filter config accepts the text for the current command type. The
                // text's area is then filled into PicSurface with its own ID as the pixel value.
                case Renrano.Type.DrawState.SelectionMap:
                case Renrano.Type.DrawState.SelectionMapChild:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) { return; }
                    if (selectFilterEnabled
                        && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((DataPCB.IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }
                    DrawSelectionMap(obj, (uint)obj.ID, width, pictureDrawingRange, Renrano.Type.DrawState.SelectionMapChild);
                    return;
                // Works like the case above, but the filter is checked against the parent and the
                // parent's ID is written, so obj.ParentData must be non-null here.
                case Renrano.Type.DrawState.ParentSelectionMap:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) { return; }
                    if (selectFilterEnabled
                        && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect((DataPCB.IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                    {
                        return;
                    }
                    DrawSelectionMap(obj, (uint)obj.ParentData.ID, width, pictureDrawingRange, Renrano.Type.DrawState.ParentSelectionMap);
                    return;
                // Clear keeps the incoming color but draws the footprint link in 0xFFFFFF.
                case Renrano.Type.DrawState.Clear: //　描画クリア
                    linkRequest = true;
                    FootPrintHighLightColor = 0xFFFFFF;
                    break;
                case Renrano.Type.DrawState.Rough: //　荒く
                    // HalfBlend mixes the color with blendColor to give the faded rough look.
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case Renrano.Type.DrawState.Fill: //　塗りつぶし
                    color = fillColor;
                    extendOutline = true;
                    linkRequest = true;
                    break;
                case Renrano.Type.DrawState.Selected: //　被選択
                    color = fillColor;
                    break;
                case Renrano.Type.DrawState.SelectedRough: //　被選択バリアント
                    color = fillColor;
                    color = Math.HalfBlend(color, blendColor);
                    break;
                // XORs the color with blendColor and redirects both Bits and hdc to
                // overlaySurface2. Every later pixel or GDI call in this method, including the
                // footprint decorations, then writes to the overlay instead of drawSurface.
                case Renrano.Type.DrawState.Reverse: //　反転
                    extendOutline = true;
                    linkRequest = true;
                    color ^= blendColor;
                    Bits = (uint*)(overlaySurface2.PtrPixel.ToPointer());
                    hdc = overlaySurface2.Hdc;
                    break;
                // The focused states add strokeRequest, so vector text is drawn as outlined
                // strokes. The combined Fill and Selected variants also take fillColor as their
                // plain counterparts do.
                case Renrano.Type.DrawState.FilterFocused:
                    linkRequest = true;
                    strokeRequest = true;
                    break;
                case Renrano.Type.DrawState.FilterFocused | Renrano.Type.DrawState.Fill:
                    color = fillColor;
                    extendOutline = true;
                    linkRequest = true;
                    strokeRequest = true;
                    break;
                case Renrano.Type.DrawState.FilterFocused | Renrano.Type.DrawState.Selected:
                    color = fillColor;
                    strokeRequest = true;
                    break;
                default:
                    return;
            }

            // Vector-font text is drawn from its line segments. Any other text goes to
            // DrawTextPolygons with the original draw_state.
            if (obj.SharedUseVectorFont)
            {
                LineSegment[] segments = obj.GetLineSegments();
                // Reversal text ignores the segments and the adjusted color. Its reversal polygons
                // are drawn with draw_state through DrawPolygon in Ce and Ge.
                if (obj.SharedIsReversal == true)
                {
                    switch (renderMode)
                    {
                        case RenderMode.Cs:
                            break;
                        case RenderMode.Ce:
                        case RenderMode.Ge:
                            DrawReversalPolygons(obj, draw_state, highLightFilter);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (strokeRequest)
                    {
                        switch (renderMode)
                        {
                            case RenderMode.Cs:
                                break;
                            case RenderMode.Ce:
                                {
                                    // The Ce stroke path offsets the edges by obj.LineThickness in
                                    // model units and uses the pixel lineThickness as the cap
                                    // radius.
                                    DrawRoundedLineSegments(obj.LineThickness, color, Bits, pictureDrawingRange, width, lineThickness, segments);
                                }
                                break;
                            case RenderMode.Ge:
                                {
                                    // The Ge stroke path draws the edges with a 1-pixel pen and
                                    // the caps as circles whose radius is half of
                                    // SharedTextLineThickness.
                                    DrawPenSegmentsWithCaps(obj.LineThickness, obj.SharedTextLineThickness, color, hdc, segments);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (renderMode)
                        {
                            case RenderMode.Cs:
                                break;
                            case RenderMode.Ce:
                                {
                                    // Non-stroke text draws each segment as a centerline
                                    // lineThickness pixels wide.
                                    DrawPixelLineSegments(color, Bits, pictureDrawingRange, width, lineThickness, segments);
                                }
                                break;
                            case RenderMode.Ge:
                                {
                                    DrawGdiLineSegments(color, hdc, lineThickness, segments);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                DrawTextPolygons(obj, draw_state, highLightFilter);
            }

            // A hidden attribute that got this far, which means it is being edited in a footprint,
            // gets a single strike-through segment. It is drawn 1 pixel wide because segmentCount
            // is passed as the thickness, and it uses the current color.
            if (obj.GetAttributeVisible() is false)
            {
                // 打ち消し線
                LineSegment segment = obj.GetStrikeThroughSegment();
                LineSegment[] segments1 = new LineSegment[] { segment };
                int segmentCount = 1;
                switch (renderMode)
                {
                    case RenderMode.Cs:
                        break;
                    case RenderMode.Ce:
                        DrawPixelLineSegments(color, Bits, pictureDrawingRange, width, segmentCount, segments1);
                        break;
                    case RenderMode.Ge:
                        DrawGdiLineSegments(color, hdc, segmentCount, segments1);
                        break;
                    default:
                        break;
                }
            }

            // The owning footprint comes from ParentData; if there is no parent, it is looked up
            // by the text's ID in pcbObjects. It stays null when neither source yields a
            // FootPrint, and then no decoration is drawn.
            FootPrint footPrint = default;
            if (obj.ParentData != null)
            {
                footPrint = obj.ParentData as FootPrint;
            }
            else if (pcbObjects.Objects.AllObjectsContainsKey(obj.ID))
            {
                footPrint = pcbObjects.Objects[obj.ID].ParentData as FootPrint;
            }

            if (footPrint != null)
            {
                // For Fill, Reverse and FilterFocused|Fill, when the footprint itself is selected,
                // the text's precise area is drawn as a closed dotted outline. The next-corner
                // index wraps to 0, so with 4 corners the edges are 0-1, 1-2, 2-3 and 3-0.
                if (extendOutline && tempData.SelectedIDs.Contains(footPrint.ID)) // 他選択
                {
                    System.Drawing.PointL[] presiseArea = obj.GetPresiseArea();
                    for (int i = 0; i < presiseArea.Length; i++)
                    {
                        PointL corner = presiseArea[i];
                        PointL nextCorner = presiseArea[i + 1 < presiseArea.Length ? i + 1 : 0];
                        int x1 = ToScreenX(corner.X);
                        int y1 = ToScreenY(corner.Y);
                        int x2 = ToScreenX(nextCorner.X);
                        int y2 = ToScreenY(nextCorner.Y);
                        RasterPrimitives.DrawStyledLine(Bits, width,
                            pictureDrawingRange.left, pictureDrawingRange.top, pictureDrawingRange.right, pictureDrawingRange.bottom,
                            x1, y1, x2, y2, dotColor, DrawingDefinitions.LineType.Dot);
                    }
                }
                // A link is considered only for link-requesting states, only when skipBrushOrigin
                // is off, and only when the footprint itself is not selected.
                if (!skipBrushOrigin && linkRequest
                    && !tempData.SelectedIDs.Contains(footPrint.ID)) // 被選択FP範囲
                {
                    bool foundReferenceToFootprintLink = false;

                    // A selected text always links. Otherwise a Reference text links while
                    // VisibleReferenceToFootprintLink is on, unless some other, non-reference
                    // attribute text in the same footprint is selected; in that case that text's
                    // link takes precedence and this one is suppressed.
                    if (tempData.SelectedIDs.Contains(obj.ID))
                    {
                        foundReferenceToFootprintLink = true;

                    }
                    else if (obj.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.Reference.ToString()))
                    {
                        if (drawingSetting.VisibleReferenceToFootprintLink
                            || tempData.SelectedIDs.Contains(obj.ID))
                        {
                            foundReferenceToFootprintLink = true;

                            foreach (AttributeText item in footPrint.SharedInnerObjects.Objects.OfType<AttributeText>())
                            {
                                if (!item.SharedAttribute.Equals(Renrano.Type.DefinitionedAttribute.Reference.ToString()))
                                {
                                    if (tempData.SelectedIDs.Contains(item.ID))
                                    {
                                        foundReferenceToFootprintLink = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (foundReferenceToFootprintLink)
                    {
                        // Solid line from the footprint origin to the text's draw bottom-left
                        // point, in FootPrintHighLightColor.
                        int x1 = ToScreenX(footPrint.SharedPointX);
                        int y1 = ToScreenY(footPrint.SharedPointY);
                        System.Drawing.PointL positionTmp = obj.GetDrawBottomLeftPoint();
                        int x2 = ToScreenX(positionTmp.X);
                        int y2 = ToScreenY(positionTmp.Y);
                        RasterPrimitives.DrawStyledLine(Bits, width,
                            pictureDrawingRange.left, pictureDrawingRange.top, pictureDrawingRange.right, pictureDrawingRange.bottom,
                            x1, y1, x2, y2, FootPrintHighLightColor, DrawingDefinitions.LineType.Solid);

                        // Records the linked text in the engine's attributeTexts list.
                        attributeTexts.Add(obj as AttributeText);
                        // Compares the raw draw_state, not the cleaned one, so only exact Fill or
                        // Reverse also dots the footprint outline. Each block returned by
                        // GetPriciseArea(0L) is drawn as a closed dotted loop.
                        if (draw_state.Equals(Renrano.Type.DrawState.Fill)
                            || draw_state.Equals(Renrano.Type.DrawState.Reverse))
                        {
                            IList<System.Drawing.PointL[]> outline = footPrint.GetPriciseArea(0L);
                            if (outline.Count > 0)
                            {
                                foreach (System.Drawing.PointL[] block in outline)
                                {
                                    List<Point> points = new List<Point>();
                                    foreach (global::System.Drawing.PointL point in block)
                                    {
                                        int x = ToScreenX(point.X);
                                        int y = ToScreenY(point.Y);
                                        points.Add(new Point { x = x, y = y });
                                    }

                                    for (int i = 0; i < points.Count; i++)
                                    {
                                        int j = i + 1 < points.Count ? i + 1 : 0;
                                        RasterPrimitives.DrawStyledLine(Bits, width,
                                            pictureDrawingRange.left, pictureDrawingRange.top, pictureDrawingRange.right, pictureDrawingRange.bottom,
                                            points[i].x, points[i].y, points[j].x, points[j].y, dotColor, DrawingDefinitions.LineType.Dot);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always draws into PicSurface rather than the current draw surface, using id as the pixel
        /// color for both the fill and the edges. It then calls AddPic and draws each Polygon child
        /// with childState; any other child types are ignored. In Cs mode the shape is skipped, but
        /// AddPic and the children still run.
        /// </summary>
        private unsafe void DrawSelectionMap(DataPCB.Text obj, uint id, int width, LPRECTClass range, Renrano.Type.DrawState childState)
        {
            uint* bits = (uint*)(PicSurface.PtrPixel.ToPointer());
            nint hdc = PicSurface.Hdc;

            List<Point> points = new List<Point>();
            foreach (System.Drawing.PointL area in obj.GetPresiseArea())
            {
                points.Add(new Point { x = ToScreenX(area.X), y = ToScreenY(area.Y) });
            }

            switch (renderMode)
            {
                case RenderMode.Ce:
                    // The fill is followed by edges of lineWidth thickness drawn in the same id
                    // color, so the border pixels also carry the ID.
                    AsmDrawPolygon.FillHatchPolygon(bits, width, range.left, range.top, range.right, range.bottom, points, id, DrawingDefinitions.FilledType.Fill);
                    int thickness = lineWidth;
                    for (int i = 0; i < points.Count; i++)
                    {
                        int j = i + 1 < points.Count ? i + 1 : 0;
                        RasterPrimitives.DrawThickLine(bits, width, range.left, range.top, range.right, range.bottom,
                            points[i].x, points[i].y, points[j].x, points[j].y, id, thickness);
                    }
                    break;
                case RenderMode.Ge:
                    // A pooled width-0 pen and a solid brush, both in the id color, are selected,
                    // and then a single GDI Polygon call fills and outlines the shape.
                    Gdi32PenSource pen = Gdi32PenSource.GetPool(0, id, DrawingDefinitions.LineType.Solid);
                    Gdi32BrushSource brush = Gdi32BrushSource.GetPool(id, DrawingDefinitions.FilledType.Fill);
                    pen.SelectObjectCached(hdc);
                    brush.SelectObjectCached(hdc);
                    Renrano.Win32.Structures.POINT[] polygon = new Renrano.Win32.Structures.POINT[points.Count];
                    for (int i = 0; i < points.Count; i++)
                    {
                        polygon[i] = new Renrano.Win32.Structures.POINT(points[i].x, points[i].y);
                    }
                    Renrano.Win32.GDI32.Polygon(hdc, polygon, points.Count);
                    break;
            }

            AddPic();
            foreach (DataPCB.AbstractData child in obj.GetDrawObjects())
            {
                if (child is DataPCB.Polygon)
                {
                    DrawPolygon(child as DataPCB.Polygon, childState);
                }
            }
        }

        /// <summary>
        /// Draws each Polygon among the text's reversal children with drawState. When the highlight
        /// filter already lists the text's ID, each child is added to the filter with -1 before it
        /// is drawn, so the child shares the text's highlight.
        /// </summary>
        private void DrawReversalPolygons(DataPCB.Text text, Renrano.Type.DrawState drawState, DataPCB.ObjectHighLightFilter highLightFilter)
        {
            DataPCB.AbstractData[] children = text.GetReversalLineSegments();
            foreach (var child in children)
            {
                if (child is DataPCB.Polygon)
                {
                    if (highLightFilter != null)
                    {
                        if (highLightFilter.GetFilterIDs().Contains(text.ID))
                        {
                            highLightFilter.AddFilter(child, -1);
                        }

                    }
                    DrawPolygon((child as DataPCB.Polygon), drawState);
                }
            }
        }

        /// <summary>
        /// Outlines each segment with two 1-pixel edges, shifted by +thickness/2 and -thickness/2
        /// along the computed angle, and caps the endpoints with arcs of radius pixels. The long
        /// division truncates toward zero, so a thickness of 5 gives offsets of +2 and -2.
        /// </summary>
        private unsafe void DrawRoundedLineSegments(long thickness, uint color, uint* Bits, LPRECTClass range, int width, int radius, LineSegment[] segments)
        {
            int segmentCount = segments.Count();
            // An empty array returns before Last() is called, since Last() would throw on it.
            if (segmentCount <= 0) { return; }

            // prev starts at the last segment's end, so caps are drawn only at path breaks. For
            // A→B, B→C: prev is C, then A and B are capped, B→C skips B and caps C, so each point
            // is capped once. A closed loop A→B, B→A caps B and A once each.
            System.Drawing.PointL prev = segments.Last().P2;
            foreach (var segment in segments)
            {
                long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(-segment.P1.Y, segment.P1.X, -segment.P2.Y, segment.P2.X);
                var p1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, thickness / 2, angle, false);
                var p2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, thickness / 2, angle, false);
                int csx1 = ToScreenX(p1.X);
                int csy1 = ToScreenY(p1.Y);
                int csx2 = ToScreenX(p2.X);
                int csy2 = ToScreenY(p2.Y);
                RasterPrimitives.DrawThickLine(Bits, width,
                    range.left, range.top, range.right, range.bottom,
                    csx1, csy1, csx2, csy2, color, 1);  //　左辺
                p1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, -thickness / 2, angle, false);
                p2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, -thickness / 2, angle, false);
                csx1 = ToScreenX(p1.X);
                csy1 = ToScreenY(p1.Y);
                csx2 = ToScreenX(p2.X);
                csy2 = ToScreenY(p2.Y);
                RasterPrimitives.DrawThickLine(Bits, width,
                    range.left, range.top, range.right, range.bottom,
                    csx1, csy1, csx2, csy2, color, 1);  // 右辺

                //　線過ぎた側からarcを出す

                if (!segment.P1.Equals(prev))
                {
                    int csxp1 = ToScreenX(segment.P1.X);
                    int csyp1 = ToScreenY(segment.P1.Y);

                    AsmDrawArc.DrawArc(Bits, width, range.left, range.top, range.right, range.bottom,
                        csxp1, csyp1, radius, 0d, 0d, color, 1, DrawingDefinitions.LineType.Solid);

                    // Once P1 is capped, prev becomes P1, so a non-degenerate segment still gets
                    // its P2 cap below.
                    prev = segment.P1;
                }
                if (!segment.P2.Equals(prev))
                {
                    int csxp2 = ToScreenX(segment.P2.X);
                    int csyp2 = ToScreenY(segment.P2.Y);

                    AsmDrawArc.DrawArc(Bits, width, range.left, range.top, range.right, range.bottom,
                        csxp2, csyp2, radius, 0d, 0d, color, 1, DrawingDefinitions.LineType.Solid);
                }

                prev = segment.P2;
            }
        }

        /// <summary>
        /// Draws each segment's centerline with the given pixel thickness, clipped to range, with
        /// no end caps. The raw color is used without colorScale.
        /// </summary>
        private unsafe void DrawPixelLineSegments(uint color, uint* Bits, LPRECTClass range, int width, int thickness, LineSegment[] segments)
        {
            for (int i = 0; i < segments.Length; ++i)
            {
                var segment = segments[i];
                int x0 = ToScreenX(segment.P1.X);
                int y0 = ToScreenY(segment.P1.Y);
                int x1 = ToScreenX(segment.P2.X);
                int y1 = ToScreenY(segment.P2.Y);
                RasterPrimitives.DrawThickLine(Bits, width, range.left, range.top, range.right, range.bottom,
                    x0, y0, x1, y1, color, thickness);
            }
        }

        /// <summary>
        /// GDI counterpart of DrawRoundedLineSegments. It uses the same prev rule for caps, but the
        /// caps are circles in model coordinates with radius textLineThickness/2, drawn through
        /// GdiDrawVectors. The 1-pixel pen is selected before the empty check.
        /// </summary>
        private void DrawPenSegmentsWithCaps(long textThickness, long textLineThickness, uint color, nint hdc, LineSegment[] segments)
        {
            Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            pen.SelectObjectCached(hdc);

            int segmentCount = segments.Count();
            if (segmentCount <= 0) { return; }

            System.Drawing.PointL prev = segments.Last().P2;
            foreach (var segment in segments)
            {
                long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(-segment.P1.Y, segment.P1.X, -segment.P2.Y, segment.P2.X);
                var p1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, textThickness / 2, angle, false);
                var p2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, textThickness / 2, angle, false);
                int x1 = ToScreenX(p1.X);
                int y1 = ToScreenY(p1.Y);
                int x2 = ToScreenX(p2.X);
                int y2 = ToScreenY(p2.Y);
                pen.DrawLine(hdc, x1, y1, x2, y2);

                p1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, -textThickness / 2, angle, false);
                p2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, -textThickness / 2, angle, false);

                x1 = ToScreenX(p1.X);
                y1 = ToScreenY(p1.Y);
                x2 = ToScreenX(p2.X);
                y2 = ToScreenY(p2.Y);
                pen.DrawLine(hdc, x1, y1, x2, y2);

                if (!segment.P1.Equals(prev))
                {
                    Vectors vectorsCircle = new Vectors
                    {
                        new VectorCircle(segment.P1.X, segment.P1.Y, textLineThickness / 2)
                    };
                    GdiDrawVectors(hdc, vectorsCircle, color);
                    prev = segment.P1;
                }
                if (!segment.P2.Equals(prev))
                {
                    Vectors vectorsCircle2 = new Vectors
                    {
                        new VectorCircle(segment.P2.X, segment.P2.Y, textLineThickness / 2)
                    };
                    GdiDrawVectors(hdc, vectorsCircle2, color);
                }

                prev = segment.P2;
            }
        }

        /// <summary>
        /// Here width is the pen width in pixels, not the surface width. The color is passed
        /// through ToColorScale, and each segment is drawn as a separate line with the cached
        /// pooled pen.
        /// </summary>
        private void DrawGdiLineSegments(uint color, nint hdc, int width, LineSegment[] segments)
        {
            Gdi32PenSource pen = Gdi32PenSource.GetPool(width, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            pen.SelectObjectCached(hdc);

            for (int i = 0; i < segments.Length; ++i)
            {
                var segment = segments[i];
                int x0 = ToScreenX(segment.P1.X);
                int y0 = ToScreenY(segment.P1.Y);
                int x1 = ToScreenX(segment.P2.X);
                int y1 = ToScreenY(segment.P2.Y);
                pen.DrawLine(hdc, x0, y0, x1, y1);
            }
        }
    }
}
