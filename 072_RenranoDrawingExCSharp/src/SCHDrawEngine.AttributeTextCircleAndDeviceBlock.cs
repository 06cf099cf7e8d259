/*
 * Draws schematic attribute texts, circles and device blocks onto the engine's drawing surfaces,
 * with each object's look chosen by the DrawState it is drawn in. Every method first culls objects
 * outside the active area. It then changes its colours for the state and draws either by writing
 * pixels into surface_ in Screen mode or through GDI pens and brushes on the device context in
 * Print mode. Shifted drawing goes to tempSurface, and XOR-ing colours with highlightColor sets it
 * apart from the main surface. MouseEntered and ConnectCandidate paint the object's shape in its
 * hit-test colour from GetHitTestColor and then call AddPic. The Temp* entry points always forward
 * to the Draw* method with DrawState.Shifted.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.SchemaData;

namespace Renrano.Drawing.Ex.CSharp
{
    using Resources = Renrano.Utility.Const.Resources;
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// テキストを描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        /// <param name="state">描画状態</param>
        public void DrawAttributeText(AttributeText obj, DrawState state)
        {
            // text holds the attribute name, with null turned into an empty string. It is used
            // only for the PinNo/PinName, spice and colour checks; the string actually drawn comes
            // later from GetLinkedContent.
            string text = obj.Attribute ?? string.Empty;
            // Hidden texts are still drawn, faded, in a few cases. Nothing is drawn while
            // printing. A parentless text goes on. A text with a parent goes on only if the parent
            // is a Pin in symbol editing, or a Frame in any other edit type.
            if(!obj.SharedVisible)
            {
                // isPrinting is checked before the parent rules, so a text that is not
                // shared-visible never reaches a printout.
                if(isPrinting) return;
                if(obj.Parent != null)
                {
                    // When dataCore is null, the Frame-only branch applies.
                    if(dataCore != null && dataCore.EditType == EditType.Symbol)
                    {
                        if(!(obj.Parent is Pin))
                            return;
                    }
                    else
                    {
                        if(!(obj.Parent is Frame))
                            return;
                    }
                }
            }

            // The pin number and pin name attributes are skipped as a whole while the State of
            // their flag is true.
            switch(text)
            {
                case "PinNo":
                    if(clearCondition.State)
                        return;
                    break;
                case "PinName":
                    if(fillSectionState.State)
                        return;
                    break;
            }

            // isSpiceAttribute is computed once and reused here for the project setting and again
            // for the text colour.
            bool isSpiceAttribute = DefinitionedAttribute.IsSpiceAttribute(text);

            // スパイス属性であり、プロジェクトからスパイス属性が使用されないように設定されている場合は描画しない
            if(isSpiceAttribute && dataCore != null && dataCore.ParentProject != null && !dataCore.ParentProject.ProjectEnvironment.ProjectDesignSetting.VisibleSpiceAttributes)
                return;

            double zoomRatio_ = Scale;

            // The terminal area is computed at the current Scale. It is used both for culling and,
            // later, for the dotted box drawn around a selected or shifted text.
            RectangleLClass buf = obj.GetArea(AbstractData.AreaStates.Terminal, zoomRatio_);
            if(!IntersectsActiveAreaClass(buf))
            {
                return;
            }

            // pos is the text's anchor in screen coordinates. Text output, hit-test fill, the
            // handle square and the parent link line all start from it.
            Point pos = DuToScreenPoint(obj.PointX, obj.PointY);

            bool strikeout = obj.Strikeout;
            bool italic = obj.Italic;
            bool bold = obj.Bold;
            bool underline = obj.Underline;
            const double screenDpi = 96.0d;
            // visible is true only for parentless or Frame-owned texts. It is handed to the text
            // output call, and together with visiblePinInSymbolEdit it decides whether a
            // non-visible text is faded.
            bool visible = (obj.Parent == null || obj.Parent is Frame);
            Pin nonVisiblePin = obj.Parent as Pin;
            bool visiblePinInSymbolEdit = nonVisiblePin != null && nonVisiblePin.SharedVisible && dataCore != null && dataCore.EditType == EditType.Symbol;

            string fontName = obj.FontName;
            // Du2Pt gives the size in points, and * 96 / 72 turns points into pixels at 96 DPI,
            // truncated by the int cast. For example, a scaled size of 12 pt gives 12 * 96 / 72 =
            // 16 pixels.
            int fontSize = (int)(UnitConverterD.Du2Pt(textScale * obj.Size) * screenDpi / 72.0);
            uint textColor = GetTextColor(obj, text, isSpiceAttribute);
            // The colour filter, when enabled, runs after the state-independent colour is chosen
            // and before any state fading or selection colour is applied.
            textColor = colorFilterEnabled ? ((AbstractColorFilter)environment.ColorFilter).GetFilterdColor(obj, textColor) : textColor;
            // 不可視の場合は色を薄くして描画する
            if(!obj.Visible && (visible || visiblePinInSymbolEdit))
            {
                // HalfBlend toward highlightColor is applied twice to fade a hidden text more
                // strongly than a single blend would.
                textColor = Math.HalfBlend(textColor, highlightColor);
                textColor = Math.HalfBlend(textColor, highlightColor);
            }
            // The angle is converted to degrees once and passed unchanged to both the visible text
            // call and the hit-test fill.
            double angle = UnitConverterD.Du2Degree(obj.Angle);
            IntPtr handle = surface_.Hdc;

            unsafe
            {
                // screenBuf is a raw pointer into the surface pixels. Screen-mode helpers write
                // 32-bit colours into it, with the row width from width below and bounds from
                // clip.
                uint* screenBuf = (uint*)surface_.PtrPixel.ToPointer();

                LPRECT clip = GetClipArea();
                int width = surface_.Size.Width;
                bool hideGateNumber = false;


                // When printing, the printer dialog setting decides whether gate numbers are
                // hidden. Otherwise it is the parent symbol's library flag.
                if(drawMode == RenderMode.Print)
                {
                    hideGateNumber = AbstractConfig.PrintDialog.PrinterSettingData.IsHideGateNo;
                }
                else
                {
                    // The discard assignment only runs the condition for its side effect.
                    // hideGateNumber is set to the library's IsHiddenGateNumber only when the
                    // parent is a Symbol with a non-null ParentLibrary, and stays false otherwise.
                    _ = obj.Parent as Symbol is Symbol parentSymbol && parentSymbol.ParentLibrary != null && (hideGateNumber = parentSymbol.ParentLibrary.IsHiddenGateNumber);
                }

                // GetLinkedContent resolves the attribute to the string to show, using
                // hideGateNumber.
                string text_ = obj.GetLinkedContent(true, hideGateNumber);

                // When the resolved content is exactly the attribute name under ordinal
                // comparison, the name is replaced by its display form from ToViewName.
                if(0 == String.Compare(obj.Attribute, text_, StringComparison.Ordinal))
                {
                    text_ = DefinitionedAttribute.ToViewName(text_);
                }

                // Alignment is parsed from the object's string and used by both the visible text
                // call and the hit-test fill.
                DrawingDefinitions.AlignType align = DrawingDefinitions.String2AlignType(obj.Align);

                // isAddRect adds the small handle square at the anchor. isAddNearLine adds the
                // dotted box around the text area. Only the state switch below sets them.
                bool isAddRect = false;
                bool isAddNearLine = false;

                // These copies are XOR-ed separately in the Shifted case, so fillColor and
                // handleOutlineColor themselves stay unchanged.
                uint selectedColor = fillColor;
                uint boundingColor = handleOutlineColor;

                // r is the half-size of the anchor handle square in pixels.
                int r = PenMarginSize(3);
                bool isSenceAttribute = false;
                // Every visible state changes colours and flags and then jumps to Normal for the
                // actual drawing. Hit-test states return after filling. Any state not listed
                // leaves the switch and draws nothing.
                switch(state)
                {
                    // 不可視かつ表示選択時は非選択扱い
                    case DrawState.Invisible:
                        // Same double fade as the hidden-text rule above; the two fadings stack
                        // when both apply.
                        textColor = Math.HalfBlend(textColor, highlightColor);
                        textColor = Math.HalfBlend(textColor, highlightColor);
                        goto case DrawState.Normal;
                    // 個別に選択された場合
                    case DrawState.ManualSelect:
                        // A manually selected text gets the dotted box around itself and the link
                        // to its parent, but no handle square.
                        textColor = selectColor;
                        isAddNearLine = isSenceAttribute = true;
                        goto case DrawState.Normal;
                    // ブロック内に配置されており、ブロック選択状態である場合
                    case DrawState.BlockSelect:
                        // Block selection shows the parent link but not the dotted box.
                        textColor = selectColor;
                        isSenceAttribute = true;
                        goto case DrawState.Normal;
                    // 連結されている場合の描画
                    case DrawState.SharedDraw:
                        // A linked (shared) text uses the selection colour faded once toward
                        // highlightColor.
                        textColor = selectColor;
                        textColor = Math.HalfBlend(textColor, highlightColor);
                        goto case DrawState.Normal;

                    // Shifted drawing XORs the colour and sends both the GDI handle and the pixel
                    // buffer to tempSurface, so the following Normal branch draws there instead of
                    // on surface_.
                    case DrawState.Shifted:
                        textColor ^= highlightColor;
                        handle = tempSurface.Hdc;
                        screenBuf = (uint*)tempSurface.PtrPixel.ToPointer();
                        // Only texts that are in the temporary selection get the handle square and
                        // dotted box. Others are drawn as plain XOR-ed text.
                        if(!dataCore.TempDataManager.SelectedObjects.ContainsKey(obj.ID))
                        {
                            goto case DrawState.Normal;
                        }
                        // The handle colours are XOR-ed too, so the square matches the XOR-ed text
                        // on the temporary surface.
                        selectedColor ^= highlightColor;
                        boundingColor ^= highlightColor;
                        isAddRect = true;
                        isAddNearLine = true;
                        goto case DrawState.Normal;
                    // MouseEntered and ConnectCandidate both paint the text's area in the object's
                    // hit-test colour rather than drawing visible text.
                    case DrawState.ConnectCandidate:
                    case DrawState.MouseEntered:
                        // そのツールが選択できるやつでないと取得しない
                        if(!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                        // The fill uses the same font, size, style, angle and alignment as the
                        // visible text, so the hit region matches the drawn glyph area. AddPic
                        // then records the drawing and the method returns without visible output.
                        AsmDrawText.FillGDI32Rect(handle, screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, pos.x, pos.y, text_, fontName, fontSize, GetHitTestColor(obj.ID), bold, italic, underline, strikeout, angle, align);
                        AddPic();
                        return;
                    case DrawState.Normal:
                        // The text is drawn through GDI on handle, with the colour mapped through
                        // colorScale. Every other state arrives here with its changed colour and
                        // flags.
                        AsmDrawText.DrawGDI32ATextOutUseUpperbar(handle, clip.left, clip.top, clip.right, clip.bottom, pos.x, pos.y, text_, fontName, fontSize, DrawingDefinitions.ToColorScale(textColor, colorScale), bold, italic, underline, strikeout, angle, align, visible);

                        // Decorations are drawn by writing pixels on screen and with GDI objects
                        // when printing. Other modes get only the text.
                        switch(drawMode)
                        {
                            case RenderMode.Screen:
                            {
                                if(isAddRect)
                                {
                                    Point reg = DuToScreenPoint(obj.PointX, obj.PointY);
                                    // The handle is drawn as a square of boundingColor from pos-3
                                    // to pos+3 when r is 3, then overdrawn with a square of
                                    // selectedColor inset by one pixel, leaving a one-pixel
                                    // outline.
                                    AsmDrawRectangle.FillRectangle(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, reg.x - r, reg.y - r, reg.x + r, reg.y + r, boundingColor);
                                    AsmDrawRectangle.FillRectangle(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, reg.x - r + 1, reg.y - r + 1, reg.x + r - 1, reg.y + r - 1, selectedColor);
                                }

                                if(isAddNearLine)
                                {
                                    Point leftTop = DuToScreenPoint(buf.Left, buf.Top);
                                    Point rightBottom = DuToScreenPoint(buf.Right, buf.Bottom);
                                    // The dotted rectangle follows the terminal area computed
                                    // above, converted corner by corner to screen points.
                                    AsmDrawRectangle.DrawDda(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop, rightBottom, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
                                }

                                // The parent link is drawn only for ManualSelect and BlockSelect.
                                if(!isSenceAttribute) break;

                                AbstractData parentData = null;
                                // With a parent, the link is drawn only when the parent's
                                // ObjectType is a symbol or device block item. The cast assumes
                                // Parent is an AbstractData.
                                if(obj.Parent != null)
                                {
                                    if((obj.Parent as AbstractData).ObjectType.EqualsAny(new object[] { ItemType.SymbolItem, ItemType.DeviceBlockItem }))
                                    {
                                        parentData = obj.Parent as AbstractData;
                                    }
                                }
                                else
                                {
                                    // A parentless text is looked up by its ID in dataManager, and
                                    // that entry's Parent is used only if it is a Symbol.
                                    parentData = dataManager.Objects.AllObjectIDs.Contains(obj.ID) ? dataManager.Objects[obj.ID].Parent as Symbol : null;
                                }
                                // No matching parent means no link line.
                                if(parentData == null) break;
                                // The parent's outline-and-shape rectangle gives the four corners.
                                // The link starts at whichever corner GetNearPoint picks relative
                                // to the text anchor.
                                RectangleLClass parentRect = parentData.GetArea(AbstractData.AreaStates.Outline | AbstractData.AreaStates.Shape);
                                Point lt = DuToScreenPoint(parentRect.Left, parentRect.Top);
                                Point lb = DuToScreenPoint(parentRect.Left, parentRect.Bottom);
                                Point rt = DuToScreenPoint(parentRect.Right, parentRect.Top);
                                Point rb = DuToScreenPoint(parentRect.Right, parentRect.Bottom);
                                Point bufp = Math.GetNearPoint(pos, new Point[] { lt, lb, rt, rb });
                                // A dotted line runs from the chosen corner to the anchor, and a
                                // dotted rectangle in hintColor outlines the parent.
                                RasterPrimitives.DrawStyledLine(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, bufp.x, bufp.y, pos.x, pos.y, ImageFillColor, DrawingDefinitions.LineType.Dot);
                                AsmDrawRectangle.DrawDda(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, lt, rb, 0, hintColor, DrawingDefinitions.LineType.Dot);

                                break;
                            }
                            case RenderMode.Print:
                            {
                                if(isAddRect)
                                {
                                    Point reg = DuToScreenPoint(obj.PointX, obj.PointY);
                                    // In print the handle is a single GDI rectangle with a
                                    // one-pixel boundingColor pen and a solid selectedColor fill.
                                    // The pooled pen and brush must be selected into handle before
                                    // the Rectangle call.
                                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(boundingColor, colorScale), DrawingDefinitions.LineType.Solid);
                                    Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(selectedColor, colorScale), DrawingDefinitions.FilledType.Fill);
                                    pen.SelectObjectCached(handle);
                                    brush.SelectObjectCached(handle);
                                    GDI32.Rectangle(handle, reg.x - r, reg.y - r, reg.x + r, reg.y + r);
                                }

                                // The null brush keeps the dotted rectangle unfilled so the text
                                // stays visible.
                                if(isAddNearLine)
                                {
                                    Point leftTop = DuToScreenPoint(buf.Left, buf.Top);
                                    Point rightBottom = DuToScreenPoint(buf.Right, buf.Bottom);
                                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(ImageFillColor, colorScale), DrawingDefinitions.LineType.Dot);
                                    Gdi32BrushSource nullBrush = Gdi32BrushSource.NullBrush;
                                    pen.SelectObjectCached(handle);
                                    nullBrush.SelectObjectCached(handle);
                                    GDI32.Rectangle(handle, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y);
                                }
                                // Unlike the screen path, the print path links only to a parent
                                // that is a Symbol; parentless or device-block-owned texts get no
                                // link.
                                if(!isSenceAttribute) break;

                                Symbol parentSymbol = obj.Parent as Symbol;
                                if(parentSymbol == null) break;
                                RectangleLClass parentRect = parentSymbol.GetArea(AbstractData.AreaStates.Outline | AbstractData.AreaStates.Shape);
                                Point lt = DuToScreenPoint(parentRect.Left, parentRect.Top);
                                Point lb = DuToScreenPoint(parentRect.Left, parentRect.Bottom);
                                Point rt = DuToScreenPoint(parentRect.Right, parentRect.Top);
                                Point rb = DuToScreenPoint(parentRect.Right, parentRect.Bottom);
                                // The corner choice is the same as on screen. The null brush is
                                // selected before drawing so the parent rectangle below is not
                                // filled.
                                Point start = Math.GetNearPoint(pos, new Point[] { lt, lb, rt, rb });
                                Gdi32BrushSource.NullBrush.SelectObjectCached(handle);
                                Gdi32PenSource linkPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(ImageFillColor, colorScale), DrawingDefinitions.LineType.Dot);
                                linkPen.SelectObjectCached(handle);
                                linkPen.DrawLine(handle, start.x, start.y, pos.x, pos.y);
                                // The pen is switched to hintColor so the parent outline differs
                                // from the ImageFillColor link line.
                                linkPen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(hintColor, colorScale), DrawingDefinitions.LineType.Dot);
                                linkPen.SelectObjectCached(handle);
                                GDI32.Rectangle(handle, lt.x, lt.y, rb.x, rb.y);
                                break;
                            }
                        }
                        // Normal and every state that jumped into it return here after drawing.
                        return;
                }
            }
            // Reached only by states that no case handles, which draw nothing.
            return;
        }

        /// <summary>
        /// テンポラリのテキストを描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        public void TempDrawAttributeText(AttributeText obj, DrawState state)
        {
            // The state argument is ignored; temporary text is always drawn as Shifted, onto
            // tempSurface with XOR-ed colours.
            DrawAttributeText(obj, DrawState.Shifted);
        }

        /// <summary>
        /// 円を描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        /// <param name="state">描画状態</param>
        public unsafe void DrawCircle(Circle obj, DrawState state)
        {
            // Hidden circles are never drawn, in any state. All the work happens in the local
            // function, whose do/while(false) lets each early exit use break.
            if(!obj.SharedVisible) return;
            doZoomProcess();
            return;

            void doZoomProcess()
            {
                // The terminal area is computed without a zoom argument here, unlike the text
                // path, and only used for culling.
                RectangleLClass buf = obj.GetArea(AbstractData.AreaStates.Terminal);

                do
                {
                    if(!IntersectsActiveAreaClass(buf))
                    {
                        break;
                    }
                    // The constant scales object units into pixels together with Scale.
                    const double LineThicknessMinValue = 0.000000001;

                    double zoomRatio_ = Scale;

                    Point center = DuToScreenPoint(obj.CenterX, obj.CenterY);

                    uint lineColor = GetLineColor(obj);
                    uint fillColor = GetFilledColor(obj);

                    lineColor = colorFilterEnabled ? ((AbstractColorFilter)environment.ColorFilter).GetFilterdColor(obj, lineColor) : lineColor;

                    // Adding 0.5 before the int cast rounds to the nearest pixel. For example, a
                    // product of 2.6 gives (int)3.1 = 3.
                    int penSize = (int)(LineThicknessMinValue * zoomRatio_ * obj.Thickness * scaleFactor + 0.5);
                    // The radius is doubled here, so the value is compared against 2 below as a
                    // full width, not a radius.
                    int radius = (int)(LineThicknessMinValue * zoomRatio_ * obj.Radius * 2 + 0.5);
                    // penSizeBuf is the pen size raised to at least 3 and is used only as the
                    // half-size of the click-point markers.
                    int penSizeBuf = penSize < 3 ? 3 : penSize;

                    // A pen size that rounds to zero is forced to 1 so the outline is still drawn.
                    if(penSize <= 0)
                    {
                        penSize = 1;
                    }

                    // Circles smaller than 2 pixels across are skipped entirely, including their
                    // hit-test fill.
                    if(radius < 2)
                    {
                        break;
                    }

                    // The fill type is parsed once so the state cases below can override it
                    // without touching the object.
                    DrawingDefinitions.FilledType buf_filledType = DrawingDefinitions.String2FilledType(obj.FilledType);

                    IntPtr handle = surface_.Hdc;
                    uint* screenBuf = (uint*)surface_.PtrPixel.ToPointer();
                    GetClipArea();


                    // For thin filled circles (Thickness up to 100, fill not Null) the outline is
                    // drawn in the fill colour.
                    if(obj.Thickness <= 100 && obj.FilledType != FilledType.Null.ToString())
                    {
                        lineColor = fillColor;
                    }

                    uint outOfSight;

                    // Unlike the text path, these cases break and fall through to one shared
                    // drawing block. Unlisted states, ConnectCandidate included, return without
                    // drawing.
                    switch(state)
                    {
                        // 不可視かつ表示選択時は非選択扱い
                        case DrawState.Invisible:
                            // A hidden circle blends both colours once toward highlightColor.
                            lineColor = Math.HalfBlend(lineColor, highlightColor);
                            fillColor = Math.HalfBlend(fillColor, highlightColor);
                            break;
                        // 個別に選択された場合
                        case DrawState.ManualSelect:
                            lineColor = fillColor = selectColor;
                            break;
                        // ブロック内に配置されており、ブロック選択状態である場合
                        case DrawState.BlockSelect:
                            // Block selection also turns any non-null fill into a DiagCross hatch
                            // so the block selection is visible on filled shapes.
                            lineColor = fillColor = selectColor;
                            if(buf_filledType != DrawingDefinitions.FilledType.Null)
                            {
                                buf_filledType = DrawingDefinitions.FilledType.DiagCross;
                            }
                            break;
                        // 連結されている場合の描画
                        case DrawState.SharedDraw:
                            // Linked circles get the selection colour on the outline and a faded
                            // fill.
                            lineColor = selectColor;
                            fillColor = Math.HalfBlend(fillColor, highlightColor);
                            break;
                        case DrawState.Shifted:
                        {
                            // Both colours are XOR-ed and drawing moves to tempSurface, as in the
                            // text path.
                            lineColor ^= highlightColor;
                            fillColor ^= highlightColor;

                            handle = tempSurface.Hdc;
                            screenBuf = (uint*)tempSurface.PtrPixel.ToPointer();

                            // Click-point markers are shown only while a circle is being created
                            // in two-point or three-point mode. Otherwise the shifted circle is
                            // drawn alone.
                            CreatingMode creatingMode = dataCore.DocConfig.CreatingMode;
                            if(creatingMode != CreatingMode.TwoPointDraw && creatingMode != CreatingMode.ThreePointDraw)
                            {
                                break;
                            }
                            // 3点描画では2点目のクリック位置も表示する
                            if(creatingMode == CreatingMode.ThreePointDraw)
                            {
                                // In three-point mode the second click is marked first, as a
                                // filled square in the line colour with half-size penSizeBuf.
                                Point beforeFirstPoint = DuToScreenPoint(dataCore.DocConfig.CircleSecondClickPoint.X, dataCore.DocConfig.CircleSecondClickPoint.Y);
                                if(drawMode == RenderMode.Screen || drawMode == RenderMode.Print)
                                {
                                    Gdi32PenSource markerPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Solid);
                                    Gdi32BrushSource markerBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.FilledType.Fill);
                                    markerPen.SelectObjectCached(handle);
                                    markerBrush.SelectObjectCached(handle);
                                    GDI32.Rectangle(handle, beforeFirstPoint.x - penSizeBuf, beforeFirstPoint.y - penSizeBuf, beforeFirstPoint.x + penSizeBuf, beforeFirstPoint.y + penSizeBuf);
                                }
                            }
                            // The first click point is marked in both two-point and three-point
                            // mode.
                            Point firstPoint = DuToScreenPoint(dataCore.DocConfig.CircleFirstClickPoint.X, dataCore.DocConfig.CircleFirstClickPoint.Y);
                            if(drawMode == RenderMode.Screen || drawMode == RenderMode.Print)
                            {
                                Gdi32PenSource markerPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Solid);
                                Gdi32BrushSource markerBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.FilledType.Fill);
                                markerPen.SelectObjectCached(handle);
                                markerBrush.SelectObjectCached(handle);
                                GDI32.Rectangle(handle, firstPoint.x - penSizeBuf, firstPoint.y - penSizeBuf, firstPoint.x + penSizeBuf, firstPoint.y + penSizeBuf);
                            }
                            break;
                        }
                        case DrawState.MouseEntered:
                            // そのツールが選択できるやつでないと取得しない
                            if(!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                            // The circle is painted in its hit-test colour for both line and fill.
                            outOfSight = GetHitTestColor(obj.ID);
                            lineColor = fillColor = outOfSight;

                            // The pen is widened to at least the scaled selectThickness plus
                            // widthOffset, so a thin circle still has a usable hit area.
                            penSize = System.Math.Max(penSize, (int)(LineThicknessMinValue * zoomRatio_ * selectThickness * scaleFactor + 0.5));
                            penSize += widthOffset;

                            // A filled circle becomes a solid Fill so its entire interior maps to
                            // the hit-test colour; an unfilled circle stays hit-testable on the
                            // outline only.
                            if(buf_filledType != DrawingDefinitions.FilledType.Null)
                            {
                                buf_filledType = DrawingDefinitions.FilledType.Fill;
                            }

                            break;
                        // 通常状態
                        case DrawState.Normal:
                            break;
                        default:
                            return;
                    }

                    // The arc segments come from the object and are drawn one by one after the
                    // fill.
                    DrawingObjectBuilder.ArcSegment[] segments = obj.GetArcSegments();

                    // Both Screen and Print go through GDI for circles; other modes only reach the
                    // AddPic step.
                    if(drawMode == RenderMode.Screen || drawMode == RenderMode.Print)
                    {
                        Point centerPoint0 = DuToScreenPoint(obj.CenterX - obj.Radius, obj.CenterY - obj.Radius);
                        Point centerPoint1 = DuToScreenPoint(obj.CenterX + obj.Radius, obj.CenterY + obj.Radius);

                        // In black-and-white monochrome the fill ellipse is skipped and only the
                        // outline arcs are drawn.
                        if(colorScale != ColorScaleType.MonochromeBlackWhite)
                        {
                            Gdi32PenSource nullPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Null);
                            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fillColor, colorScale), buf_filledType);
                            nullPen.SelectObjectCached(handle);
                            if(!isPrinting)
                            {
                                // On screen the brush origin is set to the circle centre so hatch
                                // patterns are anchored to the shape. When printing, the origin is
                                // left unchanged.
                                brush.SelectObjectCached(handle, center.x, center.y);
                            }
                            else
                            {
                                brush.SelectObjectCachedNotSetBrushOrg(handle);
                            }
                            // The null pen means the Ellipse call fills the interior only, inside
                            // the bounding box from centre minus radius to centre plus radius.
                            GDI32.Ellipse(handle, centerPoint0.x, centerPoint0.y, centerPoint1.x, centerPoint1.y);
                        }

                        Gdi32PenSource pen;

                        // A dashed or other non-solid line type is used only for outlines with
                        // SharedThickness up to 100. Thicker outlines are always solid.
                        if(obj.SharedThickness <= 100 && obj.SharedLineType != global::Renrano.Type.LineType.Solid)
                        {
                            pen = Gdi32PenSource.GetPool(penSize, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString()));
                        }
                        else
                        {
                            pen = Gdi32PenSource.GetPool(penSize, DrawingDefinitions.ToColorScale(lineColor, colorScale), DrawingDefinitions.LineType.Solid);
                        }
                        pen.SelectObjectCached(handle);

                        // The arc radius is the radius in millimetres times Scale, measured around
                        // the screen-space centre.
                        Point arcCenter = DuToScreenPoint(obj.CenterX, obj.CenterY);
                        double arcRad = UnitConverterD.Du2Mm(obj.Radius) * zoomRatio_;
                        for(int i = 0; i < segments.Length; i++)
                        {
                            DrawingObjectBuilder.ArcSegment seg = segments[i];
                            double start = UnitConverterD.Degree2Radian(seg.StartAngle);
                            double end = UnitConverterD.Degree2Radian(seg.EndAngle);

                            // The high-quality arc is used only outside printing and when the
                            // debug setting enables it. Print always uses ArcLowQuality.
                            if(drawMode != RenderMode.Print && Renrano.Utility.Debug.Setting.UseHighQualityArc_withSchematic)
                            {
                                GDI32.ArcFeelingLucky(handle, arcCenter.x, arcCenter.y, arcRad, start, end, false);
                            }
                            else
                            {
                                GDI32.ArcLowQuality(handle, arcCenter.x, arcCenter.y, arcRad, start, end, false);
                            }
                        }
                    }

                    // Only the hit-test state records its output with AddPic, after both fill and
                    // arcs are drawn.
                    switch(state)
                    {
                        // マウスオーバー時は描画後にデータを格納する
                        case DrawState.MouseEntered:
                            AddPic();
                            break;
                    }
                } while(false);
            }
        }

        /// <summary>
        /// テンポラリの円を描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        public void TempDrawCircle(Circle obj, DrawState state)
        {
            // Like the other Temp methods, the given state is ignored and Shifted is always used.
            DrawCircle(obj, DrawState.Shifted);
        }

        /// <summary>
        /// デバイスブロックを描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        /// <param name="state">描画状態</param>
        public unsafe void DrawDeviceBlock(DeviceBlock obj, DrawState state)
        {
            // Hidden device blocks are not drawn, and their inner objects are not drawn either.
            if(!obj.SharedVisible) return;

            // buf is the outer terminal area used only for culling. innerRectangle, with the shape
            // flag added, is the rectangle actually filled and outlined.
            RectangleLClass buf = obj.GetArea(AbstractData.AreaStates.Terminal);
            RectangleLClass innerRectangle = obj.GetArea(AbstractData.AreaStates.Terminal | AbstractData.AreaStates.Shape);

            do
            {
                if(!IntersectsActiveAreaClass(buf))
                {
                    break;
                }

                Point leftTop = DuToScreenPoint(innerRectangle.Left, innerRectangle.Top);
                Point rightBottom = DuToScreenPoint(innerRectangle.Right, innerRectangle.Bottom);

                // The object's own colours and types are read, but the colours are replaced right
                // after by the engine-level cached colours.
                uint lineColor = obj.SharedLineColor;
                uint fillColor = obj.SharedFilledColor;
                string lineType = obj.SharedLineType.ToString();
                string filledType = obj.SharedFilledType.ToString();

                // On the first call the three device-block colours are copied from
                // environment.Colors into the engine fields and the flag is set. Later calls read
                // only the cached fields, so changes to environment.Colors after that are not seen
                // here until HasPortPinColors is cleared.
                if(!HasPortPinColors)
                {
                    HasPortPinColors = true;
                    ActiveFrameColor = environment.Colors.DeviceBlockLineColor;
                    FrameColorCache = environment.Colors.DeviceBlockFilledColor;
                    DefaultMemoColor = environment.Colors.DeviceBlockTextColor;
                    lineColor = ActiveFrameColor;
                    fillColor = FrameColorCache;
                }
                else
                {
                    lineColor = ActiveFrameColor;
                    fillColor = FrameColorCache;
                }
                // Only the line colour passes through the colour filter; the fill colour does not.
                lineColor = colorFilterEnabled ? ((AbstractColorFilter)environment.ColorFilter).GetFilterdColor(obj, lineColor) : lineColor;

                IntPtr handle = surface_.Hdc;
                uint* screenBuf = (uint*)surface_.PtrPixel.ToPointer();
                LPRECT clip = GetClipArea();

                int width = surface_.Size.Width;
                bool isAddRect = false;
                uint outOfSight;

                // Visible states change colours and jump to Normal. Since state keeps its original
                // value, the Normal branch can still tell a real Normal draw from a jump.
                switch(state)
                {
                    // 不可視かつ表示選択時は非選択扱い
                    case DrawState.Invisible:
                        // A hidden block is faded once on both line and fill.
                        lineColor = Math.HalfBlend(lineColor, highlightColor);
                        fillColor = Math.HalfBlend(fillColor, highlightColor);
                        goto case DrawState.Normal;
                    // 個別またはブロックで選択された場合
                    case DrawState.ManualSelect:
                    case DrawState.BlockSelect:
                        // Both selection kinds use the selection colour, a DiagCross hatch fill
                        // and the dotted selection box.
                        lineColor = fillColor = selectColor;
                        isAddRect = true;
                        filledType = DrawingDefinitions.FilledType.DiagCross.ToString();
                        goto case DrawState.Normal;
                    // 連結されている場合の描画
                    case DrawState.SharedDraw:
                        lineColor = selectColor;
                        fillColor = Math.HalfBlend(fillColor, highlightColor);
                        goto case DrawState.Normal;
                    // Shifted blocks are XOR-ed and drawn onto tempSurface. The inner objects
                    // drawn later still receive the Shifted state.
                    case DrawState.Shifted:
                        lineColor ^= highlightColor;
                        fillColor ^= highlightColor;
                        handle = tempSurface.Hdc;
                        screenBuf = (uint*)tempSurface.PtrPixel.ToPointer();
                        goto case DrawState.Normal;
                    case DrawState.MouseEntered:
                    case DrawState.ConnectCandidate:
                        // Inner objects are drawn as connect candidates first, even when the block
                        // itself is then filtered out by CanSelect.
                        DrawInnerObjects(obj.InnerObjects, DrawState.ConnectCandidate);
                        if(!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                        // The block's inner rectangle is filled in its hit-test colour: directly
                        // into the pixel buffer on screen, or with a same-coloured GDI pen and
                        // brush when printing, then recorded with AddPic.
                        outOfSight = GetHitTestColor(obj.ID);
                        switch(drawMode)
                        {
                            case RenderMode.Screen:
                                AsmDrawRectangle.FillRectangle(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y, outOfSight);
                                break;
                            case RenderMode.Print:
                                Gdi32PenSource pen = Gdi32PenSource.GetPool(0, outOfSight, DrawingDefinitions.LineType.Solid);
                                Gdi32BrushSource brush = Gdi32BrushSource.GetPool(outOfSight, DrawingDefinitions.FilledType.Fill);
                                pen.SelectObjectCached(handle);
                                brush.SelectObjectCached(handle);
                                GDI32.Rectangle(handle, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y);
                                break;
                        }
                        AddPic();
                        return;
                    case DrawState.Normal:
                        // The object's line type applies to all four edges in both modes.
                        DrawingDefinitions.LineType buf_lineType = DrawingDefinitions.String2LineType(lineType);
                        switch(drawMode)
                        {
                            case RenderMode.Screen:
                                // On screen the hatched fill is drawn first and then the four
                                // edges separately: left, top, bottom, right.
                                AsmDrawRectangle.FillHatchRectangle(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y, fillColor, DrawingDefinitions.String2FilledType(filledType));
                                RasterPrimitives.DrawStyledLine(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop.x, leftTop.y, leftTop.x, rightBottom.y, lineColor, buf_lineType);
                                RasterPrimitives.DrawStyledLine(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop.x, leftTop.y, rightBottom.x, leftTop.y, lineColor, buf_lineType);
                                RasterPrimitives.DrawStyledLine(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop.x, rightBottom.y, rightBottom.x, rightBottom.y, lineColor, buf_lineType);
                                RasterPrimitives.DrawStyledLine(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, rightBottom.x, leftTop.y, rightBottom.x, rightBottom.y, lineColor, buf_lineType);
                                break;
                            case RenderMode.Print:
                                // Colour printing uses one GDI Rectangle with pen and brush.
                                // Black-and-white monochrome draws only the four edge lines, with
                                // no fill.
                                if(colorScale != ColorScaleType.MonochromeBlackWhite)
                                {
                                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScale), buf_lineType);
                                    Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fillColor, colorScale), DrawingDefinitions.String2FilledType(filledType));
                                    pen.SelectObjectCached(handle);
                                    brush.SelectObjectCached(handle);
                                    GDI32.Rectangle(handle, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y);
                                }
                                else
                                {
                                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScale), buf_lineType);
                                    pen.SelectObjectCached(handle);
                                    pen.DrawLine(handle, leftTop.x, leftTop.y, leftTop.x, rightBottom.y);
                                    pen.DrawLine(handle, leftTop.x, rightBottom.y, rightBottom.x, rightBottom.y);
                                    pen.DrawLine(handle, rightBottom.x, rightBottom.y, rightBottom.x, leftTop.y);
                                    pen.DrawLine(handle, rightBottom.x, leftTop.y, leftTop.x, leftTop.y);
                                }
                                break;
                        }

                        // The block icon is drawn only on screen and only for a real Normal state,
                        // so selected, shifted or hidden blocks never show it.
                        if(!isPrinting && state == DrawState.Normal)
                        {
                            int buf_w = System.Math.Abs(rightBottom.x - leftTop.x);
                            int buf_h = System.Math.Abs(rightBottom.y - leftTop.y);
                            Point center = new Point() { x = leftTop.x + buf_w / 2, y = rightBottom.y + buf_h / 2 };
                            // The icon is drawn only when the block is wider than 59 and taller
                            // than 58 pixels. It is placed at offset (-25, -24) from the computed
                            // point.
                            switch(buf_w > 59 && buf_h > 58)
                            {
                                case true:
                                    AsmDrawImage.DrawQualityPixels(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, center.x - 25, center.y - 24
                                                        , Resources.GetDrawingPixels(Resources.DrawingImages.BlockCopyMovePin), 1);
                                    break;
                            }
                        }

                        // Inner objects are drawn after the block fill and icon so they appear on
                        // top, and they receive the block's original state.
                        DrawInnerObjects(obj.InnerObjects, state);

                        // The dotted selection box is drawn last so it sits above the inner
                        // objects. Print uses a null brush to leave the box unfilled.
                        if(isAddRect)
                        {
                            switch(drawMode)
                            {
                                case RenderMode.Screen:
                                    AsmDrawRectangle.DrawDda(screenBuf, width, clip.left, clip.top, clip.right, clip.bottom, leftTop, rightBottom, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
                                    break;
                                case RenderMode.Print:
                                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(ImageFillColor, colorScale), DrawingDefinitions.LineType.Dot);
                                    Gdi32BrushSource brush = Gdi32BrushSource.NullBrush;
                                    pen.SelectObjectCached(handle);
                                    brush.SelectObjectCached(handle);
                                    GDI32.Rectangle(handle, leftTop.x, leftTop.y, rightBottom.x, rightBottom.y);
                                    break;
                            }
                        }
                        break;
                    default:
                        // States not handled above draw nothing.
                        return;
                }
            } while(false);
        }

        /// <summary>
        /// テンポラリのデバイスブロックを描画する
        /// </summary>
        /// <param name="obj">描画を行う対象</param>
        public void TempDrawDeviceBlock(DeviceBlock obj, DrawState state)
        {
            // The passed state is ignored; the block and its inner objects are drawn as Shifted
            // onto tempSurface.
            DrawDeviceBlock(obj, DrawState.Shifted);
        }
    }
}
