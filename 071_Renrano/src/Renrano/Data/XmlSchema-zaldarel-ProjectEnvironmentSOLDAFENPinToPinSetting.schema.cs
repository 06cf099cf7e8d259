using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011")]
    [DataContractAttribute(Name="ProjectEnvironmentSOLDAFENPinToPinSetting", Namespace="http://schemas.zaldarel.com/2011")]
    public class ProjectEnvironmentSOLDAFENPinToPinSetting : Entity 
    {
        
        private string electricType1Field;
        
        private string electricType2Field;
        
        private string errorTypeField;
        
        [DataMember()]
        public string ElectricType1 {
            get {
                return this.electricType1Field;
            }
            set {
                if ((electricType1Field != null)) {
                    if ((electricType1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ElectricType1", this);
                        this.electricType1Field = value;
                        this.OnAfterPropertyChanged("ElectricType1", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ElectricType1", this);
                    this.electricType1Field = value;
                    this.OnAfterPropertyChanged("ElectricType1", this);
                }
            }
        }
        
        [DataMember()]
        public string ElectricType2 {
            get {
                return this.electricType2Field;
            }
            set {
                if ((electricType2Field != null)) {
                    if ((electricType2Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ElectricType2", this);
                        this.electricType2Field = value;
                        this.OnAfterPropertyChanged("ElectricType2", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ElectricType2", this);
                    this.electricType2Field = value;
                    this.OnAfterPropertyChanged("ElectricType2", this);
                }
            }
        }
        
        [DataMember()]
        public string ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                if ((errorTypeField != null)) {
                    if ((errorTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ErrorType", this);
                        this.errorTypeField = value;
                        this.OnAfterPropertyChanged("ErrorType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ErrorType", this);
                    this.errorTypeField = value;
                    this.OnAfterPropertyChanged("ErrorType", this);
                }
            }
        }
    }
}
