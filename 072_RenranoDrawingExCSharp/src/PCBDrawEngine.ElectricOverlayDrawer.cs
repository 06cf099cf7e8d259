/*
 * Adds two overlay passes to PCBDrawEngine: hatch-filling copper shapes straight into a surface's
 * pixel buffer, and writing net names along routes. For fills, GetFillBounds clips and merges the
 * shapes' screen boxes, and FillHatchShapes has a FillDrawer paint the shapes in parallel and then
 * hatches the clip rect. For names, ElectricOverlayDrawer sizes and places each label and queues a
 * TextDrawItem into the newest group. FlushGroups later drains those groups in order. The DrawItem
 * subclasses carry a handle, data, colour, bounds and fill flag, and some also carry a raw buffer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp;

public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
{
    /// <summary>
    /// Sets the shared DrawState masks once, before any instance or static member of the engine is
    /// used.
    /// </summary>
    static PCBDrawEngine()
    {
        FilledDrawState = (DrawState)0x001C0000;
        OutlineDrawState = (DrawState)0x00030000;
        FillOnlyFlag = (DrawState)0x00200000;
        SelectionFlag = (DrawState)0x00400000;
        ClipDrawState = (DrawState)0x02000000;
    }

    /// <summary>
    /// Returns the union of the shapes' screen rectangles, each pulled into the clipping rect, then
    /// grown by 3 pixels a side and clamped again. With an empty list the extremes never move, so
    /// the result is inverted: left is near int.MaxValue and right is near int.MinValue.
    /// </summary>
    private LPRECTClass GetFillBounds(List<FillingShape> fillingShapes)
    {
        LPRECTClass fillArea = GetClippingRect();
        var nl = int.MaxValue;
        var nt = int.MaxValue;
        var nr = int.MinValue;
        var nb = int.MinValue;
        // Both screen ends of each axis feed both the min and the max, so the box comes out right
        // whichever end ToScreenX or ToScreenY makes the smaller.
        foreach (FillingShape fillingShape in fillingShapes)
        {
            RectangleLClass s = fillingShape.GetArea();
            var sl = ToScreenX(s.Left);
            var st = ToScreenY(s.Top);
            var sr = ToScreenX(s.Right);
            var sb = ToScreenY(s.Bottom);
            // A shape left of the clip has its left edge moved in, and its right edge as well if
            // the whole shape lies left of it. The shape then shrinks to a zero-width sliver on
            // the boundary instead of reaching outside.
            if (sl < fillArea.left)
            {
                sl = fillArea.left;
                if (sr < fillArea.left) sr = fillArea.left;
            }

            if (sr > fillArea.right) sr = fillArea.right;
            if (st < fillArea.top)
            {
                st = fillArea.top;
                if (sb < fillArea.top) sb = fillArea.top;
            }

            if (sb > fillArea.bottom) sb = fillArea.bottom;
            if (sl < fillArea.left) sl = fillArea.left;
            if (nl > sl) nl = sl;
            if (nl > sr) nl = sr;
            if (nr < sl) nr = sl;
            if (nr < sr) nr = sr;
            if (nt > st) nt = st;
            if (nt > sb) nt = sb;
            if (nb < st) nb = st;
            if (nb < sb) nb = sb;
        }

        // Example: a clip of 0..100 each way and one shape at screen 10..40 by 20..50 gives 7..43
        // by 17..53. A shape touching the clip edge stays at that edge.
        nl -= 3;
        if (nl < fillArea.left) nl = fillArea.left;
        nt -= 3;
        if (nt < fillArea.top) nt = fillArea.top;
        nr += 3;
        if (nr > fillArea.right) nr = fillArea.right;
        nb += 3;
        if (nb > fillArea.bottom) nb = fillArea.bottom;
        return new LPRECTClass(nl, nt, nr, nb);
    }

    /// <summary>
    /// Returns true only when a colour filter of type ObjectHighLightFilter is active and selects
    /// the object. The current command must also be either a copper-outline edit or cutout creation
    /// with a creating mode other than NONE, or a copper split. With useColorFilter off the filter
    /// is null and the answer is false, and a missing dataCore or environment also gives false.
    /// </summary>
    private bool IsHighlightTarget(AbstractVoid abstractVoid)
    {
        if (dataCore is null || GetEnvironment() is null)
        {
            return false;
        }

        if (Object_.EqualsAny(dataCore.CommandManager.CurrentType, new object[]
            {
                PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE,
                PCBDetailCmdExecuteType.CREATE_CUTOUT,
                PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT,
                PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT
            }))
        {
            if (GetEnvironment().CreatingMode == PCBEnvironment.PCBCreatingMode.NONE)
            {
                return false;
            }

            ObjectFilter filter = useColorFilter ? GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : null;

            return filter is ObjectHighLightFilter && filter.IsFilterTarget(abstractVoid);
        }

        if (!Object_.EqualsAny(dataCore.CommandManager.CurrentType, new object[] { PCBDetailCmdExecuteType.SPLIT_COPPER }))
        {
            return false;
        }

        ObjectFilter splitFilter = useColorFilter ? GetEnvironment().ColorFilter.FindFilter<ObjectFilter>() : null;

        return splitFilter is ObjectHighLightFilter && splitFilter.IsFilterTarget(abstractVoid);
    }

    /// <summary>
    /// Paints the shapes straight into Surface2's pixel buffer, then hatches fillRect over them. A
    /// mode of 2 or more adds an outline pass before the shape pass. Both passes spread the shapes
    /// over threads that write to the same buffer. Nothing is drawn for an empty sequence, a Null
    /// fill type or a missing surface.
    /// </summary>
    private unsafe void FillHatchShapes(IEnumerable<FillingShape> fillingShapes, uint color, int mode, LPRECT fillRect)
    {
        var drawer = new FillDrawer();
        drawer.engine = this;
        drawer.clipRect = fillRect;
        drawer.mode = mode;

        if (!fillingShapes.Any()) return;
        if (fillType == FilledType.Null) return;

        AbstractHdcSurface surface = Surface2;

        if (surface is null)
        {
            return;
        }

        _ = surface.Hdc;

        drawer.buffer = (uint*)surface.PtrPixel.ToPointer();
        // The buffer is indexed as uint, so the stride is taken as exactly Size.Width pixels per
        // row.
        drawer.stride = surface.Size.Width;

        GetOverlayBounds();

        highlightApplied = true;

        if (drawer.mode >= 2)
        {
            Parallel.ForEach(fillingShapes, drawer.DrawFilledOutline);
        }

        Parallel.ForEach(fillingShapes, drawer.DrawFilledShape);

        int originX = ToScreenX(0L);
        int originY = ToScreenY(0L);

        AsmDrawPolygon.FillHatchPolygon(drawer.buffer, drawer.stride,
            drawer.clipRect.left, drawer.clipRect.top, drawer.clipRect.right, drawer.clipRect.bottom,
            drawer.clipRect.left, drawer.clipRect.top, drawer.clipRect.right, drawer.clipRect.bottom,
            originX,
            originY,
            color,
            DrawingDefinitions.String2FilledType(fillType.ToStringOrEmpty()));
    }

    /// <summary>
    /// FillingShape의 Hole이 포함된 Points를 꺼내는 함수.
    /// </summary>
    private void ExtractPolygon(FillingShape fillingShape, out int[][] xs, out int[][] ys, out int[] pointCounts)
    {
        // Index 0 of each output array holds the outer outline and index i + 1 holds hole i, so
        // all three arrays have HoleShapes.Count + 1 entries. For example, two holes give three
        // rings.
        int holeShapeCount = fillingShape.HoleShapes.Count;
        var xContainer = new int[holeShapeCount + 1][];
        var yContainer = new int[holeShapeCount + 1][];

        var pointCountContainer = new int[holeShapeCount + 1];

        var temp = new PolygonBuffer
            { pointX = fillingShape.PointX, pointY = fillingShape.PointY };

        // screenX, screenY and Count are read from the buffer only after CompactPolygonPoints has
        // run on it, so that call must come first.
        CompactPolygonPoints(temp);

        xContainer[0] = temp.screenX;
        yContainer[0] = temp.screenY;
        pointCountContainer[0] = temp.Count;

        for (int i = 0; i < holeShapeCount; i++)
        {
            temp = new PolygonBuffer
            {
                pointX = fillingShape.HoleShapes[i].PointX,
                pointY = fillingShape.HoleShapes[i].PointY
            };

            CompactPolygonPoints(temp);

            xContainer[i + 1] = temp.screenX;
            yContainer[i + 1] = temp.screenY;
            pointCountContainer[i + 1] = temp.Count;
        }

        xs = xContainer;
        ys = yContainer;
        pointCounts = pointCountContainer;
    }

    /// <summary>
    /// A static pass-through: every argument goes unchanged to GDI32.ArcLowQuality on the given
    /// device context handle.
    /// </summary>
    internal static void DrawArcLowQuality(
        nint hdc,
        int width,
        int length,
        double dOutX,
        double dOutY,
        double dInX,
        bool bClockWise)
        => GDI32.ArcLowQuality(
            hdc,
            width,
            length,
            dOutX,
            dOutY,
            dInX,
            bClockWise);

    /// <summary>
    /// An object counts as visible only if every test passes. The physical layer for
    /// obj.SharedLayer must exist and be visible, and the layer for obj.SharedLayerType inside it
    /// must exist and be visible. If that layer is an ElectricLayer, its pad stacks must also be
    /// shown; any other layer kind passes this last test.
    /// </summary>
    private bool IsLayerVisible(AbstractData obj)
    {
        AbstractPhysicalLayer physicalLayer = GetEnvironment().LayerSetting.GetPhysicalLayer(obj.SharedLayer);

        if (physicalLayer is null || !physicalLayer.IsVisible)
        {
            return false;
        }

        AbstractLayer layer = physicalLayer.GetLayer(obj.SharedLayerType);

        if (layer is null || !layer.SharedIsVisible)
        {
            return false;
        }

        return layer is not ElectricLayer electricLayer || electricLayer.IsVisiblePadStack;
    }

    /// <summary>
    /// Collects net-name labels into groups and draws them later in FlushGroups, keeping nothing
    /// else but the engine and a font size factor.
    /// </summary>
    private sealed class ElectricOverlayDrawer
    {
        /// <summary>
        /// Each list is one group. EnqueueItem only adds to the newest group, and FlushGroups
        /// drains the queue oldest first.
        /// </summary>
        private readonly Queue<List<TextDrawItem>> pendingGroups = new Queue<List<TextDrawItem>>();
        private readonly PCBDrawEngine engine;
        /// <summary>
        /// Ratio of em size to measured line height. If a 10-pixel font measured 13 pixels high,
        /// the factor would be about 0.77, and multiplying a wanted height by it gives an em size
        /// whose text is about that tall.
        /// </summary>
        private readonly float scaleFactor;

        /// <summary>
        /// Measures a sample string once at em size 10 on the engine's Surface graphics, so Surface
        /// must exist when the drawer is made.
        /// </summary>
        public ElectricOverlayDrawer(PCBDrawEngine pcbDrawEngine)
        {
            engine = pcbDrawEngine;

            Graphics graphics = engine.Surface.Graphics;

            const float width = 10;

            using Font font = new Font(
                "Segoe UI Semibold",
                width,
                GraphicsUnit.Pixel);

            SizeF size = graphics.MeasureString("Test", font);

            scaleFactor = width / size.Height;
        }

        /// <summary>
        /// Labels each segment between consecutive points, skipping any segment whose starting
        /// point has a non-zero handle type. A null X list or fewer than two points draws nothing.
        /// Example: four points give segments 0-1, 1-2 and 2-3.
        /// </summary>
        public void DrawPolyRoute2(PolyRoute polyRoute, uint color, bool netVisible)
        {
            if (polyRoute.PointX is null || polyRoute.PointX.Count < 2)
            {
                return;
            }

            for (int i = 0; i < polyRoute.PointX.Count - 1; i++)
            {
                if (polyRoute.HandleTypes != null && polyRoute.HandleTypes[i] != 0) continue;

                PointL start = new PointL(polyRoute.PointX[i], polyRoute.PointY[i]);
                PointL end = new PointL(polyRoute.PointX[i + 1], polyRoute.PointY[i + 1]);

                DrawTextOnSegment(polyRoute.NetName, start, end, polyRoute.LineThickness, color, netVisible);
            }
        }

        /// <summary>
        /// A route is a single segment from its start point to its end point.
        /// </summary>
        public void DrawRoute(Route route, uint color, bool netVisible)
        {
            var start = new PointL(route.StartPointX, route.StartPointY);
            var end = new PointL(route.EndPointX, route.EndPointY);

            DrawTextOnSegment(route.NetName, start, end, route.LineThickness, color, netVisible);
        }

        /// <summary>
        /// Works out where and how large to write the text along one segment and queues it; nothing
        /// is drawn here. The label is skipped when the scaled line width is under 7, when the
        /// usable length (segment length minus thickness) is under 20, or when the final em size is
        /// under 6.
        /// </summary>
        public void DrawTextOnSegment(
            string text,
            PointL start,
            PointL end,
            long lineThickness,
            uint color,
            bool netVisible)
        {
            long diagonalDistance = Renrano.Utility.Math.Instance.Diagonal(start, end);

            // Orders the ends so the start has the smaller X, or the smaller Y when the X values
            // are equal. dx is then never negative, so the angle below stays within -90 to 90
            // degrees and the text never comes out upside down.
            if (start.X > end.X || (start.X == end.X && start.Y > end.Y))
            {
                (start, end) = (end, start);
            }

            int sx = engine.ToScreenX(start.X);
            int sy = engine.ToScreenY(start.Y);

            int ex = engine.ToScreenX(end.X);
            int ey = engine.ToScreenY(end.Y);

            int dx = ex - sx;
            int dy = ey - sy;

            // Degrees, as RotateTransform takes them. Example: dx 100 and dy 100 give 45.
            float angle = (float)(System.Math.Atan2(dy, dx) * (180 / System.Math.PI));

            // Thickness is taken off the length first. For example, a 1000-unit segment of
            // thickness 200 leaves 800 units for text before scaling.
            int maxLineLength = engine.ToScaledLength(diagonalDistance - lineThickness);
            int lineLength = engine.ToScaledLength(lineThickness);

            if (lineLength < 7 || maxLineLength < 20)
            {
                return;
            }

            string str = text;

            float emSize = lineLength * scaleFactor;

            Font font = new Font(
                "Segoe UI Semibold",
                emSize,
                GraphicsUnit.Pixel);

            SizeF textSize = engine.Surface.Graphics.MeasureString(str, font);

            font.Dispose();

            // Text longer than the usable length is shrunk to that length per character. For
            // example, 60 over 12 characters gives 5, which is under 6, so the label is dropped.
            if (textSize.Width > maxLineLength)
            {
                emSize = maxLineLength / str.Length;
            }

            if (emSize < 6) return;

            const double leading = 0.3;

            // Each repeat needs three text widths plus a gap of drawScale × 0.3. For example, a
            // width of 40 and a drawScale of 10 give 123, and 500 / 123 rounds to 4 labels.
            double totalSize = textSize.Width * 3 + engine.drawScale * leading;

            int loop = (int)System.Math.Round(maxLineLength / totalSize);

            var positions = new List<System.Drawing.Point>();
            // With two or more repeats the segment is cut into loop equal parts, with a label at
            // the middle of each part. For example, loop 4 over 0..400 places labels at 50, 150,
            // 250 and 350. Otherwise a single label sits at the segment's midpoint.
            if (loop > 1)
            {
                int startX = sx;
                int startY = sy;

                for (int i = 1; i <= loop; i++)
                {
                    float t = i / (float)loop;

                    float calcEndX = sx + t * dx;
                    float calcEndY = sy + t * dy;

                    var midX = (calcEndX + startX) / 2;
                    var midY = (calcEndY + startY) / 2;

                    startX = (int)calcEndX;
                    startY = (int)calcEndY;

                    System.Drawing.Point point = new System.Drawing.Point((int)midX, (int)midY);

                    positions.Add(point);
                }
            }
            else
            {
                var midX = (sx + ex) / 2;
                var midY = (sy + ey) / 2;

                var position = new System.Drawing.Point(midX, midY);
                positions.Add(position);
            }

            // EnqueueItem drops items when no group exists, so one is opened here first.
            if (pendingGroups.Count == 0)
            {
                BeginGroup();
            }

            IntPtr hdc = netVisible ? engine.workSurface.Hdc : engine.Surface.Hdc;

            var drawItem = new TextDrawItem(
                hdc,
                str,
                color,
                emSize,
                angle,
                positions);

            EnqueueItem(drawItem);
        }

        /// <summary>
        /// Adds only to the newest group. An item equal by value (text, colour, size, angle and
        /// anchors) that is already in that group is not added again, so identical labels on
        /// overlapping routes are written once.
        /// </summary>
        private void EnqueueItem(TextDrawItem item)
        {
            List<TextDrawItem> last = pendingGroups.LastOrDefault();

            if (last is null)
            {
                return;
            }

            if (last.Contains(item))
            {
                return;
            }

            last.Add(item);
        }

        /// <summary>
        /// Later items go into this new group, which FlushGroups draws after all earlier ones.
        /// </summary>
        public void BeginGroup()
        {
            var defaultList = new List<TextDrawItem>();
            pendingGroups.Enqueue(defaultList);
        }

        /// <summary>
        /// Drains exactly the groups present at the start, oldest first. Groups are drawn one after
        /// another, and the items within a group are drawn in parallel. With topOnly on a board
        /// that is not transparent, every group but the newest gets opacity 0 and is only released,
        /// not drawn.
        /// </summary>
        public void FlushGroups(bool topOnly = false)
        {
            if (pendingGroups.Count == 0)
            {
                return;
            }

            // When the board is not transparent, or non-polygon opacity is exactly 1, labels use
            // the contrasting colour at full alpha. The opacity then only decides whether a label
            // is drawn at all.
            bool isNonPolygonTransparent = !engine.GetEnvironment().PCBIsTransparent ||
                                           engine.GetEnvironment().PCBOpacitySetting.NonPolygonOpacity == 1;

            LPRECTClass area = engine.GetClippingRect();

            int len = pendingGroups.Count;

            for (int layer = 0; layer < len; layer++)
            {
                List<TextDrawItem> group = pendingGroups.Dequeue();

                if (group.Count == 0)
                {
                    continue;
                }

                // len - layer is 1 only for the newest group. With three groups, layer 0 gets
                // index 3 and opacity 150, and layer 2 gets index 1 and opacity 255.
                byte opacity = GetOpacity(len - layer);

                if (!engine.GetEnvironment().PCBIsTransparent && topOnly && len - layer != 1)
                {
                    opacity = 0;
                }

                Parallel.ForEach(group, item =>
                    item.DrawLabel((Rectangle)area, isNonPolygonTransparent, opacity));
            }
        }

        private byte GetOpacity(int index)
        {
            return index switch
            {
                1 => 255,
                2 => 150,
                3 => 150,
                _ => 150
            };
        }
    }

    /// <summary>
    /// One label ready to draw: its text, colour, size, angle and anchor points, plus a Graphics
    /// made for the device context at creation. Two items are equal when those values match,
    /// whatever their device context.
    /// </summary>
    private sealed class TextDrawItem
    {
        private readonly float angle;
        private readonly float fontSize;
        private readonly Graphics graphics;
        private readonly IEnumerable<System.Drawing.Point> anchorPoints;
        private readonly string text;

        private uint color;

        public TextDrawItem(
            nint hdc,
            string text,
            uint color,
            float fontSize,
            float angle,
            IEnumerable<System.Drawing.Point> anchorPoints)
        {
            // This item owns the Graphics, and the first DrawLabel call disposes it whether or not
            // anything is drawn, so an item is drawn at most once.
            graphics = Graphics.FromHdc(hdc);
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            this.text = text;
            this.color = color;

            this.fontSize = fontSize;
            this.angle = angle;

            this.anchorPoints = anchorPoints;
        }

        /// <summary>
        /// Draws the text centred on each anchor point, clipped to area. An opacity of 0 only
        /// releases the Graphics.
        /// </summary>
        public void DrawLabel(Rectangle area, bool isNonPolygonTransparent, byte opacity = 255)
        {
            if (opacity == 0)
            {
                graphics.Dispose();
                return;
            }

            Color labelColor = isNonPolygonTransparent
                    ? ComputeLabelColor(color, 255)
                    : ToColor(color, opacity)
                ;

            Graphics target = graphics;

            try
            {
                using var font = new Font(
                    "Segoe UI Semibold",
                    fontSize,
                    GraphicsUnit.Pixel);

                using var format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    FormatFlags = StringFormatFlags.NoWrap
                };

                using var brush = new SolidBrush(labelColor);

                graphics.SetClip(area);

                // For rotated text the transform is reset between anchors, so each translation
                // starts from the untouched frame. After the last anchor it is left as is, since
                // the Graphics is disposed straight after.
                if (angle != 0)
                {
                    System.Drawing.Point last = anchorPoints.Last();

                    foreach (System.Drawing.Point position in anchorPoints)
                    {
                        graphics.TranslateTransform(position.X, position.Y);
                        graphics.RotateTransform(angle);

                        // After the translate, drawing at the origin with centred alignment puts
                        // the text's centre on the anchor, and the rotation turns it about that
                        // point.
                        graphics.DrawString(text, font, brush, System.Drawing.Point.Empty, format);

                        if (position != last)
                            graphics.ResetTransform();
                    }

                    return;
                }

                foreach (System.Drawing.Point position in anchorPoints)
                {
                    graphics.DrawString(text, font, brush, (System.Drawing.PointF)position, format);
                }
            }
            finally
            {
                target?.Dispose();
            }
        }

        /// <summary>
        /// Builds a label colour that stands out from the route colour. The hue turns half way
        /// round the wheel and saturation is a random 0.25 to 0.40. Lightness is a random 0.20 to
        /// 0.25 on light colours (luma over 160) and 0.85 to 0.90 on dark ones, so two calls on the
        /// same colour differ slightly. Example: pure red has luma about 76 and gets a pale cyan.
        /// </summary>
        private static Color ComputeLabelColor(uint color, byte alpha = 255)
        {
            // Red is bits 16-23, green bits 8-15 and blue bits 0-7. The byte casts drop anything
            // above, so the top byte of color is ignored.
            byte r = (byte)(color >> 16);
            byte g = (byte)(color >> 8);
            byte b = (byte)color;

            double gray = 0.299 * r + 0.587 * g + 0.114 * b;

            RgbToHsl(r / 255f, g / 255f, b / 255f,
                out float h, out float s, out float l);

            h = (h + 0.5f) % 1.0f;
            s = 0.25f + (float)(new Random().NextDouble() * 0.15f);

            l = gray > 160 ? 0.2f + (float)(new Random().NextDouble() * 0.05f) : 0.85f + (float)(new Random().NextDouble() * 0.05f);

            (float r1, float g1, float b1) = HslToRgb(h, s, l);

            return Color.FromArgb(alpha, (int)(r1 * 255), (int)(g1 * 255), (int)(b1 * 255));
        }

        /// <summary>
        /// RGB to HSL with every value in 0..1 and hue measured in turns. A grey input (delta 0)
        /// gives hue and saturation 0. Example: r 1, g 0.5, b 0 gives h = 0.5 / 6 ≈ 0.083, l 0.5
        /// and s 1.
        /// </summary>
        private static void RgbToHsl(float r, float g, float b, out float h, out float s, out float l)
        {
            float max = System.Math.Max(r, System.Math.Max(g, b));
            float min = System.Math.Min(r, System.Math.Min(g, b));
            float delta = max - min;

            h = 0;
            l = (max + min) / 2;

            s = delta == 0 ? 0 : delta / (1 - System.Math.Abs(2 * l - 1));

            if (delta == 0) return;

            if (max == r)
            {
                // Adding 6 when g is below b keeps the hue from going negative.
                h = ((g - b) / delta + (g < b ? 6 : 0)) / 6;
                return;
            }

            if (max == g)
            {
                h = ((b - r) / delta + 2) / 6;
                return;
            }

            h = ((r - g) / delta + 4) / 6;
        }

        /// <summary>
        /// The inverse of RgbToHsl. c is the chroma, x the middle channel and m the shift that sets
        /// lightness, and the sixth of the wheel decides which channel gets c, x or 0. Example: h
        /// 0.5, s 0.3, l 0.85 give c 0.09, m 0.805 and RGB of about 0.805, 0.895, 0.895.
        /// </summary>
        private static (float r, float g, float b) HslToRgb(float h, float s, float l)
        {
            float c = (1 - System.Math.Abs(2 * l - 1)) * s;
            float x = c * (1 - System.Math.Abs((h * 6) % 2 - 1));
            float m = l - c / 2;

            float r = 0, g = 0, b = 0;

            if (h < 1.0f / 6) { r = c; g = x; b = 0; }
            else if (h < 2.0f / 6) { r = x; g = c; b = 0; }
            else if (h < 3.0f / 6) { r = 0; g = c; b = x; }
            else if (h < 4.0f / 6) { r = 0; g = x; b = c; }
            else if (h < 5.0f / 6) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }

            return (r + m, g + m, b + m);
        }

        /// <summary>
        /// Uses the same channel layout as ComputeLabelColor, keeping the route colour unchanged
        /// and applying the given alpha.
        /// </summary>
        private static Color ToColor(uint color, byte alpha)
        {
            byte r = (byte)(color >> 16);
            byte g = (byte)(color >> 8);
            byte b = (byte)color;

            return Color.FromArgb(alpha, r, g, b);
        }

        public override bool Equals(object obj)
        {
            if (obj is not TextDrawItem other) return false;

            return angle.Equals(other.angle) &&
                   fontSize.Equals(other.fontSize) &&
                   color == other.color &&
                   text == other.text &&
                   anchorPoints.SequenceEqual(other.anchorPoints);
        }

        /// <summary>
        /// Combines the same fields that Equals compares, so equal items hash alike. unchecked lets
        /// the multiplications wrap instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 23 + angle.GetHashCode();
                hash = hash * 23 + fontSize.GetHashCode();
                hash = hash * 23 + color.GetHashCode();
                hash = hash * 23 + (text?.GetHashCode() ?? 0);
                foreach (var p in anchorPoints)
                    hash = hash * 23 + p.GetHashCode();

                return hash;
            }
        }

        /// <summary>
        /// The reference check also covers two nulls. After that, == gives the same answer as
        /// Equals.
        /// </summary>
        public static bool operator ==(TextDrawItem left, TextDrawItem right)
        {
            if (ReferenceEquals(left, right))
                return true;

            if (left is null || right is null)
                return false;

            return left.Equals(right);
        }

        public static bool operator !=(TextDrawItem left, TextDrawItem right)
        {
            return !(left == right);
        }
    }

    /// <summary>
    /// Adds no members of its own; everything it holds comes through the DrawItem constructor, as
    /// with PadNumberItem, FootPrintItem and FillDrawItem below.
    /// </summary>
    private class PadNetItem : DrawItem
    {
        public PadNetItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
        }
    }

    /// <summary>
    /// Keeps a text label alongside the DrawItem values, and the constructor stores it through
    /// SetLabel.
    /// </summary>
    private class NamedDrawItem : DrawItem
    {
        private string label;

        public string GetLabel()
        {
            return label;
        }

        public void SetLabel(string value)
        {
            label = value;
        }

        public NamedDrawItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled,
            string text)
            : base(handle, data, color, bounds, isFilled)
        {
            SetLabel(text);
        }
    }

    private class PadNumberItem : DrawItem
    {
        public PadNumberItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
        }
    }

    /// <summary>
    /// index starts at 0 and changes only through SetIndex.
    /// </summary>
    private class IndexedDrawItem : DrawItem
    {
        private int index;

        public int GetIndex()
        {
            return index;
        }

        public void SetIndex(int value)
        {
            index = value;
        }

        public IndexedDrawItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
        }
    }

    private class FootPrintItem : DrawItem
    {
        public FootPrintItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
        }
    }

    private class FillDrawItem : DrawItem
    {
        public FillDrawItem(
            nint handle,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
        }
    }

    /// <summary>
    /// Keeps a raw pixel pointer and its stride exactly as handed in. The pointer is stored and no
    /// pixels are copied.
    /// </summary>
    private class CrossMarkItem : DrawItem
    {
        private unsafe uint* pixelBuffer;

        private int stride;

        public unsafe uint* GetBuffer()
        {
            return pixelBuffer;
        }

        public unsafe void SetBuffer(uint* buffer)
        {
            pixelBuffer = buffer;
        }

        public int GetStride()
        {
            return stride;
        }

        public void SetStride(int value)
        {
            stride = value;
        }

        public unsafe CrossMarkItem(
            nint handle,
            uint* buffer,
            int bufferStride,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
            SetBuffer(buffer);
            SetStride(bufferStride);
        }
    }

    /// <summary>
    /// Same shape as CrossMarkItem: a raw bitmap pointer and its stride, both kept as given.
    /// </summary>
    private class BitmapBufferItem : DrawItem
    {
        private unsafe uint* bitmapBuffer;

        private int bitmapStride;

        public unsafe uint* GetBitmapBits()
        {
            return bitmapBuffer;
        }

        public unsafe void SetBitmapBits(uint* bits)
        {
            bitmapBuffer = bits;
        }

        public int GetBitmapStride()
        {
            return bitmapStride;
        }

        public void SetBitmapStride(int value)
        {
            bitmapStride = value;
        }

        public unsafe BitmapBufferItem(
            nint handle,
            uint* bits,
            int stride,
            AbstractData data,
            uint color,
            LPRECTClass bounds,
            bool isFilled)
            : base(handle, data, color, bounds, isFilled)
        {
            SetBitmapBits(bits);
            SetBitmapStride(stride);
        }
    }

    private partial class DrawItem
    {
        /// <summary>
        /// Holds the five values every subclass above hands to base(handle, data, color, bounds,
        /// isFilled).
        /// </summary>
        private AbstractData item;

        private uint colorValue;

        private LPRECTClass bounds;

        private bool isFilled;

        private nint handle;
    }
}
