/*
 * Draws one schematic symbol into the engine's pixel buffer or GDI device context, or paints its
 * pick rectangle, depending on the draw state. DrawSymbol culls the symbol with
 * IsSymbolVisibleInArea and maps the state to a target surface. For parts with several gates it
 * fills connectedPinNumbers before drawing the inner objects and clears it afterwards. It then
 * adds the dashed, hatched, no-mount and variation overlays. Each mark set is drawn by frame,
 * cross and text helpers in that order, and every primitive branches on drawMode between the raw
 * pixel rasterizer and Gdi32 pens and brushes.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp;
public partial class SCHDrawEngine
{
    /// <summary>
    /// The order of steps matters. Culling comes first, then state mapping, which may switch to
    /// tempSurface or return early for the pick pass. Connected pins are gathered before the body
    /// is drawn, and the overlays are drawn after it so they sit on top of the body.
    /// </summary>
    public unsafe void DrawSymbol(Symbol obj, DrawState state)
    {
        // A symbol that is not shared-visible draws nothing, not even its inner objects or pick
        // rectangle.
        if (!obj.SharedVisible) return;
        // When the symbol is out of view, the pick and view-only states still pass its inner
        // objects down as ViewONLY. Every other state returns without drawing anything.
        if (!this.IsSymbolVisibleInArea(obj))
        {
            switch (state)
            {
                case DrawState.TempHDC:
                case DrawState.ViewONLY:
                    this.DrawInnerObjects(obj.InnerObjects, DrawState.ViewONLY);
                    break;
            }

            return;
        }

        // The library colours are copied only while HasPortPinColors is false, so after the first
        // call this step is skipped.
        if (!this.HasPortPinColors)
        {
            this.HasPortPinColors = true;
            this.ActiveFrameColor = this.environment.Colors.LibraryLineColor;
            this.FrameColorCache = this.environment.Colors.LibraryFilledColor;
            this.DefaultMemoColor = this.environment.Colors.LibraryTextColor;
        }

        // These corners are used by the dashed and hatched outlines. The pick pass recomputes them
        // from the selection area.
        var area = obj.GetArea(AbstractData.AreaStates.DefaultArea | AbstractData.AreaStates.D_Z);
        var topLeft = this.DuToScreenPoint(area.Left, area.Top);
        var bottomRight = this.DuToScreenPoint(area.Right, area.Bottom);
        // By default drawing goes to the main surface. The ObjectSelected case swaps in
        // tempSurface for both hdc and pixels.
        var hdc = this.surface_.Hdc;
        var pixels = (uint*)this.surface_.PtrPixel.ToPointer();
        var clip = this.GetClipRect();
        var width = this.surface_.Size.Width;
        var drawOutline = false;
        switch (state)
        {
            case DrawState.ShowAuto:
                // ShowAuto becomes ShowTRUE only for symbols with no parent library when not in
                // preview. Otherwise it falls through and the body is drawn with ShowAuto
                // unchanged.
                if (obj.ParentLibrary is null && this.currentType != CurrentType.Preview) state = DrawState.ShowTRUE;
                break;
            // MoveALL is normalised to AdditionalMoveParent. This makes DrawDashedOutline use the
            // plain ImageFillColor instead of the highlight blend.
            case DrawState.MoveALL:
            case DrawState.AdditionalMoveParent:
                drawOutline = true;
                state = DrawState.AdditionalMoveParent;
                break;
            case DrawState.ObjectSelected:
                hdc = this.tempSurface.Hdc;
                pixels = (uint*)this.tempSurface.PtrPixel.ToPointer();
                break;
            // Pick pass: inner objects are drawn first, then a symbol that passes the select
            // filter fills its selection-area rectangle with a colour derived from its ID. The
            // method returns without drawing the body or any marks.
            case DrawState.TempHDC:
            case DrawState.ViewONLY:
                this.DrawInnerObjects(obj.InnerObjects, DrawState.ViewONLY);
                if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                area = obj.GetArea(AbstractData.AreaStates.SelectArea | AbstractData.AreaStates.DefaultArea | AbstractData.AreaStates.D_Z);
                topLeft = this.DuToScreenPoint(area.Left, area.Top);
                bottomRight = this.DuToScreenPoint(area.Right, area.Bottom);
                var pickRect = new System.Drawing.Rectangle(topLeft.x, topLeft.y, bottomRight.x - topLeft.x, bottomRight.y - topLeft.y);
                // The pick rectangle is adjusted by widthOffset on each side, so the clickable
                // region follows that offset rather than the bare selection area.
                pickRect = pickRect.ToMargin(-this.widthOffset, this.widthOffset, -this.widthOffset, this.widthOffset);
                AsmDrawRectangle.FillRectangle(
                    pixels,
                    width,
                    clip.left,
                    clip.top,
                    clip.right,
                    clip.bottom,
                    pickRect.Left,
                    pickRect.Top,
                    pickRect.Right,
                    pickRect.Bottom,
                    this.GetPicColorById(obj.ID));
                this.AddPic();
                return;
            case DrawState.ShowTRUE:
            case DrawState.TempShow:
                break;
            // Any state not listed above draws nothing.
            default:
                return;
        }

        var library = obj.ParentLibrary;
        if (library is not null)
        {
            // Only symbols whose library yields a group and gate entry, with more than one gate,
            // take part in gate handling.
            var groupAndGate = obj.GetSymbolGroupAndGate();
            if (groupAndGate is not null)
            {
                var count = groupAndGate.Type1.Gates.Count();
                if (count > 1)
                {
                    // This collects the pin number of every pin whose first PinPoint is connected,
                    // across all gates of the part, including gates other than this symbol.
                    foreach (var gate in groupAndGate.Type1.Gates)
                    {
                        if (gate.SymbolLink is not null)
                        {
                            foreach (var pin in gate.SymbolLink.InnerObjects.GetObjects<Pin>())
                            {
                                var pinPoint = pin.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                                if (pinPoint is not null && pinPoint.IsConnected) this.connectedPinNumbers.Add(pin.SharedPinNo);
                            }
                        }
                    }

                    // While this symbol is still being created, a dashed outline is requested if
                    // another gate of the same part is already placed. A placed gate is one that
                    // is not in create mode and whose ID is in dataManager.Objects.
                    if (obj.HandleType == ItemHandleType.Create)
                    {
                        var isExists = false;
                        foreach (var gate in groupAndGate.Type1.Gates)
                        {
                            var gateSymbol = gate.SymbolLink;
                            if (gateSymbol is not null)
                            {
                                if (gateSymbol.HandleType != ItemHandleType.Create
                                && this.dataManager is not null
                                && this.dataManager.Objects.ContainsKey(gateSymbol.ID))
                                {
                                    isExists = true;
                                    break;
                                }
                            }
                        }

                        if (isExists) drawOutline = true;
                    }
                }
            }
        }

        // connectedPinNumbers is filled just before this call and emptied right after it. This
        // keeps pin numbers from one part from carrying over into the next symbol drawn.
        this.DrawInnerObjects(obj.InnerObjects, state);
        if (this.connectedPinNumbers.Count > 0) this.connectedPinNumbers.Clear();
        // The outline is drawn after the inner objects so it lies over them.
        if (drawOutline) this.DrawDashedOutline(state, topLeft, bottomRight, hdc, pixels, clip, width);
        if (library is not null)
        {
            if (this.dataCore?.ParentProject is not null)
            {
                var project = this.dataCore.ParentProject;
                var instanceId = library.InstanceID;
                // When the library's instance ID is listed in PlacedComponentInstanceIDs, a
                // hatched box is laid over the symbol's screen rectangle.
                if (project.ProjectEnvironment.PlacedComponentInstanceIDs.Contains(instanceId)) this.DrawHatchedOutline(topLeft, bottomRight, hdc, pixels, clip, width);
            }
        }

        var environment = this.dataCore?.ParentProject?.ProjectEnvironment;
        if (environment is not null)
        {
            // Printing takes its switches from the print dialog settings, and no-mount is decided
            // by IsNoMountDrawn, which includes the variation. On screen the design settings
            // decide, and no-mount depends only on IsExportBom.
            if (this.isPrinting)
            {
                if (AbstractConfig.PrintDialog.PrinterSettingData.IsDrawNoMountMark && this.IsNoMountDrawn(obj, environment))
                {
                    this.DrawNoMountMarks(state, area, ref hdc, ref pixels, clip, width);
                }

                if (AbstractConfig.PrintDialog.PrinterSettingData.IsDrawVariationMark && obj.IsVariationComponent) this.DrawVariationMarks(state, area, ref hdc, ref pixels, clip, width);
            }
            else
            {
                if (environment.ProjectDesignSetting.VisibleNoMountMark && !obj.IsExportBom)
                    this.DrawNoMountMarks(state, area, ref hdc, ref pixels, clip, width);
                if (environment.ProjectDesignSetting.VisibleVariationMark && obj.IsVariationComponent) this.DrawVariationMarks(state, area, ref hdc, ref pixels, clip, width);
            }
        }
    }

    /// <summary>
    /// A symbol counts as visible if any of three areas meets the active area. These are its D_Y
    /// area with the same 1.27 mm margin DrawFrameMark uses, the area of its shared reference
    /// object, and the area of its marks.
    /// </summary>
    private bool IsSymbolVisibleInArea(Symbol symbol)
    {
        var symbolArea = symbol.GetArea(AbstractData.AreaStates.D_Y).ToMargin(UnitConverterD.Mm2Du(-1.27));
        if (this.IntersectsActiveAreaClass(symbolArea)) return true;
        // A negative SharedReferenceID means there is no reference object to test.
        if (symbol.SharedReferenceID >= 0)
        {
            var data = symbol.SharedInnerObjects[symbol.SharedReferenceID];
            if (this.IntersectsActiveAreaClass(data.GetArea())) return true;
        }

        var environment = this.dataCore?.ParentProject?.ProjectEnvironment;
        if (symbol is not null
            && environment is not null)
        {
            // The mark area is tested so that marks sticking out past the body still get drawn
            // when the body itself is off screen.
            var markArea = new MarkAreaCalculator().CalculateArea(environment, symbol);
            if (this.IntersectsActiveAreaClass(markArea)) return true;
        }

        return false;
    }

    /// <summary>
    /// The result is the distance the text mark is pushed out to clear an active frame. An inactive
    /// frame gives 0; an active frame with LineWidth L gives Mm2Du(1.27) + L.
    /// </summary>
    private static long GetFrameMarkWidth(FrameMarkSetting setting)
    {
        if (!setting.IsActive) return 0;
        var margin = UnitConverterD.Mm2Du(1.27);
        var lineWidth = setting.LineWidth;
        return margin + lineWidth;
    }

    private unsafe void DrawDashedOutline(DrawState state, Point topLeft, Point bottomRight, IntPtr hdc, uint* pixels, LPRECT clip, int width)
    {
        // The AdditionalMoveParent state keeps ImageFillColor. Every other state blends it halfway
        // with highlightColor.
        uint color = this.ImageFillColor;
        if (state != DrawState.AdditionalMoveParent) color = Math.HalfBlend(this.highlightColor, this.ImageFillColor);
        switch (this.drawMode)
        {
            case RenderMode.Asm:
                AsmDrawRectangle.DrawDda(
                    pixels,
                    width,
                    clip.left,
                    clip.top,
                    clip.right,
                    clip.bottom,
                    topLeft,
                    bottomRight,
                    0,
                    color,
                    DrawingDefinitions.LineType.Dot);
                break;
            case RenderMode.Gdi32:
                {
                    // The GDI path uses a one-pixel dotted pen with the null brush, so Rectangle
                    // strokes only the border and leaves the interior untouched.
                    var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(this.ImageFillColor, this.colorScale), DrawingDefinitions.LineType.Dot);
                    var brush = Gdi32BrushSource.NullBrush;
                    pen.SelectObjectCached(hdc);
                    brush.SelectObjectCached(hdc);
                    Win32.GDI32.Rectangle(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
                    break;
                }
        }
    }

    private unsafe void DrawHatchedOutline(Point topLeft, Point bottomRight, IntPtr hdc, uint* pixels, LPRECT clip, int width)
    {
        switch (this.drawMode)
        {
            case RenderMode.Asm:
                // The rectangle is filled with a Crystal hatch and then outlined with a solid line
                // in the same colour.
                AsmDrawRectangle.FillHatchRectangle(
                    pixels,
                    width,
                    clip.left,
                    clip.top,
                    clip.right,
                    clip.bottom,
                    topLeft.x,
                    topLeft.y,
                    bottomRight.x,
                    bottomRight.y,
                    35583u,
                    DrawingDefinitions.FilledType.Crystal);
                AsmDrawRectangle.DrawDda(
                    pixels,
                    width,
                    clip.left,
                    clip.top,
                    clip.right,
                    clip.bottom,
                    topLeft,
                    bottomRight,
                    0,
                    35583u,
                    DrawingDefinitions.LineType.Solid);
                break;
            case RenderMode.Gdi32:
                // The pen and brush are taken from the pools and selected into hdc before
                // Rectangle, which fills with the brush and strokes with the pen.
                var pen = Gdi32PenSource.GetPool(1, 35583u, DrawingDefinitions.LineType.Solid);
                var brush = Gdi32BrushSource.GetPool(35583u, DrawingDefinitions.FilledType.Crystal);
                pen.SelectObjectCached(hdc);
                brush.SelectObjectCached(hdc);
                Win32.GDI32.Rectangle(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
                break;
        }
    }

    private unsafe void DrawVariationMarks(
        DrawState state, RectangleLClass area, ref IntPtr hdc, ref uint* pixels, LPRECT clip, int width)
    {
        var environment = this.dataCore?.ParentProject?.ProjectEnvironment;
        if (environment is null) return;
        var setting = environment.ProjectDesignSetting.VariationMarkSetting;
        // frameWidth is computed here so the text mark can be placed beyond an active frame.
        // Frame, cross and text are drawn in that order, so the text ends up on top.
        var frameWidth = SCHDrawEngine.GetFrameMarkWidth(setting.FrameMarkSetting);
        this.DrawFrameMark(setting.FrameMarkSetting, state, area, ref hdc, ref pixels, clip, width);
        this.DrawCrossMark(setting.CrossMarkSetting, state, area, ref hdc, ref pixels, clip, width);
        this.DrawTextMark(setting.TextMarkSetting, state, area, ref hdc, ref pixels, clip, width, frameWidth);
    }

    private unsafe void DrawNoMountMarks(
        DrawState state, RectangleLClass area, ref IntPtr hdc, ref uint* pixels, LPRECT clip, int width)
    {
        var environment = this.dataCore?.ParentProject?.ProjectEnvironment;
        if (environment is null) return;
        var setting = environment.ProjectDesignSetting.NoMountMarkSetting;
        // These are the same steps as for variation marks, but they read NoMountMarkSetting
        // instead.
        var frameWidth = SCHDrawEngine.GetFrameMarkWidth(setting.FrameMarkSetting);
        this.DrawFrameMark(setting.FrameMarkSetting, state, area, ref hdc, ref pixels, clip, width);
        this.DrawCrossMark(setting.CrossMarkSetting, state, area, ref hdc, ref pixels, clip, width);
        this.DrawTextMark(setting.TextMarkSetting, state, area, ref hdc, ref pixels, clip, width, frameWidth);
    }

    private unsafe void DrawFrameMark(
        FrameMarkSetting setting,
        DrawState state,
        RectangleLClass area,
        ref IntPtr hdc,
        ref uint* pixels,
        LPRECT clip,
        int width)
    {
        if (!setting.IsActive) return;
        // The frame is the symbol area with a 1.27 mm margin. start and end stay in drawing units
        // to build the border segments, while topLeft and bottomRight are screen pixels used for
        // the fill.
        var frame = area.ToMargin(UnitConverterD.Mm2Du(-1.27));
        var start = new PointL { x = frame.Left, y = frame.Top };
        var end = new PointL { x = frame.Right, y = frame.Bottom };
        var topLeft = this.DuToScreenPoint(frame.Left, frame.Top);
        var bottomRight = this.DuToScreenPoint(frame.Right, frame.Bottom);
        var fillColor = setting.FilledColor;
        var lineColor = setting.LineColor;
        // This is a bitwise test, so any state with the ObjectSelected bit set XORs highlightColor
        // into both the line and fill colours.
        if ((state & DrawState.ObjectSelected) != 0)
        {
            lineColor ^= this.highlightColor;
            fillColor ^= this.highlightColor;
        }

        var filledTypeName = setting.FilledType;
        var lineTypeName = setting.LineType;
        var lineType = DrawingDefinitions.String2LineType(lineTypeName);
        var fillType = DrawingDefinitions.String2FilledType(filledTypeName);
        var lineWidth = setting.LineWidth;
        var pixelWidth = this.ToPixelWidth(lineWidth);
        // Building a Data.Rectangle with the frame's styles turns the border into line segments in
        // drawing units. Both render modes stroke these segments one by one.
        var segments = new Data.Rectangle(lineTypeName.ToLineType(), filledTypeName.ToFilledType(), lineColor, fillColor, lineWidth, start.x, start.y, end.x, end.y)
        .GetLineSegments();
        switch (this.drawMode)
        {
            case RenderMode.Asm:
                {
                    // When a layer surface exists, its Hdc is read first and its pixel buffer then
                    // takes both the fill and the border instead of pixels.
                    if (this.layersurface_ != null) _ = this.layersurface_.Hdc;
                    var target = this.layersurface_ != null ? (uint*)this.layersurface_.PtrPixel.ToPointer() : pixels;
                    // Fill paints a solid rectangle, Null skips filling, and every other fill type
                    // is drawn as a hatch pattern.
                    switch (fillType)
                    {
                        case DrawingDefinitions.FilledType.Fill:
                            AsmDrawRectangle.FillRectangle(
                            target,
                            width,
                            clip.left,
                            clip.top,
                            clip.right,
                            clip.bottom,
                            topLeft.x,
                            topLeft.y,
                            bottomRight.x,
                            bottomRight.y,
                            fillColor);
                            break;
                        case DrawingDefinitions.FilledType.Null:
                            break;
                        default:
                            AsmDrawRectangle.FillHatchRectangle(
                            target,
                            width,
                            clip.left,
                            clip.top,
                            clip.right,
                            clip.bottom,
                            topLeft.x,
                            topLeft.y,
                            bottomRight.x,
                            bottomRight.y,
                            fillColor,
                            fillType);
                            break;
                    }

                    for (var i = 0; i < segments.Length; ++i)
                    {
                        var segment = segments[i];
                        var p1 = this.DuToScreenPoint(segment.P1.X, segment.P1.Y);
                        var p2 = this.DuToScreenPoint(segment.P2.X, segment.P2.Y);
                        // Lines of width up to 100 drawing units with a nonzero line type use the
                        // styled pattern rasterizer. All others are drawn solid at pixelWidth.
                        if (lineWidth <= 100L && lineType != 0)
                            RasterPrimitives.DrawStyledLine(target, width, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, lineColor, lineType);
                        else RasterPrimitives.DrawThickLine(target, width, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, lineColor, pixelWidth);
                    }

                    break;
                }
            case RenderMode.Gdi32:
                {
                    var penColor = DrawingDefinitions.ToColorScale(lineColor, this.colorScale);
                    // The fill is drawn with a null pen so the border is not stroked twice. On
                    // screen the brush origin is set to topLeft to anchor the hatch to the frame,
                    // but this is not done when printing.
                    if (this.IsFillVisible(fillType))
                    {
                        var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fillColor, this.colorScale), fillType);
                        var nullPen = Gdi32PenSource.GetPool(0, penColor, DrawingDefinitions.LineType.Null);
                        nullPen.SelectObjectCached(hdc);
                        if (this.isPrinting)
                            brush.SelectObjectCachedNotSetBrushOrg(hdc);
                        else brush.SelectObjectCached(hdc, topLeft.x, topLeft.y);
                        Win32.GDI32.Rectangle(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
                    }

                    // One pen at pixelWidth with the setting's line type strokes every border
                    // segment.
                    var pen = Gdi32PenSource.GetPool(pixelWidth, penColor, lineType);
                    pen.SelectObjectCached(hdc);
                    for (var k = 0; k < segments.Length; ++k)
                    {
                        var segment = segments[k];
                        var p1 = this.DuToScreenPoint(segment.P1.X, segment.P1.Y);
                        var p2 = this.DuToScreenPoint(segment.P2.X, segment.P2.Y);
                        pen.DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
                    }

                    break;
                }
        }
    }

    private unsafe void DrawCrossMark(
        CrossMarkSetting setting,
        DrawState state,
        RectangleLClass area,
        ref IntPtr hdc,
        ref uint* pixels,
        LPRECT clip,
        int width)
    {
        if (!setting.IsActive) return;
        // The cross spans the bare symbol area, not the expanded frame, so its ends stay inside
        // the frame.
        var topLeft = this.DuToScreenPoint(area.Left, area.Top);
        var bottomRight = this.DuToScreenPoint(area.Right, area.Bottom);
        var lineColor = setting.LineColor;
        if ((state & DrawState.ObjectSelected) != 0) lineColor ^= this.highlightColor;
        var scaledColor = DrawingDefinitions.ToColorScale(lineColor, this.colorScale);
        var lineWidth = setting.LineWidth;
        var pixelWidth = this.ToPixelWidth(lineWidth);
        switch (this.drawMode)
        {
            case RenderMode.Asm:
                // The two diagonals of the rectangle form the cross: top-left to bottom-right,
                // then bottom-left to top-right.
                RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y, scaledColor, pixelWidth);
                RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, topLeft.x, bottomRight.y, bottomRight.x, topLeft.y, scaledColor, pixelWidth);
                break;
            case RenderMode.Gdi32:
                var pen = Gdi32PenSource.GetPool(pixelWidth, DrawingDefinitions.ToColorScale(lineColor, this.colorScale), DrawingDefinitions.LineType.Solid);
                pen.SelectObjectCached(hdc);
                pen.DrawLine(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
                pen.DrawLine(hdc, topLeft.x, bottomRight.y, bottomRight.x, topLeft.y);
                break;
        }
    }

    private unsafe void DrawTextMark(
        TextMarkSetting setting,
        DrawState state,
        RectangleLClass area,
        ref IntPtr hdc,
        ref uint* pixels,
        LPRECT clip,
        int width,
        long frameWidth)
    {
        if (!setting.IsActive) return;
        var textColor = setting.TextColor;
        var font = setting.FontName;
        var text = setting.Text;
        var textSize = setting.TextSize;
        var position = setting.SharedTextPosition;
        // The gap from the area edge is 0.1 mm plus frameWidth. With an active frame it is 0.1 mm
        // + 1.27 mm + LineWidth; with no frame it is just 0.1 mm.
        var offset = UnitConverterD.Mm2Du(0.1);
        offset += frameWidth;
        if ((state & DrawState.ObjectSelected) != 0) textColor ^= this.highlightColor;
        const double screenDpi = 96;
        // The text size is scaled by textScale, converted to points, then to pixels at 96 dpi. For
        // example, 12 pt gives 12 * 96 / 72 = 16 pixels.
        var fontHeight = (int)(UnitConverterD.Du2Pt(this.textScale * textSize) * screenDpi / 72d);
        var align = DrawingDefinitions.AlignType.MiddleCenter;
        var anchor = area.GetCenterPoint();
        // The anchor starts at the area centre with MiddleCenter alignment. Left and right
        // positions move X to that edge, and top and bottom positions move Y to the edge plus the
        // offset. The LeftCenter and RightCenter positions apply no offset.
        switch (position.ToBitType())
        {
            case Align.BitType.LeftBottom:
                anchor.X = area.Left;
                anchor.Y = area.Bottom + offset;
                align = DrawingDefinitions.AlignType.LeftBottom;
                break;
            case Align.BitType.LeftCenter:
                anchor.X = area.Left;
                align = DrawingDefinitions.AlignType.LeftCenter;
                break;
            case Align.BitType.LeftTop:
                anchor.X = area.Left;
                anchor.Y = area.Top - offset;
                align = DrawingDefinitions.AlignType.LeftTop;
                break;
            case Align.BitType.RightBottom:
                anchor.X = area.Right;
                anchor.Y = area.Bottom + offset;
                align = DrawingDefinitions.AlignType.RightBottom;
                break;
            case Align.BitType.RightCenter:
                anchor.X = area.Right;
                align = DrawingDefinitions.AlignType.RightCenter;
                break;
            case Align.BitType.RightTop:
                anchor.X = area.Right;
                anchor.Y = area.Top - offset;
                align = DrawingDefinitions.AlignType.RightTop;
                break;
            case Align.BitType.MiddleBottom:
                anchor.Y = area.Bottom + offset;
                align = DrawingDefinitions.AlignType.MiddleBottom;
                break;
            case Align.BitType.MiddleTop:
                anchor.Y = area.Top - offset;
                align = DrawingDefinitions.AlignType.MiddleTop;
                break;
        }

        var point = this.DuToScreenPoint(anchor.X, anchor.Y);
        // The text always goes through hdc with clipping, in both render modes; the pixels pointer
        // is not used here.
        AsmDrawText.DrawGDI32TextOutUseUpperbar(
            hdc,
            clip.left,
            clip.top,
            clip.right,
            clip.bottom,
            point.x,
            point.y,
            text,
            font,
            fontHeight,
            DrawingDefinitions.ToColorScale(textColor, this.colorScale),
            false,
            false,
            false,
            false,
            0,
            align);
    }

    /// <summary>
    /// Monochrome output never fills. Otherwise a fill type of 0 or Null counts as no fill, and
    /// every other type is filled.
    /// </summary>
    private bool IsFillVisible(DrawingDefinitions.FilledType fillType)
    {
        switch (this.colorScale)
        {
            case ColorScaleType.Monochrome:
                return false;
            default:
                if (fillType == 0) return false;
                switch (fillType)
                {
                    case DrawingDefinitions.FilledType.Null:
                        return false;
                }

                return true;
        }
    }

    private bool IsNoMountDrawn(Symbol symbol, ProjectEnvironment environment)
    {
        // By default a symbol counts as no-mount when it is not exported to the BOM. For a
        // variation component with a state under the printer's variation name, that state decides
        // instead.
        var isNoMount = !symbol.IsExportBom;
        var variationState = environment.VariationSetting.GetVariationState(
        AbstractConfig.PrintDialog.PrinterSettingData.VariationName,
        symbol.ParentLibrary?.InstanceID);
        if (variationState is not null && symbol.IsVariationComponent) isNoMount = variationState.IsNoMount();
        return isNoMount;
    }

    private int ToPixelWidth(long width)
    {
        const double unitFactor = 1E-09;
        // The width is scaled by 1e-9, Scale and scaleFactor, then rounded half up. For example,
        // width 500000 with Scale * scaleFactor = 10000 gives 5.0 + 0.5, which truncates to 5.
        // Results of 0 or less are raised to 1.
        var pixels = (int)(unitFactor * this.Scale * width * this.scaleFactor + 0.5);
        return pixels > 0 ? pixels : 1;
    }

    /// <summary>
    /// The state argument is not passed on; the symbol is always drawn as ObjectSelected, which
    /// sends it to tempSurface.
    /// </summary>
    public void TempDrawSymbol(Symbol obj, DrawState state)
    {
        this.DrawSymbol(obj, DrawState.ObjectSelected);
    }
}
