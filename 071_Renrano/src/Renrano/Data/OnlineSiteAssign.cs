namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="OnlineSiteAssign", Namespace="http://schemas.cadvendor.example/2011")]
    public class OnlineSiteAssign : Entity {

        private string referencesField;
        
        private string siteNameField;
        
        public OnlineSiteAssign() {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string References {
            get {
                return referencesField;
            }
            set {
                if ((((referencesField != null) 
                            && (referencesField.Equals(value) != true)) 
                            || (referencesField == null))) {
                    this.OnBeforePropertyChanged("References", this);
                    this.referencesField = value;
                    this.OnAfterPropertyChanged("References", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return siteNameField;
            }
            set {
                if ((((siteNameField != null) 
                            && (siteNameField.Equals(value) != true)) 
                            || (siteNameField == null))) {
                    this.OnBeforePropertyChanged("SiteName", this);
                    this.siteNameField = value;
                    this.OnAfterPropertyChanged("SiteName", this);
                }
            }
        }
    }
}
