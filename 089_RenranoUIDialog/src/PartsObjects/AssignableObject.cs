/*
 * Holds four serializable string properties: an instance id, a path, a name and a subtype. Each is
 * backed by a private field that starts null. All four setters share one pattern: they return
 * early when the stored value is non-null and equal to the new one. Otherwise they call the
 * before-change hook, store the value and call the after-change hook, so each real change is
 * bracketed by the two calls.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Namespace = "http://schema.partsdesign.example/2011", Name = "AssignableObject")]
    public partial class AssignableObject : VisualBase
    {
        public AssignableObject():base()
        {
        }

        [DataMember]
        public virtual string InstanceId
        {
            get
            {
                return _InstanceId;
            }
            set
            {
                // The equality check runs only when the field is non-null. Assigning null over
                // null still raises both hooks, while assigning "a" over "a" raises neither.
                if (_InstanceId != null)
                {
                    if (_InstanceId.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("InstanceId", this);
                _InstanceId = value;
                OnAfterPropertyChanged("InstanceId", this);
            }
        }
        private string _InstanceId = null;

        [DataMember]
        public virtual string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                if (_Path != null)
                {
                    // Same pattern as InstanceId. string.Equals is an ordinal comparison, so "Pin"
                    // replacing "pin" counts as a change and raises both hooks.
                    if (_Path.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Path", this);
                _Path = value;
                OnAfterPropertyChanged("Path", this);
            }
        }
        private string _Path = null;

        [DataMember]
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != null)
                {
                    if (_Name.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Name", this);
                _Name = value;
                OnAfterPropertyChanged("Name", this);
            }
        }
        private string _Name = null;

        [DataMember]
        public virtual string SubType
        {
            get
            {
                return _SubType;
            }
            set
            {
                if (_SubType != null)
                {
                    if (_SubType.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SubType", this);
                _SubType = value;
                OnAfterPropertyChanged("SubType", this);
            }
        }
        private string _SubType = null;
    }
}
