/*
 * Defines serializable list-row models that share one property pattern. Each setter raises
 * OnBeforePropertyChanged, stores the value, then raises OnAfterPropertyChanged, and it does so
 * only when the value actually changes. Refine owns a collection of RefineItem entries and a reset
 * command that acts on their selection state. CategoryAttribute and FilterItem are standalone rows
 * built the same way.
 */
using Renrano.Utility.Wpf;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Groups a set of RefineItem choices under an ID, name and count, and offers a command to
	/// clear every choice.
	/// </summary>
	[DataContract(Name = "Refine", Namespace = "http://schema.4cept.com/2011")]
	public class Refine
		: ListViewItemModel
	{
		private int iD;
		private string name;
		private int count;
		private ObservableCollection<RefineItem> items;
		private RelayCommand resetCommand;

		[DataMember]
		public virtual int
		ID
		{
			get
			{
				return
				iD;
			}
			set
			{
				// Assigning the current value raises nothing, so setting ID from 5 to 5 fires no
				// notifications.
				if (iD.Equals(value) != true)
				{
					OnBeforePropertyChanged("ID", this);
					iD = value;
					OnAfterPropertyChanged("ID", this);
				}
			}
		}
		[DataMember]
		public virtual string
		Name
		{
			get
			{
				return
				name;
			}
			set
			{
				// A null current name is handled apart because calling name.Equals on null would
				// throw. While the name is null, any assignment raises both notifications, even
				// assigning null again.
				if (name == null)
				{
					OnBeforePropertyChanged("Name", this);
					name = value;
					OnAfterPropertyChanged("Name", this);
				}
				else {
					if (
					name.Equals(value) != true)
					{
						OnBeforePropertyChanged("Name", this);
						name = value;
						OnAfterPropertyChanged("Name", this);
					}
				}
			}
		}
		[DataMember]
		public virtual int
		Count
		{
			get
			{
				return
				count;
			}
			set
			{
				if (count.Equals(value) != true)
				{
					OnBeforePropertyChanged("Count", this);
					count = value;
					OnAfterPropertyChanged("Count", this);
				}
			}
		}
		[DataMember]
		public virtual ObservableCollection<RefineItem>
		Items
		{
			get
			{
				// The collection is created on first read, and this path raises only the after
				// notification. Reading Items on a fresh instance therefore reports a change.
				if (items == null)
				{
					items = new ObservableCollection<RefineItem>();
					OnAfterPropertyChanged("Items", this);
				}
				return
				items;
			}
			set
			{
				// ObservableCollection does not override Equals, so this comparison is by
				// reference. Assigning an equal but different collection still notifies. Assigning
				// null is accepted, and the next read of Items builds a new empty collection.
				if (items == null)
				{
					OnBeforePropertyChanged("Items", this);
					items = value;
					OnAfterPropertyChanged("Items", this);
				}
				else {
					if (
					items.Equals(value) != true)
					{
						OnBeforePropertyChanged("Items", this);
						items = value;
						OnAfterPropertyChanged("Items", this);
					}
				}
			}
		}
		/// <summary>
		/// The command is built once on first access and then reused. Running it clears IsSelected
		/// on every item. It can run only while at least one item is selected, so with no items it
		/// is disabled.
		/// </summary>
		public RelayCommand ResetCommand
		{
			get
			{
				return resetCommand
				??
				(resetCommand
				=
				new RelayCommand(() =>
				{
					foreach (var item in Items)
						item.IsSelected = false;
				},
				() =>
				{
					return Items.Where(o => o.IsSelected).Any();
				}
				)
				);
			}
		}
	}

	/// <summary>
	/// One selectable entry of Refine.Items; the IsSelected flag the reset command clears comes
	/// from ListViewItemModel.
	/// </summary>
	[DataContract(Name = "RefineItem", Namespace = "http://schema.4cept.com/2011")]
	public class RefineItem
		: ListViewItemModel
	{
		private int iD;
		private string name;

		[DataMember]
		public virtual int
		ID
		{
			get
			{
				return
				iD;
			}
			set
			{
				if (iD.Equals(value) != true)
				{
					OnBeforePropertyChanged("ID", this);
					iD = value;
					OnAfterPropertyChanged("ID", this);
				}
			}
		}
		[DataMember]
		public virtual string
		Name
		{
			get
			{
				return
				name;
			}
			set
			{
				if (name == null)
				{
					OnBeforePropertyChanged("Name", this);
					name = value;
					OnAfterPropertyChanged("Name", this);
				}
				else {
					if (
					name.Equals(value) != true)
					{
						OnBeforePropertyChanged("Name", this);
						name = value;
						OnAfterPropertyChanged("Name", this);
					}
				}
			}
		}
	}

	/// <summary>
	/// An ID and name row that follows the same change-notification rules as RefineItem.
	/// </summary>
	[DataContract(Name = "CategoryAttribute", Namespace = "http://schema.4cept.com/2011")]
	public class CategoryAttribute
		: ListViewItemModel
	{
		private int iD;
		private string name;

		[DataMember]
		public virtual int
		ID
		{
			get
			{
				return
				iD;
			}
			set
			{
				if (iD.Equals(value) != true)
				{
					OnBeforePropertyChanged("ID", this);
					iD = value;
					OnAfterPropertyChanged("ID", this);
				}
			}
		}
		[DataMember]
		public virtual string
		Name
		{
			get
			{
				return
				name;
			}
			set
			{
				if (name == null)
				{
					OnBeforePropertyChanged("Name", this);
					name = value;
					OnAfterPropertyChanged("Name", this);
				}
				else {
					if (
					name.Equals(value) != true)
					{
						OnBeforePropertyChanged("Name", this);
						name = value;
						OnAfterPropertyChanged("Name", this);
					}
				}
			}
		}
	}

	/// <summary>
	/// A row carrying a name, a type label and a count, each raising notifications only on real
	/// change.
	/// </summary>
	[DataContract(Name = "FilterItem", Namespace = "http://schema.4cept.com/2011")]
	public class FilterItem
		: ListViewItemModel
	{
		private string name;
		private string type;
		private int count;

		[DataMember]
		public virtual string
		Name
		{
			get
			{
				return
				name;
			}
			set
			{
				if (name == null)
				{
					OnBeforePropertyChanged("Name", this);
					name = value;
					OnAfterPropertyChanged("Name", this);
				}
				else {
					if (
					name.Equals(value) != true)
					{
						OnBeforePropertyChanged("Name", this);
						name = value;
						OnAfterPropertyChanged("Name", this);
					}
				}
			}
		}
		[DataMember]
		public virtual string
		Type
		{
			get
			{
				return
				type;
			}
			set
			{
				// As with Name, a null current type always notifies on assignment, and a non-null
				// one compares by string value.
				if (type == null)
				{
					OnBeforePropertyChanged("Type", this);
					type = value;
					OnAfterPropertyChanged("Type", this);
				}
				else {
					if (
					type.Equals(value) != true)
					{
						OnBeforePropertyChanged("Type", this);
						type = value;
						OnAfterPropertyChanged("Type", this);
					}
				}
			}
		}
		[DataMember]
		public virtual int
		Count
		{
			get
			{
				return
				count;
			}
			set
			{
				if (count.Equals(value) != true)
				{
					OnBeforePropertyChanged("Count", this);
					count = value;
					OnAfterPropertyChanged("Count", this);
				}
			}
		}
	}
}
