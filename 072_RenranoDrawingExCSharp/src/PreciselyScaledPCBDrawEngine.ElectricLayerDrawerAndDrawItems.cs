/*
 * Queues text labels along segments and draws them later in batches, with older batches drawn
 * fainter than the newest. EnqueueLabel places one or more anchor points on a segment, picks a
 * font size and an angle, and adds a RotatedLabel to the newest group in pendingGroups.
 * StartNewGroup opens a new group, and Flush empties the queue group by group. The same file holds
 * plain DrawItem carriers, a scope object that shifts the engine offset so the cursor stays on the
 * surface and shifts it back on Dispose, a set of cached delegates, and row copy and blend
 * routines over raw pixel buffers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data.PCB;
using Renrano.Win32;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp {
    public unsafe partial class PreciselyScaledPCBDrawEngine : IPCBDrawEngine {
        private sealed partial class ElectricLayerDrawer {
            /// <summary>
            /// Builds a RotatedLabel for the segment from start to end, or returns without queuing
            /// anything when the label would be too small. The label is only queued here; nothing
            /// is drawn until Flush.
            /// </summary>
            public void EnqueueLabel(string text, PointL start, PointL end, long offset, uint color, bool useAuxSurface) {
                // Segment length from Diagonal, in data units. It is taken before the swap below,
                // so it does not depend on endpoint order.
                long length = Renrano.Utility.Math.Instance.Diagonal(start, end);

                // Orders the endpoints by X, then by Y, so the same segment given in either
                // direction yields the same angle and the same anchor points.
                if (start.X > end.X || (start.X == end.X && start.Y > end.Y)) {
                    var temp = end;
                    end = start;
                    start = temp;
                }

                const double radToDeg = 57.29577951308232;

                // Endpoints in surface pixels. px and py are the screen-space direction, used both
                // for the angle and for spacing the anchors.
                int fx = engine.ToScreenX(start.X);
                int fy = engine.ToScreenY(start.Y);
                int lx = engine.ToScreenX(end.X);
                int ly = engine.ToScreenY(end.Y);
                int px = lx - fx;
                int py = ly - fy;

                // Atan2 gives radians in (-π, π]. Multiplying by radToDeg gives the degrees that
                // Graphics.RotateTransform expects.
                float angle = (float)(Math.Atan2(py, px) * radToDeg);

                // mlen is the pixel length left for text once offset is removed. flen is offset in
                // pixels, and it sets the font size.
                int mlen = engine.ScaleToDevice(length - offset);
                int flen = engine.ScaleToDevice(offset);

                // Labels with a font basis under 7 pixels or a text run under 20 pixels are
                // dropped.
                if (flen < 7 || mlen < 20)
                    return;

                string label = text;
                // Font size in pixels grows with offset. For example, flen 10 with fontScale 1.2
                // gives 12 px.
                float size = flen * fontScale;
                Font font = new Font("Segoe UI Semibold", size, GraphicsUnit.Pixel);
                // Measured on the main surface even when the label will go to the auxiliary one.
                // The font is only needed for this measurement, so it is disposed at once.
                SizeF textSize = engine.Surface.Graphics.MeasureString(label, font);

                font.Dispose();


                // When the text is wider than the run, the size falls to mlen / label.Length,
                // using integer division. For example, mlen 60 and an 8-character label give 7.
                if (textSize.Width > mlen)
                    size = mlen / label.Length;

                if (size < 6)
                    return;

                // Repeats are spaced by three text widths plus a margin that grows with zoomLevel.
                // For example, mlen 300, width 40 and zoomLevel 10 give margin 3, pitch 123 and
                // repeat round(2.44) = 2. textSize still holds the width from before any
                // shrinking.
                double margin = engine.zoomLevel * 0.3;
                double pitch = textSize.Width * 3 + margin;
                int repeat = (int)Math.Round(mlen / pitch);

                List<System.Drawing.Point> points = new List<System.Drawing.Point>();
                // The segment is cut into repeat equal parts, and each anchor is the midpoint of a
                // part. For example, fx 0, px 100 and repeat 2 give anchors at x 25 and 75.
                if (repeat > 1) {
                    int prevX = fx, prevY = fy;
                    for (int i = 1; i <= repeat; ++i) {
                        var ratio = (float)i / repeat;

                        var nextX = fx + ratio * px;
                        var nextY = fy + ratio * py;

                        var midX = (nextX + prevX) / 2;
                        var midY = (nextY + prevY) / 2;

                        prevX = (int)nextX;
                        prevY = (int)nextY;

                        var point = new System.Drawing.Point((int)midX, (int)midY);

                        points.Add(point);
                    }
                } else {
                    // When repeat is 0 or 1, a single label sits at the segment's centre.
                    System.Drawing.Point center = new System.Drawing.Point((fx + lx) / 2, (fy + ly) / 2);
                    points.Add(center);
                }

                // Makes sure a group exists so that AddToLatestGroup has somewhere to put the
                // label.
                if (pendingGroups.Count == 0)
                    StartNewGroup();

                IntPtr hdc;
                // The device context is fixed now. The label's Graphics is bound to that surface
                // when it is constructed, not when it is flushed.
                if (useAuxSurface)
                    hdc = engine.auxSurfaceA.Hdc;
                else
                    hdc = engine.Surface.Hdc;

                // Creating the label opens a Graphics on hdc right away, and that Graphics stays
                // open until DrawLabel runs.
                RotatedLabel item = new RotatedLabel(hdc, label, color, size, angle, points);
                AddToLatestGroup(item);
            }
            /// <summary>
            /// Adds to the most recently enqueued group, the tail of the queue. Does nothing if no
            /// group exists.
            /// </summary>
            private void AddToLatestGroup(RotatedLabel label) {
                List<RotatedLabel> group = pendingGroups.LastOrDefault();
                if (group == null)
                    return;

                // Contains uses RotatedLabel.Equals. A label with the same text, colour, size,
                // angle and anchors as one already in the group is not added again. That second
                // label keeps its own open Graphics, which is never drawn or disposed here.
                if (group.Contains(label))
                    return;

                group.Add(label);
            }

            /// <summary>
            /// Later calls to EnqueueLabel go into this new group until StartNewGroup is called
            /// again.
            /// </summary>
            public void StartNewGroup() {
                pendingGroups.Enqueue(new List<RotatedLabel>());
            }

            /// <summary>
            /// Dequeues every group in FIFO order and draws each one at an alpha set by its
            /// distance from the newest group. The queue is empty afterwards.
            /// </summary>
            public void Flush(bool topOnly = false) {
                var clip = new ClipState();
                if (pendingGroups.Count == 0)
                    return;
                // useOpaque is true when the board is not transparent, or when its non-polygon
                // opacity is exactly 1. When true, DrawLabel ignores alpha and uses a contrasting
                // colour.
                clip.useOpaque = engine.GetEnvironment().PCBIsTransparent ? engine.GetEnvironment().PCBOpacitySetting.NonPolygonOpacity == 1 : true;
                clip.clipRect = engine.GetClipRect();
                // count is read once, so levels come from the number of groups at entry. For the
                // last group dequeued, count - i is 1.
                var count = pendingGroups.Count;
                for (var i = 0; i < count; ++i) {
                    var job = new FlushJob();
                    job.state = clip;
                    var group = pendingGroups.Dequeue();
                    // An empty group still uses up its index i, so it does not move the other
                    // groups' levels.
                    if (group.Count == 0)
                        continue;

                    // With 3 groups, levels 3, 2 and 1 give alphas 150, 150 and 255, so only the
                    // newest group is drawn at full opacity.
                    job.alpha = GetOpacityForLevel(count - i);
                    // On an opaque board with topOnly set, every group except the newest gets
                    // alpha 0. DrawLabel then disposes those labels without drawing them.
                    if (engine.GetEnvironment().PCBIsTransparent == false && topOnly == true && count - 1 != i)
                        job.alpha = 0;

                    // Groups are handled one after another, but the labels within a group are
                    // drawn concurrently. Each label draws through its own Graphics.
                    Parallel.ForEach(group, label => job.Apply(label));
                }
            }

            /// <summary>
            /// Level 1 (the newest group) maps to 255, and every other level maps to 150.
            /// </summary>
            private byte GetOpacityForLevel(int level) {
                switch(level) {
                    case 1:
                        return 255;
                    case 2:
                        return 150;
                    case 3:
                        return 150;
                    default:
                        return 150;
                }
            }

            /// <summary>
            /// One instance is built per Flush and shared by every job, so all labels in the pass
            /// use the same clip and colour mode.
            /// </summary>
            internal sealed class ClipState {
                public LPRECTClass clipRect;
                public bool useOpaque;
            }

            /// <summary>
            /// Pairs the shared clip state with the alpha of one group.
            /// </summary>
            internal sealed class FlushJob {
                public byte alpha;
                public ClipState state;

                internal void Apply(RotatedLabel label) {
                    label.DrawLabel((Rectangle)state.clipRect, state.useOpaque, alpha);
                }
            }
        }

        private sealed class RotatedLabel {
            /// <summary>
            /// Value equality on angle, size, colour, text and the anchor sequence, compared in
            /// order. The Graphics and its device context take no part.
            /// </summary>
            public override bool Equals(object obj) {
                if (!(obj is RotatedLabel))
                    return false;

                RotatedLabel other = obj as RotatedLabel;
                if (rotation.Equals(other.rotation) == false || fontSize.Equals(other.fontSize) == false || argbColor != other.argbColor)
                    return false;

                if (text != other.text)
                    return false;

                if (anchorPoints.SequenceEqual(other.anchorPoints) == false)
                    return false;

                return true;
            }

            /// <summary>
            /// Hashes exactly the fields that Equals compares, anchors included in order, so equal
            /// labels hash alike. unchecked lets the multiply-add wrap instead of throwing.
            /// </summary>
            public override int GetHashCode() {
                unchecked {
                    int hash = 17;
                    hash = hash * 23 + rotation.GetHashCode();
                    hash = hash * 23 + fontSize.GetHashCode();
                    hash = hash * 23 + argbColor.GetHashCode();
                    hash = hash * 23 + (text?.GetHashCode() ?? 0);
                    foreach (var point in anchorPoints) {
                        hash = hash * 23 + point.GetHashCode();
                    }
                    return hash;
                }
            }

            /// <summary>
            /// Casting to object stops these comparisons from calling this operator again. Two
            /// nulls are equal, and one null is unequal.
            /// </summary>
            public static bool operator ==(RotatedLabel left, RotatedLabel right) {
                if ((object)left == (object)right)
                    return true;
                if ((object)left == null || (object)right == null)
                    return false;
                return left.Equals(right);
            }

            public static bool operator !=(RotatedLabel left, RotatedLabel right) {
                return !(left == right);
            }
            private readonly Graphics graphics;
            /// <summary>
            /// Holds the list built in EnqueueLabel, so it is enumerated again on every Equals,
            /// hash and draw.
            /// </summary>
            private readonly IEnumerable<System.Drawing.Point> anchorPoints;
            private readonly string text;
            private uint argbColor ;
            private readonly float fontSize;
            private readonly float rotation;

            /// <summary>
            /// Opens a Graphics on the given device context with anti-aliased text. That Graphics
            /// is the only resource the label owns.
            /// </summary>
            public RotatedLabel(IntPtr hDC, string text, uint color, float size, float degree, IEnumerable<System.Drawing.Point> points) {
                graphics = Graphics.FromHdc(hDC);
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                this.text = text;
                argbColor = color;
                fontSize = size;
                rotation = degree;
                anchorPoints = points;
            }

            /// <summary>
            /// Draws the text at every anchor and then disposes the Graphics in both paths. Each
            /// label can therefore be drawn only once.
            /// </summary>
            public void DrawLabel(Rectangle clip, bool defaultColor, byte opacity = 255) {
                var alpha = opacity;
                // Alpha 0 means the label is not drawn. The Graphics is still released.
                if (alpha == 0) {
                    graphics.Dispose();
                    return;
                }

                Color color;
                // defaultColor picks a contrasting colour at full alpha and ignores opacity.
                // Otherwise the stored RGB is used with the given opacity.
                if (defaultColor)
                    color = ComputeLabelColor(argbColor); // 背景と同化しないよう文字描画色をランダムに変更
                else
                    color = ToArgbColor(argbColor, opacity);

                Graphics g = graphics;
                try {
                    using(Font font = new Font("Segoe UI Semibold", fontSize, GraphicsUnit.Pixel)) {
                        // Centre alignment on both axes makes each anchor point the centre of the
                        // text. NoWrap keeps the text on one line.
                        using(StringFormat stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap}) {
                            using(SolidBrush brush = new SolidBrush(color)) {
                                // Limits drawing to the clip rectangle passed from Flush.
                                graphics.SetClip(clip);
                                // With no rotation, text is drawn at each anchor directly, with no
                                // transform.
                                if (rotation == 0) {
                                    foreach (System.Drawing.Point point in anchorPoints)
                                        graphics.DrawString(text, font, brush, (System.Drawing.PointF)point, stringFormat);
                                } else {
                                    System.Drawing.Point last = anchorPoints.Last();
                                    foreach (System.Drawing.Point point in anchorPoints) {
                                        // Translate then rotate puts the origin at the anchor and
                                        // turns the text about its own centre.
                                        graphics.TranslateTransform(point.X, point.Y);
                                        graphics.RotateTransform(rotation);
                                        graphics.DrawString(text, font, brush, System.Drawing.PointF.Empty, stringFormat);
                                        // Transforms accumulate, so each anchor needs the reset
                                        // before the next one is translated. The last anchor skips
                                        // it because the Graphics is disposed right after.
                                        if (point != last)
                                            graphics.ResetTransform();
                                    }
                                }
                            }
                        }

                    }
                } finally {
                    // Disposes the same Graphics that was drawn on, so the label holds no device
                    // resource after this.
                    g?.Dispose();
                }
            }
            /// <summary>
            /// 背景色に似ている場合にコントラストを上げる
            /// </summary>
            private static Color ComputeLabelColor(uint rgb, byte a = 255) {
                // Reads the low three bytes as red, green and blue. The top byte is ignored.
                byte r = (byte)(rgb >> 16);
                byte g = (byte)(rgb >> 8);
                byte b = (byte)rgb;
                // Perceived brightness on a 0–255 scale with the 0.299, 0.587 and 0.114 weights.
                double luminance = 0.299 * r + 0.587 * g + 0.114 * b;
                
                RgbToHsl(r / 255f, g / 255f , b / 255f, out var h, out var s, out var l);
                // A half turn on the 0–1 hue wheel gives the complementary hue. For example,
                // yellow at 1/6 becomes 2/3.
                h = (h + 0.5f) % 1; // 補色
                // Saturation and lightness are drawn at random on every call, so the same label
                // can get a slightly different colour each time it is flushed.
                s = 0.25f + (float)(new Random().NextDouble() * 0.15f); // 0.25 ~ 0.4
                // Bright inputs get dark text and dim ones get light text. For example, 0xFFFF00
                // has luminance about 226, which is above 160, so lightness falls between 0.2 and
                // 0.25.
                l = luminance > 160 ? 0.2f + (float)(new Random().NextDouble()*0.05f) : 0.85f + (float)(new Random().NextDouble()*0.05f); // 0.2 ~ 0.25 : 0.85 ~ 0.9
                var (red, green, blue) = HslToRgb(h, s, l);
                return Color.FromArgb((int)a, (int)(red * 255f), (int)(green * 255f), (int)(blue * 255f));
            }
            /// <summary>
            /// Converts RGB in 0–1 to hue, saturation and lightness, each in 0–1. For example, r 1,
            /// g 1, b 0 gives chroma 1, l 0.5, s 1 and h 1/6.
            /// </summary>
            private static void RgbToHsl(float r, float g, float b, out float h, out float s, out float l) {
                float max = Math.Max(r, Math.Max(g, b));
                float min = Math.Min(r, Math.Min(g, b));
            
                var c = max - min;
                h = 0;
                l = (max + min) / 2;
                // A grey input has zero chroma, so saturation and hue stay 0 and the hue step
                // below is skipped, which also avoids dividing by c.
                s = c == 0 ? 0 : c / (1 - Math.Abs(2 * l - 1));
                if (c == 0)
                    return;

                // Hue depends on which channel is largest. The +6 in the red case keeps the value
                // non-negative when blue is above green.
                if (max == r)
                    h = ((g - b) / c + (g < b ? 6 : 0)) / 6;
                else if (max == g)
                    h = ((b - r) / c + 2) / 6;
                else
                    h = ((r - g) / c + 4) / 6;
            }

            /// <summary>
            /// Inverse of RgbToHsl. c is chroma, hp is the hue sector from 0 to 6, x is the
            /// second-largest component and m lifts all channels to the target lightness.
            /// </summary>
            private static (float, float, float) HslToRgb(float h, float s, float l) {
                var c = (1 - Math.Abs(2 * l - 1)) * s;
                var hp = h * 6;
                var x = c * (1 - Math.Abs(hp % 2 - 1));
                var m = l - c / 2;
                float r = 0, g = 0, b = 0;
                // For example, h 2/3, s 0.3 and l 0.2 give c 0.18 and hp 4, which selects the
                // fifth branch with r 0, g 0 and b 0.18. Adding m 0.11 gives (0.11, 0.11, 0.29).
                if (hp < 1) {
                    r = c;
                    g = x;
                    b = 0;
                } else if (hp < 2) {
                    r = x;
                    g = c;
                    b = 0;
                } else if (hp < 3) {
                    r = 0;
                    g = c;
                    b = x;
                } else if (hp < 4) {
                    r = 0;
                    g = x;
                    b = c;
                } else if (hp < 5) {
                    r = x;
                    g = 0;
                    b = c;
                } else {
                    r = c;
                    g = 0;
                    b = x;
                }

                // Each component ends up in 0–1. The caller scales it by 255 and truncates.
                return (r + m, g + m, b + m);
            }

            /// <summary>
            /// Keeps the RGB bytes and replaces whatever the top byte held with the given alpha.
            /// </summary>
            private static Color ToArgbColor(uint rgb, byte alpha) {
                byte r = (byte)(rgb >> 16);
                byte g = (byte)(rgb >> 8);
                byte b = (byte)rgb;
                return Color.FromArgb((int)alpha, (int)r, (int)g, (int)b);
            }
        }

        /// <summary>
        /// The DrawItem subclasses below add no behaviour of their own. Some carry one extra value,
        /// such as text, an index or a pixel pointer with its stride.
        /// </summary>
        private class BasicDrawItem : DrawItem {
            public BasicDrawItem(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
            }
        }

        private class PadStackLabel : DrawItem {
            public string GetText() {
                return text;
            }

            public void SetText(string value) {
                text = value;
            }

            private string text;

            public PadStackLabel(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent, string text) : base(hdc, data, color, rect, transparent) {
                this.SetText(text);
            }
        }

        private class PadNumberLabel : DrawItem {
            public PadNumberLabel(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
            }
        }

        private class IndexedDrawItem : DrawItem {
            public int GetIndex() {
                return index;
            }

            public void SetIndex(int value) {
                index = value;
            }

            private int index;

            public IndexedDrawItem(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
            }
        }

        private class FootPrintLabel : DrawItem {
            public FootPrintLabel(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
            }
        }

        private class FillDrawItem : DrawItem {
            public FillDrawItem(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
            }
        }

        /// <summary>
        /// Stores a raw pixel pointer and a stride alongside the item. The item only holds the
        /// pointer, so the buffer must stay valid for as long as the item is used.
        /// </summary>
        private class CrossMarkJob : DrawItem {
            public unsafe uint* GetPixels() {
                return pixels;
            }

            public unsafe void SetPixels(uint* value) {
                pixels = value;
            }

            public int GetStride() {
                return stride;
            }

            public void SetStride(int value) {
                stride = value;
            }

            private unsafe uint* pixels;
            private int stride;

            public unsafe CrossMarkJob(IntPtr hdc, uint* pixels, int stride, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
                this.SetPixels(pixels);
                this.SetStride(stride);
            }
        }

        /// <summary>
        /// Same as CrossMarkJob, but for a mask buffer. Only the pointer is stored, and nothing
        /// here allocates or frees the memory.
        /// </summary>
        private class MaskPixelItem : DrawItem {
            public unsafe uint* GetMaskPixels() {
                return maskPixels;
            }

            public unsafe void SetMaskPixels(uint* value) {
                maskPixels = value;
            }

            public int GetMaskStride() {
                return maskStride;
            }

            public void SetMaskStride(int value) {
                maskStride = value;
            }

            private unsafe uint* maskPixels;
            private int maskStride;

            public unsafe MaskPixelItem(IntPtr hdc, uint* maskPixels, int maskStride, AbstractData data, uint color, LPRECTClass rect, bool transparent) : base(hdc, data, color, rect, transparent) {
                this.SetMaskPixels(maskPixels);
                this.SetMaskStride(maskStride);
            }
        }

        /// <summary>
        /// Base carrier of a device context, data object, colour, rectangle and transparency flag.
        /// The constructor sets each of them through its setter.
        /// </summary>
        private class DrawItem {
            public AbstractData GetData() {
                return data;
            }

            public void SetData(AbstractData value) {
                data = value;
            }

            public uint GetColor2() {
                return color;
            }

            public void SetColor(uint value) {
                color = value;
            }

            public LPRECTClass GetRect() {
                return rect;
            }

            public void SetRect(LPRECTClass value) {
                rect = value;
            }

            public bool IsTransparent() {
                return isTransparent;
            }

            public void SetTransparent(bool value) {
                isTransparent = value;
            }

            public IntPtr GetHdc2() {
                return hdc;
            }

            public void SetHdc(IntPtr value) {
                hdc = value;
            }

            private AbstractData data;
            private uint color;
            private LPRECTClass rect;
            private bool isTransparent;
            private IntPtr hdc;

            public DrawItem(IntPtr hdc, AbstractData data, uint color, LPRECTClass rect, bool transparent) {
                this.SetHdc(hdc);
                this.SetData(data);
                this.SetColor(color);
                this.SetRect(rect);
                this.SetTransparent(transparent);
            }
        }

        /// <summary>
        /// The setters are private, so alignment and anchor are fixed once constructed. A null
        /// anchor is kept as given.
        /// </summary>
        private class AlignmentInfo {
            public DrawingDefinitions.AlignType GetAlignType() {
                return alignType;
            }

            private void SetAlignType(DrawingDefinitions.AlignType value) {
                alignType = value;
            }

            public PointL? GetAnchor() {
                return anchor;
            }

            private void SetAnchor(PointL? value) {
                anchor = value;
            }

            private DrawingDefinitions.AlignType alignType;
            private PointL? anchor;

            public AlignmentInfo(DrawingDefinitions.AlignType alignType, PointL? anchor) {
                this.SetAlignType(alignType);
                this.SetAnchor(anchor);
            }
        }

        /// <summary>
        /// Plain holder with public fields. Nothing here allocates the arrays or ties count to
        /// their lengths.
        /// </summary>
        private class PathBuffers {
            public long[] xValues;
            public long[] yValues;
            public int[] xIndices;
            public int[] yIndices;
            public int count;
        }

        /// <summary>
        /// Scope object for drawing toward a cursor point. When the point lies off the surface, it
        /// shifts the engine offset so the point lands edgeMargin pixels inside. Dispose must run
        /// to undo the shift.
        /// </summary>
        public class SetPicTargetSection : System.IDisposable {
            #region フィールド、プロパティ
            private PreciselyScaledPCBDrawEngine engine;
            private PCBEnvironment environment;
            private bool isScrolled;
            private PointL scrollOffset;
            /// <summary>
            /// Pixels between the nearest edge and the point after it has been pulled back inside.
            /// </summary>
            private int edgeMargin = 10;
            #endregion

            #region コンストラクタ、デストラクタ
            /// <summary>
            /// ドキュメントをペイントする指定の準備を行います。
            /// </summary>
            /// <param name="parent">親エンジン。</param>
            /// <param name="env">PCB環境。</param>
            /// <param name="x">X座標。</param>
            /// <param name="y">Y座標。</param>
            public SetPicTargetSection(PreciselyScaledPCBDrawEngine parent, PCBEnvironment env, ref int x, ref int y) {
                engine = parent;
                environment = env;

                // While the left button is held, the cursor only moves when the point is on the
                // surface. Otherwise it keeps its previous value and no scrolling happens.
                if (env.IsLeftMouseDown) {
                    if (0 <= x && x < engine.PicSurface.Size.Width)
                        if (0 <= y && y < engine.PicSurface.Size.Height) {
                            engine.cursorPoint.x = x;
                            engine.cursorPoint.y = y;
                        }
                } else {
                    // A point on the surface is used as is, and no offset changes.
                    if (0 <= x && x < engine.PicSurface.Size.Width && 0 <= y && y < engine.PicSurface.Size.Height) {
                        engine.cursorPoint.x = x;
                        engine.cursorPoint.y = y;
                    } else {
                        int dx = 0, dy = 0;
                        engine.ToDevicePointL(x, y);
                        // For example, x -5 gives dx 15 and x 10. With width 800, x 830 gives dx
                        // -40 and x 790. Because x and y are passed by ref, the caller sees the
                        // pulled-in values.
                        if (x < 0) {
                            dx = -x + edgeMargin;
                            isScrolled = true;
                            x = x + dx;
                        } else
                            if (engine.PicSurface.Size.Width <= x) {
                            dx = -(x - engine.PicSurface.Size.Width) - edgeMargin;
                            isScrolled = true;
                            x = x + dx;
                        }

                        // The vertical axis is handled in the same way, independently of the
                        // horizontal one, so corners shift on both axes.
                        if (y < 0) {
                            dy = -y + edgeMargin;
                            isScrolled = true;
                            y = y + dy;
                        } else
                            if (engine.PicSurface.Size.Height <= y) {
                            dy = -(y - engine.PicSurface.Size.Height) - edgeMargin;
                            isScrolled = true;
                            y = y + dy;
                        }

                        // The drawing state is refreshed before the screen shift is converted to a
                        // data offset, and again after the offset changes. X and Y are applied
                        // with opposite signs.
                        if (isScrolled == true) {
                            engine.RefreshDrawingState(false);
                            scrollOffset = engine.GetDuOffsetByScreenOffset(dx, dy);
                            engine.offsetX -= scrollOffset.X;
                            engine.offsetY += scrollOffset.Y;
                            engine.RefreshDrawingState(false);

                            engine.ToDevicePointL(x, y);

                            engine.cursorPoint.x = x;
                            engine.cursorPoint.y = y;
                        } else {
                            engine.cursorPoint.x = -1;
                            engine.cursorPoint.y = -1;
                        }
                    }
                }

                // Runs in every branch: each section starts with a fresh index list and puts the
                // engine in Pic clipping mode.
                engine.indexes = new List<int>();
                engine.clippingMode = ClippingModes.Pic;
            }

            /// <summary>
            /// ドキュメントをペイントするための操作を終了します。
            /// </summary>
            public void Dispose() {
                // Reverses exactly the offset applied in the constructor, using opposite signs
                // from those used there.
                if (isScrolled == true) {
                    engine.offsetX += scrollOffset.X;
                    engine.offsetY -= scrollOffset.Y;
                }
                engine = null;
            }

            #endregion
        }

        /// <summary>
        /// Holds delegate fields and the instance methods that can back them. Instance is the
        /// single object whose methods those delegates are meant to bind.
        /// </summary>
        [Serializable]
        private sealed class DelegateCache {
            public static Func<Line, (int, string)> lineLayerSelector;
            public static Func<Route, int> routeLayerSelector;
            public static Func<AbstractPad, (int, string)> padLayerSelector;
            public static Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, IEnumerable<KeyValuePair<string, IList<AbstractData>>>> layerGroupsSelector;
            public static Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, KeyValuePair<string, IList<AbstractData>>, LayerSet> layerSetSelector;
            public static Func<AbstractData, string> sharedLayerTypeSelector;
            public static Action<IntPtr, int, int, double, double, double, bool> arcFeelingLuckyAction;
            public static Action<IntPtr, int, int, double, double, double, bool> arcLowQualityAction;
            public static Func<DrawItem, bool> transparentItemFilter;
            public static Func<DrawItem, bool> opaqueItemFilter;
            public static Func<Renrano.Utility.Pair<long, long>, PointL> pairToPointSelector;
            public static Func<System.Drawing.Point, int> pointXSelector;
            public static Func<System.Drawing.Point, int> pointYSelector;
            public static Func<AbstractPathVertex, PointL> vertexToPointSelector;
            public static Func<FillingShape, AbstractData> shapeOwnerSelector;
            public static Func<IGrouping<AbstractData, FillingShape>, AbstractData> groupOwnerSelector;
            public static Func<FillingShape, FillingShape> identityShapeSelector;
            public static Func<IGrouping<AbstractData, FillingShape>, IEnumerable<FillingShape>> groupShapesSelector;
            public static readonly DelegateCache Instance = new DelegateCache();

            internal (int, string) GetLineLayer(Line line) {
                return (line.Layer, line.LayerType);
            }

            internal int GetRouteLayer(Route route) {
                return route.Layer;
            }

            internal (int, string) GetPadLayer(AbstractPad pad) {
                return (pad.Layer, pad.LayerType);
            }

            internal IEnumerable<KeyValuePair<string, IList<AbstractData>>> GetLayerGroups(KeyValuePair<int, Dictionary<string, IList<AbstractData>>> entry) {
                return entry.Value;
            }

            /// <summary>
            /// Starts from a default LayerSet and fills the layer number from the outer dictionary
            /// key and the type from the group key.
            /// </summary>
            internal LayerSet CreateLayerSet(KeyValuePair<int, Dictionary<string, IList<AbstractData>>> entry, KeyValuePair<string, IList<AbstractData>> group) {
                var layerSet = default(LayerSet);
                layerSet.LayerNo = entry.Key;
                layerSet.LayerType = group.Key;
                return layerSet;
            }

            internal string GetSharedLayerType(AbstractData data) {
                return data.SharedLayerType;
            }

            /// <summary>
            /// These two methods only forward to the GDI32 arc helpers with unchanged arguments.
            /// </summary>
            internal void DrawArcFeelingLucky(IntPtr hdc, int x, int y, double radius, double start, double sweep, bool reverse) {
                GDI32.ArcFeelingLucky(hdc, x, y, radius, start, sweep, reverse);
            }

            internal void DrawArcLowQuality(IntPtr hdc, int x, int y, double radius, double start, double sweep, bool reverse) {
                GDI32.ArcLowQuality(hdc, x, y, radius, start, sweep, reverse);
            }

            internal bool IsTransparentItem(DrawItem item) {
                return item.IsTransparent();
            }

            internal bool IsOpaqueItem(DrawItem item) {
                return !item.IsTransparent();
            }

            internal PointL PairToPoint(Renrano.Utility.Pair<long, long> pair) {
                return new PointL(pair.Type1, pair.Type2);
            }

            internal int GetPointX(System.Drawing.Point point) {
                return point.X;
            }

            internal int GetPointY(System.Drawing.Point point) {
                return point.Y;
            }

            internal PointL VertexToPoint(AbstractPathVertex vertex) {
                return new PointL(vertex.SharedStartPointX, vertex.SharedStartPointY);
            }

            internal AbstractData GetShapeOwner(FillingShape shape) {
                return shape.ParentData;
            }

            internal AbstractData GetGroupKey(IGrouping<AbstractData, FillingShape> group) {
                return group.Key;
            }

            internal IEnumerable<FillingShape> SelectGroupShapes(IGrouping<AbstractData, FillingShape> group) {
                // Fills identityShapeSelector on first use and reuses it on later calls, so the
                // identity delegate is created only once.
                return group.Select(identityShapeSelector ?? (identityShapeSelector = new Func<FillingShape, FillingShape>(Instance.Identity)));
            }

            internal FillingShape Identity(FillingShape shape) {
                return shape;
            }
        }

        /// <summary>
        /// Row-level pixel merge of one 32-bit buffer into another. Both buffers are addressed with
        /// sourceStride, so they must share the same stride, counted in pixels rather than bytes.
        /// </summary>
        private sealed class PicLayerCopyContext {
            public unsafe uint* sourcePixels;
            public int sourceStride;
            public unsafe uint* destPixels;
            public int pixelsPerRow;

            /// <summary>
            /// Copies each source pixel over the destination except pixels equal to 0 or to
            /// 0xEE000000u, which leave the destination unchanged. Rows are independent, so each
            /// call touches only its own row.
            /// </summary>
            internal unsafe void CopyRow(int row) {
                uint* src = sourcePixels + row * sourceStride;
                uint* dst = destPixels + row * sourceStride;
                uint* end = src + pixelsPerRow;

                for (; src < end; ++src, ++dst) {
                    if (*src != 0u && *src != 0xEE000000u)
                        *dst = *src;
                }
            }

            /// <summary>
            /// Averages source into destination for the same pixels CopyRow would copy, and skips
            /// the same values.
            /// </summary>
            internal unsafe void BlendRow(int row) {
                uint* src = sourcePixels + row * sourceStride;
                uint* dst = destPixels + row * sourceStride;
                uint* end = src + pixelsPerRow;

                for (; src < end; ++src, ++dst) {
                    // Masking with 0xFEFEFE clears each channel's low bit and the top byte, so the
                    // carry from a channel sum shifts into the channel below. For example,
                    // 0xC80064 and 0x3200C8 sum to 0xFA012C, and the shift gives 0x7D0096, which
                    // is (125, 0, 150). The result's top byte is always 0.
                    if (*src != 0u && *src != 0xEE000000u)
                        *dst = ((*dst & 0xFEFEFEu) + (*src & 0xFEFEFEu)) >> 1;
                }
            }
        }
    }
}
