/*
 * Holds six independent string values as a serializable list-view row: ID, Name and Type, plus
 * ID_org, Name_org and Type_org, with no code tying each pair together. Every setter follows one
 * pattern. When the stored value would change, it calls OnBeforePropertyChanged with the property
 * name and this object, stores the value, then calls OnAfterPropertyChanged. Observers therefore
 * see the old value first and the new value afterwards. Edit and selection flags come from
 * ListViewItemModel, and the DataContract and DataMember attributes make all six properties part
 * of the serialized form.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "EnvironmentAssign", Namespace = "http://schema.designtool.example/2011")]
    public class EnvironmentAssign : ListViewItemModel
    {
        /// <summary>
        /// Every backing field starts as null, and the setters treat a null field specially, so the
        /// first assignment to each property raises both notifications whatever the value.
        /// </summary>
        string id;

        string name;

        string type;

        string idOrg;

        string nameOrg;

        string typeOrg;

        public EnvironmentAssign() { }

#region プロパティ宣言
        //プロパティ ID
        [DataMember]
        public virtual string ID {
            get { return this.id; }
            set {
                // While the field is null no comparison is made, so any assignment raises the pair
                // of notifications, even assigning null again; for example, setting ID to null
                // twice on a new object notifies both times.
                if ((this.id == null)) {
                    this.OnBeforePropertyChanged("ID", this);
                    this.id = value;
                    OnAfterPropertyChanged("ID", this);
                }
                else {
                    // string.Equals compares ordinally and case-sensitively, so changing "A" to
                    // "a" counts as a change; a null value makes Equals return false, so clearing
                    // a non-null ID also notifies.
                    if (this.id.Equals(value) == false) {
                        this.OnBeforePropertyChanged("ID", this);
                        // The field is written between the two notifications, so a handler of the
                        // before call still reads the old value through the getter, and a handler
                        // of the after call reads the new one.
                        this.id = value;
                        OnAfterPropertyChanged("ID", this);
                    }
                }
            }
        }

        //プロパティ Name
        [DataMember]
        public virtual string Name {
            get { return this.name; }
            set {
                if ((this.name == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    OnAfterPropertyChanged("Name", this);
                }
                else {
                    if (this.name.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.name = value;
                        OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }

        //プロパティ Type
        [DataMember]
        public virtual string Type {
            get { return this.type; }
            set {
                if ((this.type == null)) {
                    this.OnBeforePropertyChanged("Type", this);
                    this.type = value;
                    OnAfterPropertyChanged("Type", this);
                }
                else {
                    if (this.type.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Type", this);
                        this.type = value;
                        OnAfterPropertyChanged("Type", this);
                    }
                }
            }
        }

        //プロパティ ID_org
        [DataMember]
        public virtual string ID_org {
            // The _org setters repeat the same null-then-Equals rule on their own fields; setting
            // ID never touches idOrg, and setting ID_org never touches id.
            get { return this.idOrg; }
            set {
                if ((this.idOrg == null)) {
                    this.OnBeforePropertyChanged("ID_org", this);
                    this.idOrg = value;
                    OnAfterPropertyChanged("ID_org", this);
                }
                else {
                    if (this.idOrg.Equals(value) == false) {
                        this.OnBeforePropertyChanged("ID_org", this);
                        this.idOrg = value;
                        OnAfterPropertyChanged("ID_org", this);
                    }
                }
            }
        }

        //プロパティ Name_org
        [DataMember]
        public virtual string Name_org {
            get { return this.nameOrg; }
            set {
                if ((this.nameOrg == null)) {
                    this.OnBeforePropertyChanged("Name_org", this);
                    this.nameOrg = value;
                    OnAfterPropertyChanged("Name_org", this);
                }
                else {
                    if (this.nameOrg.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Name_org", this);
                        this.nameOrg = value;
                        OnAfterPropertyChanged("Name_org", this);
                    }
                }
            }
        }

        //プロパティ Type_org
        [DataMember]
        public virtual string Type_org {
            get { return this.typeOrg; }
            set {
                if ((this.typeOrg == null)) {
                    this.OnBeforePropertyChanged("Type_org", this);
                    this.typeOrg = value;
                    OnAfterPropertyChanged("Type_org", this);
                }
                else {
                    if (this.typeOrg.Equals(value) == false) {
                        this.OnBeforePropertyChanged("Type_org", this);
                        this.typeOrg = value;
                        OnAfterPropertyChanged("Type_org", this);
                    }
                }
            }
        }
#endregion
    }
}
