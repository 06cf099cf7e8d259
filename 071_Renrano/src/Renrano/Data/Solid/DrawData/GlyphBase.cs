using System;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// グリフの基底クラス。
	/// </summary>
	public abstract class GlyphBase : ICloneable, IGlyph
	{
		/// <summary>
		/// このオブジェクトが保持する文字を取得。
		/// </summary>
		public char Character { get { return character; } }
		/// <summary>
		/// Fixed once construction is done. Dictionary entries are keyed by this character.
		/// </summary>
		protected char character = ' ';

		public Metrics OriginalMetrics { get { return originalMetrics; } }
		/// <summary>
		/// The metrics as measured. ResetMetrics copies them back over the working copy.
		/// </summary>
		protected Metrics originalMetrics = new Metrics();
		public Metrics Metrics { get { return metrics; } set { metrics = value; } }
		/// <summary>
		/// The working copy that layout may change. Draw and DrawText read this one.
		/// </summary>
		protected Metrics metrics = new Metrics();
		public abstract float CellHeight { get; }

		public bool BreakLine { get { return this.breakLine; } }
		private readonly bool breakLine;
		public bool IsControl { get { return this.isControl; } }
		private readonly bool isControl;
		public bool Vertical { get { return this.vertical; } }
		private readonly bool vertical;

		/// <summary>
		/// <see cref="Dispose()"/>が呼ばれたか何か。
		/// </summary>
		public bool IsDisposed { get { return disposed; } }
		/// <summary>
		/// Set only by Dispose. The dictionary checks it and rebuilds glyphs that have been
		/// disposed.
		/// </summary>
		private bool disposed;


		/// <summary>
		/// 指定した文字の <see cref="GlyphBase"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="c">このオブジェクトが保持する文字。</param>
		/// <param name="vertical">縦書きかどうか。</param>
		/// <param name="isBreakLine">行が終了しているかを指定する。</param>
		/// <param name="isControl">制御文字かどうか。</param>
		protected GlyphBase(char c, bool vertical, bool isBreakLine, bool isControl)
		{
			character = c;
			this.vertical = vertical;
			breakLine = isBreakLine;
			this.isControl = isControl;
		}

		/// <summary>
		/// オリジナルのメトリックの値に初期化。
		/// </summary>
		public virtual void ResetMetrics()
		{ originalMetrics.CopyTo(metrics); }

		/// <summary>
		/// このグリフを描画。
		/// </summary>
		public abstract void Draw();

		/// <summary>
		/// グリフを作成。
		/// </summary>
		public abstract void Layout();

		/// <summary>
		/// このオブジェクトの複製を作成。
		/// </summary>
		/// <returns>コピーされたオブジェクト。</returns>
		public abstract object Clone();

		/// <summary>
		/// リソースを解放。
		/// </summary>
		public virtual void Dispose()
		{ disposed = true; }
	}
}
