namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityHash", Namespace="http://schemas.vendor.example/2011/api")]
    public class EntityHash : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string v1Field;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string v2Field;
        
        public EntityHash() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("V1", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="V1")]
        public virtual string FirstHash {
            get {
                return this.v1Field;
            }
            set {
                if ((this.v1Field != null)) {
                    if ((this.v1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FirstHash", this);
                        this.v1Field = value;
                        this.OnAfterPropertyChanged("FirstHash", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FirstHash", this);
                    this.v1Field = value;
                    this.OnAfterPropertyChanged("FirstHash", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("V2", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="V2")]
        public virtual string SecondHash {
            get {
                return this.v2Field;
            }
            set {
                if ((this.v2Field != null)) {
                    if ((this.v2Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("SecondHash", this);
                        this.v2Field = value;
                        this.OnAfterPropertyChanged("SecondHash", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("SecondHash", this);
                    this.v2Field = value;
                    this.OnAfterPropertyChanged("SecondHash", this);
                }
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
