namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryAssign", Namespace="http://schemas.vendor.example/2011/api")]
    public class LibraryAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Library libraryField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int countField;
        
        public LibraryAssign() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Library Library {
            get {
                if ((this.libraryField == null)) {
                    this.libraryField = new Library();
                    this.OnAfterPropertyChanged("libraryField", this);
                }
                return this.libraryField;
            }
            set {
                if ((this.libraryField != null)) {
                    if ((this.libraryField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Library", this);
                        this.libraryField = value;
                        this.OnAfterPropertyChanged("Library", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Library", this);
                    this.libraryField = value;
                    this.OnAfterPropertyChanged("Library", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Count {
            get {
                return this.countField;
            }
            set {
                if ((this.countField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Count", this);
                    this.countField = value;
                    this.OnAfterPropertyChanged("Count", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
