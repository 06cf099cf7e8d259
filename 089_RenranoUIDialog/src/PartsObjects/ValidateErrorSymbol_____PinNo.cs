/*
 * Describes a validation error for a symbol group and gate, with a list of pin strings that the
 * Pins comment says covers the case of more than one. Reference properties are built empty on
 * first read. Setters wrap each stored change in before and after notifications, the same pairing
 * the other validation error types here use.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorSymbol内に同一のPinNo : ValidateBase
	{
		[DataMember]
		public virtual LibraryHasSymbolGroup CurrentSymbolGroup
		{
			get
			{
				// First read stores a new empty group and raises only the after notification.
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
				// Reassigning the same gate object is ignored. While the field is null, any value
				// is stored and notified.
				if ((this.currentGate == null) || (!this.currentGate.Equals(value)))
				{
					this.OnBeforePropertyChanged("CurrentGate", this);
					this.currentGate = value;
					this.OnAfterPropertyChanged("CurrentGate", this);
				}
			}
		}


		/// <summary>
		/// 複数有る場合
		/// </summary>
		[DataMember]
		public virtual ObservableCollection<string> Pins
		{
			get
			{
				// Adding to the returned collection changes it in place without going through the
				// setter. So this class raises no property notification for added items; only the
				// collection's own events fire.
				if (this.pins == null)
				{
					this.pins = new ObservableCollection<string>();
					this.OnAfterPropertyChanged("Pins", this);
				}
				return this.pins;
			}
			set
			{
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
