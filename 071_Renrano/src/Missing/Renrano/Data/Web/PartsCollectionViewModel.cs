/*
 * Holds a named list of part headers together with an address and one selected header, for
 * data-contract and XML serialization. Every setter wraps the store in the Entity before and after
 * change calls, so listeners see each assignment, and the Parts getter creates its list on first
 * read.
 */
namespace Renrano.Data.Web {
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A named collection of parts headers (from the address Url) with its selected one, as
    /// ApplicationViewModel lists them.
    /// </summary>
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="PartsCollectionViewModel", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class PartsCollectionViewModel : Entity {

        /// <summary>
        /// Backing fields are hidden from editor completion; code should go through the properties
        /// so the change calls run.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private ObservableCollection<AbstractHeader> partsField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private AbstractHeader selectedTwoField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string nameField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string urlField;

        [DataMemberAttribute()]
        [XmlElementAttribute("Parts", Order=0)]
        public virtual ObservableCollection<AbstractHeader> Parts {
            get {
                // A null list, whether never set or set to null, is replaced by a new empty
                // collection on read, so Parts never returns null; this path raises only the after
                // call, under the name partsField.
                if ((this.partsField == null)) {
                    this.partsField = new ObservableCollection<AbstractHeader>();
                    this.OnAfterPropertyChanged("partsField", this);
                }
                return this.partsField;
            }
            set {
                // The setter stores null as given; the next read then replaces it with an empty
                // list.
                this.OnBeforePropertyChanged("Parts", this);
                this.partsField = value;
                this.OnAfterPropertyChanged("Parts", this);
            }
        }

        /// <summary>
        /// SelectedTwo is not checked against Parts, so it may hold a header that is not in the
        /// list, or null.
        /// </summary>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual AbstractHeader SelectedTwo {
            get { return this.selectedTwoField; }
            set {
                this.OnBeforePropertyChanged("SelectedTwo", this);
                this.selectedTwoField = value;
                this.OnAfterPropertyChanged("SelectedTwo", this);
            }
        }

        [DataMemberAttribute()]
        [XmlElementAttribute(Order=2)]
        public virtual string Name {
            get { return this.nameField; }
            set {
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMemberAttribute()]
        [XmlElementAttribute(Order=3)]
        public virtual string Url {
            get { return this.urlField; }
            set {
                this.OnBeforePropertyChanged("Url", this);
                this.urlField = value;
                this.OnAfterPropertyChanged("Url", this);
            }
        }
    }
}
