using Renrano.Utility.Extension;

namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasSpiceValue", Namespace="http://schemas.vendor.example/2011")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public partial class LibraryHasSpiceValue : Renrano.Data.Entity {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string valueTypeField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private Renrano.Data.SpiceAttributeValue valueField;

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
            if (propertyName == "Value") {
                if (this.valueField != null) this.valueField.SetParent(null);
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if (propertyName == "valueField" || propertyName == "Value") {
                if (this.valueField != null) this.valueField.SetParent(this);
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public object GetValue() {
            if (this.ValueType == "string") return this.Value.StringValue;
            if (this.ValueType == "bool") return this.Value.BooleanValue;
            return null;
        }

        public bool IsValueTypeString() => this.ValueType == "string";

        public Renrano.Data.Web.LibraryHasSpiceValue ToWebLibraryHasSpiceValue() {
            var obj = new Renrano.Data.Web.LibraryHasSpiceValue();
            obj.ValueType = this.ValueType;
            obj.Value = this.Value.ToWebSpiceAttributeValue();
            return obj;
        }

        public void SetValue(string value) {
            this.ValueType = "string";
            this.Value.StringValue = value;
        }

        public void SetValue(bool value) {
            this.ValueType = "string";
            this.Value.StringValue = value.ToString();
        }

        public override string ToString() {
            return "LibraryHasSpiceValue[Value:{0}]".F(this.Value.StringValue);
        }

        public LibraryHasSpiceValue() {
        }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                if ((this.valueTypeField != null)) {
                    if ((this.valueTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ValueType", this);
                        this.valueTypeField = value;
                        this.OnAfterPropertyChanged("ValueType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ValueType", this);
                    this.valueTypeField = value;
                    this.OnAfterPropertyChanged("ValueType", this);
                }
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Renrano.Data.SpiceAttributeValue Value {
            get {
                if ((this.valueField == null)) {
                    this.valueField = new Renrano.Data.SpiceAttributeValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }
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
    }
}
