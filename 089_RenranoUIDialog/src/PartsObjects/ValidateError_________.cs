/*
 * Identifies a pin, by number and name, that the check for invalid allowed-voltage settings named
 * in the class comment flags. Both strings use the same guarded setter.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// 許容電圧値などが不正なものがないかチェックする。
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateError不正な許容電圧設定 : ValidateBase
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
				if ((this.pinNumber == null) || (!this.pinNumber.Equals(value)))
				{
					this.OnBeforePropertyChanged("PinNumber", this);
					this.pinNumber = value;
					this.OnAfterPropertyChanged("PinNumber", this);
				}
			}
		}


		[DataMember]
		public virtual string PinName
		{
			get
			{
				return this.pinName;
			}
			set
			{
				// While pinName is null, any value, including null, notifies. An equal name
				// notifies nothing.
				if ((this.pinName == null) || (!this.pinName.Equals(value)))
				{
					this.OnBeforePropertyChanged("PinName", this);
					this.pinName = value;
					this.OnAfterPropertyChanged("PinName", this);
				}
			}
		}


		private string pinNumber;


		private string pinName;
	}
}
