using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// フォントのビットマップを保有するグリフの基底クラス。
	/// </summary>
	public abstract class BitmapGlyph : GlyphBase
	{
		/// <summary>
		/// Line pitch of the font, taken from Font.GetHeight(). Line breaks move down by this
		/// amount.
		/// </summary>
		public override float CellHeight { get{return this.fontHeight;} }
		private readonly float fontHeight;


		/// <summary>
		/// <see cref="BitmapGlyph"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="c">このオブジェクトが保持する文字。</param>
		/// <param name="cellHeight">指定したフォント 1 行分の間隔。</param>
		/// <param name="vertical">縦書きかどうか。</param>
		/// <param name="isBreakLine">行が終了しているかを指定する。</param>
		/// <param name="isControl">制御文字かどうか。</param>
		public BitmapGlyph(char c, float cellHeight, bool vertical, bool isBreakLine, bool isControl) : base(c, vertical, isBreakLine, isControl)
		{ this.fontHeight = cellHeight; }

		/// <summary>
		/// このグリフのビットマップを作成。
		/// </summary>
		public override void Layout()
		{ ResetMetrics(); }
	}
}
