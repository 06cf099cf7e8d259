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
    /// <summary>
    /// Draws a text item. In SelectVisible state it fills the text shape in the ID colour for
    /// picking. In Temp state it draws to tempSurface, with a handle square if the object is
    /// selected.
    /// </summary>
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
        bool flag = obj.Strikeout;
        bool flag2 = obj.Italic;
        bool flag3 = obj.Bold;
        bool flag4 = obj.Underline;
        double num = 96.0;
        // Converts size to points, then to pixels at 96 DPI. For example, 12 pt gives 16 px.
        int num2 = (int)(Du2Pt(textScale * obj.Size) * num / 72.0);
        uint num3 = obj.Color;
        if (obj.Color.IsDefaultColor())
        {
            num3 = (HasPortPinColors ? DefaultMemoColor : environment.Colors.TextColor);
            // Once any text has used a default colour, HasPortPinColors is set. Later
            // default-coloured text and check boxes then take the other fallback colour.
            HasPortPinColors = true;
        }
        num3 = (colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(obj, num3) : num3);
        double num4 = Du2Degree((double)obj.Angle);
        string text = obj.Content;
        string fontName = obj.FontName;
        LPRECT lpRect = GetBaseRect();
        nint hdc = surface_.Hdc;
        IntPtr pixel = surface_.PtrPixel;
        uint* picfast = (uint*)pixel.ToPointer();
        int width = surface_.Size.Width;
        bool flag5 = false;
        uint num5 = fillColor;
        uint num6 = handleOutlineColor;
        // Half-size of the anchor handle square in pixels, taken from the current scale.
        int num7 = GetThicknessFromScale(3);
        bool flag6 = false;
        DrawingDefinitions.AlignType align = DrawingDefinitions.String2AlignType(obj.Align);
        switch (state)
        {
            case DrawState.Highlight:
                num3 = Math.HalfBlend(num3, highlightColor);
                break;
            case DrawState.Change:
            case DrawState.NoChange:
                num3 = selectColor;
                flag5 = true;
                break;
            case DrawState.ChangeHighlight:
                num3 = selectColor;
                num3 = Math.HalfBlend(num3, highlightColor);
                flag5 = true;
                break;
            case DrawState.Temporary:
                num3 ^= highlightColor;
                hdc = tempSurface.Hdc;
                pixel = tempSurface.PtrPixel;
                picfast = (uint*)pixel.ToPointer();
                // The handle and the dotted bounding box are shown in temp drawing only for
                // objects that are currently selected. The handle colours are XORed as well so
                // they can be erased the same way.
                if (dataCore.TempDataManager.SelectedObjects.ContainsKey(obj.ID))
                {
                    num5 ^= highlightColor;
                    num6 ^= highlightColor;
                    flag6 = true;
                    flag5 = true;
                }
                break;
            case DrawState.SelectVisible:
                if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                {
                    return;
                }
                num3 = SetColorForDraw(obj.ID);
                // Pick fill uses the unscaled ID colour. Applying colorScale would change the ID
                // and break the lookup.
                AsmDrawText.FillGDI32Rect(hdc, picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, text, fontName, num2, num3, flag3, flag2, flag4, flag, num4, align);
                AddPic();
                return;
            case DrawState.Draw:
                break;
            default:
                // Unknown states draw nothing.
                return;
        }
        AsmDrawText.DrawGDI32TextOutUseUpperbar(hdc, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, text, fontName, num2, num3.ToColorScale(colorScale), flag3, flag2, flag4, flag, num4, align);
        switch (drawMode)
        {
            case RenderMode.Gdi32:
                if (flag6)
                {
                    Point p3 = DuToScreenPoint(obj.PointX, obj.PointY);
                    AsmDrawRectangle.FillRectangle(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p3.x - num7, p3.y - num7, p3.x + num7, p3.y + num7, num6);
                    // An outline-coloured square with a fill-coloured square one pixel smaller
                    // inside gives a handle with a 1-pixel border.
                    AsmDrawRectangle.FillRectangle(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p3.x - num7 + 1, p3.y - num7 + 1, p3.x + num7 - 1, p3.y + num7 - 1, num5);
                }
                if (flag5)
                {
                    Point p4 = DuToScreenPoint(src.Left, src.Top);
                    Point p5 = DuToScreenPoint(src.Right, src.Bottom);
                    // Dotted rectangle around the object's area, marking it as selected.
                    AsmDrawRectangle.DrawDda(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p4, p5, 0, ImageFillColor, DrawingDefinitions.LineType.Dot);
                }
                break;
            case RenderMode.Direct2D:
                if (flag6)
                {
                    Point p2 = DuToScreenPoint(obj.PointX, obj.PointY);
                    Gdi32PenSource gdi32PenSource = Gdi32PenSource.GetPool(1, num6.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
                    Gdi32BrushSource gdi32BrushSource = Gdi32BrushSource.GetPool(num5.ToColorScale(colorScale), DrawingDefinitions.FilledType.Fill);
                    gdi32PenSource.SelectObjectCached(hdc);
                    gdi32BrushSource.SelectObjectCached(hdc);
                    GDI32.Rectangle(hdc, p2.x - num7, p2.y - num7, p2.x + num7, p2.y + num7);
                }
                if (flag5)
                {
                    Point bp = DuToScreenPoint(src.Left, src.Top);
                    Point ep = DuToScreenPoint(src.Right, src.Bottom);
                    Gdi32PenSource gdi32PenSource = Gdi32PenSource.GetPool(1, ImageFillColor.ToColorScale(colorScale), DrawingDefinitions.LineType.Dot);
                    // A null brush keeps the selection rectangle hollow so the text stays visible.
                    Gdi32BrushSource gdi32BrushSource = Gdi32BrushSource.NullBrush;
                    gdi32PenSource.SelectObjectCached(hdc);
                    gdi32BrushSource.SelectObjectCached(hdc);
                    GDI32.Rectangle(hdc, bp.x, bp.y, ep.x, ep.y);
                }
                break;
        }
    }
    public void TempDrawText(Text obj, DrawState state)
    {
        // The state argument is ignored. Temp drawing is always used.
        DrawText(obj, DrawState.Temporary);
    }
}
