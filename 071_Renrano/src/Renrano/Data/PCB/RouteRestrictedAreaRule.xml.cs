namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="RouteRestrictedAreaRule")]
    [ProtoContract()]
    public class RouteRestrictedAreaRule : AbstractRule {
        
        private bool isIncludeDrillField;
        
        public RouteRestrictedAreaRule() {
            this.isIncludeDrillField = true;
        }

        [DataMember()]
        public bool IsIncludeDrill {
            get {
                return this.isIncludeDrillField;
            }
            set {
                if ((this.isIncludeDrillField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsIncludeDrill", this);
                    this.isIncludeDrillField = value;
                    this.OnAfterPropertyChanged("IsIncludeDrill", this);
                }
            }
        }
    }
}
