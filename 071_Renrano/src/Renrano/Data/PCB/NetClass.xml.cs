namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace="http://schemas.pcbdesign.example/2011/pcb", Name="NetClass")]
    [ProtoContract()]
    public class NetClass : SerializableObject {
        
        private string nameField;
        
        private Renrano.Utility.Collection.RaiseEventList<string> netNamesField;
        
        public NetClass() {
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

        [System.Xml.Serialization.XmlElementAttribute("NetNames")]
        [DataMember()]
        public Renrano.Utility.Collection.RaiseEventList<string> NetNames {
            get {
                if ((this.netNamesField == null)) {
                    this.netNamesField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("netNamesField", this);
                }
                return this.netNamesField;
            }
            set {
                if ((this.netNamesField != null) 
                            && this.netNamesField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("NetNames", this);
                this.netNamesField = value;
                this.OnAfterPropertyChanged("NetNames", this);
            }
        }
    }
}
