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
    [DataContract(Name = "ReferenceFilter", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoBuf.ProtoContract()]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    public class ReferenceFilter : SerializableObject {
        public ReferenceFilter(ReferenceFilter filter) {
            this.Items.AddRange(filter.Items);
        }

        public ReferenceFilter() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private RaiseEventList<string> itemsField;
        
        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute("Items", Order=0)]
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
