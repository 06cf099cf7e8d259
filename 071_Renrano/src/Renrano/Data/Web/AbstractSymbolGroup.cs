namespace Renrano.Data.Web {
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GateBundleSymbolGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GateBundleSymbolGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SymbolGroup))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractSymbolGroup", Namespace="http://schemas.vendor.example/2011/api")]
    public class AbstractSymbolGroup : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<SymbolGroupPinAssign> pinsField;
        
        public AbstractSymbolGroup() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField != null)) {
                    if ((this.idField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pins", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<SymbolGroupPinAssign> Pins {
            get {
                if ((this.pinsField == null)) {
                    this.pinsField = new ObservableCollection<SymbolGroupPinAssign>();
                    this.OnAfterPropertyChanged("pinsField", this);
                }
                return this.pinsField;
            }
            set {
                if ((this.pinsField != null)) {
                    if ((this.pinsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Pins", this);
                        this.pinsField = value;
                        this.OnAfterPropertyChanged("Pins", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Pins", this);
                    this.pinsField = value;
                    this.OnAfterPropertyChanged("Pins", this);
                }
            }
        }
    }
}
