/*
 * Creates BitmapCharGlyph instances for the base class's per-font, per-character cache, and draws
 * strings by replaying the cached glyphs in order. While drawing, it adds up the horizontal
 * advance of the current line, so that a newline can move the raster position back to where the
 * line started.
 */
using System;
using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// グリフのビットマップを格納する辞書。
	/// </summary>
	public class BitmapGlyphDictionary : GlyphDictionary<BitmapGlyph, BitmapGlyphFont>
	{
		/// <summary>
		/// 指定したデバイスコンテキストの <see cref="BitmapGlyphDictionary"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="hDC">デバイスコンテキスト。</param>
		public BitmapGlyphDictionary(IntPtr hDC) : base(hDC) { }

		/// <summary>
		/// Routing by anti-alias format happens inside the BitmapCharGlyph constructor, so None and
		/// the gray formats both go through this single call.
		/// </summary>
		protected override BitmapGlyph CreateGlyph(char c, BitmapGlyphFont glyphFont, IntPtr hDC)
		{
			return new BitmapCharGlyph(hDC, c, glyphFont.font, glyphFont.antiAliasFormat, glyphFont.color);
		}

		/// <summary>
		/// 指定した文字列を描画。
		/// </summary>
		/// <param name="text">描画する文字列。</param>
		/// <param name="glyphFont">文字列を描画するフォント、アンチエイリアスの方式、カラー</param>
		/// <returns>文字列の全体の長さ。</returns>
		public override float DrawText(string text, BitmapGlyphFont glyphFont)
		{
			// A null or empty string moves nothing and reports a length of 0.
			if (string.IsNullOrEmpty(text))
				return 0.0f;
			float length = 0.0f;
			int i, textLength;
			for (i = 0, textLength = text.Length; i < textLength; i++)
			{
				// Carriage returns are skipped, so CRLF acts as a single newline.
				if (text[i] == '\r')
					continue;
				BitmapGlyph glyph = GetGlyph(glyphFont, text[i]);
				// The newline's own Draw is not called. The raster position moves back by the
				// accumulated line length and down one cell: after two glyphs with cellX 8, it
				// moves by (-16, -CellHeight).
				if (glyph.BreakLine)
				{
					//行末までの空白ビットマップを作成し、次行の原点に合わせる
					GL.Bitmap(0, 0, 0, 0, -length, -glyph.CellHeight, (byte[])null);
					length = 0;
				}
				else
				{
					// The advance is read from the cached glyph's Metrics, so any change made to
					// those metrics affects later DrawText calls.
					length += glyph.Metrics.cellX;
					glyph.Draw();
				}
			}
			// This is the width of the last line only, because every newline resets it to 0.
			return length;
		}
	}
}
