namespace Renrano.Data {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cadvendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBDirectionNet", Namespace="http://schemas.cadvendor.example/2011")]
    public class PCBDirectionNet : EntityBase {

        private string netNameField;
        
        private uint colorField;
        
        private string contentField;
        
        private bool mustBeCheckedField;
        
        private bool checkedField;
        
        public PCBDirectionNet() {
            this.mustBeCheckedField = true;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetName {
            get {
                return netNameField;
            }
            set {
                if ((((netNameField != null) 
                            && (netNameField.Equals(value) != true)) 
                            || (netNameField == null))) {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Color {
            get {
                return colorField;
            }
            set {
                if ((colorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Color", this);
                    this.colorField = value;
                    this.OnAfterPropertyChanged("Color", this);
                }
            }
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
