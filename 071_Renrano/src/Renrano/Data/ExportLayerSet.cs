using Renrano.Data.Interface;
using System.CodeDom.Compiler;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System;


namespace Renrano.Data {
    /// <remarks/>
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "ExportLayerSet", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class ExportLayerSet : SerializableObject, ILayerSet {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private int layerNoField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string layerTypeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string innerLayerTypeField;

        public ExportLayerSet() {
        }
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual int LayerNo {
            get {
                return this.layerNoField;
            }
            set {
                if ((this.layerNoField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LayerNo", this);
                    this.layerNoField = value;
                    this.OnAfterPropertyChanged("LayerNo", this);
                }
            }
        }

        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual string LayerType {
            get {
                return this.layerTypeField;
            }
            set {
                if ((this.layerTypeField == null)) {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerTypeField = value;
                    this.OnAfterPropertyChanged("LayerType", this);
                }
                else {
                    if (this.layerTypeField.Equals(value) != true) {
                        this.OnBeforePropertyChanged("LayerType", this);
                        this.layerTypeField = value;
                        this.OnAfterPropertyChanged("LayerType", this);
                    }
                }
            }
        }

        [ProtoBuf.ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [DataMember]
        public virtual string InnerLayerType {
            get {
                return this.innerLayerTypeField;
            }
            set {
                if ((this.innerLayerTypeField == null)) {
                    this.OnBeforePropertyChanged("InnerLayerType", this);
                    this.innerLayerTypeField = value;
                    this.OnAfterPropertyChanged("InnerLayerType", this);
                }
                else {
                    if ((this.innerLayerTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("InnerLayerType", this);
                        this.innerLayerTypeField = value;
                        this.OnAfterPropertyChanged("InnerLayerType", this);
                    }
                }
            }
        }
    }
}
