namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using Renrano.Type;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeAssign", Namespace="http://schemas.vendor.example/2011/api")]
    public class AttributeAssign : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string attributeIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string attributeNameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool visibleField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool hiddenField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private AttributeType attributeTypeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string qIDField;
        
        public AttributeAssign() {
            this.qIDField = "";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string AttributeID {
            get {
                return this.attributeIDField;
            }
            set {
                if ((this.attributeIDField != null)) {
                    if ((this.attributeIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AttributeID", this);
                        this.attributeIDField = value;
                        this.OnAfterPropertyChanged("AttributeID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AttributeID", this);
                    this.attributeIDField = value;
                    this.OnAfterPropertyChanged("AttributeID", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                if ((this.attributeNameField != null)) {
                    if ((this.attributeNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AttributeName", this);
                        this.attributeNameField = value;
                        this.OnAfterPropertyChanged("AttributeName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AttributeName", this);
                    this.attributeNameField = value;
                    this.OnAfterPropertyChanged("AttributeName", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField != null)) {
                    if ((this.valueField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Visible {
            get {
                return this.visibleField;
            }
            set {
                if ((this.visibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Hidden {
            get {
                return this.hiddenField;
            }
            set {
                if ((this.hiddenField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Hidden", this);
                    this.hiddenField = value;
                    this.OnAfterPropertyChanged("Hidden", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual AttributeType AttributeType {
            get {
                if ((this.attributeTypeField == null)) {
                    this.attributeTypeField = new AttributeType();
                    this.OnAfterPropertyChanged("attributeTypeField", this);
                }
                return this.attributeTypeField;
            }
            set {
                if ((this.attributeTypeField != null)) {
                    if ((this.attributeTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("AttributeType", this);
                        this.attributeTypeField = value;
                        this.OnAfterPropertyChanged("AttributeType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("AttributeType", this);
                    this.attributeTypeField = value;
                    this.OnAfterPropertyChanged("AttributeType", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string QID {
            get {
                return this.qIDField;
            }
            set {
                if ((this.qIDField != null)) {
                    if ((this.qIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("QID", this);
                        this.qIDField = value;
                        this.OnAfterPropertyChanged("QID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("QID", this);
                    this.qIDField = value;
                    this.OnAfterPropertyChanged("QID", this);
                }
            }
        }

        public AttributeAssign(Attribute attr) {
            AttributeName = attr.Name;
            Value = attr.Value;
        }

        public AttributeAssign(LibraryHasAttribute attr) {
            AttributeName = attr.Name;
            Value = attr.Value;
            Visible = attr.Visible;
            AttributeType = LibraryHasAttributeType.ToWebAttributeType(attr.Type);
            QID = attr.QID;
        }

        public bool IsLocalAttribute() {
            if (IsUcrOrCcmAttribute())
                return false;
            if (IsSystemAttribute())
                return false;
            return true;
        }

        public bool IsUcrOrCcmAttribute() {
            return IO.Parts.IsUcrOrCcmAttribute(AttributeName) ? true : false;
        }

        public bool IsSystemAttribute() {
            return DefinitionedAttribute.Dictionary.ContainsKey(AttributeName) ? true : false;
        }

        public override string ToString() {
            return base.ToString();
        }
    }
}
