/*
 * Holds one selectable pin row (a flag plus number and name strings) as a data-contract entity,
 * and wraps each assignment in the base entity's before/after change notices. The flag notifies
 * only when its value actually changes. The two string setters use a null-aware rule: while the
 * stored value is null, any assignment notifies, even assigning null again. Once the value is
 * non-null, only a value that differs by string equality notifies, and assigning null counts as a
 * change.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    
    [DataContractAttribute(Name="LibraryHasPinColumnBase", Namespace="http://schema.vendor.example/2011")]
    public class LibraryHasPinColumnBase : Renrano.Data.Entity
    {
        
        private bool _IsSelected;
        
        private string _PinNumber;
        
        private string _PinName;
        
        public LibraryHasPinColumnBase()
        {
        }
        
        [DataMemberAttribute()]
        public virtual bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                // A bool compares by value, so setting true twice raises the notices once; the
                // before notice goes out while the property still returns the old value.
                if ((this._IsSelected.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsSelected", this);
                    this._IsSelected = value;
                    this.OnAfterPropertyChanged("IsSelected", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public virtual string PinNumber
        {
            get
            {
                return this._PinNumber;
            }
            set
            {
                // Example: from "1" to "1" nothing fires; from "1" to "2" or to null both notices
                // fire, since "1".Equals(null) is false.
                if (((this._PinNumber != null) 
                            && (this._PinNumber.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PinNumber", this);
                    this._PinNumber = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
                else if ((this._PinNumber == null))
                {
                    OnBeforePropertyChanged("PinNumber", this);
                    this._PinNumber = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }
        
        [DataMemberAttribute()]
        public virtual string PinName
        {
            get
            {
                return this._PinName;
            }
            set
            {
                // PinName follows the same null-aware rule as PinNumber.
                if (((this._PinName != null) 
                            && (this._PinName.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("PinName", this);
                    this._PinName = value;
                    OnAfterPropertyChanged("PinName", this);
                }
                else if ((this._PinName == null))
                {
                    OnBeforePropertyChanged("PinName", this);
                    this._PinName = value;
                    OnAfterPropertyChanged("PinName", this);
                }
            }
        }
    }
}
