/*
 * Lists directory paths that more than one entry in fq resolves to, and yields an n value built
 * for each entry in the two-level fr table that qm does not exclude. Both methods are iterators,
 * so nothing runs until the caller enumerates them.
 */
using Renrano.Data.IO.SQLite;
using Renrano.Data.IO.SQLite.Search;
using Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Data.Management;
using Renrano.Data.Management.StatusManagement;
using Renrano.Data.Resources;
using Renrano.Data.XML;
using Renrano.Resources.Resources;
using Renrano.Utility;
using Renrano.Utility.File;
using Renrano.Utility.FileSystem;
using System.Collections.Generic;

namespace Renrano.UI.Maintenance.ViewModels
{
	public partial class DataManagement : Entity
	{
		private partial class k
		{
			#region プライベートメソッド

			/// <summary>
			/// 複数の参照から指定されているディレクトリのパスを列挙する
			/// </summary>
			/// <returns></returns>
			internal IEnumerable<string> DuplicateDirectoryPaths()
			{
				HashSet<string> seenPaths = new HashSet<string>();
				Renrano.Data.IO.SQLite.SearchResult.Directory[] references = this.fq;
				HashSet<string> duplicates = new HashSet<string>();
				for (int i = 0; i < references.Length; i++)
				{
					Renrano.Data.IO.SQLite.SearchResult.Directory directory = references[i];
					string directoryPath = this.fo.GetDirectoryPath(directory.ID);
					// HashSet.Add returns false for a path already seen, so a path with three
					// references is still reported only once.
					if (!seenPaths.Add(directoryPath))
					{
						duplicates.Add(directoryPath);
					}
				}
				// Output starts only after the whole array is scanned.
				foreach (string path in duplicates)
				{
					yield return path;
				}
			}

			/// <summary>
			/// 対象外でないデータを列挙する
			/// </summary>
			/// <returns></returns>
			internal IEnumerable<k.n> Items()
			{
				// Items come grouped by outer key, in the order the Keys collections give.
				foreach (string groupKey in this.fr.Keys)
				{
					foreach (string itemKey in this.fr[groupKey].Keys)
					{
						k.l data = this.fr[groupKey][itemKey];
						// Entries for which qm returns true produce no item.
						if (data.qm())
						{
							continue;
						}
						k.n item = default(k.n);
						item.gm(this.fs(data));
						item.gn(this.ft(groupKey, itemKey));
						item.gm(data.ql());
						yield return item;
					}
				}
			}

			#endregion
		}
	}
}
