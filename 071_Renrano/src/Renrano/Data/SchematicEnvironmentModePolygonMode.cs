using Renrano.Utility.Extension;

namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModePolygonMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModePolygonMode : AreaModeSetting {
        
        private string lineBrokenTypeField;

        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType {
            get => LineBrokenType.ToLineBrokenType();
            set => LineBrokenType = value.ToString();
        }
        
        public SchematicEnvironmentModePolygonMode() {
            this.lineBrokenTypeField = "VerticalHorizontal";
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineBrokenType {
            get => this.lineBrokenTypeField;
            set {
                if ((this.lineBrokenTypeField != null) && this.lineBrokenTypeField.Equals(value)) return;

                this.OnBeforePropertyChanged("LineBrokenType", this);
                this.lineBrokenTypeField = value;
                this.OnAfterPropertyChanged("LineBrokenType", this);
            }
        }
    }
}
