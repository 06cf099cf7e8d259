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
    [DataContractAttribute(Name="TeamNode", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class TeamNode : Entity {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Node> nodesField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dummyField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute("Nodes", Order=0)]
        public virtual System.Collections.ObjectModel.ObservableCollection<Node> Nodes {
            get {
                if ((this.nodesField == null)) {
                    this.nodesField = new System.Collections.ObjectModel.ObservableCollection<Node>();
                    this.OnAfterPropertyChanged("nodesField", this);
                }
                return this.nodesField;
            }
            set {
                if (((this.nodesField != null) 
                            && this.nodesField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Nodes", this);
                this.nodesField = value;
                this.OnAfterPropertyChanged("Nodes", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual string dummy {
            get {
                return this.dummyField;
            }
            set {
                if (((this.dummyField != null) 
                            && this.dummyField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("dummy", this);
                this.dummyField = value;
                this.OnAfterPropertyChanged("dummy", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
