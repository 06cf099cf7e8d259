namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Gate", Namespace="http://schemas.vendor.example/2011/api")]
    public class Gate : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolVersionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;
        
        public Gate() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField != null)) {
                    if ((this.idField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SymbolID {
            get {
                return this.symbolIDField;
            }
            set {
                if ((this.symbolIDField != null)) {
                    if ((this.symbolIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SymbolID", this);
                        this.symbolIDField = value;
                        this.OnAfterPropertyChanged("SymbolID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SymbolID", this);
                    this.symbolIDField = value;
                    this.OnAfterPropertyChanged("SymbolID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SymbolVersion {
            get {
                return this.symbolVersionField;
            }
            set {
                if ((this.symbolVersionField != null)) {
                    if ((this.symbolVersionField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SymbolVersion", this);
                        this.symbolVersionField = value;
                        this.OnAfterPropertyChanged("SymbolVersion", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SymbolVersion", this);
                    this.symbolVersionField = value;
                    this.OnAfterPropertyChanged("SymbolVersion", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Path {
            get {
                return this.pathField;
            }
            set {
                if ((this.pathField != null)) {
                    if ((this.pathField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Path", this);
                        this.pathField = value;
                        this.OnAfterPropertyChanged("Path", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
