/*
 * Holds a serializable profile of one signature string and four flags. Each setter calls
 * OnBeforePropertyChanged, stores the value, then calls OnAfterPropertyChanged, and it skips all
 * three when the value is unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Sign.ViewModels
{
	[DataContract(Namespace = "http://schema.vendor.example/2011/sign", Name = "Profile")]
	public class Profile : Entity
	{
		// Fields
		private string _signature;
		private bool _teamCommercial;
		private bool _storageCommercial;
		private bool _vip;
		private bool _useCloudStorage;

		// Constructors
		public Profile()
		{
		}

		// Properties
		[DataMember]
		public virtual string Signature
		{
			get
			{
				return _signature;
			}
			set
			{
				// While the field is null this check always passes, so assigning null again still
				// raises both notifications. Once the field is set, string.Equals compares
				// ordinally, so "a" to "A" counts as a change.
				if (_signature == null || !_signature.Equals(value))
				{
					// The field still holds the old value here, so handlers can read it before the
					// assignment.
					OnBeforePropertyChanged("Signature", this);
					_signature = value;
					OnAfterPropertyChanged("Signature", this);
				}
			}
		}

		[DataMember]
		public virtual bool TeamCommercial
		{
			get
			{
				return _teamCommercial;
			}
			set
			{
				// Flags compare by value: setting true on a true flag raises nothing.
				if (!_teamCommercial.Equals(value))
				{
					OnBeforePropertyChanged("TeamCommercial", this);
					_teamCommercial = value;
					OnAfterPropertyChanged("TeamCommercial", this);
				}
			}
		}

		[DataMember]
		public virtual bool StorageCommercial
		{
			get
			{
				return _storageCommercial;
			}
			set
			{
				if (!_storageCommercial.Equals(value))
				{
					OnBeforePropertyChanged("StorageCommercial", this);
					_storageCommercial = value;
					OnAfterPropertyChanged("StorageCommercial", this);
				}
			}
		}

		[DataMember]
		public virtual bool VIP
		{
			get
			{
				return _vip;
			}
			set
			{
				if (!_vip.Equals(value))
				{
					OnBeforePropertyChanged("VIP", this);
					_vip = value;
					OnAfterPropertyChanged("VIP", this);
				}
			}
		}

		[DataMember]
		public virtual bool UseCloudStorage
		{
			get
			{
				return _useCloudStorage;
			}
			set
			{
				if (!_useCloudStorage.Equals(value))
				{
					// Same before, assign, after order as the other setters.
					OnBeforePropertyChanged("UseCloudStorage", this);
					_useCloudStorage = value;
					OnAfterPropertyChanged("UseCloudStorage", this);
				}
			}
		}
	}
}
