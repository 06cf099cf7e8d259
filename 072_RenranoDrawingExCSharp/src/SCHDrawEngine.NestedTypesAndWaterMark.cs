/*
 * Draws a fixed decorative watermark (three arcs, three filled triangles and the words "Device"
 * and "Block") over the frame of a drawing, and computes the extended area of a symbol once its
 * no-mount and variation marks are added. DrawWaterMark mixes two paths onto one surface: GDI
 * calls through the device context for the arcs and text, and direct writes into the surface's
 * pixel memory for the triangles, both bounded by the current clip rectangle. MarkAreaCalculator
 * keeps the symbol area and an area builder in fields. CalculateArea sets them first and each
 * private helper adds one mark's bounds to the builder.
 */
using Renrano.Utility.Drawing;
using Renrano.Data.Manager;
using static Renrano.Utility.Converter.UnitConverterD;
using Renrano.Data;
using Renrano.Win32;
using RectangleDouble = System.Drawing.RectangleLClass;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine : System.ComponentModel.INotifyPropertyChanged, System.IDisposable
    {
        public enum CurrentType
        {
            /// <summary>
            /// Default and Normal share 0, so either name reads the same mode.
            /// </summary>
            Default = 0,
            Normal = 0,
            Preview = 1,
            Print = 2,
            // The names the document views and the print preview (090, 096) create the engine with.
            Screen = Normal,
            Printer = Print
        }

        /// <summary>
        /// Custom is 1 and Pic is 2. EditMode and Printer start at 100 so they never collide with
        /// those values.
        /// </summary>
        public enum ClippingModes
        {
            None = 0,
            Custom = 1,
            Pic = 2,
            // Names the engine code uses that the enum did not hold (added after its end).
            EditMode = 100,
            Printer = 101,
        }

        public enum WaterMarks
        {
            /// <summary>
            /// With none, DrawWaterMark returns at once. Deviceblock is the only other value.
            /// </summary>
            none,
            deviceblock
        }


        /// <summary>
        /// 描画内容のウォーターマークを書き込む
        /// </summary>
        /// <param name="dm"></param>
        public unsafe void DrawWaterMark(DataManager dm)
        {
            // Drawing is skipped when the watermark is off, when the document has no frame, or
            // while printing. So a printout never carries it.
            if (waterMarks == WaterMarks.none)
            {
                return;
            }
            if (dm.Objects.Frame == null)
            {
                return;
            }
            if (isPrinting == true)
            {
                return;
            }

            // One color serves the pen, the triangle fills and both text strings.
            uint white = 0xFFF4F4F4;
            {
                // The device context receives the arcs and text. The pixel pointer lets
                // FillPolygon write the same surface memory directly, which is why the method is
                // unsafe.
                nint _hdc = this.surface_.Hdc;

                nint mpPixel = this.surface_.PtrPixel;
                uint* pPixel = (uint*)((IntPtr)mpPixel).ToPointer();

                // The clip rectangle bounds every fill and text call below, so nothing is drawn
                // outside it.
                LPRECT pRect = GetClipRect();
                var wk = surface_.Size;
                // The surface width is passed to FillPolygon as the row length for stepping
                // through pixel memory.
                int width = wk.Width;

                RectangleDouble area = dm.Objects.Frame.GetArea();
                long xoffset = area.Width / 2;
                long yoffset = area.Height / 2;
                // Each layout coordinate below has xMove or yMove subtracted, which equals the
                // coordinate minus the reference point plus half the frame size. Example: the
                // first text point's X, 180594000000, becomes 180594000000 - 199390000000 +
                // xoffset, about 18.8e9 units left of the frame centre. The figure stays centred
                // on the frame whatever the frame size.
                long xMove = 199390000000 - xoffset;
                long yMove = 148590000000 - yoffset;

                long outerLadius = 26181720722;
                DuToScreenPoint(xoffset - outerLadius, yoffset - outerLadius);
                DuToScreenPoint(xoffset + outerLadius, yoffset + outerLadius);

                // The pen width follows the zoom: a fixed device-unit length times Scale,
                // converted and truncated to an int. The pen is selected before the arcs, which
                // use it.
                int innerlineSize = (int)Du2Mm(6000000000 * Scale);
                Gdi32PenSource.GetPool(innerlineSize, white, DrawingDefinitions.LineType.Solid).SelectObjectCached(_hdc);
                Point center = DuToScreenPoint(xoffset, yoffset);
                // The arc radius uses the same outerLadius scaled by Scale, centred on the frame's
                // centre point.
                double radius = Du2Mm((double)outerLadius) * Scale;


                // Each pair is a start and end angle in degrees. The last pair runs from 292.8 to
                // 18.5, so that arc passes through zero.
                List<double[]> arcParam = new List<double[]>
                {
                    new double[]{52.954046253,133.03438543500002},
                    new double[]{171.63252798000002,253.079605742},
                    new double[]{292.833654178,18.51930058},
                };
                foreach (double[] arcValues in arcParam)
                {
                    double radS = Degree2Radian(arcValues[0]);
                    double radE = Degree2Radian(arcValues[1]);
                    GDI32.ArcLowQuality(_hdc, center.x, center.y, radius, radS, radE, false);
                }

                // The three triangles reuse one list, cleared between fills. Each is filled
                // straight into pixel memory with the same color and clip.
                List<Point> wlist = new List<Point>()
                {
                    DuToScreenPoint(205486000000 - xMove, 167640000000 - yMove),
                    DuToScreenPoint(215900000000 - xMove, 178308000000 - yMove),
                    DuToScreenPoint(221488000000 - xMove, 162306000000 - yMove)
                };
                AsmDrawPolygon.FillPolygon(pPixel, width, pRect.left, pRect.top, pRect.right, pRect.bottom, wlist, white);

                wlist.Clear();
                wlist.Add(DuToScreenPoint(165100000000 - xMove, 148590000000 - yMove));
                wlist.Add(DuToScreenPoint(175514000000 - xMove, 161544000000 - yMove));
                wlist.Add(DuToScreenPoint(179578000000 - xMove, 145542000000 - yMove));
                AsmDrawPolygon.FillPolygon(pPixel, width, pRect.left, pRect.top, pRect.right, pRect.bottom, wlist, white);

                wlist.Clear();
                wlist.Add(DuToScreenPoint(211328000000 - xMove, 132588000000 - yMove));
                wlist.Add(DuToScreenPoint(214630000000 - xMove, 118364000000 - yMove));
                wlist.Add(DuToScreenPoint(198628000000 - xMove, 121920000000 - yMove));
                AsmDrawPolygon.FillPolygon(pPixel, width, pRect.left, pRect.top, pRect.right, pRect.bottom, wlist, white);


                Point wPoint = DuToScreenPoint(180594000000 - xMove, 145542000000 - yMove);
                // The font height in pixels comes from a size in points times 96/72, the pixel
                // count per point at 96 dots per inch. textScale lets it follow the text zoom.
                int a = 96;
                int haba = (int)((Du2Pt(textScale * 93543307086d) * a) / 72);
                AsmDrawText.DrawGDI32TextOutUseUpperbar(_hdc, pRect.left, pRect.top, pRect.right, pRect.bottom, wPoint.x, wPoint.y, "Device", "meiryo", haba, white, true, true, false, false, 0, DrawingDefinitions.AlignType.LeftBottom);
                var zz = DuToScreenPoint(182880000000 - xMove, 135128000000 - yMove);
                int a2 = 96;
                int haba2 = (int)((Du2Pt(textScale * 93543307086d) * a2) / 72);
                // "Block" uses the same font, height and LeftBottom alignment as "Device". Only
                // its anchor point differs.
                AsmDrawText.DrawGDI32TextOutUseUpperbar(_hdc, pRect.left, pRect.top, pRect.right, pRect.bottom, zz.x, zz.y, "Block", "meiryo", haba2, white, true, true, false, false, 0, DrawingDefinitions.AlignType.LeftBottom);
            }
        }

        /// <summary>
        /// A plain record of a position, an item handle and an index, with no behaviour of its own.
        /// </summary>
        private class DrawEntry
        {
            public System.Drawing.Point Position;

            public ItemHandleType ItemHandle;

            public int Index;
        }

        private class BoundsHolder
        {
            public System.Drawing.Rectangle Bounds;
        }

        /// <summary>
        /// Holds visibility, a clip rectangle, a pen width and a brush color together as one state
        /// value.
        /// </summary>
        private class AreaState
        {
            public bool IsVisible;

            public System.Drawing.Rectangle ClipRectangle;

            public uint PenWidth;

            public uint BrushColor;
        }

        private sealed class PinObjectHolder
        {
            public PortPin Pin;

            /// <summary>
            /// Passes index straight to Pin.InnerObjects with no range check of its own, and Pin
            /// must be set before the call.
            /// </summary>
            internal AbstractData GetInnerObject(int index)
            {
                return Pin.InnerObjects[index];
            }
        }

        private enum RenderMode
        {
            /// <summary>
            /// Primary and Secondary share the value 1, so a switch cannot list both as cases, and
            /// converting 1 to a name may give either.
            /// </summary>
            Primary = 1,
            None3 = 0,
            Secondary = 1,
            Tertiary = 2,
            // Names the engine code uses that the enum did not hold (added after its end). Each drawer switches between
            // a pair of them: the pixel path that writes the surface memory (the screen mode InitializeMembers sets,
            // Line) and the GDI path (the printer mode SetPrinterMode sets, PrinterMode); the names of each path take
            // that mode's value. Gdi32 stands on either side in different drawers, so it keeps a value of its own.
            Line = Primary,
            Asm = Primary,
            AsmCache = Primary,
            Color = Primary,
            Pixel = Primary,
            Raster = Primary,
            Screen = Primary,
            Software = Primary,
            dda = Primary,
            PrinterMode = Tertiary,
            Bitmap = Tertiary,
            Direct2D = Tertiary,
            Gdi = Tertiary,
            Net = Tertiary,
            Print = Tertiary,
            Win32GDI = Tertiary,
            gdi32 = Tertiary,
            Gdi32 = 106,
        }

        /// <summary>
        /// Solid, Dashed and Dotted take 0, 1 and 2 implicitly.
        /// </summary>
        private enum LineStyle
        {
            Solid,
            Dashed,
            Dotted,
            // Names the engine code uses that the enum did not hold (added after its end).
            DRAW = 100,
            OBJECT_SELECT = 101,
            PASTE = 102,
        }

        /// <summary>
        /// The fields carry state from CalculateArea into the private helpers, so those helpers
        /// only work inside a CalculateArea call.
        /// </summary>
        internal class MarkAreaCalculator
        {
            private AbstractMarkSetting noMountMarkSetting;

            private AbstractMarkSetting variationMarkSetting;

            private Renrano.Utility.Builder.MaximalAreaBuilder areaBuilder;

            private RectangleDouble area;

            /// <summary>
            /// Starts from the symbol area without its outline border and adds mark bounds to one
            /// builder, which combines them into the returned rectangle. No-mount marks count only
            /// when they are visible and the symbol is not exported to the BOM. Variation marks
            /// count only when visible and the symbol is a variation component. If both sets of
            /// marks are added, the result covers both.
            /// </summary>
            internal RectangleDouble CalculateArea(ProjectEnvironment environment, Symbol symbol)
            {
                area = symbol.GetArea(AbstractData.AreaStates.ExceptOutlineBorder);
                areaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();
                areaBuilder.AddArea(area);
                if (environment.ProjectDesignSetting.VisibleNoMountMark && !symbol.IsExportBom)
                {
                    noMountMarkSetting = environment.ProjectDesignSetting.NoMountMarkSetting;
                    AddNoMountMarkAreas();
                }
                if (environment.ProjectDesignSetting.VisibleVariationMark && symbol.IsVariationComponent)
                {
                    variationMarkSetting = environment.ProjectDesignSetting.VariationMarkSetting;
                    AddFrameMarkAreas();
                }
                return areaBuilder.BuildClass();
            }

            private void AddFrameMarkAreas()
            {
                // The frame width is worked out even when the frame mark is inactive, because the
                // text mark is still placed beyond it.
                long frameWidth = SCHDrawEngine.GetFrameMarkWidth(variationMarkSetting.FrameMarkSetting);
                AddFrameMarkArea(variationMarkSetting.FrameMarkSetting, frameWidth);
                AddCrossMarkArea(variationMarkSetting.CrossMarkSetting);
                AddTextMarkArea(variationMarkSetting.TextMarkSetting, frameWidth);
            }

            private void AddNoMountMarkAreas()
            {
                // Same sequence as for variation marks: frame, cross, then text, each skipped when
                // its setting is inactive.
                long frameWidth = SCHDrawEngine.GetFrameMarkWidth(noMountMarkSetting.FrameMarkSetting);
                AddFrameMarkArea(noMountMarkSetting.FrameMarkSetting, frameWidth);
                AddCrossMarkArea(noMountMarkSetting.CrossMarkSetting);
                AddTextMarkArea(noMountMarkSetting.TextMarkSetting, frameWidth);
            }

            private void AddFrameMarkArea(FrameMarkSetting setting, long frameWidth)
            {
                if (!setting.IsActive)
                {
                    return;
                }
                // The frame mark's bound is the symbol area passed through ToMargin with the
                // negated frame width.
                RectangleDouble marginArea = area.ToMargin(-frameWidth);
                areaBuilder.AddArea(marginArea);
            }

            private void AddCrossMarkArea(CrossMarkSetting setting)
            {
                if (!setting.IsActive)
                {
                    return;
                }
                long lineWidth = setting.LineWidth;
                // The cross mark's bound uses its own line width in place of the frame width.
                RectangleDouble marginArea = area.ToMargin(-lineWidth);
                areaBuilder.AddArea(marginArea);
            }

            private void AddTextMarkArea(TextMarkSetting setting, long frameWidth)
            {
                if (!setting.IsActive)
                {
                    return;
                }
                uint textColor = setting.TextColor;
                string fontName = setting.FontName;
                string text = setting.Text;
                long textSize = setting.TextSize;
                Align sharedTextPosition = setting.SharedTextPosition;
                // The text is set 0.1 mm beyond the frame edge. With a 0.5 mm frame, textOffset is
                // 0.6 mm in device units.
                long textOffset = Mm2Du(0.1);
                textOffset += frameWidth;
                RectangleDouble rect = area.ToMargin(-frameWidth);
                Align txtAlign = Align.MiddleCenter;
                System.Drawing.PointL point = rect.GetCenterPoint();
                // Top positions subtract textOffset and bottom positions add it. The centre rows
                // keep the Y of the centre point. MiddleCenter, and any position not listed, keeps
                // the centre point with MiddleCenter alignment.
                switch (sharedTextPosition.ToBitType())
                {
                    case Align.BitType.LeftBottom:
                        point.X = rect.Left;
                        point.Y = rect.Bottom + textOffset;
                        txtAlign = Align.LeftBottom;
                        break;
                    case Align.BitType.LeftCenter:
                        point.X = rect.Left;
                        txtAlign = Align.LeftCenter;
                        break;
                    case Align.BitType.LeftTop:
                        point.X = rect.Left;
                        point.Y = rect.Top - textOffset;
                        txtAlign = Align.LeftTop;
                        break;
                    case Align.BitType.RightBottom:
                        point.X = rect.Right;
                        point.Y = rect.Bottom + textOffset;
                        txtAlign = Align.RightBottom;
                        break;
                    case Align.BitType.RightCenter:
                        point.X = rect.Right;
                        txtAlign = Align.RightCenter;
                        break;
                    case Align.BitType.RightTop:
                        point.X = rect.Right;
                        point.Y = rect.Top - textOffset;
                        txtAlign = Align.RightTop;
                        break;
                    case Align.BitType.MiddleBottom:
                        point.Y = rect.Bottom + textOffset;
                        txtAlign = Align.MiddleBottom;
                        break;
                    case Align.BitType.MiddleTop:
                        point.Y = rect.Top - textOffset;
                        txtAlign = Align.MiddleTop;
                        break;
                }
                // The text bound is measured by building a Text at the chosen point and alignment
                // and taking its area. The result follows the string, font and size in the
                // setting.
                RectangleDouble textArea = new Text(text, fontName, textSize, textColor, false, false, false, false, point.X, point.Y, 0L, txtAlign).GetArea();
                areaBuilder.AddArea(textArea);
            }
        }
    }
}
