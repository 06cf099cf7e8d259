/*
 * Glyph base that uses stored metrics unchanged: a reset copies the original metrics into the
 * current ones unscaled, and Layout only resets.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
	public abstract class TextureGlyph : GlyphBase
	{
		public TextureGlyph(char character, bool vertical, bool breakLine, bool control) : base(character, vertical, breakLine, control)
		{
		}
		public TextureGlyph(char c, bool vertical) : base(c,vertical,c=='\n',char.IsControl(c))
		{
		}

		public override void ResetMetrics()
		{
			originalMetrics.CopyTo(metrics);
		}

		public override void Layout()
		{
			ResetMetrics();
		}
	}
}
