namespace Renrano.Data.Web {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.widgetco.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.widgetco.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GateAssign", Namespace="http://schemas.widgetco.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GateAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string gateIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pinNumberField;

        public GateAssign() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string GateID {
            get {
                return this.gateIDField;
            }
            set {
                if ((this.gateIDField != null)) {
                    if ((this.gateIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GateID", this);
                        this.gateIDField = value;
                        this.OnAfterPropertyChanged("GateID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GateID", this);
                    this.gateIDField = value;
                    this.OnAfterPropertyChanged("GateID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string PinNumber {
            get {
                return this.pinNumberField;
            }
            set {
                if ((this.pinNumberField != null)) {
                    if ((this.pinNumberField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("PinNumber", this);
                        this.pinNumberField = value;
                        this.OnAfterPropertyChanged("PinNumber", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("PinNumber", this);
                    this.pinNumberField = value;
                    this.OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
