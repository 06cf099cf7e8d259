using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using static Renrano.Utility.Builder.DrawingObjectBuilder;

namespace Renrano.Drawing.Ex.CSharp;
public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
{

    /// <summary>
    /// Draws a check box into the main or temp surface. The outline is always drawn. The check mark
    /// is drawn only when IsChecked is set. In SelectVisible state it draws a solid pick-colour
    /// silhouette instead, then registers it through AddPic.
    /// </summary>
    public void DrawCheckBox(CheckBox obj, DrawState state)
    {
        double scaleNow = this.Scale;
        // Multiplier that turns stored thickness units into pixels, together with the current
        // scale and scaleFactor.
        double scaleOut = 0.000000001;
        if (!obj.SharedVisible)
        {
            return;
        }
        RectangleLClass src = obj.GetArea(AbstractData.AreaStates.Area, scaleNow);
        if (!IntersectsActiveAreaClass(src))
        {
            return;
        }
        // Hit-test picking draws in the object's ID colour, so objects the select filter rejects
        // are left out of the pick buffer entirely.
        if (state == DrawState.SelectVisible)
        {
            if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
            {
                return;
            }
            DrawCheckBoxOutline(obj, state, scaleNow, scaleOut);
            AddPic();
            return;
        }
        uint outsidecolor = obj.OutsideColor;
        if (outsidecolor.IsDefaultColor())
        {
            // An unset outline colour falls back to ActiveFrameColor once HasPortPinColors is set,
            // and to the theme text colour before that.
            outsidecolor = (HasPortPinColors ? ActiveFrameColor : environment.Colors.TextColor);
        }
        uint c = GetDrawColor(obj, outsidecolor, state);
        // Adding 0.5 before the int cast rounds to the nearest pixel, for example 2.6 becomes 3.
        // Thin lines round to 0, which is clamped to 1 so the outline never disappears.
        int num = (int)(scaleOut * scaleNow * (double)obj.OutsideThickness * scaleFactor + 0.5);
        if (num <= 0)
        {
            num = 1;
        }
        DrawOutsideLines(obj, state, c, num);
        // An unchecked box ends here with only its outline, so no inside colour or thickness is
        // computed.
        if (!obj.IsChecked)
        {
            return;
        }
        uint insidecolor = obj.InsideColor;
        if (insidecolor.IsDefaultColor())
        {
            insidecolor = (HasPortPinColors ? ActiveFrameColor : environment.Colors.TextColor);
        }
        uint c2 = GetDrawColor(obj, insidecolor, state);
        int num2 = (int)(scaleOut * scaleNow * (double)obj.InsideThickness * scaleFactor + 0.5);
        if (num2 <= 0)
        {
            num2 = 1;
        }
        DrawCheckMark(obj, state, c2, num2);
    }
    /// <summary>
    /// Pick-buffer version of the check box. Every part uses the same ID colour so any hit maps
    /// back to this object.
    /// </summary>
    private void DrawCheckBoxOutline(CheckBox a, DrawState e, double scaleNow, double scaleOut)
    {
        uint num = SetColorForDraw(a.ID);
        uint c = num;
        int num2 = (int)(scaleOut * scaleNow * (double)a.OutsideThickness * scaleFactor + 0.5);
        if (num2 <= 0)
        {
            num2 = 1;
        }
        // widthOffset widens pick lines beyond the visible width, which makes thin strokes easier
        // to hit.
        num2 += widthOffset;
        DrawOutsideLines(a, e, c, num2);
        if (a.IsChecked)
        {
            int num4 = (int)(scaleOut * scaleNow * (double)a.InsideThickness * scaleFactor + 0.5);
            if (num4 <= 0)
            {
                num4 = 1;
            }
            num4 += widthOffset;
            DrawCheckMark(a, e, c, num4);
        }
        // Filling the inner frame makes a click anywhere inside the box count as a hit, not just a
        // click on its lines.
        DrawCheckBoxFrame(a, e, c);
    }
    private void DrawCheckBoxFrame(CheckBox a, DrawState e, uint c)
    {
        // Inner square side is Size minus Padding on both sides. For example, Size 100 and Padding
        // 10 give 80, starting at PointX-50+10.
        long num = a.Size - 2 * a.Padding;
        long pointX = a.PointX - a.Size / 2 + a.Padding;
        long pointY = a.PointY - a.Size / 2 + a.Padding;
        Point p = DuToScreenPoint(pointX, pointY);
        Point p2 = DuToScreenPoint(pointX + num, pointY + num);
        // The Gdi32 mode writes straight into the pixel buffer. The Direct2D mode draws through
        // the HDC with GDI calls. Any other mode draws nothing.
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(e);
            FillRectangleOnSurface(surface, width, c, p, p2);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(e);
            DrawRectangleGdi(hdc, c, p, p2);
        }
    }
    public void TempDrawCheckBox(CheckBox obj, DrawState state)
    {
        // The state argument is ignored. Temp drawing always goes to tempSurface and XORs the
        // colour with highlightColor.
        DrawCheckBox(obj, DrawState.Temporary);
    }
    private void DrawOutsideLines(CheckBox a, DrawState e, uint c, int thick)
    {
        LineSegment[] lineSegments = a.GetLineSegments();
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(e);
            DrawSegmentsNative(surface, width, thick, c, lineSegments);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(e);
            DrawSegmentsPen(hdc, thick, c, lineSegments);
        }
    }
    private void DrawCheckMark(CheckBox a, DrawState e, uint c, int thick)
    {
        CheckBoxStyle enum_ = a.Style.ToEnum<CheckBoxStyle>();
        CheckBoxStyle checkBoxStyle = enum_;
        if (checkBoxStyle == CheckBoxStyle.Cross)
        {
            DrawCrossStyle(a, e, thick, c);
        }
        else if (checkBoxStyle == CheckBoxStyle.Check)
        {
            DrawTickStyle(a, e, thick, c);
        }
    }
    /// <summary>
    /// The cross style fills a square half the inner size, centred on the point, and outlines it
    /// with four segments. For example, inner 80 gives a square from -20 to +20.
    /// </summary>
    private void DrawCrossStyle(CheckBox a, DrawState e, int thick, uint c)
    {
        long num = a.Size - 2 * a.Padding;
        Point p1 = DuToScreenPoint(a.PointX - num / 4, a.PointY - num / 4);
        Point p2 = DuToScreenPoint(a.PointX + num / 4, a.PointY + num / 4);
        LineSegment[] lines = new LineSegment[4];
        lines[0] = new LineSegment { P1 = new PointL(a.PointX - num / 4, a.PointY - num / 4), P2 = new PointL { X = a.PointX + num / 4, Y = a.PointY - num / 4 } };
        // Each segment starts where the previous one ends, and the last returns to lines[0].P1, so
        // the outline closes.
        lines[1] = new LineSegment { P1 = lines[0].P2, P2 = new PointL(lines[0].P2.X, lines[0].P2.Y + num / 2) };
        lines[2] = new LineSegment { P1 = lines[1].P2, P2 = new PointL(lines[1].P2.X - num / 2, lines[1].P2.Y) };
        lines[3] = new LineSegment { P1 = lines[2].P2, P2 = lines[0].P1 };

        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(e);
            FillRectangleOnSurface(surface, width, c, p1, p2);
            DrawSegmentsNative(surface, width, thick, c, lines);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(e);
            DrawRectangleGdi(hdc, c, p1, p2);
            DrawSegmentsPen(hdc, thick, c, lines);
        }
    }
    private void DrawTickStyle(CheckBox a, DrawState e, int thick, uint c)
    {
        long num = a.Size - 2 * a.Padding;
        long pointX = a.PointX - a.Size / 2 + a.Padding;
        long pointY = a.PointY - a.Size / 2 + a.Padding;
        // Tick points are at fractions of the inner square: (1/5, 1/2), (2/5, 1/4) and (4/5, 3/4).
        // Integer division truncates, so for inner 80 they are (16,40), (32,20) and (64,60).
        Point point = DuToScreenPoint(pointX + num / 5, pointY + num / 2);
        Point item = DuToScreenPoint(pointX + num / 5 * 2, pointY + num / 4);
        Point point2 = DuToScreenPoint(pointX + num / 5 * 4, pointY + num / 4 * 3);
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(e);
            DrawPolyline(surface, width, thick, c, point, item, point2);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(e);
            DrawPenPolyline(hdc, thick, c, point, item, point2);
        }
    }
    private unsafe void DrawPolyline(IntPtr surface, int width, int thickness, uint color, Point p1, Point p2, Point p3)
    {
        uint* picfast = (uint*)surface.ToPointer();
        LPRECT lpRect = GetBaseRect();
        // The two strokes share p2, so they join at the tick's corner. Clipping follows the base
        // rect.
        RasterPrimitives.DrawThickLine(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p1.x, p1.y, p2.x, p2.y, color, thickness);
        RasterPrimitives.DrawThickLine(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p2.x, p2.y, p3.x, p3.y, color, thickness);
    }
    private void DrawPenPolyline(nint hdc, int thickness, uint color, Point p1, Point p2, Point p3)
    {
        Gdi32PenSource pool1 = Gdi32PenSource.GetPool(thickness, color.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
        pool1.DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
        pool1.DrawLine(hdc, p2.x, p2.y, p3.x, p3.y);
    }
    private unsafe void FillRectangleOnSurface(IntPtr surface, int width, uint color, Point p1, Point p2)
    {
        uint* picfast = (uint*)surface.ToPointer();
        LPRECT lpRect = GetBaseRect();
        AsmDrawRectangle.FillRectangle(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p1.x, p1.y, p2.x, p2.y, color);
    }
    private void DrawRectangleGdi(nint hdc, uint color, Point p1, Point p2)
    {
        // A null pen with a solid brush makes GDI Rectangle fill without drawing a border.
        Gdi32PenSource pool = Gdi32PenSource.GetPool(0, color.ToColorScale(colorScale), DrawingDefinitions.LineType.Null);
        Gdi32BrushSource pool2 = Gdi32BrushSource.GetPool(color.ToColorScale(colorScale), DrawingDefinitions.FilledType.Fill);
        pool.SelectObjectCached(hdc);
        pool2.SelectObjectCached(hdc);
        GDI32.Rectangle(hdc, p1.x, p1.y, p2.x, p2.y);
    }
    private unsafe void DrawSegmentsNative(IntPtr surface, int width, int thickness, uint color, LineSegment[] line_segments)
    {
        uint* picfast = (uint*)surface.ToPointer();
        LPRECT lpRect = GetBaseRect();
        foreach (LineSegment line_segment in line_segments)
        {
            Point p = DuToScreenPoint(line_segment.P1.X, line_segment.P1.Y);
            Point p2 = DuToScreenPoint(line_segment.P2.X, line_segment.P2.Y);
            RasterPrimitives.DrawThickLine(picfast, width, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, p.x, p.y, p2.x, p2.y, color, thickness);
        }
    }
    private void DrawSegmentsPen(nint hdc, int thickness, uint color, LineSegment[] line_segments)
    {
        Gdi32PenSource pool = Gdi32PenSource.GetPool(thickness, color.ToColorScale(colorScale), DrawingDefinitions.LineType.Solid);
        pool.SelectObjectCached(hdc);
        foreach (LineSegment lineSegment in line_segments)
        {
            Point p = DuToScreenPoint(lineSegment.P1.X, lineSegment.P1.Y);
            Point p2 = DuToScreenPoint(lineSegment.P2.X, lineSegment.P2.Y);
            pool.DrawLine(hdc, p.x, p.y, p2.x, p2.y);
        }
    }
    /// <summary>
    /// The colour filter is applied first, then the state-specific change. Selected states replace
    /// the colour entirely, so the filter has no effect in those states.
    /// </summary>
    private uint GetDrawColor(CheckBox a, uint color, DrawState e)
    {
        color = colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(a, color) : color;
        switch (e)
        {
            case DrawState.Highlight:
                color = Math.HalfBlend(color, highlightColor);
                break;
            case DrawState.Change:
            case DrawState.ChangeHighlight:
            case DrawState.NoChange:
                color = selectColor;
                break;
            case DrawState.Temporary:
                // XOR with highlightColor lets the temp drawing be undone by XORing the same
                // pixels again.
                color ^= highlightColor;
                break;
        }
        return color;
    }
    private nint GetDrawHdc(DrawState e)
    {
        if (e == DrawState.Temporary)
        {
            return tempSurface.Hdc;
        }
        return surface_.Hdc;
    }
    private (nint, int) GetPixelBuffer(DrawState e)
    {
        if (e == DrawState.Temporary)
        {
            return (tempSurface.PtrPixel, tempSurface.Size.Width);
        }
        return (surface_.PtrPixel, surface_.Size.Width);
    }
}
