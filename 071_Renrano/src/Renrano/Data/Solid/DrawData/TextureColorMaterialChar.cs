/*
 * Supplies zero-height glyphs that put GL color changes into a glyph sequence instead of drawing
 * characters. TextureColorMaterialChar sets the current color, BeginChar turns on color-material
 * tracking for a chosen face and parameter, and EndChar turns it off. Placed between ordinary
 * glyphs, they affect every glyph drawn after them until changed again.
 */
using System;

using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	public class TextureColorMaterialChar : TextureGlyph
	{
		float[] color;

		public TextureColorMaterialChar(float[] color) :
			base('\0', false, false, true)
		{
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
                if (value == null) { throw new ArgumentNullException(); }
                // Draw hands this array to GL.Color4 as an RGBA value, so exactly four elements
                // are required.
                if (value.Length != 4) { throw new ArgumentException("Length of value must be 4 (R,G,B,A)."); }
                color = value;
			}
		}

		public override void Draw()
		{
			GL.Color4(color);
		}

		public override object Clone()
		{
			// The copy receives the same array object, so changing an element later changes both
			// instances.
			return new TextureColorMaterialChar(this.color);
		}

		public override float CellHeight
		{
			// Zero height keeps these entries from affecting line spacing.
			get { return 0; }
		}

		public class BeginChar : TextureGlyph
		{
			public MaterialFace face = MaterialFace.FrontAndBack;
			public ColorMaterialParameter param = ColorMaterialParameter.AmbientAndDiffuse;

			public BeginChar(MaterialFace face, ColorMaterialParameter param) :
				base('\0', false, false, true)
			{
				this.face = face;
				this.param = param;
			}

			public override void Draw()
			{
				GL.Enable(EnableCap.ColorMaterial);
				GL.ColorMaterial(face, param);
			}

			public override object Clone()
			{
				return new BeginChar(face, param);
			}

			public override float CellHeight
			{
				get { return 0; }
			}
		}

		public class EndChar : TextureGlyph
		{
			public EndChar()
				: base('\0', false, false, true)
			{
			}

			public override void Draw()
			{
				GL.Disable(EnableCap.ColorMaterial);
			}

			public override object Clone()
			{
				return new EndChar();
			}

            public override float CellHeight
            {
                get { return 0; }
            }
		}
	}
}
