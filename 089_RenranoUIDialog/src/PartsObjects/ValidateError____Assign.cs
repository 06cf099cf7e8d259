/*
 * Holds a symbol group and the pin assignment entries that validation collects for it; the class
 * comment says these are assigns whose attribute is undefined. The group and the collection are
 * created empty on first read, so callers can add to Assigns without a null check. Each setter
 * brackets a stored change with before and after notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Pinに対して設定されているAssignの属性が未定義なものをすべて表示する。
	/// 
	/// LibraryHasSymbolGroup内のPin一つずつのAssignがすべて設定されているか
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateError未設定のAssign : ValidateBase
	{
		[DataMember]
		public virtual LibraryHasSymbolGroup CurrentSymbolGroup
		{
			get
			{
				if (this.currentSymbolGroup == null)
				{
					this.currentSymbolGroup = new LibraryHasSymbolGroup();
					this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
				}
				return this.currentSymbolGroup;
			}
			set
			{
				if ((this.currentSymbolGroup == null) || (!this.currentSymbolGroup.Equals(value)))
				{
					this.OnBeforePropertyChanged("CurrentSymbolGroup", this);
					this.currentSymbolGroup = value;
					this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
				}
			}
		}


		[DataMember]
		public virtual ObservableCollection<LibraryHasPinAssign> Assigns
		{
			get
			{
				// Creating the collection here raises only an after notification. Later Add calls
				// go through the collection's own change events, not this class.
				if (this.assigns == null)
				{
					this.assigns = new ObservableCollection<LibraryHasPinAssign>();
					this.OnAfterPropertyChanged("Assigns", this);
				}
				return this.assigns;
			}
			set
			{
				// A new collection instance always replaces the old one unless it is the same
				// object, because the collection type compares by reference.
				if ((this.assigns == null) || (!this.assigns.Equals(value)))
				{
					this.OnBeforePropertyChanged("Assigns", this);
					this.assigns = value;
					this.OnAfterPropertyChanged("Assigns", this);
				}
			}
		}


		private LibraryHasSymbolGroup currentSymbolGroup;


		private ObservableCollection<LibraryHasPinAssign> assigns;
	}
}
