namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiffTargetAttribute", Namespace="http://schemas.cadvendor.example/2011")]
    public class DiffTargetAttribute : Entity {

        private string attributeNameField;
        
        private bool isUniqueKeyField;
        
        public DiffTargetAttribute() {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName {
            get {
                return attributeNameField;
            }
            set {
                if ((((attributeNameField != null) 
                            && (attributeNameField.Equals(value) != true)) 
                            || (attributeNameField == null))) {
                    this.OnBeforePropertyChanged("AttributeName", this);
                    this.attributeNameField = value;
                    this.OnAfterPropertyChanged("AttributeName", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUniqueKey {
            get {
                return isUniqueKeyField;
            }
            set {
                if ((isUniqueKeyField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsUniqueKey", this);
                    this.isUniqueKeyField = value;
                    this.OnAfterPropertyChanged("IsUniqueKey", this);
                }
            }
        }
    }
}
