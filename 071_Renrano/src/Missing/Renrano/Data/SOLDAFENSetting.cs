/*
 * Holds one electrical rule check's on/off switch and its error kind, stored as text. A new
 * setting is enabled and reports as a warning. Active treats a disabled check, or one whose kind
 * is the NoReport name, as inactive, and ToErrorType turns the stored text into the ErrorType
 * value.
 */
namespace Renrano.Data {
    
    /// <summary>
    /// One electrical rule check of ProjectEnvironmentSOLDAFEN: whether it runs and the error kind it reports.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SOLDAFENSetting", Namespace="http://schemas.vendor.example/2011")]
    public class SOLDAFENSetting : Renrano.Data.Entity, Renrano.Data.Interface.RuleCheck.IRuleCheckActiveSetting {
        
        private string errorTypeField;
        
        private bool isEnabledField;
        
        public SOLDAFENSetting() {
            this.errorTypeField = "Warning";
            this.isEnabledField = true;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                // object.Equals is used because the stored string may be null, and calling Equals
                // on a null instance would throw.
                if (object.Equals(this.errorTypeField, value) != true) {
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

        // Read as a rule check's setting (the project rule check of 063 hands it to RuleCheckSetting), as DRCSetting is.
        public bool Active() {
            // The name match is exact and case-sensitive: only the text "NoReport" turns an
            // enabled check off.
            if (!IsEnabled || ErrorType.Equals(Renrano.Type.ErrorType.NoReport.ToString()))
                return false;
            return true;
        }
        public Renrano.Type.ErrorType ToErrorType() {
            // Parsing is left to the String_ extension, so the rules for turning text into a value
            // live there, not here.
            return Renrano.Utility.Extension.String_.ToErrorType(ErrorType);
        }
    }
}
