using Renrano.Data.Force;
using Renrano.Data.Interface;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "PcbSheetID", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class PcbSheetID : SerializableObject {
        public PcbSheetID(PcbSheetID id) {
            this.ID = id.ID;
        }

        public PcbSheetID() {
        }

        public IAssignSheet CreateAssignSheet() {
            return BatchExportAssignSheet.Create(ID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;

        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField == null)) {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
                else {
                    if (this.idField.Equals(value) != true) {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
            }
        }
    }
}
