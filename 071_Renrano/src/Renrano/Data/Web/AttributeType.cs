namespace Renrano.Data.Web {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType", Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeType", Namespace="http://schemas.vendor.example/2011/api")]
    public partial class AttributeType : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string categoryField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;

        public bool IsCcmAttributeType() {
            return this.Category == "ccm2";
        }

        public bool IsEmpty() {
            return this.Category == null;
        }

        public static AttributeType CreateDefaultAttributeType() {
            return new AttributeType { Category = "normal", Type = "string", Key = "" };
        }

        public static AttributeType ToWebAttributeType(LibraryHasAttributeType self)
        {
            return self == null ? CreateDefaultAttributeType() : new AttributeType
            {
                Category = self.Category,
                Type = self.Type,
                Key = self.Key
            };
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Category {
            get {
                return this.categoryField;
            }
            set {
                if ((this.categoryField != null)) {
                    if ((this.categoryField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Category", this);
                        this.categoryField = value;
                        this.OnAfterPropertyChanged("Category", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Category", this);
                    this.categoryField = value;
                    this.OnAfterPropertyChanged("Category", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField != null)) {
                    if ((this.typeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Type", this);
                        this.typeField = value;
                        this.OnAfterPropertyChanged("Type", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                if ((this.keyField != null)) {
                    if ((this.keyField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Key", this);
                        this.keyField = value;
                        this.OnAfterPropertyChanged("Key", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }
    }
}
