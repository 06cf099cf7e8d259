/*
 * Holds the five text values that describe one footprint choice in the dialog, each exposed as a
 * serializable property that raises change notifications through the base class. Every setter
 * follows the same path: it returns at once when the stored value already equals the new one, and
 * otherwise notifies before the write, stores the value, then notifies after it. Nothing here ties
 * the values to one another; they only appear together when an AssignableLibrary keeps a list of
 * these objects.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Serialized data is matched on this contract name and namespace, so renaming the class alone
    /// leaves the serialized form unchanged, while changing these strings does not.
    /// </summary>
    [DataContract(Name = "AssignableFootPrint", Namespace = "http://schema.example/2011")]
    public class AssignableFootPrint : VisualBase
    {
        #region フィールド

#pragma warning disable LM1000
        private string _instance_id;

        private string _path;

        private string _name;
        
        private string _sub_type;

        private string _pin_signature;

        #endregion

        #region プロパティ

        [DataMember()]
        public virtual string InstanceId
        {
            get
            {
                return this._instance_id;
            }
            set
            {
                // The short-cut applies only once a value is stored: while the field is null, even
                // assigning null again runs both notifications. string.Equals is ordinal and
                // case-sensitive, so a value that differs only in case counts as a change.
                if ((this._instance_id != null))
                {
                    if (this._instance_id.Equals(value))
                    {
                        return;
                    }
                }
                // Handlers of the before notification still read the old value through the getter,
                // and the after notification sees the new one, so this order has to stay as it is.
                this.OnBeforePropertyChanged("InstanceId", this);
                this._instance_id = value;
                this.OnAfterPropertyChanged("InstanceId", this);
            }
        }

        [DataMember()]
        public virtual string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                if ((this._path != null))
                {
                    if (this._path.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Path", this);
                this._path = value;
                this.OnAfterPropertyChanged("Path", this);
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
        public virtual string SubType
        {
            get
            {
                return this._sub_type;
            }
            set
            {
                if ((this._sub_type != null))
                {
                    if (this._sub_type.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SubType", this);
                this._sub_type = value;
                this.OnAfterPropertyChanged("SubType", this);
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

#pragma warning restore LM1000
        #endregion
    }
}
