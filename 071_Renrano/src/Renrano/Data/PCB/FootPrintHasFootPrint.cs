using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using ProtoBuf;

namespace Renrano.Data.PCB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
    [DataContractAttribute(Name="FootPrintHasFootPrint", Namespace="http://schemas.example/2011/pcb")]
    [ProtoContract]
    public class FootPrintHasFootPrint : Entity {
        
        private string instanceIDField;
        
        private string footPrintPathField;
        
        private string footPrintNameField;
        
        private bool prohibitedTopLayerField;
        
        private bool prohibitedBottomLayerField;
        
        public FootPrintHasFootPrint() {
        }
        
        [DataMember]
        public string InstanceID {
            get {
                return this.instanceIDField;
            }
            set {
                if ((this.instanceIDField != null)) {
                    if ((this.instanceIDField.Equals(value) != true)) {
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
        
        [DataMember]
        public string FootPrintPath {
            get {
                return this.footPrintPathField;
            }
            set {
                if ((this.footPrintPathField != null)) {
                    if ((this.footPrintPathField.Equals(value) != true)) {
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
        
        [DataMember]
        public string FootPrintName {
            get {
                return this.footPrintNameField;
            }
            set {
                if ((this.footPrintNameField != null)) {
                    if ((this.footPrintNameField.Equals(value) != true)) {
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
        
        [DataMember]
        public bool ProhibitedTopLayer {
            get {
                return this.prohibitedTopLayerField;
            }
            set {
                if ((this.prohibitedTopLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedTopLayer", this);
                    this.prohibitedTopLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedTopLayer", this);
                }
            }
        }
        
        [DataMember]
        public bool ProhibitedBottomLayer {
            get {
                return this.prohibitedBottomLayerField;
            }
            set {
                if ((this.prohibitedBottomLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ProhibitedBottomLayer", this);
                    this.prohibitedBottomLayerField = value;
                    this.OnAfterPropertyChanged("ProhibitedBottomLayer", this);
                }
            }
        }
    }
}
