using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Utility;
using Renrano.Utility.Collection;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [DataContractAttribute(Name="LibraryHasIPCFootPrint", Namespace="http://schemas.zaldarel.com/2011")]
    [ProtoContract]
    public class LibraryHasIPCFootPrint : Entity 
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string instanceIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iPCFootPrintPathField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string iPCFootPrintNameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedTopLayerField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool prohibitedBottomLayerField;
        
        [ProtoMember(1)]
        [XmlElementAttribute(Order=0)]
        [DataMember()]
        public virtual string InstanceID {
            get {
                return this.instanceIDField;
            }
            set {
                if ((instanceIDField != null)) {
                    if ((instanceIDField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("InstanceID", this);
                        this.instanceIDField = value;
                        this.OnAfterPropertyChanged("InstanceID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("InstanceID", this);
                    this.instanceIDField = value;
                    this.OnAfterPropertyChanged("InstanceID", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElementAttribute(Order=1)]
        [DataMember()]
        public virtual string IPCFootPrintPath {
            get {
                return this.iPCFootPrintPathField;
            }
            set {
                if ((iPCFootPrintPathField != null)) {
                    if ((iPCFootPrintPathField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("IPCFootPrintPath", this);
                        this.iPCFootPrintPathField = value;
                        this.OnAfterPropertyChanged("IPCFootPrintPath", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("IPCFootPrintPath", this);
                    this.iPCFootPrintPathField = value;
                    this.OnAfterPropertyChanged("IPCFootPrintPath", this);
                }
            }
        }

        [ProtoMember(3)]
        [XmlElementAttribute(Order=2)]
        [DataMember()]
        public virtual string IPCFootPrintName {
            get {
                return this.iPCFootPrintNameField;
            }
            set {
                if ((iPCFootPrintNameField != null)) {
                    if ((iPCFootPrintNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("IPCFootPrintName", this);
                        this.iPCFootPrintNameField = value;
                        this.OnAfterPropertyChanged("IPCFootPrintName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("IPCFootPrintName", this);
                    this.iPCFootPrintNameField = value;
                    this.OnAfterPropertyChanged("IPCFootPrintName", this);
                }
            }
        }

        [ProtoMember(4)]
        [XmlElementAttribute(Order=3)]
        [DataMember()]
        public virtual bool ProhibitedTopLayer {
            get {
                return this.prohibitedTopLayerField;
            }
            set {
                if ((prohibitedTopLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedTopLayer", this);
                    this.prohibitedTopLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedTopLayer", this);
                }
            }
        }
        
        [ProtoMember(5)]
        [XmlElementAttribute(Order=4)]
        [DataMember()]
        public virtual bool ProhibitedBottomLayer {
            get {
                return this.prohibitedBottomLayerField;
            }
            set {
                if ((prohibitedBottomLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedBottomLayer", this);
                    this.prohibitedBottomLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedBottomLayer", this);
                }
            }
        }
    }
}
