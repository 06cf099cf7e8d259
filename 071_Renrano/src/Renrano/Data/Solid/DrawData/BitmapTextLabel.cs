using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	using Font = System.Drawing.Font;
	/// <summary>
	/// フォントのビットマップを使用するテキストラベルを表します。
	/// </summary>
	public class BitmapTextLabel : TextLabel<BitmapGlyph, BitmapGlyphFont>
	{
		/// <summary>
		/// 指定したテキスト、フォントおよび配置の <see cref="BitmapTextLabel"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="text">描画するテキスト。</param>
		/// <param name="font">描画に使用する <see cref="System.Drawing.Font"/>。</param>
		/// <param name="layout">グリフの配置／回転。</param>
		/// <param name="charSpace">グリフ間の距離。</param>
		/// <param name="lineSpace">行間の距離。</param>
		/// <param name="dictionary">グリフのビットマップを格納する辞書。</param>
		public BitmapTextLabel(string text, Font font, TextLayout layout, float charSpace, float lineSpace, BitmapGlyphDictionary dictionary) : this(text, new BitmapGlyphFont(font, AntiAliasFormat.None, Color.Empty), layout, charSpace, lineSpace, dictionary) { }

		/// <summary>
		/// 指定したテキスト、フォントおよび配置の <see cref="BitmapTextLabel"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="text">描画するテキスト。</param>
		/// <param name="fontInfo">描画に使用するフォント情報。</param>
		/// <param name="layout">グリフの配置／回転。</param>
		/// <param name="charSpace">グリフ間の距離。</param>
		/// <param name="lineSpace">行間の距離。</param>
		/// <param name="dictionary">グリフのビットマップを格納する辞書。</param>
		/// <remarks>
		/// <para>
		/// <see cref="AntiAliasFormat.None"/> の場合は、<paramref name="fontInfo"/> の <see cref="BitmapGlyphFont.color"/> は使用されません。
		/// </para>
		/// </remarks>
		public BitmapTextLabel(string text, BitmapGlyphFont fontInfo, TextLayout layout, float charSpace, float lineSpace, BitmapGlyphDictionary dictionary) : base(text, fontInfo, layout, fontInfo.font.GdiVerticalFont, charSpace, lineSpace, dictionary) { }

		/// <summary>
		/// 指定した配置の <see cref="BitmapTextLabel"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="layout">グリフの配置／回転。</param>
		/// <param name="charSpace">グリフ間の距離。</param>
		/// <param name="lineSpace">行間の距離。</param>
		public BitmapTextLabel(TextLayout layout, float charSpace, float lineSpace) : base(layout, charSpace, lineSpace) { }

		/// <summary>
		/// このラベルのテキストを描画。
		/// </summary>
		public override void Draw()
		{
			// An empty label draws nothing and leaves the raster position unchanged.
			if (CharList.Count == 0)
				return;

			//ラスター位置が有効でない場合は描画しない
			bool[] b = new bool[1];
			// glBitmap and the glyph lists only move or draw at the current raster position. If a
			// glRasterPos call placed it outside the view, drawing is skipped.
			GL.GetBoolean(GetPName.CurrentRasterPositionValid, b);
			if (!b[0])
				return;
			//先頭のグリフの原点と最初の座標から移動量の算出
            var pos = FirstCharPosition;
			var offset = OffsetToOrigin;
			// A zero-size glBitmap with a null image draws nothing. It only shifts the raster
			// position, here by the first character's position plus the origin offset, so every
			// glyph list that follows draws relative to that point.
			GL.Bitmap(0, 0, 0, 0, pos[0] + offset[0], pos[1] + offset[1], (byte[])null);

			// Order matters: each glyph's list leaves the raster position at the next glyph's
			// origin.
			for (var i = 0; i < CharList.Count; i++)
				CharList[i].Draw();
		}

		/// <summary>
		/// テキストを追加。
		/// </summary>
		/// <param name="text">追加するテキスト。</param>
		/// <param name="font">描画に使用する <see cref="Font"/>。</param>
		/// <param name="dictionary">グリフのビットマップを格納する辞書。</param>
		public void AddText(string text, Font font, BitmapGlyphDictionary dictionary)
		{
            // This overload gives no anti-aliasing and an empty colour, the same as the char
            // overload below.
            AddText(text, new BitmapGlyphFont(font), dictionary);
		}

		/// <summary>
		/// テキストを追加。
		/// </summary>
		/// <param name="c">追加する文字。</param>
		/// <param name="font">描画に使用する <see cref="Font"/>。</param>
		/// <param name="dictionary">グリフのビットマップを格納する辞書。</param>
		public void AddText(char c, Font font, BitmapGlyphDictionary dictionary)
		{
			AddText(c, new BitmapGlyphFont(font, AntiAliasFormat.None, Color.Empty), dictionary);
		}
	}
}
