/*
 * Records which symbol group and gate were involved when, per the class comment, setting up a
 * symbol from the selected group failed. Both properties lazily create an empty object on first
 * read and notify the base class around each stored change.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// 選択したシンボルグループからシンボルの設定に失敗
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorSymbolの取得に失敗 : ValidateBase
	{
		[DataMember]
		public virtual LibraryHasSymbolGroup CurrentSymbolGroup
		{
			get
			{
				// The getter never returns null. An unset field becomes a new group, with an after
				// notification but no before.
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
				// Setting the same gate instance again is skipped. A null current gate always
				// accepts the new value, even null.
				if ((this.currentGate == null) || (!this.currentGate.Equals(value)))
				{
					this.OnBeforePropertyChanged("CurrentGate", this);
					this.currentGate = value;
					this.OnAfterPropertyChanged("CurrentGate", this);
				}
			}
		}


		private LibraryHasSymbolGroup currentSymbolGroup;


		private LibraryHasGate currentGate;
	}
}
