namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeNoteMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeNoteMode : AbstractModeSetting {
        
        private string fontField;
        
        private long fontSizeField;
        
        private string layerField;

        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedFont {
            get => Font;
            set => Font = value;
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedFontSize {
            get => FontSize;
            set => FontSize = value;
        }
        
        public SchematicEnvironmentModeNoteMode() {
            this.fontField = "Arial";
            this.fontSizeField = 14173228346L;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Font {
            get => this.fontField;
            set {
                if ((this.fontField != null) && this.fontField.Equals(value)) return;

                this.OnBeforePropertyChanged("Font", this);
                this.fontField = value;
                this.OnAfterPropertyChanged("Font", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long FontSize {
            get => this.fontSizeField;
            set {
                if (((long)(this.fontSizeField)).Equals(value)) return;

                this.OnBeforePropertyChanged("FontSize", this);
                this.fontSizeField = value;
                this.OnAfterPropertyChanged("FontSize", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Layer {
            get => this.layerField;
            set {
                if ((this.layerField != null) && this.layerField.Equals(value)) return;

                this.OnBeforePropertyChanged("Layer", this);
                this.layerField = value;
                this.OnAfterPropertyChanged("Layer", this);
            }
        }
    }
}
