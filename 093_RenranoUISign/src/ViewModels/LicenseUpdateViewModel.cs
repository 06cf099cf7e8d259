/*
 * Builds the view state for two product licenses, whether the network may be used, and the end or
 * limit time the server reports for each license. LoadView creates an instance from Rest.QLic,
 * fills both licenses, decides IsEnableNetwork, then calls the license_list API and copies a
 * matching entry's EndAt, or LimitAt when EndAt is null, into Cir_UpdateAt and Pcb_UpdateAt.
 * SetupNetwork repeats that lookup on an existing instance after the login dialog returns true.
 * Property setters wrap each store in OnBeforePropertyChanged and OnAfterPropertyChanged calls
 * from the Entity base. Both network flags end false whenever the API call is skipped or fails.
 */
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Data.Web.Resource;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows;

namespace Renrano.UI.Sign.ViewModels
{
    [DataContract(Name = "LicenseUpdateViewModel", Namespace = "http://schema.vendor.example/2011/sign")]
    public class LicenseUpdateViewModel : Entity
    {
        #region Fields

        // Capsulizes
        private bool _IsEnableNetwork;
        /// <summary>
        /// ActiveNetwork and UseNetwork become true only after a successful license_list call and
        /// are reset together otherwise; IsEnableNetwork is decided separately in LoadView and
        /// decides whether LoadView attempts the call at all.
        /// </summary>
        private bool _ActiveNetwork;
        private bool _UseNetwork;
        /// <summary>
        /// Null until assigned or first read; on first read the getter substitutes an empty
        /// License.
        /// </summary>
        private License _Cir_ActiveLicenses;
        private License _Pcb_ActiveLicenses;
        /// <summary>
        /// Stay null when no entry in the license list matches the license ID.
        /// </summary>
        private DateTime? _Cir_UpdateAt;
        private DateTime? _Pcb_UpdateAt;
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field at its default; LoadView is the path that fills them.
        /// </summary>
        public LicenseUpdateViewModel() : base() { }

        #endregion

        #region Public Properties

        // Capsulizes
        [DataMember]
        public virtual bool IsEnableNetwork
        {
            get
            {
                return _IsEnableNetwork;
            }
            set
            {
                // An equal value returns early, so assigning the current value raises no
                // notifications; the two flags below follow the same pattern.
                if (_IsEnableNetwork.Equals(value)) return;
                OnBeforePropertyChanged($"{nameof(IsEnableNetwork)}", this);
                _IsEnableNetwork = value;
                OnAfterPropertyChanged($"{nameof(IsEnableNetwork)}", this);
            }
        }


        [DataMember]
        public virtual bool ActiveNetwork
        {
            get
            {
                return _ActiveNetwork;
            }
            set
            {
                if (_ActiveNetwork.Equals(value)) return;
                OnBeforePropertyChanged($"{nameof(ActiveNetwork)}", this);
                _ActiveNetwork = value;
                OnAfterPropertyChanged($"{nameof(ActiveNetwork)}", this);
            }
        }


        [DataMember]
        public virtual bool UseNetwork
        {
            get
            {
                return _UseNetwork;
            }
            set
            {
                if (_UseNetwork.Equals(value)) return;
                OnBeforePropertyChanged($"{nameof(UseNetwork)}", this);
                _UseNetwork = value;
                OnAfterPropertyChanged($"{nameof(UseNetwork)}", this);
            }
        }

        [DataMember]
        public virtual License Cir_ActiveLicenses
        {
            get
            {
                // A missing license is replaced lazily with an empty License, raising only the
                // after-change notification with no matching before-change call, so code such as
                // SetupNetwork can read its ID without a null check.
                if (_Cir_ActiveLicenses is null)
                {
                    _Cir_ActiveLicenses = new License();
                    OnAfterPropertyChanged($"{nameof(Cir_ActiveLicenses)}", this);
                }
                return _Cir_ActiveLicenses;
            }
            set
            {
                // With nothing stored yet the value is taken without an equality test, so even
                // assigning null raises both notifications; otherwise License.Equals decides
                // whether the assignment is a no-op.
                if (_Cir_ActiveLicenses is null)
                {
                    OnBeforePropertyChanged($"{nameof(Cir_ActiveLicenses)}", this);
                    _Cir_ActiveLicenses = value;
                    OnAfterPropertyChanged($"{nameof(Cir_ActiveLicenses)}", this);
                    return;
                }
                else if (_Cir_ActiveLicenses.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged($"{nameof(Cir_ActiveLicenses)}", this);
                _Cir_ActiveLicenses = value;
                OnAfterPropertyChanged($"{nameof(Cir_ActiveLicenses)}", this);
                return;

            }
        }

        [DataMember]
        public virtual License Pcb_ActiveLicenses
        {
            get
            {
                // Same lazy empty-License substitution as Cir_ActiveLicenses.
                if (_Pcb_ActiveLicenses is null)
                {
                    _Pcb_ActiveLicenses = new License();
                    OnAfterPropertyChanged($"{nameof(Pcb_ActiveLicenses)}", this);
                }
                return _Pcb_ActiveLicenses;
            }
            set
            {
                if (_Pcb_ActiveLicenses is null)
                {
                    OnBeforePropertyChanged($"{nameof(Pcb_ActiveLicenses)}", this);
                    _Pcb_ActiveLicenses = value;
                    OnAfterPropertyChanged($"{nameof(Pcb_ActiveLicenses)}", this);
                    return;
                }
                else if (_Pcb_ActiveLicenses.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged($"{nameof(Pcb_ActiveLicenses)}", this);
                _Pcb_ActiveLicenses = value;
                OnAfterPropertyChanged($"{nameof(Pcb_ActiveLicenses)}", this);
                return;

            }
        }

        [DataMember]
        public virtual DateTime? Cir_UpdateAt
        {
            get
            {
                return _Cir_UpdateAt;
            }
            set
            {
                // With no current value, any assignment, including null again, raises both
                // notifications; once a value exists, identical values are skipped and assigning
                // null counts as a change.
                if (!_Cir_UpdateAt.HasValue)
                {
                    OnBeforePropertyChanged($"{nameof(Cir_UpdateAt)}", this);
                    _Cir_UpdateAt = value;
                    OnAfterPropertyChanged($"{nameof(Cir_UpdateAt)}", this);
                    return;
                }
                else if (_Cir_UpdateAt.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged($"{nameof(Cir_UpdateAt)}", this);
                _Cir_UpdateAt = value;
                OnAfterPropertyChanged($"{nameof(Cir_UpdateAt)}", this);
                return;
            }
        }

        [DataMember]
        public virtual DateTime? Pcb_UpdateAt
        {
            get
            {
                return _Pcb_UpdateAt;
            }
            set
            {
                // Same rules as Cir_UpdateAt.
                if (!_Pcb_UpdateAt.HasValue)
                {
                    OnBeforePropertyChanged($"{nameof(Pcb_UpdateAt)}", this);
                    _Pcb_UpdateAt = value;
                    OnAfterPropertyChanged($"{nameof(Pcb_UpdateAt)}", this);
                    return;
                }
                else if (_Pcb_UpdateAt.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged($"{nameof(Pcb_UpdateAt)}", this);
                _Pcb_UpdateAt = value;
                OnAfterPropertyChanged($"{nameof(Pcb_UpdateAt)}", this);
                return;
            }
        }
        #endregion

        #region Protected Internal Method
        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        protected override void EntityBaseInitialized() => base.EntityBaseInitialized();

        #endregion

        #region Public Methods

        /// <summary>
        /// Repeats the network lookup for an already loaded instance; a true login dialog result is
        /// required before the list is fetched, and a cancel, a null result or a failed call ends
        /// at the reset of both flags.
        /// </summary>
        public void SetupNetwork()
        {
            // ShowDialog returns a nullable bool; ?? false treats a null result like a cancel.
            if (Login.Create_RenranoSesstionTimeout().ShowDialog() ?? false)
            {
                PartsResponse apiResponse = null;
                // Any exception from the call is swallowed, leaving apiResponse null so control
                // falls through to the reset below.
                try
                {
                    apiResponse = Rest.ApiCall(Rest.PartsResAPIs.license_list);
                }
                catch { }

                if (apiResponse != null)
                {
                    UseNetwork = true;
                    ActiveNetwork = true;

                    // The first entry whose ID equals the Cir license ID supplies the time, EndAt
                    // preferred and LimitAt used when EndAt is null; if both are null the property
                    // becomes null, and with no match Cir_UpdateAt keeps its previous value.
                    foreach (Renrano.Data.Web.License license in apiResponse.EachContents().OfType<Renrano.Data.Web.License>())
                    {
                        if (Cir_ActiveLicenses.ID == license.ID)
                        {
                            Cir_UpdateAt = license.EndAt ?? license.LimitAt;
                            break;
                        }
                    }

                    // This loop has no break, so when several entries share the Pcb ID the last
                    // one's time is the one that remains.
                    foreach (Renrano.Data.Web.License license in apiResponse.EachContents().OfType<Renrano.Data.Web.License>())
                    {
                        if (Pcb_ActiveLicenses.ID == license.ID)
                        {
                            Pcb_UpdateAt = license.EndAt ?? license.LimitAt;
                        }
                    }
                    // Returning here skips the reset below, so the flags stay true only on
                    // success.
                    return;
                }
            }

            ActiveNetwork = false;
            UseNetwork = false;
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Builds a fresh instance; when Rest.QLic is null it is returned with default flags, null
        /// times and licenses that will be created empty on first read.
        /// </summary>
        public static LicenseUpdateViewModel LoadView()
        {
            var result = new LicenseUpdateViewModel();
            var entrySetup = Rest.QLic;

            if (entrySetup is null)
            {
                return result;
            }

            // The entry assembly location, passed through ToStringOrEmpty, is tested with an
            // ordinal, case-sensitive EndsWith against Strings.AppInternalName.
            var isAppInternalRun = Assembly.GetEntryAssembly()
                .Location
                .ToStringOrEmpty()
                .EndsWith(Strings
                .AppInternalName, System.StringComparison.Ordinal);

            // Both licenses are created from the same entrySetup.Attributes, differing only by
            // product string, and must be stored before the ID matching below.
            result.Pcb_ActiveLicenses = License.Create(Strings.Pcb_Product, entrySetup.Attributes);
            result.Cir_ActiveLicenses = License.Create(Strings.Cir_Product, entrySetup.Attributes);
            // The network is enabled only when not running as the internal app and the account is
            // not Account.Guest; when disabled the API is never called and the else branch clears
            // both flags.
            result.IsEnableNetwork = !isAppInternalRun && Rest.Account != Account.Guest;

            PartsResponse apiResponse = null;
            if (result.IsEnableNetwork)
            {
                try
                {
                    // A thrown exception is swallowed and leaves apiResponse null, which the check
                    // below treats the same as a disabled network.
                    apiResponse = Rest.ApiCall(Rest.PartsResAPIs.license_list);
                }
                catch { }
            }

            if (apiResponse != null)
            {
                result.UseNetwork = true;
            }
            else
            {
                result.ActiveNetwork = false;
                result.UseNetwork = false;
                return result;
            }

            // ActiveNetwork is set after UseNetwork, so change listeners see the two updates in
            // that order.
            result.ActiveNetwork = true;

            // As in SetupNetwork, the Cir loop keeps the first matching entry while the Pcb loop
            // below, lacking a break, keeps the last.
            foreach (Renrano.Data.Web.License license in apiResponse.EachContents().OfType<Renrano.Data.Web.License>())
            {
                if (result.Cir_ActiveLicenses.ID == license.ID)
                {
                    result.Cir_UpdateAt = license.EndAt ?? license.LimitAt;
                    break;
                }
            }

            foreach (Renrano.Data.Web.License license in apiResponse.EachContents().OfType<Renrano.Data.Web.License>())
            {
                if (result.Pcb_ActiveLicenses.ID == license.ID)
                {
                    result.Pcb_UpdateAt = license.EndAt ?? license.LimitAt;
                }
            }


            return result;
        }

        #endregion
    }
}
