using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "HeightFilter", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class HeightFilter : SerializableObject {
        public HeightFilter(HeightFilter filter) {
            this.Min = filter.Min;
            this.Max = filter.Max;
        }

        public HeightFilter() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long maxField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long minField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual long Max {
            get {
                return this.maxField;
            }
            set {
                if ((this.maxField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Max", this);
                    this.maxField = value;
                    this.OnAfterPropertyChanged("Max", this);
                }
            }
        }
        
        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual long Min {
            get {
                return this.minField;
            }
            set {
                if ((this.minField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Min", this);
                    this.minField = value;
                    this.OnAfterPropertyChanged("Min", this);
                }
            }
        }
    }
}
