namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MemoLayerSettingMemoLayers", Namespace="http://schemas.cadvendor.example/2011")]
    public class MemoLayerSettingMemoLayers : Entity {

        private string nameField;
        
        private bool isVisibleField;
        
        private uint lineColorField;
        
        public MemoLayerSettingMemoLayers() {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return nameField;
            }
            set {
                if ((((nameField != null) 
                            && (nameField.Equals(value) != true)) 
                            || (nameField == null))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisible {
            get {
                return isVisibleField;
            }
            set {
                if ((isVisibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    this.isVisibleField = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LineColor {
            get {
                return lineColorField;
            }
            set {
                if ((lineColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LineColor", this);
                    this.lineColorField = value;
                    this.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }
    }
}
