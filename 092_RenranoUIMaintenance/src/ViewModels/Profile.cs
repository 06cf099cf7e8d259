/*
 * Holds a serializable profile of one string and four flags exposed through a data contract. Each
 * setter that changes a value calls OnBeforePropertyChanged, stores the value, then calls
 * OnAfterPropertyChanged, both inherited from Entity. Because the before call runs first, the old
 * value can still be read there.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
	/// <summary>
	/// ユーザーの管理情報へ投影するプロフィールを表します。
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011/maintenance", Name = "Profile")]
	public class Profile : Entity
	{
		private string _Signature;
		private bool _TeamCommercial;
		private bool _StorageCommercial;
		private bool _VIP;
		private bool _UseCloudStorage;

		public Profile()
				: base()
		{
		}

		/// <summary>
		/// 登録コードを取得、設定します。
		/// </summary>
		[DataMember]
		public virtual string Signature
		{
			get
			{
				return _Signature;
			}
			set
			{
				// While the field is null, every assignment counts as a change and notifies, even
				// assigning null. Otherwise string Equals compares case-sensitively, and a null
				// value never equals a stored string.
				if (_Signature == null || _Signature.Equals(value) == false)
				{
					// The name passed is the accessor method's, so listeners receive
					// "set_Signature" rather than "Signature". The same holds in every setter
					// below.
					OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
					_Signature = value;
					OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
				}
			}
		}

		[DataMember]
		public virtual bool TeamCommercial
		{
			get
			{
				return _TeamCommercial;
			}
			set
			{
				// Plain value equality on bool, so assigning true twice notifies only the first
				// time.
				if (_TeamCommercial.Equals(value) == false)
				{
					OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
					_TeamCommercial = value;
					OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
				}
			}
		}

		[DataMember]
		public virtual bool StorageCommercial
		{
			get
			{
				return _StorageCommercial;
			}
			set
			{
				if (_StorageCommercial.Equals(value) == false)
				{
					OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
					_StorageCommercial = value;
					OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
				}
			}
		}

		/// <summary>
		/// VIP契約を取得、設定します。
		/// </summary>
		[DataMember]
		public virtual bool VIP
		{
			get
			{
				return _VIP;
			}
			set
			{
				if (_VIP.Equals(value) == false)
				{
					OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
					_VIP = value;
					OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
				}
			}
		}

		/// <summary>
		/// クラウドストレージサービスの使用を取得、設定します。
		/// </summary>
		[DataMember]
		public virtual bool UseCloudStorage
		{
			get
			{
				return _UseCloudStorage;
			}
			set
			{
				if (_UseCloudStorage.Equals(value) == false)
				{
					OnBeforePropertyChanged(MethodBase.GetCurrentMethod().Name, this);
					_UseCloudStorage = value;
					OnAfterPropertyChanged(MethodBase.GetCurrentMethod().Name, this);
				}
			}
		}
	}
}
