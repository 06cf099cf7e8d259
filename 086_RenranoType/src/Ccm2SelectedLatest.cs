/*
 * Wraps the string that picks which versions a search returns. It defaults to "ALL", converts to
 * and from string implicitly, and compares by the wrapped text. IsApprovedLatest and IsLatest test
 * for "APPROVED" and "LATEST".
 */
using System;

namespace Renrano.Type
{
	/// <summary>
	/// Ccm2検索最新バージョンを提供します。
	/// </summary>
	public class Ccm2SelectedLatest
	{
		#region フィールド
		private string _selectedLatest = "";
		#endregion

		#region コンストラクタ
		public Ccm2SelectedLatest()
		{
			_selectedLatest = "ALL";
		}

		public Ccm2SelectedLatest(string latest)
		{
			_selectedLatest = latest;
		}
		#endregion

		#region 暗黙的なキャスト
		public static implicit operator string(Ccm2SelectedLatest latest)
		{
			// A null wrapper becomes an empty string rather than throwing.
			return latest != null ? latest._selectedLatest : string.Empty;
		}

		public static implicit operator Ccm2SelectedLatest(String latest)
		{
			// Any string is wrapped unchecked, so other values pass through as they are.
			return new Ccm2SelectedLatest(latest);
		}
		#endregion

		#region メソッド

		/// <summary>
		/// 最新承認済バージョンのみ
		/// </summary>
		public bool IsApprovedLatest()
		{
			return this._selectedLatest == "APPROVED";
		}

		/// <summary>
		/// 最新バージョンのみ
		/// </summary>
		public bool IsLatest()
		{
			// The == test on strings is ordinal and case-sensitive, so "latest" gives false.
			return this._selectedLatest == "LATEST";
		}
		#endregion

		#region 継承メソッドの再定義
		public override bool Equals(object obj)
		{
			Ccm2SelectedLatest src = obj as Ccm2SelectedLatest;
			// The cast to object makes this a plain reference null test.
			if ((object)src == null)
			{
				return false;
			}

			return (src._selectedLatest == this._selectedLatest);
		}

		public override int GetHashCode()
		{
			return _selectedLatest.GetHashCode();
		}

		public override string ToString()
		{
			return _selectedLatest;
		}
		#endregion

	}
}
