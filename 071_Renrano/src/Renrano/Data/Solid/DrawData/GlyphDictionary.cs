using System;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// グリフを格納するための辞書。
	/// <para>[!]
	/// glyphを使用する前に<see cref="AddToGlyphDictionary(GlyphFont, string)"/>を使って文字を追加すると、作成済みの <see cref="Glyph"/> をそのまま使えます。
	/// </para>
	/// </summary>
	public abstract class GlyphDictionary<Glyph, GlyphFont> : IDisposable
		where Glyph : System.ICloneable, IGlyph
		where GlyphFont : class, IGlyphFont, IEquatable<GlyphFont>
	{
		/// <summary>
		/// デバイスコンテキスト。
		/// </summary>
		public IntPtr HDC { get { return hDC; } set { hDC = value; } }
		/// <summary>
		/// The device context used for all glyphs created later. Changing it does not affect glyphs
		/// that are already cached.
		/// </summary>
		private IntPtr hDC;

		/// <summary>
		/// Two levels: font info, then character. Glyphs stored here are shared and owned by the
		/// dictionary, which disposes them.
		/// </summary>
		Dictionary<GlyphFont, Dictionary<char, Glyph>> glyphDictionary
			= new Dictionary<GlyphFont, Dictionary<char, Glyph>>();

		/// <summary>
		/// 指定したデバイスコンテキストの <see cref="GlyphDictionary"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="hDC">デバイスコンテキスト。</param>
		public GlyphDictionary(IntPtr hDC)
		{
			this.hDC = hDC;
		}

		/// <summary>
		/// 辞書に格納しているグリフの数を取得。
		/// </summary>
		/// <returns>辞書に格納しているグリフの数。</returns>
		public int CountGlyph()
		{
			// Counts the glyphs in all fonts together.
			int count = 0;
			foreach (var record in glyphDictionary)
				count += record.Value.Count;
			return count;
		}

		/// <summary>
		/// 指定した <see cref="GlyphFont"/> と文字の <see cref="Glyph"/> を取得。
		/// </summary>
		/// <param name="c">取得するグリフが保持する文字。</param>
		/// <param name="glyphFont">取得するグリフに使用されている <see cref="GlyphFont"/>。</param>
		/// <returns>指定した文字に対応する <see cref="Glyph"/>。</returns>
		/// <remarks>
		/// [!] 辞書に登録されていない文字を指定した場合は、書き込み操作の動作をするので、必要な文字は事前に辞書に登録しておき、待ち時間を短くすることもできます。
		/// </remarks>
		public virtual Glyph this[GlyphFont glyphFont, char c]
		{
			get {
				// Returns a clone, so callers can change the metrics or dispose their copy without
				// touching the cached glyph.
				return (Glyph)GetGlyph(glyphFont, c).Clone();
			}
		}


		/// <summary>
		/// The cached glyph itself, not a copy. It is created on first use, so the first lookup can
		/// be slow.
		/// </summary>
		protected Glyph GetGlyph(GlyphFont glyphFont, char c)
		{
			Glyph glyph;
			if (glyphDictionary.TryGetValue(glyphFont, out var dictionary))
			{
				if (dictionary.TryGetValue(c, out glyph))
				{
					// A cached glyph that was disposed is replaced by a newly created one for the
					// same key.
					if (glyph.IsDisposed)
					{
						dictionary.Remove(c);
						glyph = CreateGlyph(c, glyphFont, hDC);
						dictionary.Add(c, glyph);
					}
				}
				else
				{
					//作成
					glyph = CreateGlyph(c, glyphFont, hDC);
					dictionary.Add(c, glyph);
				}
			}
			else
			{
				// The inner dictionary is registered only after the first glyph is created. If
				// creation throws, no empty font entry is left behind.
				dictionary = new Dictionary<char, Glyph>();
				glyph = CreateGlyph(c, glyphFont, hDC);
				dictionary.Add(c, glyph);
				glyphDictionary.Add(glyphFont, dictionary);
			}
			return glyph;
		}

		/// <summary>
		/// グリフ辞書に文字を追加。
		/// </summary>
		/// <param name="glyphFont">追加するグリフに使用する<see cref="GlyphFont"/>。</param>
		/// <param name="text">追加する文字列。</param>
		/// <exception cref="ArgumentException"></exception>
		public void AddToGlyphDictionary(GlyphFont glyphFont, string text)
		{
			// Null text is rejected, and empty text adds nothing.
			if (text == null)
				throw new ArgumentException("Text is null.", "text");
			if (text.Length == 0)
				return;
			// Characters already cached are skipped, so repeats and earlier entries are not built
			// again.
			if (!glyphDictionary.ContainsKey(glyphFont))
				glyphDictionary.Add(glyphFont, new Dictionary<char, Glyph>());
			for (int i = 0; i < text.Length; i++)
			{
				if (!glyphDictionary[glyphFont].ContainsKey(text[i]))
					glyphDictionary[glyphFont].Add(text[i], CreateGlyph(text[i], glyphFont, hDC));
			}
		}

		/// <summary>
		/// グリフ辞書に文字を追加。
		/// </summary>
		/// <param name="glyphFont">追加するグリフに使用する<see cref="GlyphFont"/>。</param>
		/// <param name="startChar">追加する文字列の最初の文字コード。</param>
		/// <param name="length">追加する文字コードの範囲。</param>
		/// <exception cref="ArgumentException"></exception>
		public void AddToGlyphDictionary(GlyphFont glyphFont, ushort startChar, ushort length)
		{
			if (length == 0)
				throw new ArgumentException("Length of character code is 0.", "length");
			if (!glyphDictionary.ContainsKey(glyphFont))
				glyphDictionary.Add(glyphFont, new Dictionary<char, Glyph>());
			// ushort arithmetic wraps. For example, start 65530 with length 10 gives an end of 4,
			// so nothing is added. The end is exclusive, so code 65535 is never reached.
			length += startChar;
			for (ushort i = startChar; i < length; i++)
			{
				// As with the string overload, characters already present are left as they are.
				if (!glyphDictionary[glyphFont].ContainsKey((char)i))
					glyphDictionary[glyphFont].Add((char)i, CreateGlyph((char)i, glyphFont, hDC));
			}
		}

		/// <summary>
		/// 指定した文字と<see cref="GlyphFont"/>とデバイスコンテキストから、グリフを作成。
		/// </summary>
		protected abstract Glyph CreateGlyph(char c, GlyphFont glyphFont, IntPtr hDC);

		/// <summary>
		/// 指定した文字列を描画。
		/// </summary>
		/// <param name="text">描画する文字列。</param>
		/// <param name="glyphFont">描画に使用するフォント。</param>
		/// <returns>描画する文字列の全体の長さ。</returns>
		abstract public float DrawText(string text, GlyphFont glyphFont);

		/// <summary>
		/// このオブジェクトに関連付けられているすべてのアンマネージド リソースをただちに解放し、場合によっては管理対象リソースも解放できます。
		/// </summary>
		public virtual void Dispose()
		{
			// Every cached glyph is disposed, so any clone sharing its resources must not be used
			// after this point.
			foreach (var dictionary in glyphDictionary.Values)
			{
				foreach (Glyph glyph in dictionary.Values)
					glyph.Dispose();
				dictionary.Clear();
			}
			// The dictionary can be used again: later lookups rebuild the glyphs.
			glyphDictionary.Clear();
		}
	}
}
