namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEnvironmentSOLDAFENAllowableVoltageSetting", Namespace="http://schemas.cadvendor.example/2011")]
    public class ProjectEnvironmentSOLDAFENAllowableVoltageSetting : Entity {

        private bool isEnabledField;
        
        private string errorTypeField;
        
        private string netNameField;
        
        private double voltageField;
        
        public ProjectEnvironmentSOLDAFENAllowableVoltageSetting() {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return isEnabledField;
            }
            set {
                if ((isEnabledField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnabled", this);
                    this.isEnabledField = value;
                    this.OnAfterPropertyChanged("IsEnabled", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType {
            get {
                return errorTypeField;
            }
            set {
                if ((((errorTypeField != null) 
                            && (errorTypeField.Equals(value) != true)) 
                            || (errorTypeField == null))) {
                    this.OnBeforePropertyChanged("ErrorType", this);
                    this.errorTypeField = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                }
            }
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
        public double Voltage {
            get {
                return voltageField;
            }
            set {
                if ((voltageField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Voltage", this);
                    this.voltageField = value;
                    this.OnAfterPropertyChanged("Voltage", this);
                }
            }
        }
    }
}
