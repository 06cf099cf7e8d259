using System;
using OpenTK.Graphics.OpenGL;


namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// 何かを表示するグリフのクラス
	/// </summary>
	public class BitmapControlGlyph<T> : BitmapGlyph
	{

		/// <summary>
		/// Passed unchanged to every DrawGlyph handler.
		/// </summary>
		public T args;


		/// <summary>
		/// 指定した <see cref="BitmapControlGlyph{T}"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		public BitmapControlGlyph() : base('\0', 0, false, false, true) { }

		/// <summary>
		/// 指定した <see cref="BitmapControlGlyph{T}"/> クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="drawGlyph">ディスプレイリストを作成する処理。</param>
		public BitmapControlGlyph(DrawGlyphEventHandler drawGlyph, T args) : base('\0', 0, false, false, true)
		{
			// The handler is attached here. More can be added later through the event.
			DrawGlyph += drawGlyph;
			this.args = args;
		}

		/// <summary>
		/// 何かを表示
		/// </summary>
		public override void Draw()
		{ OnDrawGlyph(); }

		#region DrawGlyph
		/// <summary>
		/// 何かを表示したいときに処理を追加。
		/// </summary>
		public virtual event DrawGlyphEventHandler DrawGlyph;

		public delegate void DrawGlyphEventHandler(BitmapControlGlyph<T> sender, T args);

		/// <summary>
		/// ディスプレイリスト作成時に発生。
		/// </summary>
		public virtual void OnDrawGlyph()
		{
			var handler = DrawGlyph;
			if (handler != null)
				handler(this, args);
		}
		#endregion

		/// <summary>
		/// このオブジェクトの複製を作成。
		/// </summary>
		/// <returns>コピーされたオブジェクト。</returns>
		public override object Clone()
		{
			// A shallow copy. The copy shares args and the handlers that are already attached.
			return MemberwiseClone();
		}

		#region Dispose
		/// <summary>
		/// このオブジェクトが破棄された場合に使用されます。
		/// </summary>
		public override void Dispose()
		{
			// Marked as disposed before Disposed is raised, so handlers see IsDisposed as true.
			base.Dispose();

			OnDisposed();
		}

		/// <summary>
		/// <see cref="Dispose()"/>が呼ばれたときに発生。
		/// </summary>
		public event EventHandler Disposed;

		/// <summary>
		/// <see cref="BitmapControlGlyph{T}"/>が <see cref="Dispose()"/>で処理を開始したときに発生します。
		/// </summary>
		public virtual void OnDisposed()
		{
			EventHandler handler = Disposed;
			if (handler != null)
				handler(this, System.EventArgs.Empty);
		}
		#endregion
	}
}
