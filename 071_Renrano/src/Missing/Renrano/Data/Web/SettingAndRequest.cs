/*
 * Two serializable entities for a parts request: Setting carries a list of categories, and Request
 * pairs one Setting with a list of parts. Each setter returns early when given the same reference,
 * so no change calls fire for a no-op, and otherwise wraps the store in the Entity before and
 * after calls.
 */
namespace Renrano.Data.Web {
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The categories a parts request is made under. The schema converter saves and loads it as
    /// MessagePackSerializeSchemaSetting.
    /// </summary>
    [DataContract(Name = "Setting", Namespace = "http://schemas.zaldarel.com/2011/api")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
    public class Setting : Entity {
        private ObservableCollection<Category> categoriesField;

        [DataMember]
        [XmlArray(Order = 0)]
        public virtual ObservableCollection<Category> Categories {
            // No list is created on read, so Categories is null until set; callers must check
            // before use.
            get { return this.categoriesField; }
            set {
                // The check compares references, so a new collection with equal contents still
                // counts as a change.
                if (ReferenceEquals(this.categoriesField, value)) return;
                this.OnBeforePropertyChanged("Categories", this);
                this.categoriesField = value;
                this.OnAfterPropertyChanged("Categories", this);
            }
        }
    }

    /// <summary>
    /// A parts request: its setting and the parts it carries. The schema converter saves and loads
    /// it as MessagePackSerializeSchemaRequest.
    /// </summary>
    [DataContract(Name = "Request", Namespace = "http://schemas.zaldarel.com/2011/api")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
    public class Request : Entity {
        private Setting settingField;
        private ObservableCollection<PartsBase> partsField;

        [DataMember]
        [XmlElement(Order = 0)]
        public virtual Setting Setting {
            get { return this.settingField; }
            set {
                // Assigning the same Setting instance again raises nothing; changes made inside
                // that Setting are not reported through this property.
                if (ReferenceEquals(this.settingField, value)) return;
                this.OnBeforePropertyChanged("Setting", this);
                this.settingField = value;
                this.OnAfterPropertyChanged("Setting", this);
            }
        }

        [DataMember]
        [XmlArray(Order = 1)]
        public virtual ObservableCollection<PartsBase> Parts {
            // Like Categories, Parts stays null until assigned.
            get { return this.partsField; }
            set {
                if (ReferenceEquals(this.partsField, value)) return;
                this.OnBeforePropertyChanged("Parts", this);
                this.partsField = value;
                this.OnAfterPropertyChanged("Parts", this);
            }
        }
    }
}
