namespace Renrano.Data {
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute("DistanceSetting", Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="DistanceSetting", Namespace="http://schemas.vendor.example/2011")]
    public class DistanceSetting : Renrano.Data.DRCSetting, Renrano.Data.Interface.RuleCheck.IRuleCheckActiveSetting {
        
        private long distanceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Distance {
            get {
                return this.distanceField;
            }
            set {
                if ((this.distanceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Distance", this);
                    this.distanceField = value;
                    this.OnAfterPropertyChanged("Distance", this);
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
