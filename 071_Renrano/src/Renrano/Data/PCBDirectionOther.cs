namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBDirectionOther", Namespace="http://schemas.cadvendor.example/2011")]
    public class PCBDirectionOther : EntityBase {

        private string contentField;
        
        private bool mustBeCheckedField;
        
        private bool checkedField;
        
        public PCBDirectionOther() {
            this.mustBeCheckedField = true;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return contentField;
            }
            set {
                if ((((contentField != null) 
                            && (contentField.Equals(value) != true)) 
                            || (contentField == null))) {
                    this.OnBeforePropertyChanged("Content", this);
                    this.contentField = value;
                    this.OnAfterPropertyChanged("Content", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MustBeChecked {
            get {
                return mustBeCheckedField;
            }
            set {
                if ((mustBeCheckedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MustBeChecked", this);
                    this.mustBeCheckedField = value;
                    this.OnAfterPropertyChanged("MustBeChecked", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Checked {
            get {
                return checkedField;
            }
            set {
                if ((checkedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Checked", this);
                    this.checkedField = value;
                    this.OnAfterPropertyChanged("Checked", this);
                }
            }
        }
    }
}
