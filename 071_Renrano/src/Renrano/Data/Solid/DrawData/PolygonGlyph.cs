/*
 * Defines the glyphs that a polygon string draws one after another with OpenGL. Character glyphs
 * build their outlines with wgl.UseFontOutlines into a display list. Zero-size control glyphs only
 * change GL state or call back into user code. PolygonGlyph keeps two sets of metrics:
 * originalMetrics at unit scale, and metrics scaled by size, which ResetMetrics rebuilds from the
 * first. A character glyph draws its list under a scale of Size and Extrusion, then translates the
 * matrix by its advance so the next glyph starts after it.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 文字の描画に使用するポリゴングリフイメージを保存するクラスです。
    /// TrueTypeで定義されている曲線を直線で近似した図形で描画されます。
    /// </summary>
    public abstract class PolygonGlyph : GlyphBase
    {
        private float extrusion;

        /// <summary>
        /// フォントの拡張係数
        /// </summary>
        public float Extrusion
        {
            get
            {
                return extrusion;
            }
            set
            {
                extrusion = value;
                // blackBoxZ is not multiplied by size, unlike the x and y metrics, so the depth
                // follows Extrusion alone.
                metrics.blackBoxZ = extrusion;
            }
        }

        /// <summary>
        /// フォントサイズ
        /// 文字列の構築に使用されます。
        /// </summary>
        public float Size
        {
            get
            {
                return size;
            }
            set
            {
                // Rescales the already scaled metrics by the ratio of new to old size instead of
                // rebuilding them from originalMetrics; e.g. going from size 2 to 3 gives a ratio
                // of 1.5, so a cellX of 1.2 becomes 1.8. The Z components are left unchanged.
                float ratio = value / size;
                metrics.blackBoxX *= ratio;
                metrics.blackBoxY *= ratio;
                metrics.cellX *= ratio;
                metrics.cellY *= ratio;
                metrics.originX *= ratio;
                metrics.originY *= ratio;
                size = value;
            }
        }

        /// <summary>
        /// Line height equals the size, which matches a line break's cellY of -1 at unit scale;
        /// DrawText moves down by this amount on a break.
        /// </summary>
        public override float CellHeight { get { return size; } }


        private float size = 1f;
        protected PolygonGlyph(char c, float size, bool vertical, float extrusion,
                            bool isBreakLine, bool isControl) : base(c, vertical, isBreakLine, isControl)
        {
            this.character = c;
            this.size = size;
            this.extrusion = extrusion;
        }


        /// <summary>
        /// Starts again from the unit-scale originalMetrics, so repeated calls don't compound the
        /// scaling; e.g. an original cellX of 0.6 at size 10 becomes 6.
        /// </summary>
        public override void ResetMetrics()
        {
            originalMetrics.CopyTo(metrics);
            metrics.blackBoxX *= size;
            metrics.blackBoxY *= size;
            metrics.cellX *= size;
            metrics.cellY *= size;
            metrics.originX *= size;
            metrics.originY *= size;
            metrics.blackBoxZ = extrusion;
        }
        /// <summary>
        /// Layout only resets the metrics, so any change made directly on metrics is discarded.
        /// </summary>
        public override void Layout()
        {
            ResetMetrics();
        }

    }

    /// <summary>
    /// 文字の描画に使用するポリゴングリフイメージを保存するクラスです。
    /// TrueTypeで定義されている曲線を直線で近似した図形で描画されます。
    /// </summary>
    public class PolygonCharGlyph : PolygonGlyph
    {
        private DisplayList displayList;
        /// <summary>
        /// Set to true only at the end of Create; instances made by the copy constructor leave it
        /// false.
        /// </summary>
        private bool ownsDisplayList;
        /// <summary>
        /// Maximum chordal deviation passed to wgl.UseFontOutlines; smaller values split curves
        /// into more straight segments.
        /// </summary>
        private float deviation;
        private OutlineFontFormat format;


        public DisplayList DisplayList { get { return displayList; } }
        public float Deviation { get { return deviation; } }
        public OutlineFontFormat Format { get { return format; } }

        /// <summary>
        /// Both public constructors go through Create, which builds the outline list with the given
        /// extrusion and deviation.
        /// </summary>
        public PolygonCharGlyph(IntPtr hDC, char character, System.Drawing.Font font,
                            float size, float deviation, float extrusion, OutlineFontFormat format)
            : base(character, size, font.GdiVerticalFont, extrusion, character == '\n', Char.IsControl(character))
        {
            Create(hDC, character, font, size, extrusion, deviation, format);
        }

        public PolygonCharGlyph(char c, PolygonGlyphFont glyphFont, IntPtr hDC)
            : base(c, glyphFont.size, glyphFont.font.GdiVerticalFont, glyphFont.extrusion, c == '\n', Char.IsControl(c))
        {
            Create(hDC, c, glyphFont.font, glyphFont.size, glyphFont.extrusion, glyphFont.deviation, glyphFont.format);
        }

        /// <summary>
        /// Builds a display list for one glyph and takes originalMetrics from the glyph metrics it
        /// returns. The GDI font is selected into the device context only for the outline call. The
        /// old font is restored and the handle deleted before the success check, so a failure still
        /// releases the HFONT before throwing.
        /// </summary>
        private void Create(IntPtr hDC, char c, System.Drawing.Font font, float size,
                            float extrusion, float deviation, OutlineFontFormat format)
        {
            this.deviation = deviation;
            this.format = format;

            displayList = new DisplayList(this.character.ToString());

            // Create font outlines of this character
            IntPtr hFont = font.ToHfont();
            IntPtr oldhFont = win32.SelectObject(hDC, hFont);

            GlyphMetricsFloat gmf = new GlyphMetricsFloat();
            // Asks for exactly one glyph, starting at the character's code, written into this
            // glyph's list number; gmf receives that glyph's metrics.
            bool suc = wgl.UseFontOutlines(
                hDC,
                (int)c, 1, displayList.DisplayListNumber,
                deviation, extrusion,
                format, ref gmf);

            win32.SelectObject(hDC, oldhFont);
            win32.DeleteObject(hFont);

            if (!suc)
            {
                throw new Exception("wgl.UseFontOutlines : Failed to create the display list.: '" + c + "' " + font.Name);
            }

            // A newline gets reset metrics with cellY -1, so after ResetMetrics scales it by size,
            // its advance moves down one line height. Control characters get reset metrics rather
            // than metrics taken from the outline.
            if (BreakLine)
            {
                originalMetrics.Reset();
                originalMetrics.cellY = -1f;
            }
            else if (IsControl)
            {
                originalMetrics.Reset();
            }
            else
            {
                Metrics m = new Metrics(gmf);
                m.CopyTo(originalMetrics);
                originalMetrics.blackBoxZ = extrusion; // Set a blackbox's z-magnitude
                originalMetrics.cellZ = 0; // Note:スケーリングを掛けるので、ここは0で問題ない
                originalMetrics.originZ = 0f; // Force set z-origin is 0
            }

            originalMetrics.CopyTo(metrics);

            // Metrics were just copied at unit scale; ResetMetrics scales them by the stored size.
            ResetMetrics();
            ownsDisplayList = true;
        }

        /// <summary>
        /// Copy constructor used by Clone and the dictionary indexer. The metrics are cloned rather
        /// than shared, so resizing the copy leaves the cached source untouched. They stay at the
        /// source's scale until Layout or ResetMetrics rebuilds them with the new size.
        /// </summary>
        public PolygonCharGlyph(PolygonCharGlyph pg, float size, float extrusion)
            : base(pg.Character, size, pg.Vertical, extrusion, pg.BreakLine, pg.IsControl)
        {
            if (pg.IsDisposed) throw new ArgumentException("Instance has already been disposed.。");
            this.deviation = pg.deviation;
            this.format = pg.format;
            // The display list is shared; only the source disposes the GL list.
            this.displayList = pg.displayList; // 浅いコピー
            this.originalMetrics = (Metrics)pg.originalMetrics.Clone();
            this.metrics = (Metrics)pg.metrics.Clone();
        }


        /// <summary>
        /// Draws the outline under a temporary scale, then advances outside that scale by the cell
        /// metrics, which are already multiplied by size, so the advance is not scaled twice. A
        /// line break draws nothing but still applies its advance.
        /// </summary>
        public override void Draw()
        {
            if (!BreakLine && displayList != null)
            {
                // Transform the character
                OpenTK.Graphics.OpenGL.GL.PushMatrix();
                OpenTK.Graphics.OpenGL.GL.Scale(Size, Size, Extrusion);

                displayList.CallList();

                // Restore the model-view matrix
                OpenTK.Graphics.OpenGL.GL.PopMatrix();
            }

            // Translate the next character
            OpenTK.Graphics.OpenGL.GL.Translate(metrics.cellX, metrics.cellY, 0);
        }

        /// <summary>
        /// The copy has the same size and extrusion and shares the display list without owning it.
        /// </summary>
        public override object Clone()
        {
            return new PolygonCharGlyph(this, this.Size, this.Extrusion);
        }

        /// <summary>
        /// Only the instance that built the list deletes it; copies go straight to base.Dispose.
        /// </summary>
        public override void Dispose()
        {
            if (ownsDisplayList) displayList.Dispose();
            base.Dispose();
        }
    }

    /// <summary>
    /// ポリゴングリフの描画段階をユーザーが確認するためのクラスです。
    ///
    /// PolygonGlyphの描画段階での出力に先行して描画が
    /// 行われ、DrawEventが発生することを利用します。
    ///  
    /// 使用法:
    /// PolygonString str = new PolygonString();
    /// str.Add(new PolygonControlGlyph<IntPtr>(DrawPolygonBody, canvas.OglContext.Context.CurrentContext));
    /// </summary>
    /// <typeparam name="T">DrawGlyphイベント呼び出し時の引数TArgs用の型です。</typeparam>
    public class PolygonControlGlyph<T> : PolygonGlyph
    {
        /// <summary>
        /// Handed unchanged to every DrawGlyph handler; when T is a reference type, MemberwiseClone
        /// copies the reference, not the object.
        /// </summary>
        public T args;

        /// <summary>
        /// ユーザーが描画イベント処理を定義するデリゲートです。
        /// </summary>
        /// <param name="sender">このクラス内で定義されているインスタンスをもっているインスタンスです。</param>
        /// <param name="args">任意の型の引数です。</param>
        public delegate void DrawGlyphEventHandler(PolygonControlGlyph<T> sender, T args);

        /// <summary>
        /// ユーザーが描画イベント処理を定義するためのイベントです。
        /// </summary>
        event DrawGlyphEventHandler DrawGlyph;

        /// <summary>
        /// Zero size and extrusion and flagged as a control character, so the glyph has no outline.
        /// </summary>
        public PolygonControlGlyph()
            : base('\0', 0f, false, 0f, false, true) { }


        public PolygonControlGlyph(DrawGlyphEventHandler drawGlyph, T args)
            : base('\0', 0f, false, 0f, false, true)
        {
            this.DrawGlyph += drawGlyph;
            this.args = args;
        }

        /// <summary>
        /// Raises the event instead of drawing and performs no translation, so the next glyph
        /// starts at the same position.
        /// </summary>
        public override void Draw()
        {
            OnDrawGlyph();
        }

        public virtual void OnDrawGlyph()
        {
            if (DrawGlyph != null)
            {
                DrawGlyph(this, args);
            }
        }

        public override object Clone()
        {
            // The shallow copy keeps the same event delegate and args, so the clone calls the same
            // handlers.
            return this.MemberwiseClone();
        }

        public override void Dispose()
        {
            // Disposed is raised only after base disposal has run.
            base.Dispose();
            OnDisposed();
        }

        /// <summary>
        /// 破棄されたときに発生するイベントです。
        /// </summary>
        event EventHandler Disposed;
        public virtual void OnDisposed()
        {
            if (Disposed != null)
            {
                Disposed(this, EventArgs.Empty);
            }
        }

    }
    /// <summary>
    ///  フォントの色を指定するクラスです。
    ///  ポリゴングリフの中間状態にGL.Color4(COLOR_PROPERTY);
    ///  を挿入します。
    ///  使い方の詳細はGL.ColorMaterial() を参照して下さい。
    /// </summary>
    public class PolygonColorMaterialChar : PolygonGlyph
    {
        /// <summary>
        /// Always four components, enforced by the Color setter.
        /// </summary>
        private float[] color;

        public PolygonColorMaterialChar(float[] color)
            : base('\0', 0f, false, 0f, false, true)
        {
            // Assigns through the setter, so the constructor applies the same null and length
            // checks.
            Color = color;
        }

        public float[] Color
        {
            get
            {
                return color;
            }
            set
            {
                if (value == null) throw new ArgumentNullException();
                if (value.Length != 4)
                    throw new ArgumentException("Length of value must be 4 (R,G,B,A).");
                color = value;
            }
        }

        /// <summary>
        /// Sets only the current color and doesn't move the pen; the color affects the material
        /// only while ColorMaterial is enabled, e.g. between BeginChar and EndChar.
        /// </summary>
        public override void Draw()
        {
            OpenTK.Graphics.OpenGL.GL.Color4(color);
        }

        public override object Clone()
        {
            // The new glyph shares the same array, so changing its elements affects both
            // instances.
            return new PolygonColorMaterialChar(color);
        }


        /// <summary>
        /// 1. 指定された値に基づいて、まずGL.Enable(EnableCap.ColorMaterial);
        ///  を実行した後にGL.ColorMaterial()を呼び出します。
        /// </summary>
        public class BeginChar : PolygonGlyph
        {
            /// <summary>
            /// These defaults are always overwritten by the constructor's arguments.
            /// </summary>
            public OpenTK.Graphics.OpenGL.MaterialFace face = OpenTK.Graphics.OpenGL.MaterialFace.FrontAndBack;
            public OpenTK.Graphics.OpenGL.ColorMaterialParameter param = OpenTK.Graphics.OpenGL.ColorMaterialParameter.AmbientAndDiffuse;

            public BeginChar(OpenTK.Graphics.OpenGL.MaterialFace face,
                            OpenTK.Graphics.OpenGL.ColorMaterialParameter param)
                : base('\0', 0f, false, 0f, false, true)
            {
                this.face = face;
                this.param = param;
            }

            public override void Draw()
            {
                OpenTK.Graphics.OpenGL.GL.Enable(OpenTK.Graphics.OpenGL.EnableCap.ColorMaterial);
                OpenTK.Graphics.OpenGL.GL.ColorMaterial(face, param);
            }

            public override object Clone()
            {
                return new BeginChar(face, param);
            }
        }
        /// <summary>
        /// 2. GL.Disable(EnableCap.ColorMaterial);を呼び出します。
        /// </summary>
        public class EndChar : PolygonGlyph
        {
            public EndChar() : base('\0', 0f, false, 0f, false, true) { }

            public override void Draw()
            {
                OpenTK.Graphics.OpenGL.GL.Disable(OpenTK.Graphics.OpenGL.EnableCap.ColorMaterial);
            }

            public override object Clone()
            {
                return new EndChar();
            }
        }

    }

    /// <summary>
    /// Materialを設定できるPolygonChar
    /// </summary>
    public class PolygonMaterialChar : PolygonGlyph
    {
        public Material material;

        /// <summary>
        /// Chooses which Material call Draw makes.
        /// </summary>
        public Mode mode;

        public enum Mode
        {
            MaterialAndTexture,
            MaterialOnly,
            TextureOnly,
            MaterialParams,
            Color
        }

        public PolygonMaterialChar(Material m, Mode mode)
            : base('\0', 0f, false, 0f, false, true)
        {
            this.material = m;
            this.mode = mode;
        }

        public override void Draw()
        {
            // A null material makes Draw a no-op; values outside the enum fall into the default
            // branch, which acts like MaterialAndTexture.
            if (material != null)
                switch (mode)
                {
                    case Mode.MaterialAndTexture:
                    default:
                        material.Apply(true);
                        break;
                    case Mode.MaterialOnly:
                        material.Apply(false);
                        break;
                    case Mode.TextureOnly:
                        material.BindTexture();
                        break;
                    case Mode.MaterialParams:
                        material.ApplyMaterialParams();
                        break;
                    case Mode.Color:
                        material.ApplyColor();
                        break;
                }
        }

        public override object Clone()
        {
            // Shallow copy, so the clone and the source share one Material instance.
            return this.MemberwiseClone();
        }

    }
}
