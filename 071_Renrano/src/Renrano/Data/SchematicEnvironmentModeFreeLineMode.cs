namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeFreeLineMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeFreeLineMode : LineModeSetting {
        
        private string layerField;
        
        public SchematicEnvironmentModeFreeLineMode() {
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
