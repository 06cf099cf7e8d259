namespace Renrano.Data {
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute("ClearanceSetting", Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClearanceSetting", Namespace="http://schemas.vendor.example/2011")]
    public class ClearanceSetting : Renrano.Data.DRCSetting, Renrano.Data.Interface.RuleCheck.IRuleCheckActiveSetting {
        
        private long clearanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Clearance {
            get {
                return this.clearanceField;
            }
            set {
                if ((this.clearanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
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
