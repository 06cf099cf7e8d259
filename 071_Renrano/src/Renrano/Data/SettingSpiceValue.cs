using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011", Name="SettingSpiceValue")]
    public class SettingSpiceValue : Entity {
        
        private string valueTypeField;
        
        private SpiceSettingValue valueField;

        public object GetValue(){
			if(ValueType == "string"){
				return Value.StringValue;
			}else if(ValueType == "bool"){
				return Value.BooleanValue;
			}
			return null;
		}
		
		public override string ToString(){
			if(ValueType == "string"){
				return Value.StringValue;
			}else if(ValueType == "bool"){
				return Value.BooleanValue.ToString();
			}
			return string.Empty;
		}

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                if ((this.valueTypeField == null)
                            || (this.valueTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ValueType", this);
                    this.valueTypeField = value;
                    this.OnAfterPropertyChanged("ValueType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SpiceSettingValue Value {
            get {
                if ((this.valueField == null)) {
                    this.valueField = new SpiceSettingValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }
                return this.valueField;
            }
            set {
                if ((this.valueField == null)
                            || (this.valueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
