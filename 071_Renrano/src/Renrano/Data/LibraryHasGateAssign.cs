namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasGateAssign", Namespace="http://schemas.vendor.example/2011")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class LibraryHasGateAssign : Renrano.Data.Entity {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string gateInstanceIDField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string pinNumberField;

        public LibraryHasGateAssign Clone() {
            var obj = new LibraryHasGateAssign();
            obj.GateInstanceID = this.gateInstanceIDField;
            obj.PinNumber = this.pinNumberField;
            return obj;
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public LibraryHasGateAssign() {
        }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string GateInstanceID {
            get {
                return this.gateInstanceIDField;
            }
            set {
                if ((this.gateInstanceIDField != null)) {
                    if ((this.gateInstanceIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("GateInstanceID", this);
                        this.gateInstanceIDField = value;
                        this.OnAfterPropertyChanged("GateInstanceID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("GateInstanceID", this);
                    this.gateInstanceIDField = value;
                    this.OnAfterPropertyChanged("GateInstanceID", this);
                }
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
}
