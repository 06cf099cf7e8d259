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
    [DataContractAttribute(Name="FootPrintHasIPCFootPrint", Namespace="http://schemas.example/2011/pcb")]
    [ProtoContract]
    public class FootPrintHasIPCFootPrint : Entity {
        
        private string instanceIDField;
        
        private string iPCFootPrintPathField;
        
        private string iPCFootPrintNameField;
        
        private bool prohibitedTopLayerField;
        
        private bool prohibitedBottomLayerField;
        
        public FootPrintHasIPCFootPrint() {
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
        public string IPCFootPrintPath {
            get {
                return this.iPCFootPrintPathField;
            }
            set {
                if ((this.iPCFootPrintPathField != null)) {
                    if ((this.iPCFootPrintPathField.Equals(value) != true)) {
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
        
        [DataMember]
        public string IPCFootPrintName {
            get {
                return this.iPCFootPrintNameField;
            }
            set {
                if ((this.iPCFootPrintNameField != null)) {
                    if ((this.iPCFootPrintNameField.Equals(value) != true)) {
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
