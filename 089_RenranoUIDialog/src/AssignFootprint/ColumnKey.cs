/*
 * Identifies a column by its key string alone.
 */
namespace Renrano.UI.Dialog.AssignFootprint
{
	/// <summary>
	/// 全ての概念はKeyを中心にして回る
	/// 表示名とDefineAttributeはこっちで書き換えるため、このクラスの比較にそれらは使わないようにしている
	/// </summary>
	public class ColumnKey
	{
		public string Key { get { return _key; } }
		readonly string _key;

		public ColumnKey(string key)
		{
			_key = key;
		}

		/// <summary>
		/// Equality and the hash use only Key, so keys with the same string match. Key must not be
		/// null for hashing.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is ColumnKey target)
			{
				return this.Key == target.Key;
			}

			return false;
		}

		public override int GetHashCode()
		{
			return Key.GetHashCode();
		}

		public override string ToString()
		{
			return Key.ToString();
		}
	}
}
