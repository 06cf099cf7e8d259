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
    [DataContractAttribute(Name="ApplicationViewModel", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class ApplicationViewModel : Entity {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<PartsCollectionViewModel> partsCollectionsField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private PartsCollectionViewModel selectedOneField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute("PartsCollections", Order=0)]
        public virtual System.Collections.ObjectModel.ObservableCollection<PartsCollectionViewModel> PartsCollections {
            get {
                if ((this.partsCollectionsField == null)) {
                    this.partsCollectionsField = new System.Collections.ObjectModel.ObservableCollection<PartsCollectionViewModel>();
                    this.OnAfterPropertyChanged("partsCollectionsField", this);
                }
                return this.partsCollectionsField;
            }
            set {
                if (((this.partsCollectionsField != null) 
                            && this.partsCollectionsField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("PartsCollections", this);
                this.partsCollectionsField = value;
                this.OnAfterPropertyChanged("PartsCollections", this);
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=1)]
        public virtual PartsCollectionViewModel SelectedOne {
            get {
                if ((this.selectedOneField == null)) {
                    this.selectedOneField = new PartsCollectionViewModel();
                    this.OnAfterPropertyChanged("selectedOneField", this);
                }
                return this.selectedOneField;
            }
            set {
                if (((this.selectedOneField != null) 
                            && this.selectedOneField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("SelectedOne", this);
                this.selectedOneField = value;
                this.OnAfterPropertyChanged("SelectedOne", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
