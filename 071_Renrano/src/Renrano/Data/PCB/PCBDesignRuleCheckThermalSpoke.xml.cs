namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="PCBDesignRuleCheckThermalSpoke")]
    [ProtoContract()]
    public class PCBDesignRuleCheckThermalSpoke : AbstractCheckStting {
        
        private int leastCountField;
        
        public PCBDesignRuleCheckThermalSpoke() {
            this.leastCountField = 2;
        }

        [DataMember()]
        public int LeastCount {
            get {
                return this.leastCountField;
            }
            set {
                if ((this.leastCountField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LeastCount", this);
                    this.leastCountField = value;
                    this.OnAfterPropertyChanged("LeastCount", this);
                }
            }
        }
    }
}
