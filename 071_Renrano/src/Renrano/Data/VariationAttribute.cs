namespace Renrano.Data {
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="VariationAttribute", Namespace="http://schemas.vendor.example/2011")]
    public class VariationAttribute : Entity {
        
        private string nameField;
        
        private string valueField;

        public VariationAttribute(string name)
            : this(name, default(string)) {
        }

        public VariationAttribute(string name, string value) {
            Name = name;
            Value = value;
        }

        public VariationAttribute() {
        }

        public bool Equals(string name) {
            return Value == name;
        }

        public bool IsPresent() {
            return Value.IsPresent();
        }

        public override string ToString() {
            return $"{nameof(Name)}={Name}, {nameof(Value)}={Value}";
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField == null)) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
                else {
                    if ((this.nameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField == null)) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
                else {
                    if ((this.valueField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
            }
        }
    }
}
