#pragma warning disable 1591

namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DrawingSettingForConnectionLine", Namespace="http://schemas.cadvendor.example/2011")]
    public class DrawingSettingForConnectionLine : Entity {
        
        private uint colorField;
        
        private bool isVisibleField;
        
        public DrawingSettingForConnectionLine() {
            this.isVisibleField = true;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Color {
            get {
                return this.colorField;
            }
            set {
                if ((this.colorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Color", this);
                    this.colorField = value;
                    this.OnAfterPropertyChanged("Color", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                if ((this.isVisibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    this.isVisibleField = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }
    }
}
