/*
 * Represents one team license as a serializable entity; every property setter wraps a real change
 * in before- and after-change notifications. Each setter skips both notifications when the new
 * value matches the stored one, except that an empty stored string or date always counts as a
 * change. The after-change override adds one rule: when this license becomes active under a
 * CertificationSwitchViewModel parent, every other license in the same Cir_Licenses or
 * Pcb_Licenses collection is switched off.
 */
using Renrano.Sign;
using System;
using System.Linq;

namespace Renrano.UI.Sign.ViewModels
{
    /// <summary>
    /// The contract name and namespace fix the serialized element identity, so renaming the class
    /// leaves the wire format unchanged but editing these strings does not.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "TeamLicense", Namespace = "http://schema.example/2011/sign")]
    public class TeamLicense : Entity
    {
        /// <summary>
        /// Each backing field is assigned only inside its own setter below, which keeps every
        /// change wrapped in the before/after notification pair.
        /// </summary>
        private bool active;
        private bool isEnabled;
        private string id;
        /// <summary>
        /// Together with the other nullable dates, this field starts empty, so the first assignment
        /// to its property always notifies, even when the assigned value is also null.
        /// </summary>
        private System.Nullable<System.DateTime> orderAt;
        private System.Nullable<System.DateTime> startAt;
        private System.Nullable<System.DateTime> endAt;
        private System.Nullable<System.DateTime> limitAt;
        private string assignUser;
        private string assignUserSignature;
        private bool assignStandalone;

        /// <summary>
        /// Fields keep their defaults here: false for the flags and null for the strings and dates.
        /// </summary>
        public TeamLicense()
        {
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual bool Active
        {
            get
            {
                return this.active;
            }
            set
            {
                // Assigning the same bool does nothing, so the sibling loop in
                // OnAfterPropertyChanged can set Active to false on already inactive licenses
                // without raising events.
                if ((this.active.Equals(value) != true))
                {
                    // The before-notification runs while the old value is still stored, and the
                    // after-notification runs once the new value is in place, so handlers can
                    // compare both states.
                    this.OnBeforePropertyChanged("Active", this);
                    this.active = value;
                    this.OnAfterPropertyChanged("Active", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual bool IsEnabled
        {
            get
            {
                return this.isEnabled;
            }
            set
            {
                if ((this.isEnabled.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsEnabled", this);
                    this.isEnabled = value;
                    this.OnAfterPropertyChanged("IsEnabled", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Calling Equals on a null string would throw, so an empty stored ID takes the
                // else branch, which notifies unconditionally: assigning null over null still
                // raises both events.
                if ((this.id != null))
                {
                    // String equality here is ordinal and case-sensitive: changing "ab" to "AB"
                    // notifies, and clearing a set ID to null also notifies because Equals(null)
                    // is false.
                    if ((this.id.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ID", this);
                        this.id = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.id = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Nullable<System.DateTime> OrderAt
        {
            get
            {
                return this.orderAt;
            }
            set
            {
                // For a nullable date, the null comparison tests HasValue; an empty stored date
                // always notifies, while a stored date notifies only when the new value differs or
                // is null.
                if ((this.orderAt != null))
                {
                    // Nullable Equals compares the underlying DateTime values, so reassigning an
                    // identical date, including its Kind-independent ticks, raises no events.
                    if ((this.orderAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("OrderAt", this);
                        this.orderAt = value;
                        this.OnAfterPropertyChanged("OrderAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("OrderAt", this);
                    this.orderAt = value;
                    this.OnAfterPropertyChanged("OrderAt", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Nullable<System.DateTime> StartAt
        {
            get
            {
                return this.startAt;
            }
            set
            {
                if ((this.startAt != null))
                {
                    if ((this.startAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("StartAt", this);
                        this.startAt = value;
                        this.OnAfterPropertyChanged("StartAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("StartAt", this);
                    this.startAt = value;
                    this.OnAfterPropertyChanged("StartAt", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Nullable<System.DateTime> EndAt
        {
            get
            {
                return this.endAt;
            }
            set
            {
                if ((this.endAt != null))
                {
                    if ((this.endAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EndAt", this);
                        this.endAt = value;
                        this.OnAfterPropertyChanged("EndAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("EndAt", this);
                    this.endAt = value;
                    this.OnAfterPropertyChanged("EndAt", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual System.Nullable<System.DateTime> LimitAt
        {
            get
            {
                return this.limitAt;
            }
            set
            {
                if ((this.limitAt != null))
                {
                    if ((this.limitAt.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("LimitAt", this);
                        this.limitAt = value;
                        this.OnAfterPropertyChanged("LimitAt", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LimitAt", this);
                    this.limitAt = value;
                    this.OnAfterPropertyChanged("LimitAt", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string AssignUser
        {
            get
            {
                return this.assignUser;
            }
            set
            {
                if ((this.assignUser != null))
                {
                    if ((this.assignUser.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AssignUser", this);
                        this.assignUser = value;
                        this.OnAfterPropertyChanged("AssignUser", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AssignUser", this);
                    this.assignUser = value;
                    this.OnAfterPropertyChanged("AssignUser", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string AssignUserSignature
        {
            get
            {
                return this.assignUserSignature;
            }
            set
            {
                if ((this.assignUserSignature != null))
                {
                    if ((this.assignUserSignature.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AssignUserSignature", this);
                        this.assignUserSignature = value;
                        this.OnAfterPropertyChanged("AssignUserSignature", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AssignUserSignature", this);
                    this.assignUserSignature = value;
                    this.OnAfterPropertyChanged("AssignUserSignature", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual bool AssignStandalone
        {
            get
            {
                return this.assignStandalone;
            }
            set
            {
                if ((this.assignStandalone.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("AssignStandalone", this);
                    this.assignStandalone = value;
                    this.OnAfterPropertyChanged("AssignStandalone", this);
                }
            }
        }

        /// <summary>
        /// Enforces at most one active license per parent collection. Setting this Active to true
        /// turns off every other license sharing its collection; setting it to false leaves the
        /// siblings untouched.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // The base handling runs first for every property, before any sibling license is
            // switched off.
            base.OnAfterPropertyChanged(propertyName, sender);
            // Only Active changes go further, and only when the license is attached to a
            // CertificationSwitchViewModel parent.
            if (((propertyName == "Active")
                        && (this.GetParent<CertificationSwitchViewModel>() != null)))
            {
                CertificationSwitchViewModel viewmodel = this.GetParent<CertificationSwitchViewModel>();
                // A deactivation does nothing here, so a collection may legitimately end up with
                // no active license.
                if (((this.Active == true)
                            && (viewmodel != null)))
                {
                    // Each collection is checked on its own, so a license contained in both clears
                    // the other licenses in both.
                    if ((viewmodel.Cir_Licenses.Contains(this) == true))
                    {
                        foreach (TeamLicense item in viewmodel.Cir_Licenses)
                        {
                            if ((item != this))
                            {
                                // Example: with A active and C inactive, setting B.Active to true
                                // sets A.Active to false, raising A's own notifications. A then
                                // re-enters this override with Active false and stops there. C is
                                // skipped by the equality guard, leaving only B active.
                                item.Active = false;
                            }
                        }
                    }
                    if ((viewmodel.Pcb_Licenses.Contains(this) == true))
                    {
                        foreach (TeamLicense item in viewmodel.Pcb_Licenses)
                        {
                            if ((item != this))
                            {
                                item.Active = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
