namespace Renrano.Data {
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute("FRCSetting", Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="FRCSetting", Namespace="http://schemas.vendor.example/2011")]
    public class FRCSetting : Renrano.Data.Entity, Renrano.Data.Interface.RuleCheck.IRuleCheckActiveSetting {
        
        private string errorTypeField;
        
        private bool isEnabledField;
        
        public FRCSetting() {
            this.errorTypeField = "Warning";
            this.isEnabledField = true;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                if (object.ReferenceEquals(this.errorTypeField, null)) {
                    this.OnBeforePropertyChanged("ErrorType", this);
                    this.errorTypeField = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                    return;
                }
                if ((this.errorTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ErrorType", this);
                    this.errorTypeField = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                if ((this.isEnabledField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsEnabled", this);
                    this.isEnabledField = value;
                    this.OnAfterPropertyChanged("IsEnabled", this);
                }
            }
        }

        public bool Active() {
            if (!IsEnabled)
                return false;
            return true;
        }
        public Renrano.Type.ErrorType ToErrorType() {
            return ErrorType.ToErrorType();
        }
    }
}
