namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeJunctionMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeJunctionMode : AbstractModeSetting {

        private long sizeField;
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedSize {
            get => Size;
            set => Size = value;
        }
        
        public SchematicEnvironmentModeJunctionMode() {
            this.sizeField = 500000000L;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Size {
            get => this.sizeField;
            set {
                if (((long)(this.sizeField)).Equals(value)) return;

                this.OnBeforePropertyChanged("Size", this);
                this.sizeField = value;
                this.OnAfterPropertyChanged("Size", this);
            }
        }
    }
}
