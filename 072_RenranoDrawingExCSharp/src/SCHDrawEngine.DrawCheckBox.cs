/*
 * Renders a schematic check box: it leaves early for a hidden box or one outside the active area,
 * draws outline segments, and, when the box is checked, adds a mark whose shape comes from the
 * box's Style. DrawCheckBox works out colors and pixel thicknesses once and passes them down.
 * Every primitive branches on drawMode: Gdi32 writes straight into a pixel buffer through raw
 * pointers, while Direct2D draws with pooled pens and brushes on a device context. GetPixelBuffer
 * and GetDrawHdc pick tempSurface for the Temporary state and surface_ otherwise, so the state is
 * passed along with every call.
 */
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

    public void DrawCheckBox(CheckBox obj, DrawState state)
    {
        double scaleNow = this.Scale;
        // scaleOut is multiplied with the current Scale and scaleFactor for every thickness.
        // DrawCheckBoxOutline receives both values as arguments so the select pass computes the
        // same base widths.
        double scaleOut = 0.000000001;
        if (!obj.SharedVisible)
        {
            return;
        }
        // The area is taken at the current scale, and a box whose area misses the active area
        // draws nothing.
        RectangleLClass src = obj.GetArea(AbstractData.AreaStates.Area, scaleNow);
        if (!IntersectsActiveAreaClass(src))
        {
            return;
        }
        // SelectVisible draws no visible colors. The select filter can exclude the box; otherwise
        // the shapes go out in a pick color and AddPic is called before returning.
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
        // A default color falls back to ActiveFrameColor once HasPortPinColors is set, which
        // DrawText does when it draws a default-colored text; otherwise the theme text color is
        // used.
        if (outsidecolor.IsDefaultColor())
        {
            outsidecolor = (HasPortPinColors ? ActiveFrameColor : environment.Colors.TextColor);
        }
        uint outsideDrawColor = GetDrawColor(obj, outsidecolor, state);
        // Thickness is rounded half up and then clamped to at least one pixel. For example, a
        // product of 2.4 becomes (int)2.9 = 2, while 0.3 becomes 0 and is raised to 1.
        int outsideThickness = (int)(scaleOut * scaleNow * (double)obj.OutsideThickness * scaleFactor + 0.5);
        if (outsideThickness <= 0)
        {
            outsideThickness = 1;
        }
        DrawOutsideLines(obj, state, outsideDrawColor, outsideThickness);
        // An unchecked box ends after its outline, so the inside color and thickness are only
        // worked out for checked boxes.
        if (!obj.IsChecked)
        {
            return;
        }
        uint insidecolor = obj.InsideColor;
        if (insidecolor.IsDefaultColor())
        {
            insidecolor = (HasPortPinColors ? ActiveFrameColor : environment.Colors.TextColor);
        }
        uint insideDrawColor = GetDrawColor(obj, insidecolor, state);
        int insideThickness = (int)(scaleOut * scaleNow * (double)obj.InsideThickness * scaleFactor + 0.5);
        if (insideThickness <= 0)
        {
            insideThickness = 1;
        }
        DrawCheckMark(obj, state, insideDrawColor, insideThickness);
    }
    /// <summary>
    /// This is the select-pass counterpart of normal drawing. Every part uses the single pick color
    /// from SetColorForDraw, and both thicknesses get widthOffset added after the one-pixel clamp.
    /// The filled inner frame is drawn last, whether or not the box is checked.
    /// </summary>
    private void DrawCheckBoxOutline(CheckBox checkBox, DrawState state, double scaleNow, double scaleOut)
    {
        uint pickColor = SetColorForDraw(checkBox.ID);
        uint color = pickColor;
        int outsideThickness = (int)(scaleOut * scaleNow * (double)checkBox.OutsideThickness * scaleFactor + 0.5);
        if (outsideThickness <= 0)
        {
            outsideThickness = 1;
        }
        outsideThickness += widthOffset;
        DrawOutsideLines(checkBox, state, color, outsideThickness);
        if (checkBox.IsChecked)
        {
            int insideThickness = (int)(scaleOut * scaleNow * (double)checkBox.InsideThickness * scaleFactor + 0.5);
            if (insideThickness <= 0)
            {
                insideThickness = 1;
            }
            insideThickness += widthOffset;
            DrawCheckMark(checkBox, state, color, insideThickness);
        }
        DrawCheckBoxFrame(checkBox, state, color);
    }
    private void DrawCheckBoxFrame(CheckBox checkBox, DrawState state, uint color)
    {
        // The frame spans the box minus Padding on each side. With Size 100 and Padding 10 at
        // center X, innerSize is 80 and the left edge is X - 50 + 10 = X - 40, so the frame covers
        // X - 40 to X + 40.
        long innerSize = checkBox.Size - 2 * checkBox.Padding;
        long pointX = checkBox.PointX - checkBox.Size / 2 + checkBox.Padding;
        long pointY = checkBox.PointY - checkBox.Size / 2 + checkBox.Padding;
        Point p = DuToScreenPoint(pointX, pointY);
        Point p2 = DuToScreenPoint(pointX + innerSize, pointY + innerSize);
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(state);
            FillRectangleOnSurface(surface, width, color, p, p2);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(state);
            DrawRectangleGdi(hdc, color, p, p2);
        }
    }
    /// <summary>
    /// Draws in the Temporary state, which sends output to tempSurface and XORs the colors with
    /// highlightColor.
    /// </summary>
    public void TempDrawCheckBox(CheckBox obj, DrawState state)
    {
        DrawCheckBox(obj, DrawState.Temporary);
    }
    private void DrawOutsideLines(CheckBox checkBox, DrawState state, uint color, int thickness)
    {
        // The segments come from the box in drawing units, and the helpers convert each one to
        // screen points.
        LineSegment[] lineSegments = checkBox.GetLineSegments();
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(state);
            DrawSegmentsNative(surface, width, thickness, color, lineSegments);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(state);
            DrawSegmentsPen(hdc, thickness, color, lineSegments);
        }
    }
    private void DrawCheckMark(CheckBox checkBox, DrawState state, uint color, int thickness)
    {
        // Styles other than Cross and Check draw no mark.
        CheckBoxStyle style = checkBox.Style.ToEnum<CheckBoxStyle>();
        CheckBoxStyle checkBoxStyle = style;
        if (checkBoxStyle == CheckBoxStyle.Cross)
        {
            DrawCrossStyle(checkBox, state, thickness, color);
        }
        else if (checkBoxStyle == CheckBoxStyle.Check)
        {
            DrawTickStyle(checkBox, state, thickness, color);
        }
    }
    private void DrawCrossStyle(CheckBox checkBox, DrawState state, int thickness, uint color)
    {
        // Both the fill and the four edges cover a square of half the inner size, centred on the
        // box. With innerSize 80 the corners sit at center ± 20, and the edges run along the top,
        // down the right side by 40, left along the bottom by 40, then back to the start.
        long innerSize = checkBox.Size - 2 * checkBox.Padding;
        Point p1 = DuToScreenPoint(checkBox.PointX - innerSize / 4, checkBox.PointY - innerSize / 4);
        Point p2 = DuToScreenPoint(checkBox.PointX + innerSize / 4, checkBox.PointY + innerSize / 4);
        LineSegment[] lines = new LineSegment[4];
        lines[0] = new LineSegment { P1 = new PointL(checkBox.PointX - innerSize / 4, checkBox.PointY - innerSize / 4), P2 = new PointL { X = checkBox.PointX + innerSize / 4, Y = checkBox.PointY - innerSize / 4 } };
        lines[1] = new LineSegment { P1 = lines[0].P2, P2 = new PointL(lines[0].P2.X, lines[0].P2.Y + innerSize / 2) };
        lines[2] = new LineSegment { P1 = lines[1].P2, P2 = new PointL(lines[1].P2.X - innerSize / 2, lines[1].P2.Y) };
        lines[3] = new LineSegment { P1 = lines[2].P2, P2 = lines[0].P1 };

        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(state);
            FillRectangleOnSurface(surface, width, color, p1, p2);
            DrawSegmentsNative(surface, width, thickness, color, lines);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(state);
            DrawRectangleGdi(hdc, color, p1, p2);
            DrawSegmentsPen(hdc, thickness, color, lines);
        }
    }
    private void DrawTickStyle(CheckBox checkBox, DrawState state, int thickness, uint color)
    {
        long innerSize = checkBox.Size - 2 * checkBox.Padding;
        // The tick is placed inside the padded inner square using integer division. With innerSize
        // 80 and inner corner (x, y), it runs from (x+16, y+40) to (x+32, y+20) to (x+64, y+60);
        // 80 / 5 * 2 gives 32.
        long pointX = checkBox.PointX - checkBox.Size / 2 + checkBox.Padding;
        long pointY = checkBox.PointY - checkBox.Size / 2 + checkBox.Padding;
        Point startPoint = DuToScreenPoint(pointX + innerSize / 5, pointY + innerSize / 2);
        Point cornerPoint = DuToScreenPoint(pointX + innerSize / 5 * 2, pointY + innerSize / 4);
        Point endPoint = DuToScreenPoint(pointX + innerSize / 5 * 4, pointY + innerSize / 4 * 3);
        if (drawMode == RenderMode.Gdi32)
        {
            var (surface, width) = GetPixelBuffer(state);
            DrawPolyline(surface, width, thickness, color, startPoint, cornerPoint, endPoint);
        }
        else if (drawMode == RenderMode.Direct2D)
        {
            nint hdc = GetDrawHdc(state);
            DrawPenPolyline(hdc, thickness, color, startPoint, cornerPoint, endPoint);
        }
    }
    /// <summary>
    /// Both strokes are clipped to GetBaseRect and share p2, so the polyline has a single joint.
    /// </summary>
    private unsafe void DrawPolyline(IntPtr surface, int width, int thickness, uint color, Point p1, Point p2, Point p3)
    {
        uint* picfast = (uint*)surface.ToPointer();
        LPRECT lpRect = GetBaseRect();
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
        // A pen of LineType.Null paired with a Fill brush makes a filled rectangle with no stroked
        // outline. Both are selected into hdc before GDI32.Rectangle runs.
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
        // Each segment endpoint is converted from drawing units to screen points here, and each
        // line is clipped to the base rectangle.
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
    private uint GetDrawColor(CheckBox checkBox, uint color, DrawState state)
    {
        // When enabled, the color filter runs before the state adjustment. Highlight then blends
        // the filtered color, Change, ChangeHighlight and NoChange replace it entirely with
        // selectColor, and other states keep it.
        color = colorFilterEnabled ? environment.ColorFilter.GetFilterdColor(checkBox, color) : color;
        switch (state)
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
                // Temporary XORs the color value with highlightColor; XORing the result with the
                // same value again would return the original color.
                color ^= highlightColor;
                break;
        }
        return color;
    }
    private nint GetDrawHdc(DrawState state)
    {
        // Temporary draws go to tempSurface and every other state uses surface_, the same rule
        // GetPixelBuffer applies to the pixel pointer and row width.
        if (state == DrawState.Temporary)
        {
            return tempSurface.Hdc;
        }
        return surface_.Hdc;
    }
    private (nint, int) GetPixelBuffer(DrawState state)
    {
        if (state == DrawState.Temporary)
        {
            return (tempSurface.PtrPixel, tempSurface.Size.Width);
        }
        return (surface_.PtrPixel, surface_.Size.Width);
    }
}
