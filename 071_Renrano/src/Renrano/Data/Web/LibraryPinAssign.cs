namespace Renrano.Data.Web {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.widgetco.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.widgetco.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryPinAssign", Namespace="http://schemas.widgetco.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LibraryPinAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string numberField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string swapField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string electricTypeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool connectField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string visibleField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string allowableVoltageField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string remarksField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string spiceOrderField;

        public LibraryPinAssign() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Number {
            get {
                return this.numberField;
            }
            set {
                if ((this.numberField != null)) {
                    if ((this.numberField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Number", this);
                        this.numberField = value;
                        this.OnAfterPropertyChanged("Number", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Number", this);
                    this.numberField = value;
                    this.OnAfterPropertyChanged("Number", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != null)) {
                    if ((this.nameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Swap {
            get {
                return this.swapField;
            }
            set {
                if ((this.swapField != null)) {
                    if ((this.swapField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Swap", this);
                        this.swapField = value;
                        this.OnAfterPropertyChanged("Swap", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Swap", this);
                    this.swapField = value;
                    this.OnAfterPropertyChanged("Swap", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ElectricType {
            get {
                return this.electricTypeField;
            }
            set {
                if ((this.electricTypeField != null)) {
                    if ((this.electricTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ElectricType", this);
                        this.electricTypeField = value;
                        this.OnAfterPropertyChanged("ElectricType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ElectricType", this);
                    this.electricTypeField = value;
                    this.OnAfterPropertyChanged("ElectricType", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Connect {
            get {
                return this.connectField;
            }
            set {
                if ((this.connectField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Connect", this);
                    this.connectField = value;
                    this.OnAfterPropertyChanged("Connect", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Visible {
            get {
                return this.visibleField;
            }
            set {
                if ((this.visibleField != null)) {
                    if ((this.visibleField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Visible", this);
                        this.visibleField = value;
                        this.OnAfterPropertyChanged("Visible", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string AllowableVoltage {
            get {
                return this.allowableVoltageField;
            }
            set {
                if ((this.allowableVoltageField != null)) {
                    if ((this.allowableVoltageField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AllowableVoltage", this);
                        this.allowableVoltageField = value;
                        this.OnAfterPropertyChanged("AllowableVoltage", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AllowableVoltage", this);
                    this.allowableVoltageField = value;
                    this.OnAfterPropertyChanged("AllowableVoltage", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Remarks {
            get {
                return this.remarksField;
            }
            set {
                if ((this.remarksField != null)) {
                    if ((this.remarksField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Remarks", this);
                        this.remarksField = value;
                        this.OnAfterPropertyChanged("Remarks", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Remarks", this);
                    this.remarksField = value;
                    this.OnAfterPropertyChanged("Remarks", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SpiceOrder {
            get {
                return this.spiceOrderField;
            }
            set {
                if ((this.spiceOrderField != null)) {
                    if ((this.spiceOrderField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SpiceOrder", this);
                        this.spiceOrderField = value;
                        this.OnAfterPropertyChanged("SpiceOrder", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SpiceOrder", this);
                    this.spiceOrderField = value;
                    this.OnAfterPropertyChanged("SpiceOrder", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
