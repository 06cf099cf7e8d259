/*
 * Describes a license as a serializable entity with a name, an identifier and four optional
 * timestamps for order, limit and the active period. Every property follows one pattern: it
 * compares the incoming value with the stored field and, on a change, raises
 * OnBeforePropertyChanged, stores the value, then raises OnAfterPropertyChanged with that
 * property's own PropertyPath code. No rule ties the dates together, so any combination, such as
 * an end before its start, is stored as given.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data;

namespace Renrano.UI.Maintenance.ViewModels
{
    [DataContract(Name = "License", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class License : Entity
    {
        private string name;

        private string id;

        /// <summary>
        /// Each date field is null until a setter assigns it, and no default DateTime is put in its
        /// place.
        /// </summary>
        private System.Nullable<System.DateTime> orderAt;

        private System.Nullable<System.DateTime> limitAt;

        private System.Nullable<System.DateTime> activeStartAt;

        private System.Nullable<System.DateTime> activeEndAt;

        public License()
        {
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // string.Equals compares ordinally and case-sensitively, so changing "abc" to
                // "ABC" raises both notifications.
                if ((this.name == null || this.name.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11998), this);
                    this.name = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11998), this);
                }
            }
        }

        [DataMember]
        public virtual string ID
        {
            get
            {
                return this.id;
            }

            set
            {
                if ((this.id == null || this.id.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11971), this);
                    this.id = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11971), this);
                }
            }
        }

        [DataMember]
        public virtual System.Nullable<System.DateTime> OrderAt
        {
            get
            {
                return this.orderAt;
            }

            set
            {
                // With a stored date, assigning the same ticks skips the notifications, even if
                // DateTimeKind differs, because DateTime equality ignores Kind; assigning null
                // still notifies. With no stored date, every assignment notifies, including null.
                if ((!this.orderAt.HasValue || this.orderAt.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11974), this);
                    this.orderAt = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11974), this);
                }
            }
        }

        [DataMember]
        public virtual System.Nullable<System.DateTime> LimitAt
        {
            get
            {
                return this.limitAt;
            }

            set
            {
                if ((!this.limitAt.HasValue || this.limitAt.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11982), this);
                    this.limitAt = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11982), this);
                }
            }
        }

        [DataMember]
        public virtual System.Nullable<System.DateTime> ActiveStartAt
        {
            get
            {
                return this.activeStartAt;
            }

            set
            {
                if ((!this.activeStartAt.HasValue || this.activeStartAt.Equals(value) != true))
                {
                    // The before call runs while the field still holds the old date, so a handler
                    // can still read the previous start of the active period.
                    this.OnBeforePropertyChanged(((PropertyPath)10550), this);
                    this.activeStartAt = value;
                    this.OnAfterPropertyChanged(((PropertyPath)10550), this);
                }
            }
        }

        [DataMember]
        public virtual System.Nullable<System.DateTime> ActiveEndAt
        {
            get
            {
                return this.activeEndAt;
            }

            set
            {
                if ((!this.activeEndAt.HasValue || this.activeEndAt.Equals(value) != true))
                {
                    // The calls run in sequence, so if OnBeforePropertyChanged throws, neither the
                    // assignment nor the after call takes place.
                    this.OnBeforePropertyChanged(((PropertyPath)10532), this);
                    this.activeEndAt = value;
                    this.OnAfterPropertyChanged(((PropertyPath)10532), this);
                }
            }
        }
    }
}
