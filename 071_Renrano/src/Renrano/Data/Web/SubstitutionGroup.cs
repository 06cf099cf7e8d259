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
    [DataContractAttribute(Name="SubstitutionGroup", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class SubstitutionGroup : Entity {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string nameField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string memoField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Substitution> substitutionsField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if (((this.nameField != null) 
                            && this.nameField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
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
        [XmlElementAttribute("Substitutions", Order=2)]
        public virtual System.Collections.ObjectModel.ObservableCollection<Substitution> Substitutions {
            get {
                if ((this.substitutionsField == null)) {
                    this.substitutionsField = new System.Collections.ObjectModel.ObservableCollection<Substitution>();
                    this.OnAfterPropertyChanged("substitutionsField", this);
                }
                return this.substitutionsField;
            }
            set {
                if (((this.substitutionsField != null) 
                            && this.substitutionsField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Substitutions", this);
                this.substitutionsField = value;
                this.OnAfterPropertyChanged("Substitutions", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
