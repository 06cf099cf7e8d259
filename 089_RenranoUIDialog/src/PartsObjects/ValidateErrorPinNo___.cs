/*
 * Carries one pin number string for a validation error, and its setter notifies the base class
 * before and after a change.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateErrorPinNoの重複 : ValidateBase
	{
		[DataMember]
		public virtual string PinNumber
		{
			get
			{
				return this.pinNumber;
			}
			set
			{
				// A null current value always counts as changed.
				if ((this.pinNumber == null) || (!this.pinNumber.Equals(value)))
				{
					this.OnBeforePropertyChanged("PinNumber", this);
					this.pinNumber = value;
					this.OnAfterPropertyChanged("PinNumber", this);
				}
			}
		}


		private string pinNumber;
	}
}
