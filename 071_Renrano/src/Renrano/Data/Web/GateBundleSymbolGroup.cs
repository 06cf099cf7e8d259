namespace Renrano.Data.Web {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.widgetco.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.widgetco.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GateBundleSymbolGroup", Namespace="http://schemas.widgetco.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GateBundleSymbolGroup : AbstractSymbolGroup {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<GateBundle> bundlesField;

        public GateBundleSymbolGroup() {
        }

        [System.Xml.Serialization.XmlElementAttribute("Bundles", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<GateBundle> Bundles {
            get {
                if ((this.bundlesField == null)) {
                    this.bundlesField = new System.Collections.ObjectModel.ObservableCollection<GateBundle>();
                    this.OnAfterPropertyChanged("bundlesField", this);
                }
                return this.bundlesField;
            }
            set {
                if ((this.bundlesField != null)) {
                    if ((this.bundlesField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Bundles", this);
                        this.bundlesField = value;
                        this.OnAfterPropertyChanged("Bundles", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Bundles", this);
                    this.bundlesField = value;
                    this.OnAfterPropertyChanged("Bundles", this);
                }
            }
        }
    }
}
