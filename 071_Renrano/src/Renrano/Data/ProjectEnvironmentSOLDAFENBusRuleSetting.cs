namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEnvironmentSOLDAFENBusRuleSetting", Namespace="http://schemas.cadvendor.example/2011")]
    public class ProjectEnvironmentSOLDAFENBusRuleSetting : Entity {

        private string usingBusRuleField;
        
        public ProjectEnvironmentSOLDAFENBusRuleSetting() {
            this.usingBusRuleField = "Format";
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsingBusRule {
            get {
                return usingBusRuleField;
            }
            set {
                if ((((usingBusRuleField != null) 
                            && (usingBusRuleField.Equals(value) != true)) 
                            || (usingBusRuleField == null))) {
                    this.OnBeforePropertyChanged("UsingBusRule", this);
                    this.usingBusRuleField = value;
                    this.OnAfterPropertyChanged("UsingBusRule", this);
                }
            }
        }
    }
}
