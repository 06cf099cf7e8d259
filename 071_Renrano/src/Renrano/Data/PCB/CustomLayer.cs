namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using Renrano.Utility;
    using ProtoBuf;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomLayer", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public class CustomLayer : EditableLayer {

        public override string SharedName {
            get {
                return this.Name;
            }
            set {
                this.Name = value;
            }
        }
        
        public CustomLayer() {
        }
        
        private string nameField;


        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if ((((this.nameField != null) 
                            && (this.nameField.Equals(value) != true))
                            || (this.nameField == null))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
    }
}
