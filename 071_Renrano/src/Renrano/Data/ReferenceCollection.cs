using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Name = "ReferenceCollection", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class ReferenceCollection : Entity {
        public ReferenceCollection(ReferenceCollection collection) {
            this.IsReferenceHead = collection.IsReferenceHead;
            this.Items = new(collection.Items); ;
        }

        public ReferenceCollection() {
        }

        public void UpdateItem(IEnumerable<string> items) {
            this.Items = new(items);
        }

        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isReferenceHeadField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private RaiseEventList<string> itemsField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual bool IsReferenceHead {
            get {
                return this.isReferenceHeadField;
            }
            set {
                if ((this.isReferenceHeadField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsReferenceHead", this);
                    this.isReferenceHeadField = value;
                    this.OnAfterPropertyChanged("IsReferenceHead", this);
                }
            }
        }
        
        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute("Items", Order=1)]
        [DataMember]
        public virtual RaiseEventList<string> Items {
            get {
                if ((this.itemsField == null)) {
                    this.itemsField = new RaiseEventList<string>();
                    this.OnAfterPropertyChanged("itemsField", this);
                }
                return this.itemsField;
            }
            set {
                if ((this.itemsField == null)) {
                    this.OnBeforePropertyChanged("Items", this);
                    this.itemsField = value;
                    this.OnAfterPropertyChanged("Items", this);
                }
                else {
                    if (this.itemsField.Equals(value)) {
                    }
                    else {
                        this.OnBeforePropertyChanged("Items", this);
                        this.itemsField = value;
                        this.OnAfterPropertyChanged("Items", this);
                    }
                }
            }
        }
    }
}
