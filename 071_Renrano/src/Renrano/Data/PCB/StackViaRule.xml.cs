namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="StackViaRule")]
    [ProtoContract()]
    public class StackViaRule : AbstractRule {
        
        private bool enableField;
        
        private long allowableValueField;
        
        public StackViaRule() {
            this.enableField = false;
            this.allowableValueField = 0;
        }

        [DataMember()]
        public bool Enable {
            get {
                return this.enableField;
            }
            set {
                if ((this.enableField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Enable", this);
                    this.enableField = value;
                    this.OnAfterPropertyChanged("Enable", this);
                }
            }
        }
        
        [DataMember()]
        public long AllowableValue {
            get {
                return this.allowableValueField;
            }
            set {
                if ((this.allowableValueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("AllowableValue", this);
                    this.allowableValueField = value;
                    this.OnAfterPropertyChanged("AllowableValue", this);
                }
            }
        }
    }
}
