using System;
using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	/// <summary>
	/// ビットマップを作成するときに使用するフォント情報。
	/// </summary>
	public class BitmapGlyphFont : IGlyphFont, IEquatable<BitmapGlyphFont>
	{
		/// <summary>
		/// This field, with the two below, forms the dictionary key. Changing them after the object
		/// is used as a key makes it impossible to look up.
		/// </summary>
		public Font font;
		public AntiAliasFormat antiAliasFormat;
		public Color color;

		/// <summary>
		/// 指定した <see cref="System.Drawing.Font"/> の <see cref="BitmapGlyphFont"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="font"> 描画に使用するフォント。</param>
		public BitmapGlyphFont(Font font)
		{
			this.font = font;
			this.antiAliasFormat = AntiAliasFormat.None;
			// An empty colour together with no anti-aliasing. Equality ignores colour in this
			// case.
			this.color = Color.Empty;
		}

		/// <summary>
		/// 指定した <see cref="Font"/> と描画方式の <see cref="BitmapGlyphFont"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="font"> 描画に使用する <see cref="System.Drawing.Font"/>。</param>
		/// <param name="format"><see cref="AntiAliasFormat"/> 値の 1 つ。</param>
		/// <param name="color">描画に使用する文字色。</param>
		/// <remarks>
		/// <para>
		/// <see cref="AntiAliasFormat.None"/> の場合は、<paramref name="color"/> は使用されません。
		/// </para>
		/// </remarks>
		public BitmapGlyphFont(Font font, AntiAliasFormat format, Color color)
		{ this.font = font; this.antiAliasFormat = format; this.color = color; }

		public override string ToString()
		{ return font.Name + ", " + font.SizeInPoints.ToString() + "Point, " + font.Style.ToString() + ", AntiArias=" + antiAliasFormat.ToString(); }

		#region IEquatable<BitmapGlyphFont> メンバ
		public bool Equals(BitmapGlyphFont other)
		{
			// Reference equality short-circuits.
			if (this == other)
				return true;
			if (antiAliasFormat != other.antiAliasFormat)
				return false;
			// Colour counts only when anti-aliasing is on, because it has no effect on 1-bit
			// glyphs.
			if (antiAliasFormat != AntiAliasFormat.None)
			{
				if (!color.Equals(other.color))
					return false;
			}
			// Two fonts with the same settings can match, depending on how Font defines equality.
			return font.Equals(other.font);
		}

		#endregion

		public override bool Equals(Object obj)
		{
			if (obj is BitmapGlyphFont)
				return Equals(obj as BitmapGlyphFont);
			else
				return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			int hashcode;
			hashcode = font.GetHashCode();
			// The shift binds before the XOR, so the format is shifted by 2 and then mixed in.
			hashcode = hashcode ^ antiAliasFormat.GetHashCode() << 2;
			// Colour is hashed under the same condition as in Equals, so equal keys get equal
			// hashes.
			if (antiAliasFormat != AntiAliasFormat.None)
				hashcode ^= color.ToArgb();
			return hashcode;
		}
	}
}
