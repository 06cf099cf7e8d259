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
    [DataContractAttribute(Name="Auth", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class Auth : AbstractHeader {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string keyField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string accessTokenField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool expiredField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool expiresField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int expiresInField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> expiresAtField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                if (((this.keyField != null) 
                            && this.keyField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Key", this);
                this.keyField = value;
                this.OnAfterPropertyChanged("Key", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                if (((this.accessTokenField != null) 
                            && this.accessTokenField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("AccessToken", this);
                this.accessTokenField = value;
                this.OnAfterPropertyChanged("AccessToken", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=2)]
        public virtual bool Expired {
            get {
                return this.expiredField;
            }
            set {
                if (this.expiredField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Expired", this);
                this.expiredField = value;
                this.OnAfterPropertyChanged("Expired", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=3)]
        public virtual bool Expires {
            get {
                return this.expiresField;
            }
            set {
                if (this.expiresField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Expires", this);
                this.expiresField = value;
                this.OnAfterPropertyChanged("Expires", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=4)]
        public virtual int ExpiresIn {
            get {
                return this.expiresInField;
            }
            set {
                if (this.expiresInField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("ExpiresIn", this);
                this.expiresInField = value;
                this.OnAfterPropertyChanged("ExpiresIn", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(IsNullable=true, Order=5)]
        public virtual System.Nullable<System.DateTime> ExpiresAt {
            get {
                return this.expiresAtField;
            }
            set {
                if ((this.expiresAtField != null) 
                            && this.expiresAtField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("ExpiresAt", this);
                this.expiresAtField = value;
                this.OnAfterPropertyChanged("ExpiresAt", this);
            }
        }
    }
}
