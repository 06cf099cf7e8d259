namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Deny", Namespace="http://schemas.vendor.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    public class Deny : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string contentField;
        
        public Deny() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Content {
            get {
                return this.contentField;
            }
            set {
                if ((this.contentField != null)) {
                    if ((this.contentField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Content", this);
                        this.contentField = value;
                        this.OnAfterPropertyChanged("Content", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Content", this);
                    this.contentField = value;
                    this.OnAfterPropertyChanged("Content", this);
                }
            }
        }
    }
}
