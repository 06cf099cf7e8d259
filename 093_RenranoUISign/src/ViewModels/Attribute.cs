/*
 * Serializable data-contract model that holds an optional checked flag, a name and a value; each
 * setter wraps its field write between the base entity's before-change and after-change
 * notifications.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Sign.ViewModels {
    [DataContract(Name = "Attribute", Namespace = "http://schema.vendor.example/2011/sign")]
    public class Attribute : Entity {
        private bool? _isChecked;
        private string _name;
        private string _value;

        public Attribute() { }

        [DataMember]
        public virtual bool? IsChecked {
            get {
                return _isChecked;
            }
            set {
                // Notifications fire whenever the stored flag is null, even if the new value is
                // also null; otherwise they fire only when Equals finds a difference, so setting
                // true over true does nothing.
                if(_isChecked == null || !_isChecked.Equals(value)) {
                    OnBeforePropertyChanged("IsChecked", this);
                    _isChecked = value;
                    OnAfterPropertyChanged("IsChecked", this);
                }
            }
        }

        [DataMember]
        public virtual string Name {
            get {
                return _name;
            }
            set {
                // Replacing "a" with null still notifies, because "a".Equals(null) is false.
                if(_name == null || !_name.Equals(value)) {
                    OnBeforePropertyChanged("Name", this);
                    _name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public virtual string Value {
            get {
                return _value;
            }
            set {
                // Same change test as Name.
                if(_value == null || !_value.Equals(value)) {
                    OnBeforePropertyChanged("Value", this);
                    _value = value;
                    OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
