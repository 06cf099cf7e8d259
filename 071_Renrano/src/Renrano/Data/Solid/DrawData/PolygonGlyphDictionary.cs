/*
 * Caches one unit-size polygon glyph for each set of font settings and character. It either
 * returns copies resized to a font's size or draws whole strings directly from the cache. Because
 * glyphs are built at size 1, one cached outline serves every size, and DrawText applies the size
 * with a single coordinate scale. The matrix and the enable and polygon state are saved before
 * drawing and restored afterwards.
 */
using System;


namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// PolygonGlyphを格納し、指定されたPolygonGlyphFontとCharによって
    /// PolygonGlyphを作成・キャッシュする機能をもつ辞書です。
    /// </summary>
    public class PolygonGlyphDictionary : GlyphDictionary<PolygonGlyph, PolygonGlyphFont>
    {
        /// <summary>
        /// A unit factor used when summing advances, so the width DrawText returns is in unscaled
        /// units.
        /// </summary>
        private readonly float size = 1.0f;

        /// <summary>
        /// ポリゴングリフフォントのフォーマットを示します。
        /// </summary>
        public readonly OutlineFontFormat format = OutlineFontFormat.POLYGONS;

        public PolygonGlyphDictionary(IntPtr hDC, OutlineFontFormat format)
            : base(hDC)
        {
            this.format = format;
        }

        protected override PolygonGlyph CreateGlyph(char c, PolygonGlyphFont glyphFont, IntPtr hDC)
        {
            // Always builds at size 1; the requested size is applied later, by the indexer or by
            // the scale in DrawText.
            return new PolygonCharGlyph(hDC, c, glyphFont.font, 1f, glyphFont.deviation, glyphFont.extrusion, this.format);
        }

        /// <summary>
        /// Each access returns a new copy that shares the cached display list but has its own
        /// metrics, so callers can resize it without changing the cache.
        /// </summary>
        public override PolygonGlyph this[PolygonGlyphFont glyphFont, char c]
        {
            get
            {
                return new PolygonCharGlyph((PolygonCharGlyph)GetGlyph(glyphFont, c),
                    glyphFont.size, glyphFont.extrusion);
            }
        }

        /// <summary>
        /// Draws the text from the current position and returns the width of the last line only,
        /// because w is reset at each newline; e.g. with unit advances of 0.5 per character,
        /// "ab\nc" returns 0.5.
        /// </summary>
        public override float DrawText(string text, PolygonGlyphFont glyphFont)
        {
            // Used to find the width of the text.
            float w = 0;

            if (string.IsNullOrEmpty(text))
                return 0.0f;

            // Push-pop the current matrix
            double[] mat = glp.CurrentMatrixDouble;

            OpenTK.Graphics.OpenGL.GL.PushAttrib(OpenTK.Graphics.OpenGL.AttribMask.EnableBit | OpenTK.Graphics.OpenGL.AttribMask.PolygonBit);
            // Normalize keeps lighting normals at unit length despite the size and extrusion
            // scaling.
            OpenTK.Graphics.OpenGL.GL.Enable(OpenTK.Graphics.OpenGL.EnableCap.Normalize);

            // Scale the coordinate system for the requested Size
            OpenTK.Graphics.OpenGL.GL.Scale(glyphFont.size, glyphFont.size, glyphFont.extrusion);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r') continue; // ignore carriage returns
                PolygonGlyph g = GetGlyph(glyphFont, text[i]);
                if (g.BreakLine)
                {
                    // Moves back by the line's summed width and down by the glyph's unit cell
                    // height, inside the scaled system, to start the next line.
                    OpenTK.Graphics.OpenGL.GL.Translate(-w, -g.CellHeight, 0);
                    w = 0;
                }
                else
                {
                    w += g.Metrics.cellX * size;
                    g.Draw();
                }
            }

            // PopAttrib undoes the Normalize enable; loading the saved matrix undoes every glyph's
            // advance along with the scale.
            OpenTK.Graphics.OpenGL.GL.PopAttrib();

            // Restore the model-view matrix
            OpenTK.Graphics.OpenGL.GL.LoadMatrix(mat);
            return w;
        }

    }
}
