namespace Renrano.Data.Web {
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SymbolGroup", Namespace="http://schemas.vendor.example/2011/api")]
    public class SymbolGroup : AbstractSymbolGroup {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<Gate> gatesField;
        
        public SymbolGroup() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Gates", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<Gate> Gates {
            get {
                if ((this.gatesField == null)) {
                    this.gatesField = new ObservableCollection<Gate>();
                    this.OnAfterPropertyChanged("gatesField", this);
                }
                return this.gatesField;
            }
            set {
                if ((this.gatesField != null)) {
                    if ((this.gatesField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Gates", this);
                        this.gatesField = value;
                        this.OnAfterPropertyChanged("Gates", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Gates", this);
                    this.gatesField = value;
                    this.OnAfterPropertyChanged("Gates", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
