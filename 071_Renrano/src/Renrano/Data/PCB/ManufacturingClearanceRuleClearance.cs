namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="ManufacturingClearanceRuleClearance")]
    [ProtoContract()]
    public class ManufacturingClearanceRuleClearance : EntityBase {
        
        private string object1Field;
        
        private string object2Field;
        
        private long valueField;
        
        public ManufacturingClearanceRuleClearance() {
        }

        [DataMember()]
        public string Object1 {
            get {
                return this.object1Field;
            }
            set {
                if (((this.object1Field != null) 
                            && this.object1Field.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Object1", this);
                this.object1Field = value;
                this.OnAfterPropertyChanged("Object1", this);
            }
        }
        
        [DataMember()]
        public string Object2 {
            get {
                return this.object2Field;
            }
            set {
                if (((this.object2Field != null) 
                            && this.object2Field.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Object2", this);
                this.object2Field = value;
                this.OnAfterPropertyChanged("Object2", this);
            }
        }
        
        [DataMember()]
        public long Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
