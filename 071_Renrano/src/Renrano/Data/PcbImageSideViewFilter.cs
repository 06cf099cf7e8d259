using Renrano.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "PcbImageSideViewFilter", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class PcbImageSideViewFilter : SerializableObject {
        public PcbImageSideViewFilter(PcbImageSideViewFilter filter) {

            this.ReferenceFilter = new(filter.ReferenceFilter);
            this.HeightFilter = new(filter.HeightFilter);
        }

        public PcbImageSideViewFilter() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private HeightFilter heightFilterField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ReferenceFilter referenceFilterField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual HeightFilter HeightFilter {
            get {
                if ((this.heightFilterField == null)) {
                    this.heightFilterField = new HeightFilter();
                    this.OnAfterPropertyChanged("heightFilterField", this);
                }
                return this.heightFilterField;
            }
            set {
                if ((this.heightFilterField == null)) {
                    this.OnBeforePropertyChanged("HeightFilter", this);
                    this.heightFilterField = value;
                    this.OnAfterPropertyChanged("HeightFilter", this);
                }
                else {
                    if (this.heightFilterField.Equals(value)) {
                    }
                    else {
                        this.OnBeforePropertyChanged("HeightFilter", this);
                        this.heightFilterField = value;
                        this.OnAfterPropertyChanged("HeightFilter", this);
                    }
                }
            }
        }
        
        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual ReferenceFilter ReferenceFilter {
            get {
                if ((this.referenceFilterField == null)) {
                    this.referenceFilterField = new ReferenceFilter();
                    this.OnAfterPropertyChanged("referenceFilterField", this);
                }
                return this.referenceFilterField;
            }
            set {
                if ((this.referenceFilterField == null)) {
                    this.OnBeforePropertyChanged("ReferenceFilter", this);
                    this.referenceFilterField = value;
                    this.OnAfterPropertyChanged("ReferenceFilter", this);
                }
                else {
                    if (this.referenceFilterField.Equals(value)) {
                    }
                    else {
                        this.OnBeforePropertyChanged("ReferenceFilter", this);
                        this.referenceFilterField = value;
                        this.OnAfterPropertyChanged("ReferenceFilter", this);
                    }
                }
            }
        }
    }
}
