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
    [DataContractAttribute(Name="Substitution", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class Substitution : Entity {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string memoField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string libraryIDField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string Memo {
            get {
                return this.memoField;
            }
            set {
                if (((this.memoField != null) 
                            && this.memoField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Memo", this);
                this.memoField = value;
                this.OnAfterPropertyChanged("Memo", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual string LibraryID {
            get {
                return this.libraryIDField;
            }
            set {
                if (((this.libraryIDField != null) 
                            && this.libraryIDField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("LibraryID", this);
                this.libraryIDField = value;
                this.OnAfterPropertyChanged("LibraryID", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
