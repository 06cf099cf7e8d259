using Renrano.Utility.Extension;

namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeArcMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeArcMode : AreaModeSetting {
        
        private string circleTypeField;
        
        private bool isClockwiseField;

        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.CircleType SharedCircleType {
            get => CircleType.ToCircleType();
            set => CircleType = value.ToString();
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedIsClockwise {
            get => IsClockwise;
            set => IsClockwise = value;
        }
        
        public SchematicEnvironmentModeArcMode() {
            this.circleTypeField = "Arc";
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CircleType {
            get => this.circleTypeField;
            set {
                if ((this.circleTypeField != null) && this.circleTypeField.Equals(value)) return;

                this.OnBeforePropertyChanged("CircleType", this);
                this.circleTypeField = value;
                this.OnAfterPropertyChanged("CircleType", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClockwise {
            get => this.isClockwiseField;
            set {
                if (((bool)(this.isClockwiseField)).Equals(value)) return;

                this.OnBeforePropertyChanged("IsClockwise", this);
                this.isClockwiseField = value;
                this.OnAfterPropertyChanged("IsClockwise", this);
            }
        }
    }
}
