/*
 * Serves as a font key for texture glyphs, holding the GDI font, anti-aliasing format and drawing
 * size. Equality and the hash use only family, vertical flag, style and anti-aliasing format, so
 * fonts that differ only in size match and can share glyphs.
 */
using System;
using System.Drawing;

using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	public class TextureGlyphFont : IGlyphFont, IEquatable<TextureGlyphFont>
	{
		public Font font;
		public AntiAliasFormat antiAliasFormat;
		public float size;

		public TextureGlyphFont(Font font, float size, AntiAliasFormat format)
		{
			this.font = font;
			this.size = size;
			this.antiAliasFormat = format; 
		}

		public override string ToString()
		{
			return font.Name + ", " + font.Style.ToString() +
				", AntiArias=" + antiAliasFormat.ToString();
		}

		public bool Equals(TextureGlyphFont other)
		{
			// No == operator is declared here, so this is a reference comparison.
			if (this == other) { return true; }
			if (antiAliasFormat != other.antiAliasFormat) { return false; }
			if (!font.FontFamily.Equals(other.font.FontFamily)) { return false; }
			if (font.GdiVerticalFont != other.font.GdiVerticalFont) { return false; }
			if (font.Style != other.font.Style) { return false; }
			return true;
		}

		public override bool Equals(object obj)
		{
			if (obj is TextureGlyphFont) { return this.Equals((TextureGlyphFont)obj); }
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			// Uses the same fields as Equals, so keys that compare equal always produce the same
			// hash.
			return font.FontFamily.Name.GetHashCode() ^
				(font.GdiVerticalFont ? 15 : 0) ^
				font.Style.GetHashCode() ^ ~antiAliasFormat.GetHashCode();
		}
	}
}
