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
    [DataContractAttribute(Name="LibraryHasFootPrint", Namespace="http://schemas.zaldarel.com/2011")]
    [ProtoContract]
    public class LibraryHasFootPrint : Entity 
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string instanceIDField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintPathField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintNameField;
        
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
        public virtual string FootPrintPath {
            get {
                return this.footPrintPathField;
            }
            set {
                if ((footPrintPathField != null)) {
                    if ((footPrintPathField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FootPrintPath", this);
                        this.footPrintPathField = value;
                        this.OnAfterPropertyChanged("FootPrintPath", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FootPrintPath", this);
                    this.footPrintPathField = value;
                    this.OnAfterPropertyChanged("FootPrintPath", this);
                }
            }
        }
        
        [ProtoMember(3)]
        [XmlElementAttribute(Order=2)]
        [DataMember()]
        public virtual string FootPrintName {
            get {
                return this.footPrintNameField;
            }
            set {
                if ((footPrintNameField != null)) {
                    if ((footPrintNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FootPrintName", this);
                        this.footPrintNameField = value;
                        this.OnAfterPropertyChanged("FootPrintName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FootPrintName", this);
                    this.footPrintNameField = value;
                    this.OnAfterPropertyChanged("FootPrintName", this);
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
