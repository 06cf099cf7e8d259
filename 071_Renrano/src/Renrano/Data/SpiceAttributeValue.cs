namespace Renrano.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SpiceAttributeValue", Namespace="http://schemas.vendor.example/2011")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class SpiceAttributeValue : Renrano.Data.Entity {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string stringValueField;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool booleanValueField;

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if (propertyName == "StringValue" || propertyName == "BooleanValue") {
                this.GetParent<Renrano.Data.Library>()?.ClearCache();
            }
                
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public Renrano.Data.Web.SpiceAttributeValue ToWebSpiceAttributeValue() {
            var obj = new Renrano.Data.Web.SpiceAttributeValue();
            obj.StringValue = this.StringValue;
            obj.BooleanValue = this.BooleanValue;
            return obj;
        }

        public SpiceAttributeValue() {
        }

        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                if ((this.stringValueField != null)) {
                    if ((this.stringValueField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("StringValue", this);
                        this.stringValueField = value;
                        this.OnAfterPropertyChanged("StringValue", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("StringValue", this);
                    this.stringValueField = value;
                    this.OnAfterPropertyChanged("StringValue", this);
                }
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool BooleanValue {
            get {
                return this.booleanValueField;
            }
            set {
                if ((this.booleanValueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("BooleanValue", this);
                    this.booleanValueField = value;
                    this.OnAfterPropertyChanged("BooleanValue", this);
                }
            }
        }
    }
}
