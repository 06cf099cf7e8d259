namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivityLog", Namespace="http://schemas.vendor.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    public class ActivityLog : RequestBase {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string endPointField;
        
        public ActivityLog() {
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                if ((this.keyField != null)) {
                    if ((this.keyField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Key", this);
                        this.keyField = value;
                        this.OnAfterPropertyChanged("Key", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EndPoint {
            get {
                return this.endPointField;
            }
            set {
                if ((this.endPointField != null)) {
                    if ((this.endPointField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("EndPoint", this);
                        this.endPointField = value;
                        this.OnAfterPropertyChanged("EndPoint", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("EndPoint", this);
                    this.endPointField = value;
                    this.OnAfterPropertyChanged("EndPoint", this);
                }
            }
        }
    }
}
