/*
 * Describes a validation error naming a symbol group, a gate and a list of pin strings, which the
 * class comment says are pins not set in an assignment. Each property creates an empty object on
 * first read, so its getter never returns null. Every setter wraps a stored change in before and
 * after notifications.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;


namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Assignに設定されていないpinNoを表示する。
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorSymbolにAssignされてないPin : ValidateBase
	{
		[DataMember]
		public virtual LibraryHasSymbolGroup CurrentSymbolGroup
		{
			get
			{
				// Lazy creation raises only the after notification, with no before. So the first
				// read of an unset property itself signals a change.
				if (this.currentSymbolGroup == null)
				{
					this.currentSymbolGroup = new LibraryHasSymbolGroup();
					this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
				}
				return this.currentSymbolGroup;
			}
			set
			{
				// Assigning null over an existing group stores null and notifies. The next get
				// then builds a fresh empty group.
				if ((this.currentSymbolGroup == null) || (!this.currentSymbolGroup.Equals(value)))
				{
					this.OnBeforePropertyChanged("CurrentSymbolGroup", this);
					this.currentSymbolGroup = value;
					this.OnAfterPropertyChanged("CurrentSymbolGroup", this);
				}
			}
		}


		[DataMember]
		public virtual LibraryHasGate CurrentGate
		{
			get
			{
				if (this.currentGate == null)
				{
					this.currentGate = new LibraryHasGate();
					this.OnAfterPropertyChanged("CurrentGate", this);
				}
				return this.currentGate;
			}
			set
			{
				if ((this.currentGate == null) || (!this.currentGate.Equals(value)))
				{
					this.OnBeforePropertyChanged("CurrentGate", this);
					this.currentGate = value;
					this.OnAfterPropertyChanged("CurrentGate", this);
				}
			}
		}


		[DataMember]
		public virtual ObservableCollection<string> Pins
		{
			get
			{
				if (this.pins == null)
				{
					this.pins = new ObservableCollection<string>();
					this.OnAfterPropertyChanged("Pins", this);
				}
				return this.pins;
			}
			set
			{
				// ObservableCollection keeps object reference equality, so a different collection
				// with the same strings still counts as a change and is swapped in.
				if ((this.pins == null) || (!this.pins.Equals(value)))
				{
					this.OnBeforePropertyChanged("Pins", this);
					this.pins = value;
					this.OnAfterPropertyChanged("Pins", this);
				}
			}
		}


		private LibraryHasSymbolGroup currentSymbolGroup;


		private LibraryHasGate currentGate;


		private ObservableCollection<string> pins;
	}
}
