namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="Account", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class Account : Entity {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string idField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string passwordField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if (((this.idField != null) 
                            && this.idField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("ID", this);
                this.idField = value;
                this.OnAfterPropertyChanged("ID", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual string Password {
            get {
                return this.passwordField;
            }
            set {
                if (((this.passwordField != null) 
                            && this.passwordField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Password", this);
                this.passwordField = value;
                this.OnAfterPropertyChanged("Password", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
        
        public static readonly Account Guest = new Account() {
            ID = "guest",
            Password = "guest"
        };
    }
}
