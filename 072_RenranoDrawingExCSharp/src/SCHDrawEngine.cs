/*
 * Draws radio-button objects and control-point markers for a schematic view, either into a raw
 * 32-bit pixel buffer (RenderMode.Software) or through GDI on a device context (RenderMode.Gdi),
 * chosen by drawMode. DrawRadioButton skips hidden or off-screen objects. It then takes one of two
 * paths: a highlight pass for DrawState.High, using the per-ID pick colour widened by widthOffset,
 * or a normal pass whose colours come from defaults, the optional colour filter and the draw
 * state. The Style flags decide whether outlines and fills are round or square, and which inside
 * mark a checked button gets. Temporary drawing goes to tempSurface and every other state goes to
 * surface_, except control points, which always go to surface_'s pixels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Renrano.Win32;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using LineSegment = Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; OnPropertyChanged invokes it.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;
        public const string PROPERTY_NAME_OFFSET_X = "OffsetX";
        public const string PROPERTY_NAME_OFFSET_Y = "OffsetY";
        public const string PROPERTY_NAME_SCALE = "Scale";
        private Dictionary<int, DrawEntry> handleCacheByPosition;
        private List<DrawEntry> handleCacheList;
        private Dictionary<int, DrawEntry> handlesById;
        private Dictionary<int, BoundsHolder> cachedAreas;
        private ClippingModes clippingMode;
        private LPRECT clipRect;
        private RectangleL clipAreaL;
        private Rectangle activeAreaBounds;
        private RectangleL activeAreaLogical;
        /// <summary>
        /// Selects the drawing back end; a mode other than Software or Gdi makes the shape methods
        /// here draw nothing.
        /// </summary>
        private RenderMode drawMode;
        private CurrentType currentType;
        private WaterMarks waterMarks;
        private long lastTickA;
        private long lastTickB;
        /// <summary>
        /// Zoom factor applied to design-unit sizes; DrawRadioButton copies it into a local before
        /// computing thicknesses.
        /// </summary>
        private double Scale;
        private double textScale;
        public AbstractHdcSurface surface_;
        public AbstractHdcSurface layersurface_;
        /// <summary>
        /// Target for DrawState.Temporary drawing, returned by GetHdcForState and
        /// GetPixelBufferForState.
        /// </summary>
        private AbstractHdcSurface tempSurface;
        /// <summary>
        /// Blended into hover colours and XOR-ed into temporary colours by ResolveStateColor.
        /// </summary>
        private uint highlightColor;
        /// <summary>
        /// Replaces the colour of selected, selected-hover and editing objects, and is the colour
        /// of control-point markers.
        /// </summary>
        private uint selectColor;
        private uint ImageFillColor;
        private uint hintColor;
        private uint FillColor;
        private uint fillColor;
        private uint handleOutlineColor;
        private uint errorColor;
        private uint cursorFill;
        private uint guideColor;
        private uint backColor;
        private uint frameColor;
        private string labelText;
        private uint ActiveFrameColor;
        private uint FrameColorCache;
        private uint DefaultMemoColor;
        /// <summary>
        /// When set, radio buttons with a default colour take ActiveFrameColor instead of the
        /// environment text colour.
        /// </summary>
        private bool HasPortPinColors;
        /// <summary>
        /// When set, ResolveStateColor runs each colour through the environment's colour filter
        /// before applying the state.
        /// </summary>
        private bool colorFilterEnabled;
        private uint? NetColorOverride;
        private uint? NetColorBackup;
        private bool NetColorApplied;
        /// <summary>
        /// Extra pixels added to both stroke thicknesses in the highlight pass, after the minimum
        /// of 1 is applied.
        /// </summary>
        private int widthOffset;
        private long selectThickness;
        private IDataCore dataCore;
        private SchematicEnvironment environment;
        private DataManager dataManager;
        private TempDataManager tempDataManager;
        private IList<string> hiddenLayers;
        private Point lastPoint;
        private bool isPrinting;
        private ColorScaleType colorScale;
        /// <summary>
        /// Multiplier used with Scale and the 1E-09 rate when converting stored thicknesses to
        /// pixels.
        /// </summary>
        private double scaleFactor;
        public bool horizontalIsSnapping_;
        public bool verticalIsSnapping_;
        public System.Drawing.Point horizontalSnapPoint_;
        public System.Drawing.Point verticalSnapPoint_;
        public bool cursorIsEnable_;
        public System.Drawing.Point cursor_;
        public uint cursorColor_;
        private int drawDepth;

        private List<int> pendingIds = new List<int>();
        private Dictionary<int, uint> colorById = new Dictionary<int, uint>();
        private StateCondition<bool> clearCondition = new StateCondition<bool>(false, null);
        private StateCondition<bool> fillSectionState = new StateCondition<bool>(false, null);
        private AreaState primaryPenCache = new AreaState();
        private AreaState secondaryPenCache = new AreaState();
        private HashSet<string> connectedPinNumbers = new HashSet<string>();

        /// <summary>
        /// Runs Initialize first and then CreateSurface with the given width and height, so the
        /// engine state is set up before the surface is built.
        /// </summary>
        public SCHDrawEngine(int w, int h)
        {
            Initialize();
            CreateSurface(w, h);
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Delegate.Combine and Delegate.Remove return new delegates, so each add or remove
            // replaces the field; removing the last handler leaves it null, which the
            // null-conditional call in OnPropertyChanged skips.
            add => propertyChangedHandler = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedHandler, value);
            remove => propertyChangedHandler = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedHandler, value);
        }

        private void OnPropertyChanged(string info)
        {
            propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Entry point for one radio button: checks visibility and the active area, then either
        /// draws the highlight pass for DrawState.High or strokes the outline and, when checked,
        /// the inside mark in state-resolved colours.
        /// </summary>
        public void DrawRadioButton(RadioButton obj, DrawState state)
        {
            double Scale = this.Scale;
            // Pixel thickness is (int)(Xrate * Scale * thickness * scaleFactor + 0.5), which
            // rounds to the nearest integer; e.g. Scale 4, thickness 500000000 and scaleFactor 1
            // give 2.0 + 0.5, which is 2.
            double Xrate = 1E-09;
            if (!obj.SharedVisible) return;
            // The area is taken for the shared-visible state at the current scale, and the button
            // is dropped when it misses the active area.
            var area = obj.GetArea(AbstractData.AreaStates.SharedVisible, Scale);
            if (!IntersectsActiveAreaClass(area))
                return;
            if (state == DrawState.High)
            {
                // In the highlight pass, objects rejected by the schematic select filter get no
                // highlight at all.
                if (!Renrano.Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                    return;
                DrawRadioButtonBody(obj, state, Scale, Xrate);
                AddPic();
            }
            else
            {
                // A default outside colour falls back to ActiveFrameColor when port/pin colours
                // are on, and to the environment text colour otherwise; the inside colour below
                // follows the same rule.
                uint ductColor = obj.OutsideColor;
                if (ductColor.IsDefaultColor())
                {
                    if (HasPortPinColors)
                        ductColor = ActiveFrameColor;
                    else
                        ductColor = this.environment.Colors.TextColor;
                }
                var outlineColor = ResolveStateColor(obj, ductColor, state);
                int outlineThickness = (int)(Xrate * Scale * obj.OutsideThickness * scaleFactor + 0.5);
                // Clamping to 1 keeps very thin or zero-thickness strokes visible after the
                // rounding above.
                if (outlineThickness <= 0) outlineThickness = 1;
                DrawRadioButtonStroke(obj, state, outlineColor, outlineThickness);

                // Only checked buttons get an inside mark; its shape comes from
                // DrawRadioButtonByStyle.
                if (obj.IsChecked)
                {
                    uint color = obj.InsideColor;
                    if (color.IsDefaultColor())
                    {
                        if (HasPortPinColors)
                            color = this.ActiveFrameColor;
                        else
                            color = this.environment.Colors.TextColor;
                    }
                    var InsideColor = ResolveStateColor(obj, color, state);
                    int InsideThickness = (int)(Xrate * Scale * obj.InsideThickness * scaleFactor + 0.5);
                    if (InsideThickness <= 0) InsideThickness = 1;
                    DrawRadioButtonByStyle(obj, state, InsideColor, InsideThickness);
                }
            }
        }

        /// <summary>
        /// Highlight pass: every part uses the pick colour for this ID. The outline and, if
        /// checked, the inside mark are drawn first, then the padded inner area is filled over
        /// them, as a disk or a square depending on Style.
        /// </summary>
        private void DrawRadioButtonBody(RadioButton radioButton, DrawState state, double scale, double thicknessRate)
        {
            uint pickColor = GetHighLightColor(radioButton.ID);
            int outlineThickness = (int)(thicknessRate * scale * radioButton.OutsideThickness * scaleFactor + 0.5);
            if (outlineThickness <= 0)
            {
                outlineThickness = 1;
            }
            // widthOffset is added after the clamp, so a rounded thickness of 0 becomes 1 +
            // widthOffset.
            outlineThickness += widthOffset;
            DrawRadioButtonStroke(radioButton, state, pickColor, outlineThickness);
            if (radioButton.IsChecked)
            {
                int insideThickness = (int)(thicknessRate * scale * radioButton.InsideThickness * scaleFactor + 0.5);
                if (insideThickness <= 0)
                {
                    insideThickness = 1;
                }
                insideThickness += widthOffset;

                DrawRadioButtonByStyle(radioButton, state, pickColor, insideThickness);
            }
            // The test sends a style with neither the Square nor the Checkmark bit to the round
            // fill, and any style with either bit to the square fill, the same split that
            // DrawRadioButtonStroke uses.
            if ((radioButton.Style.ToEnum<RadioButtonStyle>() & (RadioButtonStyle.Square | RadioButtonStyle.Checkmark)) == 0)
            {
                DrawRadioButtonCircle(radioButton, state, pickColor);
            }
            else
            {
                DrawRadioButtonRect(radioButton, state, pickColor);
            }
        }

        private void DrawRadioButtonCircle(RadioButton radioButton, DrawState state, uint color)
        {
            Point center = DuToScreenPoint(radioButton.PointX, radioButton.PointY);
            // innerRadius is the inner radius in design units: half of Size minus padding on both
            // sides. For example, Size 100 and Padding 10 give innerRadius = 40.
            long innerRadius = (radioButton.Size - radioButton.Padding * 2L) / 2L;
            // The software path needs a pixel diameter: the radius is converted from design units
            // to millimetres, scaled and doubled. The GDI path converts the two bounding-box
            // corners instead.
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(state);
                double size = UnitConverterD.Du2Mm((double)innerRadius) * this.Scale * 2d;
                FillHatchCircleOnSurface(buffer.Item1, buffer.Item2, center, (int)size, color);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint hdc = GetHdcForState(state);
                Point topLeft = DuToScreenPoint(radioButton.PointX - innerRadius, radioButton.PointY - innerRadius);
                Point bottomRight = DuToScreenPoint(radioButton.PointX + innerRadius, radioButton.PointY + innerRadius);
                FillEllipseWithBrush(hdc, topLeft, bottomRight, color);
            }
        }

        private void DrawRadioButtonRect(RadioButton radioButton, DrawState state, uint color)
        {
            // Len is the side of the padded inner square. left and top are its top-left corner, worked
            // out from the centre point.
            long Len = radioButton.Size - 2L * radioButton.Padding;
            long left = radioButton.PointX - radioButton.Size / 2L + radioButton.Padding;
            long top = radioButton.PointY - radioButton.Size / 2L + radioButton.Padding;
            Point topLeft = DuToScreenPoint(left, top);
            Point bottomRight = DuToScreenPoint(left + Len, top + Len);
            // Software mode fills the rectangle in the pixel buffer of the state's surface; GDI
            // mode draws it on that surface's device context.
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(state);
                FillRectangleOnSurface(buffer.Item1, buffer.Item2, color, topLeft, bottomRight);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint hdc = GetHdcForState(state);
                DrawRectangleGdi(hdc, color, topLeft, bottomRight);
            }
        }

        /// <summary>
        /// The state argument is ignored; the button is always drawn as DrawState.Temporary, so it
        /// lands on tempSurface with the XOR colour.
        /// </summary>
        public void TempDrawRadioButton(RadioButton obj, DrawState state)
        {
            DrawRadioButton(obj, DrawState.Temporary);
        }

        /// <summary>
        /// Square and Checkmark styles get a polyline outline from the button's own line segments;
        /// every other style gets a circle outline.
        /// </summary>
        private void DrawRadioButtonStroke(RadioButton radioButton, DrawState state, uint color, int thickness)
        {
            if ((radioButton.Style.ToEnum<RadioButtonStyle>() & (RadioButtonStyle.Square | RadioButtonStyle.Checkmark)) != 0)
            {
                DrawRadioButtonPolyline(radioButton, state, color, thickness);
                return;
            }
            DrawRadioButtonCircleStroke(radioButton, state, color, thickness);
        }

        private void DrawRadioButtonCircleStroke(RadioButton radioButton, DrawState state, uint color, int thickness)
        {
            // Radius of the padded inner circle in design units, clamped to 1 so that a padding
            // equal to or larger than half of Size still draws a tiny circle; e.g. Size 20 and
            // Padding 10 give 0, which becomes 1.
            long radius = (radioButton.Size - radioButton.Padding * 2L) / 2L;
            if (radius <= 0L)
            {
                radius = 1L;
            }
            if (drawMode == RenderMode.Software)
            {
                Point center = DuToScreenPoint(radioButton.PointX, radioButton.PointY);
                double diameter = UnitConverterD.Du2Mm((double)radius) * this.Scale * 2d;
                var buffer = GetPixelBufferForState(state);
                DrawCircleOnSurface(buffer.Item1, buffer.Item2, center, (int)diameter, thickness, color);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                Point topLeft = DuToScreenPoint(radioButton.PointX - radius, radioButton.PointY - radius);
                Point bottomRight = DuToScreenPoint(radioButton.PointX + radius, radioButton.PointY + radius);
                nint hdc = GetHdcForState(state);
                DrawEllipseWithPen(hdc, topLeft, bottomRight, thickness, color);
            }
        }

        /// <summary>
        /// Treats the surface as 32-bit pixels with width pixels per row, and clips the circle to
        /// the current clip rectangle.
        /// </summary>
        private unsafe void DrawCircleOnSurface(IntPtr surface, int width, Point center, int diameter, int thickness, uint color)
        {
            uint* pixels = (uint*)surface.ToPointer();
            LPRECT clip = GetClipRect();
            AsmDrawArc.DrawCircle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y, diameter, color, thickness, DrawingDefinitions.LineType.Solid);
        }

        /// <summary>
        /// Uses a pen of the given thickness with a null brush, so GDI Ellipse outlines the box
        /// without filling it. Both colours pass through colorScale, and the pooled objects are
        /// selected into the DC before drawing.
        /// </summary>
        private void DrawEllipseWithPen(nint hdc, Point topLeft, Point bottomRight, int thickness, uint color)
        {
            var pen = Gdi32PenSource.GetPool(thickness, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Null);
            pen.SelectObjectCached(hdc);
            brush.SelectObjectCached(hdc);
            GDI32.Ellipse(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
        }

        /// <summary>
        /// Draws the style's outline segments as thick lines, either into the pixel buffer or with
        /// a GDI pen.
        /// </summary>
        private void DrawRadioButtonPolyline(RadioButton radioButton, DrawState state, uint color, int thickness)
        {
            LineSegment[] lines = radioButton.GetLineSegments();
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(state);
                DrawSegmentsNative(buffer.Item1, buffer.Item2, thickness, color, lines);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint hdc = GetHdcForState(state);
                DrawSegmentsPen(hdc, thickness, color, lines);
            }
        }

        /// <summary>
        /// Chooses the inside mark by exact style value: Square gives a small filled square,
        /// Checkmark a check stroke and Ring a filled disk with an outline. Any other value,
        /// including combined flags, draws no mark.
        /// </summary>
        private void DrawRadioButtonByStyle(RadioButton radioButton, DrawState state, uint color, int thickness)
        {
            switch (radioButton.Style.ToEnum<RadioButtonStyle>())
            {
                case RadioButtonStyle.Square:
                    {
                        DrawRadioButtonDiamond(radioButton, state, thickness, color);
                        break;
                    }

                case RadioButtonStyle.Checkmark:
                    {
                        DrawRadioButtonTriangle(radioButton, state, thickness, color);
                        break;
                    }

                case RadioButtonStyle.Ring:
                    {
                        DrawRadioButtonFilled(radioButton, state, thickness, color);
                        break;
                    }
            }
        }

        /// <summary>
        /// Draws a square centred on the button with a side of half the inner size, filled and then
        /// outlined. E.g. Size 100 and Padding 10 give Len 80, so the corners sit at ±20 around the
        /// centre.
        /// </summary>
        private void DrawRadioButtonDiamond(RadioButton radioButton, DrawState state, int thickness, uint color)
        {
            long Len = radioButton.Size - 2L * radioButton.Padding;
            Point topLeft = DuToScreenPoint(radioButton.PointX - Len / 4L, radioButton.PointY - Len / 4L);
            Point bottomRight = DuToScreenPoint(radioButton.PointX + Len / 4L, radioButton.PointY + Len / 4L);
            LineSegment[] lines = new LineSegment[4];
            // The four segments run top edge, right edge, bottom edge and left edge, each starting
            // where the previous one ends, and the last one returns to the first point to close
            // the outline.
            lines[0] = new LineSegment
            {
                P1 = new PointL(radioButton.PointX - Len / 4L, radioButton.PointY - Len / 4L),
                P2 = new PointL
                {
                    X = radioButton.PointX + Len / 4L,
                    Y = radioButton.PointY - Len / 4L,
                },
            };
            lines[1] = new LineSegment
            {
                P1 = lines[0].P2,
                P2 = new PointL(lines[0].P2.X, lines[0].P2.Y + Len / 2L),
            };
            lines[2] = new LineSegment
            {
                P1 = lines[1].P2,
                P2 = new PointL(lines[1].P2.X - Len / 2L, lines[1].P2.Y),
            };
            lines[3] = new LineSegment
            {
                P1 = lines[2].P2,
                P2 = lines[0].P1,
            };

            // The fill is drawn before the outline so the stroke stays on top.
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(state);
                IntPtr pixelBuffer = buffer.Item1;
                int pitch = buffer.Item2;
                FillRectangleOnSurface(pixelBuffer, pitch, color, topLeft, bottomRight);
                DrawSegmentsNative(pixelBuffer, pitch, thickness, color, lines);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint hdc = GetHdcForState(state);
                DrawRectangleGdi(hdc, color, topLeft, bottomRight);
                DrawSegmentsPen(hdc, thickness, color, lines);
            }
        }

        /// <summary>
        /// Builds a check mark from three points placed at fractions of the padded inner box. With
        /// Len 80 the offsets from left/top are start (16, 40), corner (32, 20) and end (64, 60).
        /// Integer division applies first, so Len / 5 * 2 may differ from 2 * Len / 5.
        /// </summary>
        private void DrawRadioButtonTriangle(RadioButton radioButton, DrawState state, int thickness, uint color)
        {
            long Len = radioButton.Size - 2L * radioButton.Padding;
            long left = radioButton.PointX - radioButton.Size / 2L + radioButton.Padding;
            long top = radioButton.PointY - radioButton.Size / 2L + radioButton.Padding;
            Point startPoint = DuToScreenPoint(left + Len / 5L, top + Len / 2L);
            Point cornerPoint = DuToScreenPoint(left + Len / 5L * 2L, top + Len / 4L);
            Point endPoint = DuToScreenPoint(left + Len / 5L * 4L, top + Len / 4L * 3L);
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(state);
                DrawPolyline(buffer.Item1, buffer.Item2, thickness, color, startPoint, cornerPoint, endPoint);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint hdc = GetHdcForState(state);
                DrawPenPolyline(hdc, thickness, color, startPoint, cornerPoint, endPoint);
            }
        }

        /// <summary>
        /// Radius is a quarter of the inner size, e.g. Size 100 and Padding 10 give 80 / 2 / 2 =
        /// 20, clamped to 1. The disk is filled first and then outlined in the same colour.
        /// </summary>
        private void DrawRadioButtonFilled(RadioButton radioButton, DrawState state, int thickness, uint color)
        {
            long radius = (radioButton.Size - radioButton.Padding * 2L) / 2L / 2L;
            if (radius <= 0L)
            {
                radius = 1L;
            }
            if (drawMode == RenderMode.Software)
            {
                Point center = DuToScreenPoint(radioButton.PointX, radioButton.PointY);
                double diameter = UnitConverterD.Du2Mm((double)radius) * this.Scale * 2d;
                var buffer = GetPixelBufferForState(state);
                FillHatchCircleOnSurface(buffer.Item1, buffer.Item2, center, (int)diameter, color);
                DrawCircleOnSurface(buffer.Item1, buffer.Item2, center, (int)diameter, thickness, color);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                Point topLeft = DuToScreenPoint(radioButton.PointX - radius, radioButton.PointY - radius);
                Point bottomRight = DuToScreenPoint(radioButton.PointX + radius, radioButton.PointY + radius);
                nint hdc = GetHdcForState(state);
                FillEllipseWithBrush(hdc, topLeft, bottomRight, color);
                DrawEllipseWithPen(hdc, topLeft, bottomRight, thickness, color);
            }
        }

        /// <summary>
        /// Fills a solid disk of the given pixel diameter into the 32-bit buffer, clipped to the
        /// current clip rectangle.
        /// </summary>
        private unsafe void FillHatchCircleOnSurface(IntPtr surface, int width, Point center, int diameter, uint color)
        {
            uint* pixels = (uint*)surface.ToPointer();
            LPRECT clip = GetClipRect();
            AsmDrawArc.FillHatchCircle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y, diameter, color, DrawingDefinitions.FilledType.Fill);
        }

        /// <summary>
        /// Pairs a zero-width pen with a solid brush so GDI Ellipse fills the box, with colours
        /// mapped through colorScale.
        /// </summary>
        private void FillEllipseWithBrush(nint hdc, Point topLeft, Point bottomRight, uint color)
        {
            var pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
            pen.SelectObjectCached(hdc);
            brush.SelectObjectCached(hdc);
            GDI32.Ellipse(hdc, topLeft.x, topLeft.y, bottomRight.x, bottomRight.y);
        }

        /// <summary>
        /// Applies the colour filter first, when enabled, and then the draw state. Hover halves the
        /// colour towards highlightColor. Selected, selected-hover and editing replace it with
        /// selectColor, discarding the filter result. Temporary XORs in highlightColor. Any other
        /// state value returns the filtered colour unchanged.
        /// </summary>
        private uint ResolveStateColor(RadioButton radioButton, uint color, DrawState state)
        {
            if (colorFilterEnabled)
            {
                color = this.environment.ColorFilter.GetFilterdColor(radioButton, color);
            }
            switch (state)
            {
                case DrawState.MouseHover:
                    color = Math.HalfBlend(color, highlightColor);
                    break;
                case DrawState.Selected:
                case DrawState.SelectedMouseHover:
                case DrawState.Editing:
                    color = selectColor;
                    break;
                case DrawState.Temporary:
                    color ^= highlightColor;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Only an exact DrawState.Temporary value selects tempSurface; every other state draws on
        /// surface_.
        /// </summary>
        private nint GetHdcForState(DrawState state)
        {
            if (state == DrawState.Temporary)
                return tempSurface.Hdc;
            else
                return surface_.Hdc;
        }

        /// <summary>
        /// Returns the pixel pointer and the surface width, which the software routines use as the
        /// row pitch in pixels; like GetHdcForState, only Temporary selects tempSurface.
        /// </summary>
        private (nint, int) GetPixelBufferForState(DrawState state)
        {
            if (state == DrawState.Temporary)
                return (tempSurface.PtrPixel, tempSurface.Size.Width);
            else
                return (surface_.PtrPixel, surface_.Size.Width);
        }

        /// <summary>
        /// Draws a control-point marker in selectColor straight into surface_'s pixel buffer. It
        /// draws only when the Temporary bit is set in state and a data core is present. The
        /// marker's shape comes from the point's bit type, sized by scaled 5- and 10-pixel values.
        /// </summary>
        public unsafe void DrawControlPoint(ControlPoint obj, DrawState state)
        {
            obj.GetArea(AbstractData.AreaStates.SharedVisible);
            LPRECT clip = GetClipRect();
            int half = GetScaledPixelSize(5);
            int radius = GetScaledPixelSize(10);
            _ = surface_.Hdc;
            uint* pixels = (uint*)surface_.PtrPixel.ToPointer();
            int pitch = surface_.Size.Width;
            uint color = selectColor;
            Point center = DuToScreenPoint(obj.PointX, obj.PointY);
            if ((state & DrawState.Temporary) == 0 || dataCore == null)
                return;
            switch (obj.ControlPointType.ToBitType())
            {
                // A cross is a horizontal line and a vertical line, each 2 * half long, through
                // the centre.
                case ControlPointType.BitType.Cross:
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x - half, center.y, center.x + half, center.y, color, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y - half, center.x, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    break;
                // A diagonal cross joins opposite corners of the 2 * half box around the centre.
                case ControlPointType.BitType.DiagonalCross:
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x - half, center.y - half, center.x + half, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x + half, center.y - half, center.x - half, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    break;
                // The circle uses the DDA routine with the scaled 10-pixel value, unlike the other
                // markers, which use half.
                case ControlPointType.BitType.Circle:
                    AsmDrawArc.DrawCircleDda(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y, radius, color, DrawingDefinitions.LineType.Solid);
                    break;
                // The square is given by its bottom-left corner p1 and top-right corner p2, half
                // away from the centre on each axis.
                case ControlPointType.BitType.Square:
                    Point p1 = new Point { x = center.x - half, y = center.y + half };
                    Point p2 = new Point { x = center.x + half, y = center.y - half };
                    AsmDrawRectangle.DrawDda(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, p1, p2, 0, color, DrawingDefinitions.LineType.Solid);
                    break;
            }
        }

        /// <summary>
        /// The state argument is ignored and Temporary is passed, which satisfies the Temporary-bit
        /// check in DrawControlPoint.
        /// </summary>
        public void TempDrawControlPoint(ControlPoint obj, DrawState state)
        {
            DrawControlPoint(obj, DrawState.Temporary);
        }
    }
}
