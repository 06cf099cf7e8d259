namespace Renrano.Data.Web {
    using System.Collections.ObjectModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SymbolGroupPinAssign", Namespace="http://schemas.vendor.example/2011/api")]
    public class SymbolGroupPinAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<GateAssign> gateAssignsField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string dummyField;
        
        public SymbolGroupPinAssign() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GateAssigns", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<GateAssign> GateAssigns {
            get {
                if ((this.gateAssignsField == null)) {
                    this.gateAssignsField = new ObservableCollection<GateAssign>();
                    this.OnAfterPropertyChanged("gateAssignsField", this);
                }
                return this.gateAssignsField;
            }
            set {
                if ((this.gateAssignsField != null)) {
                    if ((this.gateAssignsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GateAssigns", this);
                        this.gateAssignsField = value;
                        this.OnAfterPropertyChanged("GateAssigns", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GateAssigns", this);
                    this.gateAssignsField = value;
                    this.OnAfterPropertyChanged("GateAssigns", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string dummy {
            get {
                return this.dummyField;
            }
            set {
                if ((this.dummyField != null)) {
                    if ((this.dummyField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("dummy", this);
                        this.dummyField = value;
                        this.OnAfterPropertyChanged("dummy", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("dummy", this);
                    this.dummyField = value;
                    this.OnAfterPropertyChanged("dummy", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
