namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasAttributeType", Namespace="http://schemas.vendor.example/2011")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class LibraryHasAttributeType : Renrano.Data.Entity {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string categoryField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;

        public static Renrano.Data.Web.AttributeType ToWebAttributeType(LibraryHasAttributeType self) {
            if (self == null) {
                return Renrano.Data.Web.AttributeType.CreateDefaultAttributeType();
            }
            else {
                var obj = new Renrano.Data.Web.AttributeType();
                obj.Category = self.Category;
                obj.Type = self.Type;
                obj.Key = self.Key;
                return obj;
            }
        }

        public static LibraryHasAttributeType CreateDefaultAttributeType() {
            var obj = new LibraryHasAttributeType();
            obj.Category = "normal";
            obj.Type = "string";
            obj.Key = "";
            return obj;
        }

        public static LibraryHasAttributeType ToAttributeType(Renrano.Data.Web.AttributeType type) {
            if (type == null) {
                return LibraryHasAttributeType.CreateDefaultAttributeType();
            }
            if (type.IsEmpty()) {
                return LibraryHasAttributeType.CreateDefaultAttributeType();
            }
            var obj = new LibraryHasAttributeType();
            obj.Category = type.Category;
            obj.Type = type.Type;
            obj.Key = type.Key;
            return obj;
        }

        public static LibraryHasAttributeType CreateCcmAttributeType(string key) {
            var obj = new LibraryHasAttributeType();
            obj.Category = "ccm2";
            obj.Type = "string";
            obj.Key = key;
            return obj;
        }

        public bool IsCcmAttributeType() {
            return this.Category == "ccm2";
        }

        public bool IsLocalAttributeType() {
            return this.Category == "normal";
        }

        public LibraryHasAttributeType() {
        }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::ProtoBuf.ProtoMemberAttribute(3)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
