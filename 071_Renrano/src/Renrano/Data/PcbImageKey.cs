using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "PcbImageKey", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class PcbImageKey : SerializableObject, IPcbImageKey {
        public PcbImageKey(PcbImageKey id) {
            this.PcbImageId = id.PcbImageId;
            this.RefPcbID = id.RefPcbID;
        }

        public PcbImageKey() {
        }

        public override int GetHashCode() {
            return PcbImageId.ToStringOrEmpty().GetHashCode() ^
                    RefPcbID.ToStringOrEmpty().GetHashCode();
        }

        public override bool Equals(object obj) {
            return (obj is IPcbImageKey id) ?
                    (id.PcbImageId == this.PcbImageId && id.RefPcbID == this.RefPcbID) : false ;
        }

        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string pcbImageIdField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string refPcbIDField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        
        public virtual string PcbImageId {
            get {
                return this.pcbImageIdField;
            }
            set {
                if ((this.pcbImageIdField == null)) {
                    this.OnBeforePropertyChanged("PcbImageId", this);
                    this.pcbImageIdField = value;
                    this.OnAfterPropertyChanged("PcbImageId", this);
                }
                else {
                    if ((this.pcbImageIdField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("PcbImageId", this);
                        this.pcbImageIdField = value;
                        this.OnAfterPropertyChanged("PcbImageId", this);
                    }
                }
            }
        }
        
        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual string RefPcbID {
            get {
                return this.refPcbIDField;
            }
            set {
                if ((this.refPcbIDField == null)) {
                    this.OnBeforePropertyChanged("RefPcbID", this);
                    this.refPcbIDField = value;
                    this.OnAfterPropertyChanged("RefPcbID", this);
                }
                else {
                    if (this.refPcbIDField.Equals(value) != true) {
                        this.OnBeforePropertyChanged("RefPcbID", this);
                        this.refPcbIDField = value;
                        this.OnAfterPropertyChanged("RefPcbID", this);
                    }
                }
            }
        }
    }
}
