namespace Renrano.Data {
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute("DRCSetting", Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="DRCSetting", Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearanceSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ClearanceSetting))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceSetting))]
    public class DRCSetting : Renrano.Data.Entity, Renrano.Data.Interface.RuleCheck.IRuleCheckActiveSetting {
        
        private string errorTypeField;
        
        private bool isEnabledField;
        
        public DRCSetting() {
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
            if (!IsEnabled || ErrorType.Equals(Renrano.Type.ErrorType.NoReport.ToString()))
                return false;
            return true;
        }
        public Renrano.Type.ErrorType ToErrorType() {
            return ErrorType.ToErrorType();
        }
    }
}
