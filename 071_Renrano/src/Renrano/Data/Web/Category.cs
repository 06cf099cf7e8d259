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
    [DataContractAttribute(Name="Category", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class Category : AbstractHeader {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string parentIDField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string referenceField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<string> excludeAttributeIDField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                if (((this.parentIDField != null) 
                            && this.parentIDField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("ParentID", this);
                this.parentIDField = value;
                this.OnAfterPropertyChanged("ParentID", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual string Reference {
            get {
                return this.referenceField;
            }
            set {
                if (((this.referenceField != null) 
                            && this.referenceField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Reference", this);
                this.referenceField = value;
                this.OnAfterPropertyChanged("Reference", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute("ExcludeAttributeID", Order=2)]
        public virtual System.Collections.ObjectModel.ObservableCollection<string> ExcludeAttributeID {
            get {
                if ((this.excludeAttributeIDField == null)) {
                    this.excludeAttributeIDField = new System.Collections.ObjectModel.ObservableCollection<string>();
                    this.OnAfterPropertyChanged("excludeAttributeIDField", this);
                }
                return this.excludeAttributeIDField;
            }
            set {
                if (((this.excludeAttributeIDField != null) 
                            && this.excludeAttributeIDField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("ExcludeAttributeID", this);
                this.excludeAttributeIDField = value;
                this.OnAfterPropertyChanged("ExcludeAttributeID", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
