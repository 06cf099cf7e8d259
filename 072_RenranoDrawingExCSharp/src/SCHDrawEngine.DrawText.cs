/*
 * Draws a text object using the same visibility and active-area checks as the other shapes, then
 * picks the color, target surface and extras from the draw state. The string itself always goes
 * through the GDI device context. Only the selection handle and the dotted selection box branch on
 * drawMode, choosing between raw pixel fills and pooled GDI pens and brushes. Drawing a
 * default-colored text sets the shared HasPortPinColors flag, which changes the default color
 * chosen for later texts and check boxes.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using static Renrano.Utility.Converter.UnitConverterD;

namespace Renrano.Drawing.Ex.CSharp;
public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
{
    public unsafe void DrawText(Text obj, DrawState state)
    {
        if (!obj.SharedVisible)
        {
            return;
        }
        double scaleNow = this.Scale;
        RectangleLClass src = obj.GetArea(AbstractData.AreaStates.Area, scaleNow);
        if (!IntersectsActiveAreaClass(src))
        {
            return;
        }
        Point p = DuToScreenPoint(obj.PointX, obj.PointY);
        bool strikeout = obj.Strikeout;
        bool italic = obj.Italic;
        bool bold = obj.Bold;
        bool underline = obj.Underline;
        double dpi = 96.0;
        // The size is scaled by textScale, converted to points, then to pixels at a fixed 96 DPI:
        // 12 points gives 12 * 96 / 72 = 16 pixels.
        int fontPixelSize = (int)(Du2Pt(textScale * obj.Size) * dpi / 72.0);
        uint textColor = obj.Color;
        if (obj.Color.IsDefaultColor())
        {
            textColor = (HasPortPinColors ? DefaultMemoColor : environment.Colors.TextColor);
            // From this point on, default-colored texts use DefaultMemoColor and default-colored
            // check boxes use ActiveFrameColor.
            HasPortPinColors = true;
        }
        textColor = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, textColor) : textColor);
        double angleDegrees = Du2Degree((double)obj.Angle);
        string text = obj.Content;
        string fontName = obj.FontName;
        LPRECT lpRect = GetBaseRect();
        nint hdc = surface_.Hdc;
        IntPtr pixel = surface_.PtrPixel;
        uint* picfast = (uint*)pixel.ToPointer();
        int width = surface_.Size.Width;
        bool drawSelectionBox = false;
        uint handleFill = fillColor;
        uint handleBorder = handleOutlineColor;
        // handleHalfSize is half the side of the square handle drawn at the text's anchor point.
        int handleHalfSize = GetThicknessFromScale(3);
        bool drawHandle = false;
        DrawingDefinitions.AlignType align = DrawingDefinitions.String2AlignType(obj.Align);
        switch (state)
        {
            case DrawState.Highlight:
                textColor = Math.HalfBlend(textColor, highlightColor);
                break;
            case DrawState.Change:
            case DrawState.NoChange:
                textColor = selectColor;
                drawSelectionBox = true;
                break;
            case DrawState.ChangeHighlight:
                textColor = selectColor;
                textColor = Math.HalfBlend(textColor, highlightColor);
                drawSelectionBox = true;
                break;
            // Temporary moves every target to tempSurface. The handle and selection box only
            // appear when the text is in the temporary selection, and their colors are XORed like
            // the text color.
            case DrawState.Temporary:
                textColor ^= highlightColor;
                hdc = tempSurface.Hdc;
                pixel = tempSurface.PtrPixel;
                picfast = (uint*)pixel.ToPointer();
                if (dataCore.TempDataManager.SelectedObjects.ContainsKey(obj.ID))
                {
                    handleFill ^= highlightColor;
                    handleBorder ^= highlightColor;
                    drawHandle = true;
                    drawSelectionBox = true;
                }
                break;
            // SelectVisible fills the text shape with the ID pick color on the main surface, calls
            // AddPic and returns, so none of the drawing below runs.
            case DrawState.SelectVisible:
                if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                {
                    return;
                }
                textColor = SetColorForDraw(obj.ID);
                AsmDrawText.FillGDI32Rect(hdc, picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, text, fontName, fontPixelSize, textColor, bold, italic, underline, strikeout, angleDegrees, align);
                AddPic();
                return;
            case DrawState.Draw:
                break;
            // Any state not listed above draws nothing.
            default:
                return;
        }
        // In both render modes the text is drawn through hdc with its color passed through
        // colorScale; picfast is only used by the Gdi32 extras below.
        AsmDrawText.DrawGDI32TextOutUseUpperbar(hdc, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, text, fontName, fontPixelSize, textColor.ToColorScale(colorScale), bold, italic, underline, strikeout, angleDegrees, align);
        switch (drawMode)
        {
            case RenderMode.Gdi32:
                if (drawHandle)
                {
                    Point handleCenter = DuToScreenPoint(obj.PointX, obj.PointY);
                    // An outer square in the border color is drawn first, then a square inset by
                    // one pixel in the fill color, leaving a one-pixel border. With half size 3
                    // around c, the squares span c-3 to c+3 and then c-2 to c+2.
                    AsmDrawRectangle.FillRectangle(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, handleCenter.x - handleHalfSize, handleCenter.y - handleHalfSize, handleCenter.x + handleHalfSize, handleCenter.y + handleHalfSize, handleBorder);
                    AsmDrawRectangle.FillRectangle(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, handleCenter.x - handleHalfSize + 1, handleCenter.y - handleHalfSize + 1, handleCenter.x + handleHalfSize - 1, handleCenter.y + handleHalfSize - 1, handleFill);
                }
                if (drawSelectionBox)
                {
                    Point areaTopLeft = DuToScreenPoint(src.Left, src.Top);
                    Point areaBottomRight = DuToScreenPoint(src.Right, src.Bottom);
                    // The dotted box traces the text's scaled area from src rather than the
                    // rendered glyphs.
                    AsmDrawRectangle.DrawDda(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, areaTopLeft, areaBottomRight, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
                }
                break;
            case RenderMode.Direct2D:
                if (drawHandle)
                {
                    Point handleCenter = DuToScreenPoint(obj.PointX, obj.PointY);
                    Gdi32PenSource gdi32PenSource = Gdi32PenSource.GetPool(1, handleBorder.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
                    Gdi32BrushSource gdi32BrushSource = Gdi32BrushSource.GetPool(handleFill.ToColorScale(colorScale), DrawingDefinitions.FilledType.Fill);
                    gdi32PenSource.SelectObjectCached(hdc);
                    gdi32BrushSource.SelectObjectCached(hdc);
                    // A single Rectangle call draws the handle, using the one-pixel border pen and
                    // the fill brush together.
                    GDI32.Rectangle(hdc, handleCenter.x - handleHalfSize, handleCenter.y - handleHalfSize, handleCenter.x + handleHalfSize, handleCenter.y + handleHalfSize);
                }
                if (drawSelectionBox)
                {
                    Point bp = DuToScreenPoint(src.Left, src.Top);
                    Point ep = DuToScreenPoint(src.Right, src.Bottom);
                    Gdi32PenSource gdi32PenSource = Gdi32PenSource.GetPool(1, ImageFillColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Dot);
                    // The null brush leaves the selection box hollow, so only the dotted outline
                    // is drawn.
                    Gdi32BrushSource gdi32BrushSource = Gdi32BrushSource.NullBrush;
                    gdi32PenSource.SelectObjectCached(hdc);
                    gdi32BrushSource.SelectObjectCached(hdc);
                    GDI32.Rectangle(hdc, bp.x, bp.y, ep.x, ep.y);
                }
                break;
        }
    }
    /// <summary>
    /// Draws in the Temporary state, which targets tempSurface and shows the handle for selected
    /// texts.
    /// </summary>
    public void TempDrawText(Text obj, DrawState state)
    {
        DrawText(obj, DrawState.Temporary);
    }
}
