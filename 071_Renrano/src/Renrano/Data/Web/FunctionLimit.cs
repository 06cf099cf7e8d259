namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FunctionLimit", Namespace="http://schemas.vendor.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    public class FunctionLimit : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Deny> denyField;
        
        public FunctionLimit() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Deny", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Deny> Deny {
            get {
                if ((this.denyField == null)) {
                    this.denyField = new System.Collections.ObjectModel.ObservableCollection<Deny>();
                    this.OnAfterPropertyChanged("denyField", this);
                }
                return this.denyField;
            }
            set {
                if ((this.denyField != null)) {
                    if ((this.denyField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Deny", this);
                        this.denyField = value;
                        this.OnAfterPropertyChanged("Deny", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Deny", this);
                    this.denyField = value;
                    this.OnAfterPropertyChanged("Deny", this);
                }
            }
        }
    }
}
