namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHNetSettingPrioritizedNetNames", Namespace="http://schemas.cadvendor.example/2011")]
    public class SCHNetSettingPrioritizedNetNames : EntityBase {

        private string netNameField;
        
        private string definedNetNameField;
        
        public SCHNetSettingPrioritizedNetNames() {
            this.definedNetNameField = "100";
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetName {
            get {
                return netNameField;
            }
            set {
                if ((((netNameField != null) 
                            && (netNameField.Equals(value) != true)) 
                            || (netNameField == null))) {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefinedNetName {
            get {
                return definedNetNameField;
            }
            set {
                if ((((definedNetNameField != null) 
                            && (definedNetNameField.Equals(value) != true)) 
                            || (definedNetNameField == null))) {
                    this.OnBeforePropertyChanged("DefinedNetName", this);
                    this.definedNetNameField = value;
                    this.OnAfterPropertyChanged("DefinedNetName", this);
                }
            }
        }
    }
}
