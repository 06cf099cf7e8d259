namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartInfo", Namespace="http://schemas.zaldarel.com/2011")]
    public partial class PartInfo : Entity {
        
        private string referenceField;
        
        private string componentNameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                if ((this.referenceField != null)) {
                    if ((this.referenceField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Reference", this);
                        this.referenceField = value;
                        this.OnAfterPropertyChanged("Reference", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Reference", this);
                    this.referenceField = value;
                    this.OnAfterPropertyChanged("Reference", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComponentName {
            get {
                return this.componentNameField;
            }
            set {
                if ((this.componentNameField != null)) {
                    if ((this.componentNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ComponentName", this);
                        this.componentNameField = value;
                        this.OnAfterPropertyChanged("ComponentName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ComponentName", this);
                    this.componentNameField = value;
                    this.OnAfterPropertyChanged("ComponentName", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != null)) {
                    if ((this.valueField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
