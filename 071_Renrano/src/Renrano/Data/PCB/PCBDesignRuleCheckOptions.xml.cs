namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="PCBDesignRuleCheckOptions")]
    [ProtoContract()]
    public class PCBDesignRuleCheckOptions : EntityBase {
        
        private int errorLimitField;
        
        private bool checkWithinWindowField;
        
        public PCBDesignRuleCheckOptions() {
            this.errorLimitField = 10000;
            this.checkWithinWindowField = false;
        }

        [DataMember()]
        public int ErrorLimit {
            get {
                return this.errorLimitField;
            }
            set {
                if ((this.errorLimitField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ErrorLimit", this);
                    this.errorLimitField = value;
                    this.OnAfterPropertyChanged("ErrorLimit", this);
                }
            }
        }
        
        [DataMember()]
        public bool CheckWithinWindow {
            get {
                return this.checkWithinWindowField;
            }
            set {
                if ((this.checkWithinWindowField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("CheckWithinWindow", this);
                    this.checkWithinWindowField = value;
                    this.OnAfterPropertyChanged("CheckWithinWindow", this);
                }
            }
        }
    }
}
