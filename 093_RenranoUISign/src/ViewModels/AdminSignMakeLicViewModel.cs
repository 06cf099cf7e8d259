/*
 * Holds the data an admin edits when building a client signing request, and turns it into a flat
 * list of name/value attributes to send. The constructor fills in fixed license entries, a fresh
 * random signature and the signing attributes taken from a parent view model, and decides which of
 * those start checked. Each property raises before- and after-change notifications through the
 * base class, and its getter creates an empty value when it is read while unset. GetLicAttributes
 * reads the profile, both licenses and the checked attributes in a fixed order, while At_Attribute
 * and At_ActiveAttribute filter the same attribute collection by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Sign.ViewModels
{
    [DataContract(Namespace = "http://schema.vendor.example/2011/sign", Name = "AdminSignMakeLicViewModel")]
    public class AdminSignMakeLicViewModel : Entity
    {
        #region properties
		
		private string _id;
		[DataMember]
		public virtual string ID
		{
			get
			{ return this._id; }
			set
			{
				// Only a non-null current value is compared, so assigning null over null still
				// raises both notifications.
				if (this._id != null)
				{
					if (this._id.Equals(value))
						return; // 값은 바뀌지 않았음.
				}
			
				this.OnBeforePropertyChanged("ID", this);
				this._id = value;
				this.OnAfterPropertyChanged("ID", this);
			}
		}
		
		private Profile _Profile;
		/// <summary>
		/// 고객 프로필 정보
		/// </summary>
		[DataMember]
		public virtual Profile Profile
		{
			get
			{
				// Reading an unset Profile creates an empty one and raises only the after-change
				// notification, with no before-change call, so merely reading the property can
				// notify listeners.
				if (this._Profile == null)
				{
					this._Profile = new Profile();
					this.OnAfterPropertyChanged("Profile", this);
				}
				return this._Profile;
			}
			set
			{
				if (this._Profile != null)
				{
					if (this._Profile.Equals(value))
						return; // 값은 바뀌지 않았음.
				}
			
				this.OnBeforePropertyChanged("Profile", this);
				this._Profile = value;
				this.OnAfterPropertyChanged("Profile", this);
			}		
		}
		
		private License _PrimaryLicense;
		/// <summary>
		/// 회로도라이선스 정보
		/// </summary>
		[DataMember]
		public virtual License PrimaryLicense
		{
			get
			{
				if (this._PrimaryLicense == null)
				{
					this._PrimaryLicense = new License();
					// Notifications for this property use the key Sch rather than the property
					// name, here and in the setter, so listeners must match that key.
					this.OnAfterPropertyChanged("Sch", this);
				}
				return this._PrimaryLicense;
			}
			set
			{
				if (this._PrimaryLicense != null)
				{
					if (this._PrimaryLicense.Equals(value))
						return; // 값은 바뀌지 않았음.
				}
			
				this.OnBeforePropertyChanged("Sch", this);
				this._PrimaryLicense = value;
				this.OnAfterPropertyChanged("Sch", this);
			}		
		}
		
		private License _SecondaryLicense;
		/// <summary>
		/// 기판라이선스 정보
		/// </summary>
		[DataMember]
		public virtual License SecondaryLicense
		{
			get
			{
				if (this._SecondaryLicense == null)
				{
					this._SecondaryLicense = new License();
					// Notifications for this property use the key Pcb, so listeners must match
					// that key.
					this.OnAfterPropertyChanged("Pcb", this);
				}
				return this._SecondaryLicense;
			}
			set
			{
				if (this._SecondaryLicense != null)
				{
					if (this._SecondaryLicense.Equals(value))
						return; // 값은 바뀌지 않았음.
				}
			
				this.OnBeforePropertyChanged("Pcb", this);
				this._SecondaryLicense = value;
				this.OnAfterPropertyChanged("Pcb", this);
			}		
		}
		
		private ObservableCollection<Attribute> _signAttributes;
		/// <summary>
		/// 서명시 기본이 되는 프로퍼티들
		/// </summary>
		[DataMember]
		public virtual ObservableCollection<Attribute> SignAttributes
		{
			get
			{
				if (this._signAttributes == null)
				{
					this._signAttributes = new ObservableCollection<Attribute>();
					this.OnAfterPropertyChanged("SignAttributes", this);
				}
				return this._signAttributes;
			}
			set
			{
				if (this._signAttributes != null)
				{
					// ObservableCollection does not override Equals, so this is a reference check:
					// assigning a different collection with the same items still replaces it and
					// notifies.
					if (this._signAttributes.Equals(value))
						return; // 값은 바뀌지 않았음.
				}
			
				this.OnBeforePropertyChanged("SignAttributes", this);
				this._signAttributes = value;
				this.OnAfterPropertyChanged("SignAttributes", this);
			}		
		}
		
		#endregion
		
		public AdminSignMakeLicViewModel() : base()
        {
		}
		
        public AdminSignMakeLicViewModel(AdminSignViewModel parent)
            : base ()
        {
            // This ID is sent as the client ID entry, the first item GetLicAttributes yields.
            ID = "고객서명신청서자료";

            #region 라이선스
            PrimaryLicense = new License { Name = "회로라이선스명", ID = "회로라이선스 번호", OrderAt = new DateTime(2012, 1, 17), LimitAt = new DateTime(2016, 1, 16) };
            SecondaryLicense = new License { Name = "기판라이선스명", ID = "기판라이선스 번호", OrderAt = new DateTime(2012, 1, 16), LimitAt = new DateTime(2016, 1, 15) };
            #endregion

            //서명시 필수 프로퍼티 설정
            var setAttr = new HashSet<string>();
            // A new Guid string gives each request its own signature; the commercial, storage and
            // VIP flags all start off.
            Profile = new Profile { Signature = Guid.NewGuid().ToString(), StorageCommercial = false, TeamCommercial = false, UseCloudStorage = false, VIP = false };
            // The parent's attribute objects are added as they are, not copied, so setting
            // IsChecked here also changes them in the parent's collection.
            foreach (Attribute attr in parent.ClientSignAttributes)
            {
                if (attr.Name == "ClientName")
                {
                    attr.IsChecked = true;
                    SignAttributes.Add(attr);
                    continue;
                }

                // setAttr lets only the first KeyIn and the first CurrentDateTime start checked;
                // for parent attributes ClientName, KeyIn, KeyIn, Other the flags become true,
                // true, false, false.
                if (attr.Name == "KeyIn" || attr.Name == "CurrentDateTime")
                {
                    attr.IsChecked = !setAttr.Contains(attr.Name);
                    setAttr.Add(attr.Name);
                    SignAttributes.Add(attr);
                    continue;
                }

                // Every other attribute is kept but starts unchecked, so it is sent only if the
                // user checks it.
                attr.IsChecked = false;
                SignAttributes.Add(attr);
            }            
        }

        /// <summary>
        /// 전송할 추가정보 리턴.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Attribute> GetLicAttributes()
        {
            // This is an iterator: nothing runs until enumeration, and each enumeration reads the
            // current property values, so the getters create defaults for an unset Profile or
            // license. The six client fields always come first, in this order.
            var attribute = new Attribute { Name = SP.At_ClientID, Value = this.ID };
            yield return attribute;

            attribute = new Attribute { Name = SP.At_ClientSignature, Value = this.Profile.Signature };
            yield return attribute;

            attribute = new Attribute { Name = SP.At_ClientTeamCommercial, Value = this.Profile.TeamCommercial.ToString() };
            yield return attribute;

            attribute = new Attribute { Name = SP.At_ClientStorageCommercial, Value = this.Profile.StorageCommercial.ToString() };
            yield return attribute;

            attribute = new Attribute { Name = SP.At_ClientUseCloudStorage, Value = this.Profile.UseCloudStorage.ToString() };
            yield return attribute;

            attribute = new Attribute { Name = SP.At_ClientVIP, Value = this.Profile.VIP.ToString() };
            yield return attribute;

            License lic = null;
            string headerName = null;

            lic = this.PrimaryLicense;
            headerName = SP.At_ClientSch;
            // A license is emitted only when it has a non-empty ID and a LimitAt. Its attribute
            // names are the header plus a suffix, so with header H this yields HName, HID, then
            // the date entries.
            if (!string.IsNullOrEmpty(lic.ID) && lic.LimitAt != null)
            {
                attribute = new Attribute { Name = headerName + "Name", Value = lic.Name };
                yield return attribute;

                attribute = new Attribute { Name = headerName + "ID", Value = lic.ID };
                yield return attribute;

                // The optional dates are emitted only when not null, so the number of entries per
                // license can vary between requests.
                if (lic.OrderAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicOrderAt, Value = lic.OrderAt.ToString() };
                    yield return attribute;
                }

                attribute = new Attribute { Name = headerName + SP.At_ClientLicLimitAt, Value = lic.LimitAt.ToString() };
                yield return attribute;

                if (lic.ActiveStartAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicActiveStartAt, Value = lic.ActiveStartAt.ToString() };
                    yield return attribute;
                }

                if (lic.ActiveEndAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicActiveEndAt, Value = lic.ActiveEndAt.ToString() };
                    yield return attribute;
                }
                
                lic = null; headerName = null;
            }

            lic = this.SecondaryLicense;
            headerName = SP.At_ClientPcb;
            // This is the same block as for the primary license, with the Pcb header in place of
            // the Sch header.
            if (!string.IsNullOrEmpty(lic.ID) && lic.LimitAt != null)
            {
                attribute = new Attribute { Name = headerName + "Name", Value = lic.Name };
                yield return attribute;

                attribute = new Attribute { Name = headerName + "ID", Value = lic.ID };
                yield return attribute;

                if (lic.OrderAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicOrderAt, Value = lic.OrderAt.ToString() };
                    yield return attribute;
                }

                attribute = new Attribute { Name = headerName + SP.At_ClientLicLimitAt, Value = lic.LimitAt.ToString() };
                yield return attribute;

                if (lic.ActiveStartAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicActiveStartAt, Value = lic.ActiveStartAt.ToString() };
                    yield return attribute;
                }

                if (lic.ActiveEndAt != null)
                {
                    attribute = new Attribute { Name = headerName + SP.At_ClientLicActiveEndAt, Value = lic.ActiveEndAt.ToString() };
                    yield return attribute;
                }
            }

            // 성명들.
            foreach (var attr in this.SignAttributes)
            {
                // Only attributes whose IsChecked is exactly true are sent, and they come after
                // all profile and license entries, in collection order.
                if (attr.IsChecked != true)
                    continue;

                yield return attr;
            }
        }

        /// <summary>
        /// 지정된 명칭의 특성 목록 리턴.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IEnumerable<Attribute> At_Attribute(string name)
        {
            foreach (var attr in this.SignAttributes)
            {
                // Names are compared with string equality, which is case-sensitive. Duplicates,
                // such as several KeyIn entries, are all returned in collection order.
                if (attr.Name != name)
                    continue;

                yield return attr;
            }
        }

        /// <summary>
        /// 지정된 명칭의 활성화된 특성 목록 리턴.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IEnumerable<Attribute> At_ActiveAttribute(string name)
        {
            // This builds on At_Attribute, so both methods are deferred and reflect the collection
            // and the checked flags at the time of enumeration.
            foreach (var attr in At_Attribute(name))
            {
                if (attr.IsChecked != true)
                    continue;

                yield return attr;
            }
        }
    }
}
