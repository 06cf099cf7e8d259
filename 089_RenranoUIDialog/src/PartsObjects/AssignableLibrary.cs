/*
 * Represents one library entry in the assignment dialog: its reference, name, value, instance id,
 * pin information, the footprints it may use and which of them is chosen. Every setter ignores an
 * unchanged value and otherwise wraps the write in before and after notifications from the base
 * class. Every property takes part in data contract serialization. FootPrints is created on first
 * read, so callers can add to it without a null check. This code does not tie SelectedFootPrint to
 * membership in FootPrints.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "AssignableLibrary", Namespace = "http://schema.example/2011")]
    public class AssignableLibrary : VisualBase
    {
        #region フィールド

        private string _reference;

        private string _name;

        private string _value;

        private string _instance_id;

        /// <summary>
        /// Three states: null while nothing has been stored, otherwise true or false.
        /// </summary>
        private Nullable<bool> _matched_pin;

        private string _pin_signature;

        private ObservableCollection<AssignableFootPrint> _foot_prints;

        private AssignableFootPrint _selected_foot_print;

        #endregion

        #region プロパティ

        /// <summary>
        /// Like every string property here, an equal value is ignored once a value is stored, but a
        /// null field always lets the assignment through.
        /// </summary>
        [DataMember()]
        public virtual string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                if ((this._reference != null))
                {
                    if (this._reference.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Reference", this);
                this._reference = value;
                this.OnAfterPropertyChanged("Reference", this);
            }
        }

        [DataMember()]
        public virtual string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != null))
                {
                    if (this._name.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Name", this);
                this._name = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMember()]
        public virtual string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != null))
                {
                    if (this._value.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Value", this);
                this._value = value;
                this.OnAfterPropertyChanged("Value", this);
            }
        }

        [DataMember()]
        public virtual string InstanceId
        {
            get
            {
                return this._instance_id;
            }
            set
            {
                if ((this._instance_id != null))
                {
                    if (this._instance_id.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("InstanceId", this);
                this._instance_id = value;
                this.OnAfterPropertyChanged("InstanceId", this);
            }
        }

        [DataMember()]
        public virtual Nullable<bool> MatchedPin
        {
            get
            {
                return this._matched_pin;
            }
            set
            {
                // HasValue takes the place of the null check used by the string properties.
                // Example: if true is stored and null is assigned, Equals is false, so the change
                // goes through; if nothing is stored and null is assigned, both notifications
                // still fire.
                if ((this._matched_pin.HasValue))
                {
                    if (this._matched_pin.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("MatchedPin", this);
                this._matched_pin = value;
                this.OnAfterPropertyChanged("MatchedPin", this);
            }
        }

        [DataMember()]
        public virtual string PinSignature
        {
            get
            {
                return this._pin_signature;
            }
            set
            {
                if ((this._pin_signature != null))
                {
                    if (this._pin_signature.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PinSignature", this);
                this._pin_signature = value;
                this.OnAfterPropertyChanged("PinSignature", this);
            }
        }

        [DataMember()]
        public virtual ObservableCollection<AssignableFootPrint> FootPrints
        {
            get
            {
                // Lazy creation raises only the after notification, with no before notification,
                // so a listener can see FootPrints announced as changed just because it was read.
                if ((this._foot_prints == null))
                {
                    this._foot_prints = new ObservableCollection<AssignableFootPrint>();
                    this.OnAfterPropertyChanged("FootPrints", this);
                }
                return this._foot_prints;
            }
            set
            {
                if ((this._foot_prints != null))
                {
                    // ObservableCollection does not override Equals, so this compares references:
                    // assigning a different collection with the same items still replaces the
                    // field and notifies.
                    if (this._foot_prints.Equals(value))
                    {
                        return;
                    }
                }
                // Replacing the list leaves SelectedFootPrint as it was, so it can still point at
                // an item of the old list.
                this.OnBeforePropertyChanged("FootPrints", this);
                this._foot_prints = value;
                this.OnAfterPropertyChanged("FootPrints", this);
            }
        }

        [DataMember()]
        public virtual AssignableFootPrint SelectedFootPrint
        {
            get
            {
                return this._selected_foot_print;
            }
            set
            {
                if ((this._selected_foot_print != null))
                {
                    // AssignableFootPrint defines no Equals of its own, so this comparison uses
                    // the one it inherits.
                    if (this._selected_foot_print.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SelectedFootPrint", this);
                this._selected_foot_print = value;
                this.OnAfterPropertyChanged("SelectedFootPrint", this);
            }
        }

        #endregion
    }
}
