/*
 * Groups items into string-keyed lists, creating an empty list on first access to a key, and can
 * join chosen groups into one read-only view.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Utility.Collection
{
	public class ListDictionary<T>
	{
		private System.Collections.Generic.List<T> mergeList;
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<T>> lists = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<T>>();
		/// <summary>
		/// Reading an unknown key adds it, so lookups alone grow the key set.
		/// </summary>
		public System.Collections.Generic.List<T> this[string key]
		{
			get
			{
				if (!lists.ContainsKey(key))
				{
					lists.Add(key, new System.Collections.Generic.List<T>());
				}
				return lists[key];
			}
		}
		/// <summary>
		/// The view wraps one shared list that the next call clears and refills, so earlier results
		/// change too; a key listed twice repeats its items.
		/// </summary>
		public System.Collections.ObjectModel.ReadOnlyCollection<T> GetMargeList(string[] keys)
		{
			if (mergeList == null)
			{
				mergeList = new System.Collections.Generic.List<T>();
			}
			mergeList.Clear();
			foreach (string key in keys)
			{
				mergeList.AddRange(this[key]);
			}
			return mergeList.AsReadOnly();
		}
		/// <summary>
		/// Empties every list but keeps all keys.
		/// </summary>
		public void Clear()
		{
			foreach (string current in lists.Keys)
			{
				this[current].Clear();
			}
		}
	}
}
