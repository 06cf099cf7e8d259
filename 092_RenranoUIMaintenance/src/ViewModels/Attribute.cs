/*
 * Holds a checked flag, a name and a value as a serializable entity. Each setter calls
 * OnBeforePropertyChanged, assigns the field, then calls OnAfterPropertyChanged with the same
 * PropertyPath code, so handlers run first while the old value is stored and again after the new
 * one is.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data;

namespace Renrano.UI.Maintenance.ViewModels
{
    [DataContract(Name = "Attribute", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class Attribute : Entity
    {
        private System.Nullable<bool> isChecked;

        private string name;

        private string value;

        public Attribute()
        {
        }

        [DataMember]
        public virtual System.Nullable<bool> IsChecked
        {
            get
            {
                return this.isChecked;
            }

            set
            {
                // The setter skips only when a value is already held and equals the incoming one,
                // so while the field is null, even assigning null again raises both notifications.
                if ((!this.isChecked.HasValue || this.isChecked.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)12009), this);
                    this.isChecked = value;
                    this.OnAfterPropertyChanged(((PropertyPath)12009), this);
                }
            }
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
                // With name "a", assigning "a" does nothing, while assigning null notifies because
                // Equals(null) returns false.
                if ((this.name == null || this.name.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11987), this);
                    this.name = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11987), this);
                }
            }
        }

        [DataMember]
        public virtual string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                if ((this.value == null || this.value.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged(((PropertyPath)11992), this);
                    this.value = value;
                    this.OnAfterPropertyChanged(((PropertyPath)11992), this);
                }
            }
        }
    }
}
