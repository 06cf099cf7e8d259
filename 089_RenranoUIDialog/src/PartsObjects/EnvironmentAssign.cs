using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Data contract for one environment assignment in a list view. Each current value has a
    /// matching *_org value, and setting one never touches the other.
    /// </summary>
    [DataContract(Name = "EnvironmentAssign", Namespace = "http://schema.designtool.example/2011")]
    public class EnvironmentAssign : ListViewItemModel
    {
        string xjq;

        string xjr;

        string xjs;

        string xjt;

        string xju;

        string xjv;

        /// <summary>
        /// DataContractSerializer creates instances without running this constructor and fills them
        /// through the property setters. Deserializing therefore raises the change notifications
        /// below.
        /// </summary>
        public EnvironmentAssign() { }

#region プロパティ宣言
        //プロパティ ID
        [DataMember]
        public virtual string ID {
            get { return this.xjq; }
            // While the field is null, every assignment raises both notifications, even when null
            // is assigned again. Once a value is set, only a value that differs by ordinal Equals
            // raises them, and that includes assigning null.
            set {
                if ((this.xjq == null)) {
                    // Before-handlers run while the old value is still stored. After-handlers see
                    // the new one.
                    this.OnBeforePropertyChanged("ID", this);
                    this.xjq = value;
                    OnAfterPropertyChanged("ID", this);
                }
                else {
                    if (this.xjq.Equals(value) == false) {
                        this.OnBeforePropertyChanged("ID", this);
                        this.xjq = value;
                        OnAfterPropertyChanged("ID", this);
                    }
                }
            }
        }

        //プロパティ Name
        [DataMember]
        public virtual string Name {
            get { return this.xjr; }
            set {
                if ((this.xjr == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.xjr = value;
                    OnAfterPropertyChanged("Name", this);
                }
                else {
                    if (this.xjr.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.xjr = value;
                        OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }

        //プロパティ Type
        [DataMember]
        public virtual string Type {
            get { return this.xjs; }
            set {
                if ((this.xjs == null)) {
                    this.OnBeforePropertyChanged("Type", this);
                    this.xjs = value;
                    OnAfterPropertyChanged("Type", this);
                }
                else {
                    if (this.xjs.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Type", this);
                        this.xjs = value;
                        OnAfterPropertyChanged("Type", this);
                    }
                }
            }
        }

        //プロパティ ID_org
        [DataMember]
        public virtual string ID_org {
            get { return this.xjt; }
            // The *_org setters follow the same null-then-Equals rule as the current-value
            // setters, so restoring the original value raises the same notifications as an edit.
            set {
                if ((this.xjt == null)) {
                    this.OnBeforePropertyChanged("ID_org", this);
                    this.xjt = value;
                    OnAfterPropertyChanged("ID_org", this);
                }
                else {
                    if (this.xjt.Equals(value) == false) {
                        this.OnBeforePropertyChanged("ID_org", this);
                        this.xjt = value;
                        OnAfterPropertyChanged("ID_org", this);
                    }
                }
            }
        }

        //プロパティ Name_org
        [DataMember]
        public virtual string Name_org {
            get { return this.xju; }
            set {
                if ((this.xju == null)) {
                    this.OnBeforePropertyChanged("Name_org", this);
                    this.xju = value;
                    OnAfterPropertyChanged("Name_org", this);
                }
                else {
                    if (this.xju.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name_org", this);
                        this.xju = value;
                        OnAfterPropertyChanged("Name_org", this);
                    }
                }
            }
        }

        //プロパティ Type_org
        [DataMember]
        public virtual string Type_org {
            get { return this.xjv; }
            set {
                if ((this.xjv == null)) {
                    this.OnBeforePropertyChanged("Type_org", this);
                    this.xjv = value;
                    OnAfterPropertyChanged("Type_org", this);
                }
                else {
                    if (this.xjv.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Type_org", this);
                        this.xjv = value;
                        OnAfterPropertyChanged("Type_org", this);
                    }
                }
            }
        }
#endregion
    }
}
