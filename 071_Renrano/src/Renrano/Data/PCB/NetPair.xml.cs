namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="NetPair")]
    [ProtoContract()]
    public class NetPair : SerializableObject {
        
        private string nameField;
        
        private string netName1Field;
        
        private string netName2Field;
        
        public NetPair() {
        }

        [DataMember()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if (((this.nameField != null) 
                            && this.nameField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }
        
        [DataMember()]
        public string NetName1 {
            get {
                return this.netName1Field;
            }
            set {
                if (((this.netName1Field != null) 
                            && this.netName1Field.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("NetName1", this);
                this.netName1Field = value;
                this.OnAfterPropertyChanged("NetName1", this);
            }
        }
        
        [DataMember()]
        public string NetName2 {
            get {
                return this.netName2Field;
            }
            set {
                if (((this.netName2Field != null) 
                            && this.netName2Field.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("NetName2", this);
                this.netName2Field = value;
                this.OnAfterPropertyChanged("NetName2", this);
            }
        }
    }
}
