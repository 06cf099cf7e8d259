namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="VariationSet", Namespace="http://schemas.cadvendor.example/2011")]
    public class VariationSet : Entity {

        private string nameField;

        private Implementation implementValueField;
        
        public VariationSet() {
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
        public Implementation ImplementValue {
            get {
                if ((implementValueField == null)) {
                    implementValueField = new Implementation();
					OnAfterPropertyChanged("implementValueField", this);
                }
                return implementValueField;
            }
            set {
                if ((((implementValueField != null) 
                            && (implementValueField.Equals(value) != true)) 
                            || (implementValueField == null))) {
                    this.OnBeforePropertyChanged("ImplementValue", this);
                    this.implementValueField = value;
                    this.OnAfterPropertyChanged("ImplementValue", this);
                }
            }
        }
    }
}
