/*
 * Text label drawn from texture glyphs, with constructors and AddText overloads that build a font
 * key from a GDI font, size and anti-aliasing format. The label is vertical when the font is a GDI
 * vertical font. Draw turns on 2D texturing only if it was off and restores that afterwards. It
 * also keeps its own transforms inside a matrix push and pop, so neither change outlasts the call.
 */
using System.Collections.Generic;
using System.Drawing;

using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	public class TextureTextLabel : TextLabel<TextureGlyph, TextureGlyphFont>
	{
		public TextureTextLabel(TextLayout layout, float charSpace, float lineSpace)
			: base(layout, charSpace, lineSpace) { }

		public TextureTextLabel(
			string text, TextureGlyphFont glyphFont,
			TextLayout layout, float charSpace, float lineSpace,
			TextureGlyphDictionary dictionary)
			: base(text, glyphFont, layout, glyphFont.font.GdiVerticalFont,
			charSpace, lineSpace, dictionary)
		{
		}

		public TextureTextLabel(
			string text, Font font, float size, AntiAliasFormat aaFormat,
			TextLayout layout, float charSpace, float lineSpace,
			TextureGlyphDictionary dictionary)
			: base(text, new TextureGlyphFont(font, size, aaFormat), layout,
			font.GdiVerticalFont, charSpace, lineSpace, dictionary)
		{
		}

		public void AddText(string text, Font font, float size, AntiAliasFormat aaFormat,
			TextureGlyphDictionary dictionary)
		{
			TextureGlyphFont fontKey = new TextureGlyphFont(font, size, aaFormat);
			this.AddText(text, fontKey, dictionary);
		}

		public void AddText(char c, Font font, float size, AntiAliasFormat aaFormat,
			TextureGlyphDictionary dictionary)
		{
			TextureGlyphFont fontKey = new TextureGlyphFont(font, size, aaFormat);
			this.AddText(c, fontKey, dictionary);
		}

		public override void Draw()
		{
			IList<TextureGlyph> tl = this.CharList;
            // An empty label returns before touching any GL state.
            if (tl.Count == 0) { return; }
			GetPName inpName = GetPName.Texture2D;

			bool isTex2D;
            // The texture state is read first so it can be restored exactly as found.
            GL.GetBoolean(inpName, out isTex2D);

			if (!isTex2D) { GL.Enable(EnableCap.Texture2D); }
			GL.PushMatrix();
				// Vertical text is drawn by rotating the whole label by -90 degrees about Z before
				// it is positioned.
				if (this.VerticalText) { GL.Rotate(-90, 0, 0, 1); }
                float[] firstCharPosition = this.FirstCharPosition;
                float[] offsetToOrigin = this.OffsetToOrigin;
                GL.Translate(firstCharPosition[0] + offsetToOrigin[0],
					firstCharPosition[1] + offsetToOrigin[1],
					firstCharPosition[2] + offsetToOrigin[2]);
				for (int i = 0; i < tl.Count; i++)
				{
					// Glyphs draw in list order, so the state changes made by material and color
					// entries apply to the glyphs that follow them.
					tl[i].Draw();
				}
			GL.PopMatrix();
			if (!isTex2D) { GL.Disable(EnableCap.Texture2D); }
		}
	}
}
