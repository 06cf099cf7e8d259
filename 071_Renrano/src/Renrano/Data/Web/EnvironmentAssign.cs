namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name="EnvironmentAssign", Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/api", IsNullable=true)]
    public class EnvironmentAssign : AbstractHeader {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string typeField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        [XmlElementAttribute(Order=0)]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if (((this.typeField != null) 
                            && this.typeField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Type", this);
                this.typeField = value;
                this.OnAfterPropertyChanged("Type", this);
            }
        }
        
        public override string ToString() {
            return base.ToString();
        }
    }
}
