namespace Renrano.Data.Web {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.widgetco.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.widgetco.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GateBundle", Namespace="http://schemas.widgetco.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GateBundle : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<BundledGateInfo> gatesField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string symbolVersionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pathField;

        public GateBundle() {
        }

        [System.Xml.Serialization.XmlElementAttribute("Gates", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<BundledGateInfo> Gates {
            get {
                if ((this.gatesField == null)) {
                    this.gatesField = new System.Collections.ObjectModel.ObservableCollection<BundledGateInfo>();
                    this.OnAfterPropertyChanged("gatesField", this);
                }
                return this.gatesField;
            }
            set {
                if ((this.gatesField != null)) {
                    if ((this.gatesField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Gates", this);
                        this.gatesField = value;
                        this.OnAfterPropertyChanged("Gates", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Gates", this);
                    this.gatesField = value;
                    this.OnAfterPropertyChanged("Gates", this);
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
    }
}
