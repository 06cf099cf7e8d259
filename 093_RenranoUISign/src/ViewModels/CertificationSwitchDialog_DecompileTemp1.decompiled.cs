/*
 * Builds and holds the state of a dialog for choosing between network and standalone
 * certification, with license lists for two product kinds. LoadView creates the model, queries the
 * license list endpoint only when network use is allowed, and then derives the active
 * certification from Rest.QLic. SetupNetwork retries the network path after a modal login dialog.
 * Every property setter raises before- and after-change notifications, and the
 * OnAfterPropertyChanged override keeps IsEnableLicenseList equal to UseNetwork && UseStandalone
 * whenever one of two watched keys changes.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using Account = Renrano.Data.Web.Account;
using PartsResponse = Renrano.Data.Web.PartsResponse;
using Rest = Renrano.Data.Web.Rest;

namespace Renrano.UI.Sign.ViewModels
{
	[System.Runtime.Serialization.DataContractAttribute(Name = "CertificationSwitchViewModel", Namespace = "http://schema.vendor.example/2011/sign")]
	public partial class CertificationSwitchViewModel : Entity
	{
		private bool _isZombie;

		private bool _isEnableNetwork;

		private bool _isEnableLicenseList;

		private License _cirActiveLicense;

		private License _pcbActiveLicense;

		private bool _activeNetwork;

		private string _activeCertification;

		private bool _useStandalone;

		private bool _useNetwork;

		private System.Collections.ObjectModel.ObservableCollection<TeamLicense> _cirLicenses;

		private System.Collections.ObjectModel.ObservableCollection<TeamLicense> _pcbLicenses;

		private string _filePath;

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool IsZombie
		{
			get
			{
				return _isZombie;
			}
			set
			{
				// Value-type setters notify only on a real change, so assigning the current value
				// raises nothing.
				if (!_isZombie.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30603), this);
					_isZombie = value;
					OnAfterPropertyChanged(PropertyNames.ew(30603), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool IsEnableNetwork
		{
			get
			{
				return _isEnableNetwork;
			}
			set
			{
				if (!_isEnableNetwork.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30578), this);
					_isEnableNetwork = value;
					OnAfterPropertyChanged(PropertyNames.ew(30578), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool IsEnableLicenseList
		{
			get
			{
				return _isEnableLicenseList;
			}
			set
			{
				if (!_isEnableLicenseList.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30562), this);
					_isEnableLicenseList = value;
					OnAfterPropertyChanged(PropertyNames.ew(30562), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual License Cir_ActiveLicense
		{
			get
			{
				// Lazily creates an empty License on first read and raises only the after-change
				// notification, so the getter never returns null.
				if (_cirActiveLicense == null)
				{
					_cirActiveLicense = new License();
					OnAfterPropertyChanged(PropertyNames.ew(30558), this);
				}
				return _cirActiveLicense;
			}
			set
			{
				// For reference-typed properties, a null field always counts as a change:
				// assigning null to a null field still raises both notifications.
				if (_cirActiveLicense == null || !_cirActiveLicense.Equals((object)value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30519), this);
					_cirActiveLicense = value;
					OnAfterPropertyChanged(PropertyNames.ew(30519), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual License Pcb_ActiveLicense
		{
			get
			{
				if (_pcbActiveLicense == null)
				{
					_pcbActiveLicense = new License();
					OnAfterPropertyChanged(PropertyNames.ew(30497), this);
				}
				return _pcbActiveLicense;
			}
			set
			{
				if (_pcbActiveLicense == null || !_pcbActiveLicense.Equals((object)value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30494), this);
					_pcbActiveLicense = value;
					OnAfterPropertyChanged(PropertyNames.ew(30494), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool ActiveNetwork
		{
			get
			{
				return _activeNetwork;
			}
			set
			{
				if (!_activeNetwork.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30472), this);
					_activeNetwork = value;
					OnAfterPropertyChanged(PropertyNames.ew(30472), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual string ActiveCertification
		{
			get
			{
				return _activeCertification;
			}
			set
			{
				// With a null field any assignment notifies, including null; otherwise
				// String.Equals decides, so "a" then "a" raises nothing.
				if (_activeCertification == null || !_activeCertification.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30462), this);
					_activeCertification = value;
					OnAfterPropertyChanged(PropertyNames.ew(30462), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool UseStandalone
		{
			get
			{
				return _useStandalone;
			}
			set
			{
				if (!_useStandalone.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30442), this);
					_useStandalone = value;
					OnAfterPropertyChanged(PropertyNames.ew(30442), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual bool UseNetwork
		{
			get
			{
				return _useNetwork;
			}
			set
			{
				if (!_useNetwork.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30424), this);
					_useNetwork = value;
					OnAfterPropertyChanged(PropertyNames.ew(30424), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual System.Collections.ObjectModel.ObservableCollection<TeamLicense> Cir_Licenses
		{
			get
			{
				// Same lazy creation as the license getters: a fresh empty collection is stored
				// and announced on first read.
				if (_cirLicenses == null)
				{
					_cirLicenses = new System.Collections.ObjectModel.ObservableCollection<TeamLicense>();
					OnAfterPropertyChanged(PropertyNames.ew(30413), this);
				}
				return _cirLicenses;
			}
			set
			{
				if (_cirLicenses == null || !_cirLicenses.Equals((object)value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30399), this);
					_cirLicenses = value;
					OnAfterPropertyChanged(PropertyNames.ew(30399), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual System.Collections.ObjectModel.ObservableCollection<TeamLicense> Pcb_Licenses
		{
			get
			{
				if (_pcbLicenses == null)
				{
					_pcbLicenses = new System.Collections.ObjectModel.ObservableCollection<TeamLicense>();
					OnAfterPropertyChanged(PropertyNames.ew(30370), this);
				}
				return _pcbLicenses;
			}
			set
			{
				if (_pcbLicenses == null || !_pcbLicenses.Equals((object)value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30364), this);
					_pcbLicenses = value;
					OnAfterPropertyChanged(PropertyNames.ew(30364), this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual string FilePath
		{
			get
			{
				return _filePath;
			}
			set
			{
				if (_filePath == null || !_filePath.Equals(value))
				{
					OnBeforePropertyChanged(PropertyNames.ew(30339), this);
					_filePath = value;
					OnAfterPropertyChanged(PropertyNames.ew(30339), this);
				}
			}
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			// The base notification runs first; the recomputation below only reacts to the two
			// watched keys, so other property changes return here.
			base.OnAfterPropertyChanged(propertyName, sender);
			if (propertyName != PropertyNames.ew(30346) && propertyName != PropertyNames.ew(30335))
			{
				return;
			}
			// Example: after LoadView with a working network and no Rest.QLic, UseNetwork and
			// UseStandalone are both true, so the list becomes enabled; any false leaves it
			// disabled.
			if (UseNetwork && UseStandalone)
			{
				IsEnableLicenseList = true;
			}
			else
			{
				IsEnableLicenseList = false;
			}
		}

		public void SetupNetwork()
		{
			// ShowDialog returns a nullable bool, and GetValueOrDefault treats a null result like
			// a cancelled dialog.
			bool? flag = ((Window)Renrano.UI.Dialog.Login.Create_RenranoSesstionTimeout()).ShowDialog();
			if (flag.GetValueOrDefault())
			{
				PartsResponse res = null;
				// Any exception from the call is discarded and leaves res null, so a failed
				// request takes the same path as a cancelled login.
				try
				{
					res = Rest.ApiCall(Rest.PartsResAPIs.license_list);
				}
				catch
				{
				}
				if (res != null)
				{
					// UseNetwork is set before the list is filled, so the license-list enablement
					// is recomputed before the entries arrive.
					UseNetwork = true;
					ActiveNetwork = true;
					SetupLicenseList(res.EachContents().OfType<Renrano.Data.Web.License>());
					return;
				}
			}
			// Reached on cancel, on a failed call or on a null response; both network flags are
			// cleared together.
			ActiveNetwork = false;
			UseNetwork = false;
		}

		/// <summary>
		/// Order matters: network availability is decided first, then the license list is loaded,
		/// and only then is standalone state read from Rest.QLic.
		/// </summary>
		public static CertificationSwitchViewModel LoadView()
		{
			CertificationSwitchViewModel certificationSwitchViewModel = new CertificationSwitchViewModel();
			// Network use is allowed only when the entry assembly location does not end with the
			// compared suffix, ignoring case, and the current account is not the Guest instance.
			bool flag = Renrano.Utility.Extension.Object_.ToStringOrEmpty(Assembly.GetEntryAssembly().Location).EndsWith(PropertyNames.ew(30278), StringComparison.CurrentCultureIgnoreCase);
			// The casts to object make this a reference comparison against Account.Guest, not a
			// value comparison.
			if (!flag && (object)Rest.Account != (object)Account.Guest)
			{
				certificationSwitchViewModel.IsEnableNetwork = true;
			}
			else
			{
				certificationSwitchViewModel.IsEnableNetwork = false;
			}
			PartsResponse res = null;
			// When network use is disallowed no request is made, so res stays null and the network
			// flags are cleared below.
			if (certificationSwitchViewModel.IsEnableNetwork)
			{
				try
				{
					res = Rest.ApiCall(Rest.PartsResAPIs.license_list);
				}
				catch
				{
				}
			}
			if (res == null)
			{
				certificationSwitchViewModel.ActiveNetwork = false;
				certificationSwitchViewModel.UseNetwork = false;
			}
			else
			{
				certificationSwitchViewModel.UseNetwork = true;
				// ActiveNetwork is set only after SetupLicenseList returns, unlike SetupNetwork,
				// which sets it first.
				certificationSwitchViewModel.SetupLicenseList(res.EachContents().OfType<Renrano.Data.Web.License>());
				certificationSwitchViewModel.ActiveNetwork = true;
				// If IsZombie is already true after the list is loaded, the model is returned
				// without reading any standalone state.
				if (certificationSwitchViewModel.IsZombie)
				{
					return certificationSwitchViewModel;
				}
			}
			// A null Rest.QLic means no standalone certificate: the "none" message is shown and
			// UseStandalone turns on, which enables the license list whenever the network path
			// also succeeded.
			if (Rest.QLic == null)
			{
				certificationSwitchViewModel.ActiveCertification = Renrano_.Message(LM.String.Str_Elefab_None);
				certificationSwitchViewModel.UseStandalone = true;
				return certificationSwitchViewModel;
			}
			certificationSwitchViewModel.ActiveCertification = Renrano_.Message(LM.String.Str_StandaloneCertification);
			// Both active licenses are built from the same Rest.QLic attribute set and differ only
			// in the first argument passed to License.Create.
			certificationSwitchViewModel.Pcb_ActiveLicense = License.Create(PropertyNames.ew(30281), Rest.QLic.Attributes);
			certificationSwitchViewModel.Cir_ActiveLicense = License.Create(PropertyNames.ew(30260), Rest.QLic.Attributes);
			certificationSwitchViewModel.UseStandalone = false;
			return certificationSwitchViewModel;
		}
	}
}
