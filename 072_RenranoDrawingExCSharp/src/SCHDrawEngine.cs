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
        private RenderMode drawMode;
        private CurrentType currentType;
        private WaterMarks waterMarks;
        private long lastTickA;
        private long lastTickB;
        private double Scale;
        private double textScale;
        public AbstractHdcSurface surface_;
        public AbstractHdcSurface layersurface_;
        private AbstractHdcSurface tempSurface;
        private uint highlightColor;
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
        private bool HasPortPinColors;
        private bool colorFilterEnabled;
        private uint? NetColorOverride;
        private uint? NetColorBackup;
        private bool NetColorApplied;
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

        public SCHDrawEngine(int w, int h)
        {
            Initialize();
            CreateSurface(w, h);
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add => propertyChangedHandler = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedHandler, value);
            remove => propertyChangedHandler = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedHandler, value);
        }

        private void OnPropertyChanged(string info)
        {
            propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Draws a radio button either as a highlight (DrawState.High) or in its normal state
        /// colours. It returns early when the button is not SharedVisible or its area lies outside
        /// the active area, so nothing is drawn for off-screen buttons.
        /// </summary>
        public void DrawRadioButton(RadioButton obj, DrawState state)
        {
            double Scale = this.Scale;
            // Xrate converts stored thickness into the unit that Scale and scaleFactor work in.
            // For example, with OutsideThickness 2000000000, Scale 1 and scaleFactor 1, the
            // thickness is (int)(2 + 0.5) = 2 pixels.
            double Xrate = 1E-09;
            if (!obj.SharedVisible) return;
            var area = obj.GetArea(AbstractData.AreaStates.SharedVisible, Scale);
            if (!IntersectsActiveAreaClass(area))
                return;
            // The highlight pass skips objects the selection filter would reject, so they never
            // receive a highlight outline.
            if (state == DrawState.High)
            {
                if (!Renrano.Data.Serialize.Config.AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj))
                    return;
                DrawRadioButtonBody(obj, state, Scale, Xrate);
                // AddPic runs only after a highlight pass, never for the normal pass.
                AddPic();
            }
            else
            {
                uint ductColor = obj.OutsideColor;
                // A default outline colour follows the frame colour when port pin colours are
                // active, and otherwise the theme text colour. The inner mark resolves its colour
                // the same way.
                if (ductColor.IsDefaultColor())
                {
                    if (HasPortPinColors)
                        ductColor = ActiveFrameColor;
                    else
                        ductColor = this.environment.Colors.TextColor;
                }
                var outlineColor = ResolveStateColor(obj, ductColor, state);
                int outlineThickness = (int)(Xrate * Scale * obj.OutsideThickness * scaleFactor + 0.5);
                // Rounding can give 0 at low zoom. The thickness is clamped to 1 so the outline
                // never disappears.
                if (outlineThickness <= 0) outlineThickness = 1;
                DrawRadioButtonStroke(obj, state, outlineColor, outlineThickness);

                // The inner mark is drawn only for checked buttons. An unchecked button shows only
                // its outline.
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
        /// Highlight pass. Both strokes use the single highlight colour for the ID, and are widened
        /// by widthOffset after the clamp to 1. The whole inner area is then flooded with that
        /// colour, which covers the inner mark drawn before it.
        /// </summary>
        private void DrawRadioButtonBody(RadioButton a, DrawState b, double e, double f)
        {
            uint g = GetHighLightColor(a.ID);
            int h = (int)(f * e * a.OutsideThickness * scaleFactor + 0.5);
            if (h <= 0)
            {
                h = 1;
            }
            h += widthOffset;
            DrawRadioButtonStroke(a, b, g, h);
            if (a.IsChecked)
            {
                int i = (int)(f * e * a.InsideThickness * scaleFactor + 0.5);
                if (i <= 0)
                {
                    i = 1;
                }
                i += widthOffset;

                DrawRadioButtonByStyle(a, b, g, i);
            }
            // The Square and Check styles share a square outline, so any of their bits selects the
            // rectangle fill. Every other style uses the circular fill.
            if ((a.Style.ToEnum<RadioButtonStyle>() & (RadioButtonStyle.Square | RadioButtonStyle.Checkmark)) == 0)
            {
                DrawRadioButtonCircle(a, b, g);
            }
            else
            {
                DrawRadioButtonRect(a, b, g);
            }
        }

        private void DrawRadioButtonCircle(RadioButton a, DrawState b, uint e)
        {
            Point f = DuToScreenPoint(a.PointX, a.PointY);
            // g is the inner radius in design units: half of Size minus padding on both sides. For
            // example, Size 100 and Padding 10 give g = 40.
            long g = (a.Size - a.Padding * 2L) / 2L;
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(b);
                // The software fill takes a diameter in pixels, so the radius is converted to
                // millimetres, scaled, and doubled.
                double size = UnitConverterD.Du2Mm((double)g) * this.Scale * 2d;
                FillHatchCircleOnSurface(buffer.Item1, buffer.Item2, f, (int)size, e);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint NativeDC = GetHdcForState(b);
                Point f1 = DuToScreenPoint(a.PointX - g, a.PointY - g);
                Point f2 = DuToScreenPoint(a.PointX + g, a.PointY + g);
                FillEllipseWithBrush(NativeDC, f1, f2, e);
            }
        }

        private void DrawRadioButtonRect(RadioButton a, DrawState b, uint e)
        {
            // Len is the side of the padded inner square. g and h are its top-left corner, worked
            // out from the centre point.
            long Len = a.Size - 2L * a.Padding;
            long g = a.PointX - a.Size / 2L + a.Padding;
            long h = a.PointY - a.Size / 2L + a.Padding;
            Point n = DuToScreenPoint(g, h);
            Point r = DuToScreenPoint(g + Len, h + Len);
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(b);
                FillRectangleOnSurface(buffer.Item1, buffer.Item2, e, n, r);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint p = GetHdcForState(b);
                DrawRectangleGdi(p, e, n, r);
            }
        }

        public void TempDrawRadioButton(RadioButton obj, DrawState state)
        {
            // The state argument is ignored. The preview always uses the temporary surface and the
            // XOR colour.
            DrawRadioButton(obj, DrawState.Temporary);
        }

        private void DrawRadioButtonStroke(RadioButton a, DrawState b, uint e, int f)
        {
            // Square and Check buttons have a segment outline taken from the object itself. All
            // other styles get a circular stroke.
            if ((a.Style.ToEnum<RadioButtonStyle>() & (RadioButtonStyle.Square | RadioButtonStyle.Checkmark)) != 0)
            {
                DrawRadioButtonPolyline(a, b, e, f);
                return;
            }
            DrawRadioButtonCircleStroke(a, b, e, f);
        }

        private void DrawRadioButtonCircleStroke(RadioButton a, DrawState b, uint e, int f)
        {
            long g = (a.Size - a.Padding * 2L) / 2L;
            // The radius is clamped to 1 so that a Size no larger than twice the Padding still
            // draws a visible circle instead of a zero or negative one.
            if (g <= 0L)
            {
                g = 1L;
            }
            if (drawMode == RenderMode.Software)
            {
                Point n = DuToScreenPoint(a.PointX, a.PointY);
                double r = UnitConverterD.Du2Mm((double)g) * this.Scale * 2d;
                var buffer = GetPixelBufferForState(b);
                DrawCircleOnSurface(buffer.Item1, buffer.Item2, n, (int)r, f, e);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                Point n1 = DuToScreenPoint(a.PointX - g, a.PointY - g);
                Point n2 = DuToScreenPoint(a.PointX + g, a.PointY + g);
                nint p = GetHdcForState(b);
                DrawEllipseWithPen(p, n1, n2, f, e);
            }
        }

        private unsafe void DrawCircleOnSurface(IntPtr a, int b, Point e, int f, int g, uint h)
        {
            uint* pixels = (uint*)a.ToPointer();
            LPRECT clip = GetClipRect();
            AsmDrawArc.DrawCircle(pixels, b, clip.left, clip.top, clip.right, clip.bottom, e.x, e.y, f, h, g, DrawingDefinitions.LineType.Solid);
        }

        private void DrawEllipseWithPen(nint a, Point b, Point e, int f, uint g)
        {
            // The brush is created with FilledType.Null, so GDI Ellipse draws only the outline
            // with the pen and leaves the inside untouched.
            var h = Gdi32PenSource.GetPool(f, DrawingDefinitions.ToColorScale(g, colorScale), DrawingDefinitions.LineType.Solid);
            var n = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(g, colorScale), DrawingDefinitions.FilledType.Null);
            h.SelectObjectCached(a);
            n.SelectObjectCached(a);
            GDI32.Ellipse(a, b.x, b.y, e.x, e.y);
        }

        private void DrawRadioButtonPolyline(RadioButton a, DrawState b, uint e, int f)
        {
            LineSegment[] lines = a.GetLineSegments();
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(b);
                DrawSegmentsNative(buffer.Item1, buffer.Item2, f, e, lines);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint p = GetHdcForState(b);
                DrawSegmentsPen(p, f, e, lines);
            }
        }

        private void DrawRadioButtonByStyle(RadioButton a, DrawState b, uint e, int f)
        {
            // Styles not listed here draw no inner mark. A combined flag value also falls through,
            // because the switch compares whole values rather than bits.
            switch (a.Style.ToEnum<RadioButtonStyle>())
            {
                case RadioButtonStyle.Square:
                    {
                        // The Square style draws a centred square of side Len/2 as its inner mark.
                        // For example, Len 80 gives a square spanning ±20 around the centre. It is
                        // filled first and then outlined with the stroke thickness.
                        DrawRadioButtonDiamond(a, b, f, e);
                        break;
                    }

                case RadioButtonStyle.Checkmark:
                    {
                        DrawRadioButtonTriangle(a, b, f, e);
                        break;
                    }

                case RadioButtonStyle.Ring:
                    {
                        DrawRadioButtonFilled(a, b, f, e);
                        break;
                    }
            }
        }

        private void DrawRadioButtonDiamond(RadioButton a, DrawState b, int e, uint f)
        {
            long Len = a.Size - 2L * a.Padding;
            Point n = DuToScreenPoint(a.PointX - Len / 4L, a.PointY - Len / 4L);
            Point r = DuToScreenPoint(a.PointX + Len / 4L, a.PointY + Len / 4L);
            // The four segments run clockwise from the top-left corner and close back on
            // lines[0].P1, so the outline has no gap.
            LineSegment[] lines = new LineSegment[4];
            lines[0] = new LineSegment
            {
                P1 = new PointL(a.PointX - Len / 4L, a.PointY - Len / 4L),
                P2 = new PointL
                {
                    X = a.PointX + Len / 4L,
                    Y = a.PointY - Len / 4L,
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

            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(b);
                IntPtr dc = buffer.Item1;
                int pitch = buffer.Item2;
                FillRectangleOnSurface(dc, pitch, f, n, r);
                DrawSegmentsNative(dc, pitch, e, f, lines);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint p = GetHdcForState(b);
                DrawRectangleGdi(p, f, n, r);
                DrawSegmentsPen(p, e, f, lines);
            }
        }

        private void DrawRadioButtonTriangle(RadioButton a, DrawState b, int e, uint f)
        {
            long Len = a.Size - 2L * a.Padding;
            long g = a.PointX - a.Size / 2L + a.Padding;
            long h = a.PointY - a.Size / 2L + a.Padding;
            // Three points form a check-mark polyline inside the padded square: (1/5, 1/2) to
            // (2/5, 1/4) to (4/5, 3/4) of Len. Integer division truncates, so for example Len 80
            // gives offsets 16/40, 32/20 and 64/60.
            Point n = DuToScreenPoint(g + Len / 5L, h + Len / 2L);
            Point r = DuToScreenPoint(g + Len / 5L * 2L, h + Len / 4L);
            Point dx = DuToScreenPoint(g + Len / 5L * 4L, h + Len / 4L * 3L);
            if (drawMode == RenderMode.Software)
            {
                var buffer = GetPixelBufferForState(b);
                DrawPolyline(buffer.Item1, buffer.Item2, e, f, n, r, dx);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                nint p = GetHdcForState(b);
                DrawPenPolyline(p, e, f, n, r, dx);
            }
        }

        private void DrawRadioButtonFilled(RadioButton a, DrawState b, int e, uint f)
        {
            // The filled dot uses half the inner radius. For example, Size 100 and Padding 10 give
            // 20. It is clamped to 1 like the outline.
            long g = (a.Size - a.Padding * 2L) / 2L / 2L;
            if (g <= 0L)
            {
                g = 1L;
            }
            if (drawMode == RenderMode.Software)
            {
                Point n = DuToScreenPoint(a.PointX, a.PointY);
                double r = UnitConverterD.Du2Mm((double)g) * this.Scale * 2d;
                var buffer = GetPixelBufferForState(b);
                // The fill runs before the outline so the stroke stays on top and the edge stays
                // crisp.
                FillHatchCircleOnSurface(buffer.Item1, buffer.Item2, n, (int)r, f);
                DrawCircleOnSurface(buffer.Item1, buffer.Item2, n, (int)r, e, f);
            }
            else if (drawMode == RenderMode.Gdi)
            {
                Point n1 = DuToScreenPoint(a.PointX - g, a.PointY - g);
                Point n2 = DuToScreenPoint(a.PointX + g, a.PointY + g);
                nint p = GetHdcForState(b);
                FillEllipseWithBrush(p, n1, n2, f);
                DrawEllipseWithPen(p, n1, n2, e, f);
            }
        }

        private unsafe void FillHatchCircleOnSurface(IntPtr a, int b, Point e, int f, uint g)
        {
            uint* pixels = (uint*)a.ToPointer();
            LPRECT clip = GetClipRect();
            AsmDrawArc.FillHatchCircle(pixels, b, clip.left, clip.top, clip.right, clip.bottom, e.x, e.y, f, g, DrawingDefinitions.FilledType.Fill);
        }

        private void FillEllipseWithBrush(nint a, Point b, Point e, uint f)
        {
            // A zero-width pen in the fill colour keeps GDI Ellipse from outlining the fill in
            // whatever pen was selected before.
            var g = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(f, colorScale), DrawingDefinitions.LineType.Solid);
            var h = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(f, colorScale), DrawingDefinitions.FilledType.Fill);
            g.SelectObjectCached(a);
            h.SelectObjectCached(a);
            GDI32.Ellipse(a, b.x, b.y, e.x, e.y);
        }

        private uint ResolveStateColor(RadioButton a, uint b, DrawState e)
        {
            // The colour filter is applied before the state adjustment, so hover blends and
            // temporary XOR act on the filtered colour.
            if (colorFilterEnabled)
            {
                b = this.environment.ColorFilter.GetFilterdColor(a, b);
            }
            switch (e)
            {
                case DrawState.MouseHover:
                    b = Math.HalfBlend(b, highlightColor);
                    break;
                case DrawState.Selected:
                case DrawState.SelectedMouseHover:
                case DrawState.Editing:
                    // Selected, selected-hover and editing states all replace the colour outright
                    // with selectColor, so the filter result is discarded for them.
                    b = selectColor;
                    break;
                case DrawState.Temporary:
                    // The temporary preview XORs with the highlight colour, so its colour differs
                    // from the normal one whenever highlightColor is not zero.
                    b ^= highlightColor;
                    break;
            }
            return b;
        }

        private nint GetHdcForState(DrawState a)
        {
            // Temporary previews draw onto a separate surface so the main surface is not
            // disturbed. GetHdcForState and GetPixelBufferForState must make the same choice.
            if (a == DrawState.Temporary)
                return tempSurface.Hdc;
            else
                return surface_.Hdc;
        }

        private (nint, int) GetPixelBufferForState(DrawState a)
        {
            if (a == DrawState.Temporary)
                return (tempSurface.PtrPixel, tempSurface.Size.Width);
            else
                return (surface_.PtrPixel, surface_.Size.Width);
        }

        /// <summary>
        /// Control points draw only in the temporary state and only when dataCore is set. The
        /// markers always go onto the main surface in selectColor, whatever the state passed in.
        /// </summary>
        public unsafe void DrawControlPoint(ControlPoint obj, DrawState state)
        {
            obj.GetArea(AbstractData.AreaStates.SharedVisible);
            LPRECT clip = GetClipRect();
            // half is the arm length for the crosses and square, and radius is the circle size.
            // Both scale with zoom through GetScaledPixelSize.
            int half = GetScaledPixelSize(5);
            int radius = GetScaledPixelSize(10);
            _ = surface_.Hdc;
            uint* pixels = (uint*)surface_.PtrPixel.ToPointer();
            int pitch = surface_.Size.Width;
            uint color = selectColor;
            Point center = DuToScreenPoint(obj.PointX, obj.PointY);
            // A bit test is used here, so any state value that includes the Temporary flag passes.
            if ((state & DrawState.Temporary) == 0 || dataCore == null)
                return;
            switch (obj.ControlPointType.ToBitType())
            {
                case ControlPointType.BitType.Cross:
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x - half, center.y, center.x + half, center.y, color, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y - half, center.x, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    break;
                case ControlPointType.BitType.DiagonalCross:
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x - half, center.y - half, center.x + half, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x + half, center.y - half, center.x - half, center.y + half, color, DrawingDefinitions.LineType.Solid);
                    break;
                case ControlPointType.BitType.Circle:
                    AsmDrawArc.DrawCircleDda(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, center.x, center.y, radius, color, DrawingDefinitions.LineType.Solid);
                    break;
                case ControlPointType.BitType.Square:
                    // The corners are given as bottom-left and top-right screen points, and they
                    // span 2·half on each side.
                    Point p1 = new Point { x = center.x - half, y = center.y + half };
                    Point p2 = new Point { x = center.x + half, y = center.y - half };
                    AsmDrawRectangle.DrawDda(pixels, pitch, clip.left, clip.top, clip.right, clip.bottom, p1, p2, 0, color, DrawingDefinitions.LineType.Solid);
                    break;
            }
        }

        public void TempDrawControlPoint(ControlPoint obj, DrawState state)
        {
            // The state argument is ignored, and drawing is always forced to Temporary so the
            // control point passes the state check above.
            DrawControlPoint(obj, DrawState.Temporary);
        }
    }
}
