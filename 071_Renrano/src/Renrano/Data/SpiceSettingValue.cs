#pragma warning disable 1591

namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpiceSettingValue", Namespace="http://schemas.cadvendor.example/2011")]
    public class SpiceSettingValue : Entity {
        
        private string stringValueField;
        
        private bool booleanValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                if (((this.stringValueField != null) 
                            && this.stringValueField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("StringValue", this);
                this.stringValueField = value;
                this.OnAfterPropertyChanged("StringValue", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BooleanValue {
            get {
                return this.booleanValueField;
            }
            set {
                if ((this.booleanValueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BooleanValue", this);
                    this.booleanValueField = value;
                    this.OnAfterPropertyChanged("BooleanValue", this);
                }
            }
        }
    }
}
