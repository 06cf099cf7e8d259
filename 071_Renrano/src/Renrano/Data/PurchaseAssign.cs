namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="PurchaseAssign", Namespace="http://schemas.cadvendor.example/2011")]
    public class PurchaseAssign : Entity {

        private string referencesField;
        
        private int purchaseField;
        
        public PurchaseAssign() {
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
        public int Purchase {
            get {
                return purchaseField;
            }
            set {
                if ((purchaseField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Purchase", this);
                    this.purchaseField = value;
                    this.OnAfterPropertyChanged("Purchase", this);
                }
            }
        }
    }
}
