/*
 * Draws one PCB text item onto a raster surface, onto a GDI device context, or onto the pick and
 * overlay surfaces, depending on the draw state and drawMode. DrawText first runs visibility and
 * selectability gates. In asm_kit mode an emphasized text whose area falls below anchorY in height
 * or width is drawn as a single dotted line. The main switch on the draw state then either fills
 * the text area with an ID colour on PicSurface and returns, or picks the colour, target surface
 * and decoration flags for the normal path. Glyphs are drawn as vector-font line segments through
 * one of four private helpers, or as polygons, followed by an optional strike-through and dotted
 * footprint outlines or a link line. The helpers share the caller's pixel pointer, clip rectangle,
 * device context and the ToScreenX/ToScreenY world-to-screen conversion.
 */
namespace Renrano.Drawing.Ex.CSharp {
    using Renrano.Data.PCB;
    using Renrano.Data.Serialize.Config;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UserControlLibrary;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Drawing;
    using Renrano.Utility.Extension;
    using Renrano.Win32;
    using Renrano.Win32.Structures;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using LineSegment = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment;

    public unsafe partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged {
        /// <summary>
        /// Nearly every branch may return early, so nothing is drawn unless the text passes the
        /// visibility gate, the item-type checks and a recognised draw state in the switch below.
        /// </summary>
        public void DrawText(Text obj, DrawState draw_state) {
            if (obj.IsVisible(this) == false) {
                return;
            }

            // Attribute text has extra rules: the Reference attribute is hidden when
            // VisibleReference is off, and an attribute marked not visible is still drawn only in
            // the footprint-edit case below.
            if (obj.ItemType == PCBItemType.AttributeText) {
                if (this.drawingSetting.VisibleReference == false) {
                    if (obj.SharedAttribute == DefinitionedAttribute.Reference.ToString()) {
                        return;
                    }
                }

                // A hidden attribute continues only when keepBrushOrigin is false and the
                // environment's data core exists, is not an IPCBPreviewImagePanelEx, and has
                // EditType FootPrint. A null environment or data core gives a null EditType, which
                // differs from FootPrint, so the method returns.
                if (obj.GetAttributeVisible() == false) {
                    if (this.keepBrushOrigin == true) {
                        return;
                    }

                    var v = this.GetEnvironment()?.BelongDataCore;
                    if (v is IPCBPreviewImagePanelEx || v?.EditType != EditType.FootPrint) {
                        return;
                    }
                }
            }
            else if (obj.ItemType == PCBItemType.Text) {
                // Plain text uses the engine-wide IsVisibleForDrawing test instead of the
                // attribute rules above.
                if (this.IsVisibleForDrawing(obj) == false) {
                    return;
                }
            }

            // cf_org is the working colour for the glyph strokes. It starts as baseColor, may be
            // replaced by the filtered colour, and is reassigned again by the emphasis cases in
            // the switch.
            var cf_org = this.baseColor;
            if (this.useColorFilter == true) {
                cf_org = this.GetEnvironment().ColorFilter.GetFilterdColor(obj, this.baseColor);
            }

            // May be null when there is no colour filter or no highlight filter; the polygon
            // helpers check for that.
            var highlight_filter = this.GetEnvironment().ColorFilter?.FindFilter<ObjectHighLightFilter>();

            // The default target is drawSurface. The pick cases and SelectingArea repoint ptr and
            // hdc, and every later drawing call uses whichever target was chosen last.
            var hdc = this.drawSurface.Hdc;
            var ptr = (uint*)this.drawSurface.PtrPixel.ToPointer();
            var clip = this.GetClipRect();
            var picture_size = this.drawSurface.Size;
            int picture_width = picture_size.Width;

            // In asm_kit mode an emphasized text is compared with anchorX and anchorY, in the same
            // units as GetArea. Example with anchorX 2 and anchorY 10: height 1 draws nothing;
            // height 5 and width 40 draw a dotted horizontal line; height 40 and width 5 draw a
            // dotted vertical line; larger areas fall through to full drawing.
            if (this.drawMode == DrawMode2.asm_kit) {
                if (draw_state.HasFlag(DrawState.SelectedEmphasize) ||
                    draw_state.HasFlag(DrawState.CurrentEmphasize) ||
                    draw_state.HasFlag(DrawState.InitializedEmphasize)) {
                    var rect = obj.GetArea();
                    if (rect.Width <= this.anchorX) {
                        return;
                    }

                    if (rect.Height <= this.anchorX) {
                        return;
                    }

                    // Text with no EnableText content is skipped in this emphasized mode before
                    // any short line is drawn.
                    if (string.IsNullOrEmpty(obj.EnableText)) {
                        return;
                    }



                    if (rect.Height <= this.anchorY) {
                        // The line lies on the screen row of rect.Bottom and runs from the right
                        // edge to the left edge, in the colour scaled by the colorScale field.
                        var top = this.ToScreenY(rect.Bottom);

                        RasterPrimitives.DrawStyledLine(
                            ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom,
                            this.ToScreenX(rect.Right),
                            top,
                            this.ToScreenX(rect.Left),
                            top,
                            DrawingDefinitions.ToColorScale(cf_org, this.colorScale),
                            DrawingDefinitions.LineType.Dot);

                        return;
                    }

                    // The narrow case draws a vertical dotted line on the screen column of
                    // rect.Right, spanning the top to the bottom of the area.
                    if (rect.Width <= this.anchorY) {
                        var right = this.ToScreenX(rect.Right);

                        RasterPrimitives.DrawStyledLine(
                            ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom,
                            right,
                            this.ToScreenY(rect.Top),
                            right,
                            this.ToScreenY(rect.Bottom),
                            DrawingDefinitions.ToColorScale(cf_org, this.colorScale),
                            DrawingDefinitions.LineType.Dot);

                        return;
                    }
                }
            }




            // Adding 0.5 before truncating rounds the non-negative device width to the nearest
            // pixel, so 2.4 becomes 2 and 2.6 becomes 3. A thickness that rounds to 0, such as
            // 0.3, is forced to 1 so strokes never disappear.
            int width = (int)(this.ScaleToDevice(obj.SharedLineThickness) + 0.5);
            if (width == 0) {
                width = 1;
            }

            // useCappedStrokes selects capped outline strokes, which are the bold hover look.
            // showFootprintArea enables the dotted area of text whose footprint is selected.
            // showFootprintLink enables the link line to the footprint.
            bool useCappedStrokes = false;
            bool showFootprintArea = false;
            bool showFootprintLink = false;
            // This local shadows the colorScale field. It is used only as the colour of the
            // footprint link line, which is accentColor unless SelectedEmphasize sets it to
            // 0xFFFFFF; the ToColorScale calls elsewhere still read this.colorScale.
            uint colorScale;
            colorScale = this.accentColor;

            // The switch matches the value CleaningState returns exactly. Flag combinations
            // without a case, including an empty state, hit default and draw nothing.
            switch (draw_state.CleaningState()) {
                // Both pick states require the object to be selectable through the layer setting
                // and, when applySelectFilter is on, through the select filter for the current
                // command type. They then draw on PicSurface with obj.ID as the pixel colour, so
                // every pixel the text area covers holds its ID.
                case DrawState.PicDrawing:
                case DrawState.PicDrawing2: {
                    if (this.GetEnvironment().LayerSetting.CanSelect(obj) == false) {
                        return;
                    }

                    if (this.applySelectFilter && AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj) == false) {
                        return;
                    }

                    ptr = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;

                    var pic_color = (uint)obj.ID;
                    var points = new List<Point>();
                    // The precise area gives the polygon corners in world units; each one is
                    // converted to a screen point.
                    foreach (var pos in obj.GetPresiseArea()) {
                        points.Add(new Point { x = this.ToScreenX(pos.X), y = this.ToScreenY(pos.Y) });
                    }

                    // asm_kit fills the polygon and then outlines it with lineWidth so thin shapes
                    // still cover pixels. dsp uses a GDI Polygon with a width-0 pen and a solid
                    // brush in the same ID colour. Other modes draw nothing here, but AddPic is
                    // still called.
                    switch (this.drawMode) {
                        case DrawMode2.asm_kit:
                        AsmDrawPolygon.FillHatchPolygon(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, points, pic_color, DrawingDefinitions.FilledType.Fill);
                        for (int i = 0; i < points.Count; i++) {
                            // The last corner wraps to index 0 so the outline is closed; with 4
                            // points, i = 3 pairs with point 0.
                            var index = i + 1 < points.Count ? i + 1 : 0;
                            RasterPrimitives.DrawThickLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, points[i].x, points[i].y, points[index].x, points[index].y, pic_color, this.lineWidth);
                        }
                        break;
                        case DrawMode2.dsp: {
                            var pen = Gdi32PenSource.GetPool(0, pic_color, DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(pic_color, DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            var gdi_points = new POINT[points.Count];
                            for (int i = 0; i < points.Count; i++) {
                                gdi_points[i] = new POINT(points[i].x, points[i].y);
                            }
                            GDI32.Polygon(hdc, gdi_points, points.Count);
                            break;
                        }
                    }

                    // After AddPic, child Polygon objects are drawn with PicDrawing2 whether the
                    // incoming state was PicDrawing or PicDrawing2; other child kinds are ignored.
                    this.AddPic();
                    foreach (var item in obj.GetDrawObjects()) {
                        if (item is Polygon) {
                            this.DrawPolygon(item as Polygon, DrawState.PicDrawing2);
                        }
                    }
                    return;
                }
                // Identical to the case above except that the select filter tests ParentData and
                // the pixel colour is the parent's ID, so hits on this text resolve to the parent.
                // ParentData is dereferenced, so this state expects the text to have one.
                case DrawState.PicDrawingParent: {
                    if (this.GetEnvironment().LayerSetting.CanSelect(obj) == false) {
                        return;
                    }

                    if (this.applySelectFilter && AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj.ParentData) == false) {
                        return;
                    }

                    ptr = (uint*)this.PicSurface.PtrPixel.ToPointer();
                    hdc = this.PicSurface.Hdc;

                    var pic_color = (uint)obj.ParentData.ID;
                    var points = new List<Point>();
                    foreach (var pos in obj.GetPresiseArea()) {
                        points.Add(new Point { x = this.ToScreenX(pos.X), y = this.ToScreenY(pos.Y) });
                    }

                    switch (this.drawMode) {
                        case DrawMode2.asm_kit:
                        AsmDrawPolygon.FillHatchPolygon(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, points, pic_color, DrawingDefinitions.FilledType.Fill);
                        for (int i = 0; i < points.Count; i++) {
                            var index = i + 1 < points.Count ? i + 1 : 0;
                            RasterPrimitives.DrawThickLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, points[i].x, points[i].y, points[index].x, points[index].y, pic_color, this.lineWidth);
                        }
                        break;
                        case DrawMode2.dsp: {
                            var pen = Gdi32PenSource.GetPool(0, pic_color, DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(pic_color, DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            var gdi_points = new POINT[points.Count];
                            for (int i = 0; i < points.Count; i++) {
                                gdi_points[i] = new POINT(points[i].x, points[i].y);
                            }
                            GDI32.Polygon(hdc, gdi_points, points.Count);
                            break;
                        }
                    }

                    this.AddPic();
                    foreach (var item in obj.GetDrawObjects()) {
                        if (item is Polygon) {
                            // Children keep the PicDrawingParent state so they are also coloured
                            // with the parent ID.
                            this.DrawPolygon(item as Polygon, DrawState.PicDrawingParent);
                        }
                    }
                    return;
                }
                case DrawState.SelectedEmphasize:
                // Selected text keeps its filtered colour and enables the link line, drawn in
                // 0xFFFFFF instead of accentColor.
                showFootprintLink = true;
                colorScale = 0xFFFFFFu;
                break;
                case DrawState.SelectedEmphasize2:
                // The secondary selected state mixes the colour with blendColor through HalfBlend
                // and enables no decorations.
                cf_org = Math.HalfBlend(cf_org, this.blendColor);
                break;
                case DrawState.CurrentEmphasize:
                // The current emphasized item is the only single state that turns on both the
                // dotted area and the link line with highlightColor.
                cf_org = this.highlightColor;
                showFootprintArea = true;
                showFootprintLink = true;
                break;

                case DrawState.InitializedEmphasize:
                cf_org = this.highlightColor;
                break;
                case DrawState.CurrentEmphasize2:
                cf_org = this.highlightColor;
                cf_org = Math.HalfBlend(cf_org, this.blendColor);
                break;
                // SelectingArea XORs the colour with blendColor and draws on the overlay surface.
                // Because (c ^ b) ^ b equals c, applying the same XOR twice gives back the
                // original colour.
                case DrawState.SelectingArea:
                showFootprintArea = true;
                showFootprintLink = true;
                cf_org = cf_org ^ this.blendColor;
                ptr = (uint*)this.overlaySurface.PtrPixel.ToPointer();
                hdc = this.overlaySurface.Hdc;
                break;
                case DrawState.MousePointingBold:
                showFootprintLink = true;
                useCappedStrokes = true;
                break;
                // These cases match only the exact combined flag values; MousePointingBold mixed
                // with any other flag falls to default.
                case (DrawState.MousePointingBold | DrawState.CurrentEmphasize):
                cf_org = this.highlightColor;
                showFootprintArea = true;
                showFootprintLink = true;
                useCappedStrokes = true;
                break;
                case (DrawState.MousePointingBold | DrawState.InitializedEmphasize):
                cf_org = this.highlightColor;
                useCappedStrokes = true;
                break;
                default:
                return;
            }

            // Vector-font text is drawn from line segments; other text is drawn through
            // DrawTextPolygons.
            if (obj.SharedUseVectorFont) {
                var segments = obj.GetLineSegments();

                // Reversed text is drawn as polygons in asm_kit and dsp modes, and the capped and
                // plain stroke paths are skipped for it.
                if (obj.SharedIsReversal) {
                    switch (this.drawMode) {
                        case DrawMode2.asm_kit:
                        case DrawMode2.dsp:
                        this.DrawReversedPolygons(obj, draw_state, highlight_filter);
                        break;
                    }
                }
                else {
                    // In win32 mode the vector-font strokes are not drawn at all, in both the
                    // capped and the plain paths.
                    if (useCappedStrokes) {
                        switch (this.drawMode) {
                            case DrawMode2.win32:
                            break;
                            case DrawMode2.asm_kit: {
                                // asm_kit capped strokes use obj.LineThickness for the outline
                                // offset and the pixel width as the end-arc radius.
                                this.DrawArcCappedLines(obj.LineThickness, cf_org, ptr, clip, picture_width, width, segments);
                                break;
                            }
                            case DrawMode2.dsp:
                            // dsp capped strokes take both LineThickness for the side lines and
                            // SharedTextLineThickness for the end circles.
                            this.DrawCircleCappedLines(obj.LineThickness, obj.SharedTextLineThickness, cf_org, hdc, segments);
                            break;
                        }
                    }
                    else {
                        switch (this.drawMode) {
                            case DrawMode2.win32:
                            break;
                            case DrawMode2.asm_kit: {
                                this.DrawSegmentLines(cf_org, ptr, clip, picture_width, width, segments);
                                break;
                            }
                            case DrawMode2.dsp: {
                                this.DrawPenLines(cf_org, hdc, width, segments);
                                break;
                            }
                        }
                    }
                }

            }
            else {
                this.DrawTextPolygons(obj, draw_state, highlight_filter);
            }

            // A hidden attribute gets one strike-through segment on top of its glyphs. The width
            // argument is the array length, which is always 1 here.
            if (obj.GetAttributeVisible() == false) {
                var strikeThroughSegment = obj.GetStrikeThroughSegment();

                var segs = new[] { strikeThroughSegment };
                switch (this.drawMode) {
                    case DrawMode2.win32:
                    break;
                    case DrawMode2.asm_kit:
                    this.DrawSegmentLines(cf_org, ptr, clip, picture_width, segs.Count(), segs);
                    break;
                    case DrawMode2.dsp:
                    this.DrawPenLines(cf_org, hdc, segs.Count(), segs);
                    break;
                }
            }

            // The owning footprint comes from ParentData when it is set, otherwise from the
            // pcbObjects lookup by ID. The as cast leaves it null when the owner is not a
            // FootPrint, which skips every decoration below.
            FootPrint footprint;
            if (obj.ParentData != null) {
                footprint = (obj.ParentData as FootPrint);
            }
            else {
                if (this.pcbObjects.Objects.AllObjectsContainsKey(obj.ID)) {
                    footprint = this.pcbObjects.Objects[obj.ID].ParentData as FootPrint;
                }
                else {
                    footprint = null;
                }
            }

            if (footprint != null) {
                // The dotted outline of the text's own precise area is drawn only when the state
                // asked for it and the footprint itself is selected.
                if (showFootprintArea == true) {
                    if (this.tempDataManager.SelectedIDs.Contains(footprint.ID)) {
                        var segments = obj.GetPresiseArea();
                        for (int i = 0; i < segments.Length; i++) {
                            var pos1 = segments[i];
                            // Same wrap-around as the pick polygon, so the last corner joins the
                            // first.
                            var pos2 = segments[i + 1 < segments.Length ? i + 1 : 0];

                            var sx = this.ToScreenX(pos1.X);
                            var sy = this.ToScreenY(pos1.Y);

                            var ex = this.ToScreenX(pos2.X);
                            var ey = this.ToScreenY(pos2.Y);
                            RasterPrimitives.DrawStyledLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, sx, sy, ex, ey, this.accentColor, DrawingDefinitions.LineType.Dot);
                        }
                    }
                }

                // The link line needs keepBrushOrigin off, a state that enables it, and a
                // footprint that is not selected itself.
                if (this.keepBrushOrigin == false) {
                    if (showFootprintLink == true) {
                        if (this.tempDataManager.SelectedIDs.Contains(footprint.ID) == false) {
                            var enable_link = false;
                            // A selected text always gets the link. An unselected Reference text
                            // gets it when VisibleReferenceToFootprintLink is on, unless another
                            // non-Reference attribute text of the same footprint is selected.
                            if (this.tempDataManager.SelectedIDs.Contains(obj.ID)) {
                                enable_link = true;
                            }
                            else if (obj.SharedAttribute.Equals(DefinitionedAttribute.Reference.ToString())) {
                                if (this.drawingSetting.VisibleReferenceToFootprintLink || this.tempDataManager.SelectedIDs.Contains(obj.ID)) {
                                    enable_link = true;

                                    // Scans the footprint's attribute texts; the first selected
                                    // one that is not the Reference clears enable_link and stops
                                    // the scan.
                                    foreach (var item in footprint.SharedInnerObjects.Objects.OfType<AttributeText>()) {
                                        if (item.SharedAttribute.Equals(DefinitionedAttribute.Reference.ToString()) == false) {
                                            if (this.tempDataManager.SelectedIDs.Contains(item.ID)) {
                                                enable_link = false;
                                                break;
                                            }
                                        }
                                    }

                                }
                            }


                            if (enable_link) {
                                // The line runs from the footprint's point to the text's draw
                                // bottom-left point, both in screen coordinates, as a solid line
                                // in the local colorScale colour.
                                var footx = this.ToScreenX(footprint.SharedPointX);
                                var footy = this.ToScreenY(footprint.SharedPointY);
                                var drawpos = obj.GetDrawBottomLeftPoint();
                                var drawx = this.ToScreenX(drawpos.X);
                                var drawy = this.ToScreenY(drawpos.Y);
                                RasterPrimitives.DrawStyledLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, footx, footy, drawx, drawy, colorScale, DrawingDefinitions.LineType.Solid);
                                // Adds the text, cast to AttributeText, to attributeTexts as part
                                // of drawing the link.
                                this.attributeTexts.Add(obj as AttributeText);

                                // Equals needs the state to be exactly CurrentEmphasize or
                                // SelectingArea, so combined flag values such as MousePointingBold
                                // | CurrentEmphasize do not outline the footprint here.
                                if (draw_state.Equals(DrawState.CurrentEmphasize) ||
                                    draw_state.Equals(DrawState.SelectingArea)) {
                                    var area_filled = footprint.GetPriciseArea(0);

                                    if (area_filled.Count <= 0) {
                                        // An empty footprint area list ends the method; nothing
                                        // remains to draw after this block in any case.
                                        return;
                                    }
                                    foreach (var points in area_filled) {
                                        var segments = new System.Collections.Generic.List<Point>();
                                        foreach (var point in points) {
                                            var x = this.ToScreenX(point.X);
                                            var y = this.ToScreenY(point.Y);

                                            segments.Add(new Point { x = x, y = y });
                                        }

                                        // Each footprint area polygon is closed with the same
                                        // wrap-around index and drawn dotted in accentColor.
                                        for (int i = 0; i < segments.Count; i++) {
                                            var index = i + 1 < segments.Count ? i + 1 : 0;
                                            RasterPrimitives.DrawStyledLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, segments[i].x, segments[i].y, segments[index].x, segments[index].y, this.accentColor, DrawingDefinitions.LineType.Dot);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Only Polygon items from the reversal segments are drawn, each with the caller's draw
        /// state. When the text's ID is in the highlight filter, every polygon is first added to
        /// the filter with -1 before it is drawn.
        /// </summary>
        private void DrawReversedPolygons(Text text, DrawState draw_state, ObjectHighLightFilter highlight_filter) {
            foreach (var item in text.GetReversalLineSegments()) {
                var polygon = item as Polygon;
                if (polygon == null) {
                    continue;
                }

                if (highlight_filter != null && highlight_filter.GetFilterIDs().Contains(text.ID)) {
                    highlight_filter.AddFilter(item, -1);
                }

                this.DrawPolygon(polygon, draw_state);
            }
        }

        /// <summary>
        /// Draws each segment as two parallel 1-pixel lines offset by thickness/2 on either side of
        /// the segment, then arcs of radius pixels at the endpoints. The offset uses long division,
        /// so a thickness of 5 gives an offset of 2. The angle comes from
        /// GetAngleOfRightAngledTriangle with the Y values negated and passed before X.
        /// </summary>
        private void DrawArcCappedLines(long thickness, uint color, uint* ptr, LPRECTClass clip, int picture_width, int radius, LineSegment[] segments) {
            // The count check guards Last(), which would throw on an empty array.
            int count = segments.Count();
            if (count > 0) {
                // Seeding last_point with the final P2 skips an arc at the first P1 when the path
                // is closed. For A→B, B→C: last_point starts at C, arcs are drawn at A and B, B is
                // skipped for the second segment, and C is drawn, so each shared joint gets one
                // arc.
                var last_point = segments.Last().P2;

                LineSegment segment;
                for (int k = 0; k < segments.Length; k++) {
                    segment = segments[k];
                    var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(-segment.P1.Y, segment.P1.X, -segment.P2.Y, segment.P2.X);
                    {
                        var pos1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, thickness / 2, angle);
                        var pos2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, thickness / 2, angle);

                        var pixpos1x = this.ToScreenX(pos1.X);
                        var pixpos1y = this.ToScreenY(pos1.Y);

                        var pixpos2x = this.ToScreenX(pos2.X);
                        var pixpos2y = this.ToScreenY(pos2.Y);

                        RasterPrimitives.DrawThickLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, pixpos1x, pixpos1y, pixpos2x, pixpos2y, color, 1);
                    }
                    {
                        // The negated offset gives the line on the opposite side of the segment.
                        var pos1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, -thickness / 2, angle);
                        var pos2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, -thickness / 2, angle);

                        var pixpos1x = this.ToScreenX(pos1.X);
                        var pixpos1y = this.ToScreenY(pos1.Y);

                        var pixpos2x = this.ToScreenX(pos2.X);
                        var pixpos2y = this.ToScreenY(pos2.Y);

                        RasterPrimitives.DrawThickLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, pixpos1x, pixpos1y, pixpos2x, pixpos2y, color, 1);
                    }

                    if (segment.P1.Equals(last_point) == false) {
                        var x = this.ToScreenX(segment.P1.X);
                        var y = this.ToScreenY(segment.P1.Y);
                        AsmDrawArc.DrawArc(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, x, y, radius, 0, 0, color, 1, DrawingDefinitions.LineType.Solid);
                        last_point = segment.P1;
                    }

                    if (segment.P2.Equals(last_point) == false) {
                        var x = this.ToScreenX(segment.P2.X);
                        var y = this.ToScreenY(segment.P2.Y);
                        AsmDrawArc.DrawArc(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, x, y, radius, 0, 0, color, 1, DrawingDefinitions.LineType.Solid);
                        last_point = segment.P2;
                    }
                }
            }
        }

        /// <summary>
        /// Plain strokes: each segment becomes one DrawThickLine of the given pixel width, with no
        /// extra join or cap drawing.
        /// </summary>
        private void DrawSegmentLines(uint color, uint* ptr, LPRECTClass clip, int picture_width, int width, LineSegment[] segments) {
            for (int n = 0; n < segments.Length; ++n) {
                var segment = segments[n];
                {
                    var sx = this.ToScreenX(segment.P1.X);
                    var sy = this.ToScreenY(segment.P1.Y);

                    var ex = this.ToScreenX(segment.P2.X);
                    var ey = this.ToScreenY(segment.P2.Y);

                    RasterPrimitives.DrawThickLine(ptr, picture_width, clip.left, clip.top, clip.right, clip.bottom, sx, sy, ex, ey, color, width);
                }
            }
        }




        /// <summary>
        /// GDI version of the capped stroke. Two offset lines per segment are drawn with a width-1
        /// pooled pen, and circles of radius text_thickness/2 in world units are drawn at endpoints
        /// through GdiDrawVectors. The same last_point rule avoids drawing a joint twice.
        /// </summary>
        private void DrawCircleCappedLines(long thickness, long text_thickness, uint color, IntPtr hdc, LineSegment[] segments) {
            // The pen colour is scaled by the colorScale field, while the end circles receive the
            // unscaled colour.
            var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid);
            pen.SelectObjectCached(hdc);

            // The count check guards Last(), which would throw on an empty array.
            int count = segments.Count();
            if (count > 0) {
                var last_point = segments.Last().P2;

                LineSegment segment;
                for (int k = 0; k < segments.Length; k++) {
                    segment = segments[k];
                    var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(-segment.P1.Y, segment.P1.X, -segment.P2.Y, segment.P2.X);
                    {
                        var pos1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, thickness / 2, angle);
                        var pos2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, thickness / 2, angle);

                        var pixpos1x = this.ToScreenX(pos1.X);
                        var pixpos1y = this.ToScreenY(pos1.Y);

                        var pixpos2x = this.ToScreenX(pos2.X);
                        var pixpos2y = this.ToScreenY(pos2.Y);

                        pen.DrawLine(hdc, pixpos1x, pixpos1y, pixpos2x, pixpos2y);
                    }
                    {
                        var pos1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P1.X, segment.P1.Y, -thickness / 2, angle);
                        var pos2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(segment.P2.X, segment.P2.Y, -thickness / 2, angle);

                        var pixpos1x = this.ToScreenX(pos1.X);
                        var pixpos1y = this.ToScreenY(pos1.Y);

                        var pixpos2x = this.ToScreenX(pos2.X);
                        var pixpos2y = this.ToScreenY(pos2.Y);

                        pen.DrawLine(hdc, pixpos1x, pixpos1y, pixpos2x, pixpos2y);
                    }

                    if (segment.P1.Equals(last_point) == false) {
                        var vectors = new Vectors();
                        // Each circle goes into a fresh one-item Vectors list because
                        // GdiDrawVectors takes a collection.
                        vectors.Add(new VectorCircle(segment.P1.X, segment.P1.Y, text_thickness / 2));
                        this.GdiDrawVectors(hdc, vectors, color);
                        last_point = segment.P1;
                    }

                    if (segment.P2.Equals(last_point) == false) {
                        var vectors = new Vectors();
                        vectors.Add(new VectorCircle(segment.P2.X, segment.P2.Y, text_thickness / 2));
                        this.GdiDrawVectors(hdc, vectors, color);
                        last_point = segment.P2;
                    }
                }
            }
        }



        /// <summary>
        /// Selects one pooled pen of the given width and scaled colour once, then draws every
        /// segment with it in screen coordinates.
        /// </summary>
        private void DrawPenLines(uint color, IntPtr hdc, int width, LineSegment[] segments) {
            var pen = Gdi32PenSource.GetPool(width, DrawingDefinitions.ToColorScale(color, this.colorScale), DrawingDefinitions.LineType.Solid);
            pen.SelectObjectCached(hdc);

            for (int i = 0; i < segments.Length; ++i) {
                var segment = segments[i];
                {
                    var sx = this.ToScreenX(segment.P1.X);
                    var sy = this.ToScreenY(segment.P1.Y);

                    var ex = this.ToScreenX(segment.P2.X);
                    var ey = this.ToScreenY(segment.P2.Y);
                    pen.DrawLine(hdc, sx, sy, ex, ey);
                }
            }
        }
    }
}
