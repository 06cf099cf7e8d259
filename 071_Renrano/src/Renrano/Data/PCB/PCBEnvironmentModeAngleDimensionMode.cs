namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeAngleDimensionMode", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeAngleDimensionMode : DimensionModeSetting {
        
        private string textHorizontalTypeField;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionTextHorizontalType SharedDimensionTextHorizontalType {
            get {
                return TextHorizontalType.ToDimensionTextHorizontalType();
            }
            set {
                TextHorizontalType = value.ToString();
            }
        }
        
        public PCBEnvironmentModeAngleDimensionMode() {
            this.textHorizontalTypeField = "Free";
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextHorizontalType {
            get {
                return this.textHorizontalTypeField;
            }
            set {
                if ((this.textHorizontalTypeField != null)) {
                    if ((this.textHorizontalTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TextHorizontalType", this);
                        this.textHorizontalTypeField = value;
                        this.OnAfterPropertyChanged("TextHorizontalType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("TextHorizontalType", this);
                    this.textHorizontalTypeField = value;
                    this.OnAfterPropertyChanged("TextHorizontalType", this);
                }
            }
        }
    }
}
