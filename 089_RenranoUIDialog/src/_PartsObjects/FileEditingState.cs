using System.ComponentModel;

namespace Renrano.UI.Dialog._PartsObjects
{
	/// <summary>
	/// ファイルの編集状態
	/// </summary>
	[DefaultValue(FileEditingState.Invalid)]
	public enum FileEditingState
	{
		/// <summary>
		/// 無効な状態
		/// <para>未設定時点で、FileEditingStateはこの状態です。</para>
		/// <para>取得出来ない場合もあるので、状態が無効になる可能性があります。</para>
		/// </summary>
		Invalid = -1,

		/// <summary>
		/// プロテクトロックされている状態
		/// </summary>
		Protection = 0,

		/// <summary>
		/// 編集ロックが掛かっていない状態
		/// </summary>
		UnEdit = 1,

		/// <summary>
		/// 他のPCから編集ロックが掛かっている状態
		/// </summary>
		EditingOthers = 2,

		/// <summary>
		/// 編集中の状態
		/// </summary>
		EditingSelf = 3
	}
}
