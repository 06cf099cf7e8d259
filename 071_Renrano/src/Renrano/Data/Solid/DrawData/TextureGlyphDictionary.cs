/*
 * Creates texture glyphs at unit scale for a font key and draws strings from them. The indexer and
 * DrawText both apply the font's size at use time, so one cached glyph can serve every size.
 */
using System;

using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	public class TextureGlyphDictionary : GlyphDictionary<TextureGlyph, TextureGlyphFont>
	{
		public TextureGlyphDictionary(IntPtr hDC) : base(hDC) { }
		protected override TextureGlyph CreateGlyph(char c, TextureGlyphFont glyphFont, IntPtr hDC)
		{
			return new TextureCharGlyph(hDC, c, glyphFont.font, 1.0f, glyphFont.antiAliasFormat);
		}

		public override TextureGlyph this[TextureGlyphFont glyphFont, char c]
		{
			get
			{
				// The cached glyph is wrapped in a new instance carrying this font's size, which
				// leaves the cached one unchanged.
				TextureCharGlyph glyph = (TextureCharGlyph)GetGlyph(glyphFont, c);
				return new TextureCharGlyph(glyph, glyphFont.size);
			}
		}

		public override float DrawText(string text, TextureGlyphFont glyphFont)
		{
			if (!string.IsNullOrEmpty(text))
			{
				float width = 0;
				double[] currentAtDraw;
				// The matrix is saved so the scale and line translations made below can be undone
				// at the end.
				currentAtDraw = glp.CurrentMatrixDouble;
				float currentScale = glyphFont.size;
				GL.Scale(currentScale, currentScale, 1);

				for (int i = 0; i < text.Length; i++)
				{
					if (text[i] == '\r') { continue; }

					TextureGlyph g = GetGlyph(glyphFont, text[i]);

					if (g.BreakLine)
					{
						// Moves back by the width of the current line and down one cell, then
						// starts counting the next line from zero.
						GL.Translate(-width, -g.CellHeight, 0);
						width = 0;
						continue;
					}

					// The width is in unscaled glyph units, and a line break resets it, so the
					// result is the width of the last line only: "ab\ncd" returns the width of
					// "cd".
					width += g.Metrics.cellX * 1;
					g.Draw();
				}
				GL.LoadMatrix(currentAtDraw);
				return width;
			}
			return 0;
		}
	}
}
