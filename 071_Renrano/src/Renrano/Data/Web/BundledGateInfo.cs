namespace Renrano.Data.Web {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.widgetco.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.widgetco.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="BundledGateInfo", Namespace="http://schemas.widgetco.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BundledGateInfo : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string gateNumberField;

        public BundledGateInfo() {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string GateNumber {
            get {
                return this.gateNumberField;
            }
            set {
                if ((this.gateNumberField != null)) {
                    if ((this.gateNumberField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GateNumber", this);
                        this.gateNumberField = value;
                        this.OnAfterPropertyChanged("GateNumber", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GateNumber", this);
                    this.gateNumberField = value;
                    this.OnAfterPropertyChanged("GateNumber", this);
                }
            }
        }
    }
}
