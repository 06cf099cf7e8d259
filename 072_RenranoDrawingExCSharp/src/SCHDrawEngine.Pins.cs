/*
 * Draws pin points, pins, power pins, port pins and probe pins onto the engine's pixel surface,
 * through the raster routines or Win32 GDI as drawMode selects. Each Draw method first drops
 * objects outside the active area, then switches on DrawState. Preview and Rubber paint a filled
 * rectangle in a colour built from the object ID and call AddPic. The other states draw the
 * object's inner objects through DrawInnerObjects. Pins, power pins and port pins first swap the
 * engine's shared colour fields for their own colours and put the saved values back after drawing.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
using DrawingRectangle = System.Drawing.Rectangle;
using DrawingRectangleL = System.Drawing.RectangleL;
using BitType = Renrano.Type.PinVisibleType.BitType;
using Serialize = Renrano.Data.Serialize;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        /// <summary>
        /// Draws one pin point as a marker centred on its screen position. In the visible states, a
        /// parent with SharedIsNoneCheckConnection gets four short diagonal strokes; any other pin
        /// point gets a small square outline. Preview and Rubber fill a square in the ID colour.
        /// </summary>
        public unsafe void DrawPinPoint(PinPoint obj, DrawState state)
        {
            // Hidden pin points return before any size or culling work.
            if (!obj.SharedVisible) return;

            // Only read in the Preview/Rubber branch, where it adds a rounded term to the filled
            // square's half-size.
            var radius = 1e-9;
            var drawPointR = Scale;
            // Fifteen percent of Scale, truncated: with Scale 20 this is 3 pixels, the inner end
            // of each diagonal stroke.
            var pinpointSize = (int)(0.15 * drawPointR);
            var offset = pinpointSize;

            //座標を取得する
            var point = DuToScreenPoint(obj.PointX, obj.PointY);

            // Marker half-size in pixels: with Scale 20 this is 10.
            var pinPointR = (int)(0.5 * drawPointR);
            var th = 5;
            // pinpointR differs from pinPointR only in letter case. It is the half-size padded by
            // th pixels (15 with Scale 20) and sizes both the culling square and the cached hit
            // bounds.
            var pinpointR = pinPointR + th;
            // Turns the padded pixel half-size back into logical units by scaling pinpointR /
            // drawPointR by 1e9, then builds a square twice that size whose corner lies that far
            // left of and above the logical point.
            var pinPointArea = new DrawingRectangleL((obj.PointX - (long)(1e9 * (pinpointR / drawPointR))), obj.PointY - (long)(1e+9 * (pinpointR / drawPointR)), (long)(1e+9 * (pinpointR / drawPointR)) * 2, (long)(1e+9 * (pinpointR / drawPointR)) * 2);
            // Culls in logical coordinates, so nothing is converted or drawn for pin points off
            // the visible area.
            if (!IntersectsActiveAreaLogical(pinPointArea))
                return;
            // Base colour; the state switch below may replace or blend it before the shared Normal
            // drawing code runs.
            uint col = environment.Colors.PinPointColor;
            //描画範囲を取得する
            var clip = _ToRect();
            var hdc = surface_.Hdc;
            // Raw pixel buffer for the raster routines; the surface width serves as the row
            // stride.
            var dst = (uint*)surface_.PtrPixel.ToPointer();
            var dstPitch = surface_.Size.Width;
            switch (state)
            {
                case DrawState.Highlight:
                    // Highlight blends the base colour half-and-half with highlightColor, then
                    // draws through the Normal branch.
                    col = Math.HalfBlend(col, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Selected:
                case DrawState.Focus:
                    col = selectColor;
                    goto case DrawState.Normal;
                case DrawState.SelectHighlight:
                    // The selection colour replaces the base colour first, and the blend with
                    // highlightColor is applied on top of it.
                    col = selectColor;
                    col = Math.HalfBlend(col, highlightColor);
                    goto case DrawState.Normal;
                case DrawState.Temporary:
                    // Temporary XORs the colour with highlightColor and points both the GDI handle
                    // and the pixel pointer at tempSurface, so the Normal branch draws there
                    // instead.
                    col ^= highlightColor;
                    hdc = tempSurface.Hdc;
                    dst = (uint*)tempSurface.PtrPixel.ToPointer();
                    goto case DrawState.Normal;
                case DrawState.Preview:
                case DrawState.Rubber:
                    // Objects rejected by the schematic select filter get no pick rectangle at
                    // all.
                    if (!Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                    // The fill colour comes from the object ID and not from the theme, so the
                    // painted pixels map back to this object.
                    col = ColorDefineToUint(obj.ID);

                    // Widens the half-size by another th pixels plus half the rounded radius term,
                    // making the pick square larger than the visible marker.
                    pinPointR += th + (int)(radius * drawPointR * scaleFactor + 0.5) / 2;
                    switch (drawMode)
                    {
                        case RenderMode.Asm:
                            AsmDrawRectangle.FillRectangle(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x - pinPointR, point.y + pinPointR, point.x + pinPointR, point.y - pinPointR, col);
                            break;
                        case RenderMode.Win32GDI:
                            // A width-0 pen and a solid brush of the same colour make the GDI
                            // Rectangle call paint a uniformly filled square. SelectObjectCached
                            // puts both into the device context.
                            var pen = Gdi32PenSource.GetPool(0, col, DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(col, DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            Win32.GDI32.Rectangle(hdc, point.x - pinPointR, point.y + pinPointR, point.x + pinPointR, point.y - pinPointR);
                            break;
                    }
                    // Returning here skips the hit-area caching at the end of the Normal branch.
                    AddPic();
                    return;
                case DrawState.Normal:
                    // The parent's SharedIsNoneCheckConnection flag decides between the stroke
                    // marker and the square marker in both render modes.
                    var parent = obj.GetParentObject();
                    switch (drawMode)
                    {
                        case RenderMode.Asm:
                            if (parent != null && parent.SharedIsNoneCheckConnection)
                            {
                                // Each stroke runs from offset to pinPointR along one diagonal.
                                // With Scale 20 it goes from (±3, ±3) to (±10, ±10) around the
                                // point, leaving the centre empty.
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x - offset, point.y - offset, point.x - pinPointR, point.y - pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x + offset, point.y - offset, point.x + pinPointR, point.y - pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x - offset, point.y + offset, point.x - pinPointR, point.y + pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x + offset, point.y + offset, point.x + pinPointR, point.y + pinPointR, col, 1);
                            }
                            else
                            {
                                // Halving gives the square outline a half-side of 5 pixels for
                                // Scale 20, so four single-width lines trace the edges from -5 to
                                // +5.
                                pinPointR /= 2;
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x - pinPointR, point.y - pinPointR, point.x + pinPointR, point.y - pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x + pinPointR, point.y - pinPointR, point.x + pinPointR, point.y + pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x + pinPointR, point.y + pinPointR, point.x - pinPointR, point.y + pinPointR, col, 1);
                                RasterPrimitives.DrawThickLine(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, point.x - pinPointR, point.y + pinPointR, point.x - pinPointR, point.y - pinPointR, col, 1);
                            }
                            break;
                        case RenderMode.Win32GDI:
                            if (parent != null && parent.SharedIsNoneCheckConnection)
                            {
                                // GDI uses a 2-wide pen here, with the colour passed through
                                // ToColorScale with colorScale.
                                var pen = Gdi32PenSource.GetPool(2, DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.LineType.Solid);
                                pen.DrawLine(hdc, point.x - offset, point.y - offset, point.x - pinPointR, point.y - pinPointR);
                                pen.DrawLine(hdc, point.x + offset, point.y - offset, point.x + pinPointR, point.y - pinPointR);
                                pen.DrawLine(hdc, point.x - offset, point.y + offset, point.x - pinPointR, point.y + pinPointR);
                                pen.DrawLine(hdc, point.x + offset, point.y + offset, point.x + pinPointR, point.y + pinPointR);
                            }
                            else if (!isPrinting)
                            {
                                // The square outline is only drawn when not printing; a printed
                                // page gets no GDI mark for these pin points.
                                var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.LineType.Solid);
                                pinPointR /= 2;
                                pen.DrawLine(hdc, point.x - pinPointR, point.y - pinPointR, point.x + pinPointR, point.y - pinPointR);
                                pen.DrawLine(hdc, point.x + pinPointR, point.y - pinPointR, point.x + pinPointR, point.y + pinPointR);
                                pen.DrawLine(hdc, point.x + pinPointR, point.y + pinPointR, point.x - pinPointR, point.y + pinPointR);
                                pen.DrawLine(hdc, point.x - pinPointR, point.y + pinPointR, point.x - pinPointR, point.y - pinPointR);
                            }
                            break;
                    }

                    // In schematic sheet edit types, an unselected pin point stores its
                    // screen-space bounds in cachedAreas under its ID, replacing any earlier
                    // entry. The square uses the padded half-size: 15 gives a 30 by 30 box
                    // starting at (x-15, y-15).
                    if (dataCore != null && EditType_.IsSchematicSheetType(dataCore.CommandManager.EditType))
                    {
                        if (!dataCore.TempDataManager.SelectedObjects.CheckIsSelected(obj, true))
                        {
                            var area = new BoundsHolder()
                            {
                                Bounds = new DrawingRectangle(point.x - pinpointR, point.y - pinpointR, pinpointR * 2, pinpointR * 2)
                            };
                            cachedAreas[obj.ID] = area;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Ignores the passed state and always draws in the Temporary state.
        /// </summary>
        public void TempDrawPinPoint(PinPoint obj, DrawState state)
        {
            DrawPinPoint(obj, DrawState.Temporary);
        }

        /// <summary>
        /// Draws a pin by choosing how visible it is, swapping in the pin colours, and drawing its
        /// inner objects under section flags that follow that visibility. Preview and Rubber
        /// instead paint the pin's area in its ID colour.
        /// </summary>
        public unsafe void DrawPin(Pin obj, DrawState state)
        {
            // forcedVisible marks pins shown only because they would otherwise be hidden.
            // libraryPin marks pins of a symbol that belongs to a library; a Normal draw of either
            // kind is promoted to Highlight.
            bool forcedVisible = false, libraryPin = false;
            var visibleType = BitType.Name;

            // When a cached library entry exists, its Visible string alone decides the visibility
            // type, and obj.Visible is not consulted.
            var libraryHasPin = obj.CachedLibraryHasPin();
            if (libraryHasPin != null)
            {
                visibleType = String_.ToPinVisibleType(libraryHasPin.Visible).ToBitType();
                // In the Preview view a hidden pin is still shown by name and flagged as forced.
                if (visibleType == BitType.None && currentType == CurrentType.Preview)
                {
                    visibleType = BitType.Name;
                    forcedVisible = true;
                }
            }
            else
            {
                // Without a library entry, a pin inside a symbol that has a ParentLibrary keeps
                // the Name type and is marked as a library pin.
                var symbol = obj.Parent as Symbol;
                if (symbol != null && symbol.ParentLibrary != null)
                    libraryPin = true;
                else if (!obj.Visible)
                {
                    visibleType = BitType.None;
                    // A hidden pin with no parent is shown anyway and flagged as forced.
                    if (obj.Parent == null)
                    {
                        visibleType = BitType.Name;
                        forcedVisible = true;
                    }
                    if (visibleType == BitType.None && currentType == CurrentType.Preview)
                    {
                        visibleType = BitType.Name;
                        forcedVisible = true;
                    }
                }
            }
            // Only a pin still classed as None is skipped entirely.
            if (visibleType == BitType.None) return;

            var drawArea = obj.GetArea(AbstractData.AreaStates.Visible);
            if (!IntersectsActiveAreaClass(drawArea))
            {
                // Off-screen pins still draw their inner objects in the Rubber state during a pick
                // pass, and they return before the colour fields are touched.
                if (state == DrawState.Preview || state == DrawState.Rubber)
                    DrawInnerObjects(obj.InnerObjects, DrawState.Rubber);
                return;
            }

            //色のテンポラリ変更フラグ
            bool editTrigger;

            // Saves the shared colour fields so they can be restored once this pin is done.
            uint lineColor = ActiveFrameColor, areaColor = FrameColorCache, fontColor = DefaultMemoColor;

            // HasPortPinColors is set and never cleared here, while the three colour fields take
            // the pin colours for the inner objects.
            editTrigger = HasPortPinColors = true;
            ActiveFrameColor = environment.Colors.PinLineColor;
            FrameColorCache = environment.Colors.PinFilledColor;
            DefaultMemoColor = environment.Colors.PinTextColor;

            // For pin numbers in this set, a pin whose first pin point is not connected is
            // skipped; the saved colours are put back before this return.
            if (connectedPinNumbers.Contains(obj.SharedPinNo))
            {
                // Only the first PinPoint among the inner objects decides the connection test.
                var pinPoint = obj.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                if (pinPoint != null && !pinPoint.IsConnected)
                {
                    ActiveFrameColor = lineColor;
                    FrameColorCache = areaColor;
                    DefaultMemoColor = fontColor;
                    return;
                }
            }

            // Defaults to the main surface; only the Temporary case redirects drawing to
            // tempSurface.
            var hdc = surface_.Hdc;
            var dst = (uint*)surface_.PtrPixel.ToPointer();
            var clip = _ToRect();
            var dstPitch = surface_.Size.Width;

            switch (state)
            {
                case DrawState.Normal:
                    // Normal pins that are not library or forced pins keep the Normal state but
                    // run the Highlight case code.
                    if (libraryPin | forcedVisible)
                        state = DrawState.Highlight;
                    goto case DrawState.Highlight;
                case DrawState.Selected:
                case DrawState.Focus:
                    // Selected is folded into Focus, so inner objects never receive the Selected
                    // state from here.
                    state = DrawState.Focus;
                    goto case DrawState.Highlight;
                case DrawState.Temporary:
                    hdc = tempSurface.Hdc;
                    dst = (uint*)tempSurface.PtrPixel.ToPointer();
                    goto case DrawState.Highlight;
                case DrawState.Preview:
                case DrawState.Rubber:
                    // Library pins get no pick rectangle and no Rubber drawing of their contents.
                    if (libraryPin) return;

                    // Inner objects are drawn for picking before the filter test, so they stay
                    // pickable even when the pin itself is filtered out.
                    DrawInnerObjects(obj.InnerObjects, DrawState.Rubber);

                    if (!Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                    var color = ColorDefineToUint(obj.ID);
                    // The pick rectangle uses the Area bounds, while culling used the Visible
                    // bounds.
                    var area = obj.GetArea(AbstractData.AreaStates.Area);
                    var p1 = DuToScreenPoint(area.Left, area.Top);
                    var p2 = DuToScreenPoint(area.Right, area.Bottom);
                    switch (drawMode)
                    {
                        case RenderMode.Asm:
                            AsmDrawRectangle.FillRectangle(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, color);
                            break;
                        case RenderMode.Win32GDI:
                            var pen = Gdi32PenSource.GetPool(0, color, DrawingDefinitions.LineType.Solid);
                            var brush = Gdi32BrushSource.GetPool(color, DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            Win32.GDI32.Rectangle(hdc, p1.x, p1.y, p2.x, p2.y);
                            break;
                    }
                    AddPic();
                    return;
                case DrawState.Highlight:
                case DrawState.SelectHighlight:
                    // The visibility type decides which section flags are held on while the inner
                    // objects draw. Name holds none, Number holds fillSectionState and
                    // clearCondition, Both holds clearCondition, and OnlyOne holds
                    // fillSectionState. Each flag is changed inside a using block around the call.
                    switch (visibleType)
                    {
                        case BitType.Name:
                            DrawInnerObjects(obj.InnerObjects, state);
                            break;
                        case BitType.Number:
                            using (fillSectionState.CreateSection_Change(true))
                            using (clearCondition.CreateSection_Change(true))
                                DrawInnerObjects(obj.InnerObjects, state);
                            break;
                        case BitType.Both:
                            using (clearCondition.CreateSection_Change(true))
                                DrawInnerObjects(obj.InnerObjects, state);
                            break;
                        case BitType.OnlyOne:
                            using (fillSectionState.CreateSection_Change(true))
                                DrawInnerObjects(obj.InnerObjects, state);
                            break;
                    }

                    // Colours are restored on this branch; the pick-pass returns above leave the
                    // pin colours in place.
                    if (editTrigger)
                    {
                        ActiveFrameColor = lineColor;
                        FrameColorCache = areaColor;
                        DefaultMemoColor = fontColor;
                    }
                    break;
            }
        }
        /// <summary>
        /// Ignores the passed state and always draws in the Temporary state.
        /// </summary>
        public void TempDrawPin(Pin obj, DrawState state)
        {
            DrawPin(obj, DrawState.Temporary);
        }

        /// <summary>
        /// Draws a power pin with the power-pin theme colours held in the shared colour fields
        /// while its inner objects are drawn. Preview and Rubber paint its area in the ID colour.
        /// </summary>
        public unsafe void DrawPowerPin(PowerPin obj, DrawState state)
        {
            if (!obj.SharedVisible) return;

            var drawArea = obj.GetArea(AbstractData.AreaStates.Visible);
            if (!IntersectsActiveAreaClass(drawArea))
                return;

            //色のテンポラリ変更フラグ
            bool editTrigger;

            // Saved so the shared colour fields can be restored after the inner objects are drawn.
            var lineColor = ActiveFrameColor;
            var areaColor = FrameColorCache;
            var fontColor = DefaultMemoColor;

            editTrigger = HasPortPinColors = true;
            ActiveFrameColor = environment.Colors.PowerPinLineColor;
            FrameColorCache = environment.Colors.PowerPinFilledColor;
            DefaultMemoColor = environment.Colors.PowerPinTextColor;

            var dst = (uint*)surface_.PtrPixel.ToPointer();
            var clip = _ToRect();
            var dstPitch = surface_.Size.Width;

            switch (state)
            {
                case DrawState.Selected:
                case DrawState.Focus:
                    // Selected is folded into Focus before the shared drawing path runs.
                    state = DrawState.Focus;
                    goto case DrawState.Normal;
                case DrawState.Preview:
                case DrawState.Rubber:
                    // Inner objects are drawn in Rubber before the filter check, as for pins.
                    DrawInnerObjects(obj.InnerObjects, DrawState.Rubber);

                    if (!Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                    #region Rect
                    var area = obj.GetArea(AbstractData.AreaStates.Area);
                    var p1 = DuToScreenPoint(area.Left, area.Top);
                    var p2 = DuToScreenPoint(area.Right, area.Bottom);
                    // Always fills through the raster routine, whatever drawMode is set to.
                    AsmDrawRectangle.FillRectangle(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, ColorDefineToUint(obj.ID));
                    AddPic();
                    #endregion
                    return;
                case DrawState.Normal:
                case DrawState.Highlight:
                case DrawState.SelectHighlight:
                case DrawState.Temporary:
                    // Temporary is passed straight to the inner objects; this method itself does
                    // not switch to tempSurface.
                    DrawInnerObjects(obj.InnerObjects, state);
                    if (editTrigger)
                    {
                        ActiveFrameColor = lineColor;
                        FrameColorCache = areaColor;
                        DefaultMemoColor = fontColor;
                    }
                    break;
            }
        }
        public void TempDrawPowerPin(PowerPin obj, DrawState state)
        {
            DrawPowerPin(obj, DrawState.Temporary);
        }

        /// <summary>
        /// Draws a port pin with the port-pin theme colours. When the project shows net colours on
        /// schematics and the pin's net has a colour, that colour overrides the drawing of the
        /// inner objects.
        /// </summary>
        public unsafe void DrawPortPin(PortPin obj, DrawState state)
        {
            if (!obj.SharedVisible) return;

            var drawArea = obj.GetArea(AbstractData.AreaStates.Visible);
            if (!IntersectsActiveAreaClass(drawArea))
                return;

            //色のテンポラリ変更フラグ
            bool editTrigger;

            // Saved so the shared colour fields can be restored after the inner objects are drawn.
            var lineColor = ActiveFrameColor;
            var areaColor = FrameColorCache;
            var fontColor = DefaultMemoColor;

            editTrigger = HasPortPinColors = true;
            ActiveFrameColor = environment.Colors.PortPinLineColor;
            FrameColorCache = environment.Colors.PortPinFilledColor;
            DefaultMemoColor = environment.Colors.PortPinTextColor;

            var dst = (uint*)surface_.PtrPixel.ToPointer();
            var clip = _ToRect();
            var dstPitch = surface_.Size.Width;

            switch (state)
            {
                case DrawState.Selected:
                case DrawState.Focus:
                    // Selected is folded into Focus before the shared drawing path runs.
                    state = DrawState.Focus;
                    goto case DrawState.Normal;
                case DrawState.Preview:
                case DrawState.Rubber:
                    DrawInnerObjects(obj.InnerObjects, DrawState.Rubber);

                    if (!Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                    #region Rect
                    var area = obj.GetArea(AbstractData.AreaStates.Area);
                    var p1 = DuToScreenPoint(area.Left, area.Top);
                    var p2 = DuToScreenPoint(area.Right, area.Bottom);
                    // Always fills through the raster routine, whatever drawMode is set to.
                    AsmDrawRectangle.FillRectangle(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, ColorDefineToUint(obj.ID));
                    AddPic();
                    #endregion
                    return;
                case DrawState.Normal:
                case DrawState.Highlight:
                case DrawState.SelectHighlight:
                case DrawState.Temporary:

                    #region 変更点反映
                    // NetColorApplied starts false, so the inner objects use the theme colours
                    // unless a net colour is found below.
                    bool tmpEdit = NetColorApplied = false;
                    var tmpNetColor = NetColorOverride;
                    var tmpNetTextColor = NetColorBackup;
                    // The project environment comes from the data core's parent project when one
                    // exists, otherwise from dataManager.
                    var project = dataCore?.ParentProject != null ? dataCore.ParentProject.ProjectEnvironment : dataManager.ProjectEnvironments;
                    // Net colouring needs the VisibleNetColorSch setting and a parent project,
                    // since the net calculator is taken from that project.
                    if (project != null && project.ProjectDesignSetting.VisibleNetColorSch && dataCore?.ParentProject != null)
                    {
                        // The pin's net name is mapped to its defined net name before the colour
                        // lookup.
                        var portPinNetName = dataCore.ParentProject.GetNetCalculator(false).ToDefinedNetName(obj.SharedNetName);
                        var portPinColor = project.PCBDirection.GetNetColor(portPinNetName);
                        if (portPinColor.HasValue)
                        {
                            tmpEdit = NetColorApplied = true;
                            NetColorOverride = portPinColor.Value;
                            // A filled shape also gets a contrasting text colour for text drawn
                            // over the fill; without one the backup colour is cleared to null.
                            if (HasFilledShape(obj))
                                NetColorBackup = Uint_.GetContrastTextColor(portPinColor.Value);
                            else
                                NetColorBackup = null;
                        }
                    }

                    DrawInnerObjects(obj.InnerObjects, state);

                    // Puts back the previous net colour values so later objects are not drawn in
                    // this pin's net colour.
                    if (tmpEdit)
                    {
                        NetColorApplied = false;
                        NetColorOverride = tmpNetColor;
                        NetColorBackup = tmpNetTextColor;
                    }
                    #endregion

                    if (editTrigger)
                    {
                        ActiveFrameColor = lineColor;
                        FrameColorCache = areaColor;
                        DefaultMemoColor = fontColor;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns true when any inner shape that is not a line is filled. Arc items whose circle
        /// type is Arc are skipped. With no such shapes the result is false.
        /// </summary>
        private bool HasFilledShape(PortPin pin)
        {
            // The holder gives access to the inner objects of this pin by ID.
            var holder = new PinObjectHolder();
            holder.Pin = pin;
            // Takes the shape IDs, removes the line IDs, and resolves each remaining ID to its
            // inner object.
            foreach (var item in holder.Pin.InnerObjects.ShapeObjectIDs.Except(holder.Pin.InnerObjects.LineIDs).Select(holder.GetInnerObject))
            {
                if (item.ObjectType != ItemType.ArcItem || item.SharedCircleType != CircleType.Arc)
                {
                    if (item.SharedFilledType == FilledType.Fill)
                        return true;
                }
            }
            return false;
        }

        public void TempDrawPortPin(PortPin obj, DrawState state)
        {
            DrawPortPin(obj, DrawState.Temporary);
        }

        /// <summary>
        /// Draws a probe pin without any colour swap, drawing its inner objects in the visible
        /// states and filling its area in the ID colour for Preview and Rubber.
        /// </summary>
        public unsafe void DrawProbePin(ProbePin obj, DrawState state)
        {
            if (!obj.SharedVisible) return;

            var drawArea = obj.GetArea(AbstractData.AreaStates.Visible);
            if (!IntersectsActiveAreaClass(drawArea))
                return;

            var dst = (uint*)surface_.PtrPixel.ToPointer();
            var clip = _ToRect();
            var dstPitch = surface_.Size.Width;

            switch (state)
            {
                case DrawState.Selected:
                case DrawState.Focus:
                    // Selected is folded into Focus before the shared drawing path runs.
                    state = DrawState.Focus;
                    goto case DrawState.Normal;
                case DrawState.Preview:
                case DrawState.Rubber:
                    DrawInnerObjects(obj.InnerObjects, DrawState.Rubber);

                    if (!Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;

                    #region Rect
                    var area = obj.GetArea(AbstractData.AreaStates.Area);
                    var p1 = DuToScreenPoint(area.Left, area.Top);
                    var p2 = DuToScreenPoint(area.Right, area.Bottom);

                    // Always fills through the raster routine, whatever drawMode is set to.
                    AsmDrawRectangle.FillRectangle(dst, dstPitch, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, ColorDefineToUint(obj.ID));

                    AddPic();
                    #endregion
                    break;
                case DrawState.Normal:
                case DrawState.Highlight:
                case DrawState.SelectHighlight:
                case DrawState.Temporary:
                    DrawInnerObjects(obj.InnerObjects, state);
                    break;
            }
        }
        /// <summary>
        /// Ignores the passed state and always draws in the Temporary state.
        /// </summary>
        public void TempDrawProbePin(ProbePin obj, DrawState state)
        {
            DrawProbePin(obj, DrawState.Temporary);
        }
    }
}
