/*
 * Glyph that applies a material's parameters and turns alpha testing on or off when drawn. A null
 * material makes it draw nothing.
 */
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	public class TextureMaterialChar : TextureGlyph
	{
		public Material material;

		public TextureMaterialChar(Material m) : base('\0', false, false, true)
		{
			this.material = m;
		}

		public override void Draw()
		{
			if (material == null) { return; }
			material.ApplyMaterialParams();
			if (material.alphaTestEnabled) { GL.Enable(EnableCap.AlphaTest); }
			else { GL.Disable(EnableCap.AlphaTest); }
		}

		public override object Clone()
		{
			// The copy shares the same material object.
			return this.MemberwiseClone();
		}

		public override float CellHeight
		{
			get { return 0; }
		}
	}
}
