/*
 * Pairs a ColumnKey, built from the given key string, with the text shown for that column.
 */
namespace Renrano.UI.Dialog.AssignFootprint
{
	/// <summary>
	/// dataGridのヘッダ、設定ボタンのpathの指定に使う
	/// </summary>
	public class Column
	{
		public ColumnKey ColumnKey { get { return _key; } }
		public string ColumnText { get { return _view_name; } }
		readonly ColumnKey _key;
		readonly string _view_name;

		public Column(string key, string view_name)
		{
			_key = new ColumnKey(key);
			_view_name = view_name;
		}
	}
}
