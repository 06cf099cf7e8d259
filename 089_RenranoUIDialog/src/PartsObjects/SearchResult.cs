/*
 * Holds a search result's item name and the query that produced it as data members of a tree item.
 * Both properties use the same guarded setter, which wraps each stored change in before and after
 * notifications to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// 検索結果
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class SearchResult : TreeViewItemModel
	{
		/// <summary>
		/// アイテム名
		/// </summary>
		[DataMember]
		public virtual string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				// Equal strings are skipped, but while name is null any assignment, null included,
				// notifies.
				if ((this.name == null) || (!this.name.Equals(value)))
				{
					this.OnBeforePropertyChanged("Name", this);
					this.name = value;
					this.OnAfterPropertyChanged("Name", this);
				}
			}
		}


		/// <summary>
		/// 検索クエリ
		/// </summary>
		[DataMember]
		public virtual string SearchQuery
		{
			get
			{
				return this.searchQuery;
			}
			set
			{
				// Same rule as Name: setting "abc" twice in a row raises only one pair of
				// notifications.
				if ((this.searchQuery == null) || (!this.searchQuery.Equals(value)))
				{
					this.OnBeforePropertyChanged("SearchQuery", this);
					this.searchQuery = value;
					this.OnAfterPropertyChanged("SearchQuery", this);
				}
			}
		}


		private string name;


		private string searchQuery;
	}
}
