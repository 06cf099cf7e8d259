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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.example/2011/pcb")]
    [DataContractAttribute(Name="NCDrillSettingToolTable", Namespace="http://schemas.example/2011/pcb")]
    [ProtoContract]
    public class NCDrillSettingToolTable : EntityBase {
        
        private string markTypeField;
        
        private string drillTypeField;
        
        private long diameterField;
        
        private long lengthField;
        
        private long plusToleranceField;
        
        private long minusToleranceField;
        
        private bool platedField;
        
        private long angleField;
        
        private int startLayerField;

        private int endLayerField;
        
        public NCDrillSettingToolTable() {
            this.drillTypeField = "RoundDrill";
        }
        
        [DataMember]
        public string MarkType {
            get {
                return this.markTypeField;
            }
            set {
                if ((this.markTypeField != null)) {
                    if ((this.markTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("MarkType", this);
                        this.markTypeField = value;
                        this.OnAfterPropertyChanged("MarkType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("MarkType", this);
                    this.markTypeField = value;
                    this.OnAfterPropertyChanged("MarkType", this);
                }
            }
        }
        
        [DataMember]
        public string DrillType {
            get {
                return this.drillTypeField;
            }
            set {
                if ((this.drillTypeField != null)) {
                    if ((this.drillTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("DrillType", this);
                        this.drillTypeField = value;
                        this.OnAfterPropertyChanged("DrillType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("DrillType", this);
                    this.drillTypeField = value;
                    this.OnAfterPropertyChanged("DrillType", this);
                }
            }
        }
        
        [DataMember]
        public long Diameter {
            get {
                return this.diameterField;
            }
            set {
                if ((this.diameterField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Diameter", this);
                    this.diameterField = value;
                    this.OnAfterPropertyChanged("Diameter", this);
                }
            }
        }
        
        [DataMember]
        public long Length {
            get {
                return this.lengthField;
            }
            set {
                if ((this.lengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Length", this);
                    this.lengthField = value;
                    this.OnAfterPropertyChanged("Length", this);
                }
            }
        }
        
        [DataMember]
        public long PlusTolerance {
            get {
                return this.plusToleranceField;
            }
            set {
                if ((this.plusToleranceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PlusTolerance", this);
                    this.plusToleranceField = value;
                    this.OnAfterPropertyChanged("PlusTolerance", this);
                }
            }
        }
        
        [DataMember]
        public long MinusTolerance {
            get {
                return this.minusToleranceField;
            }
            set {
                if ((this.minusToleranceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("MinusTolerance", this);
                    this.minusToleranceField = value;
                    this.OnAfterPropertyChanged("MinusTolerance", this);
                }
            }
        }
        
        [DataMember]
        public bool Plated {
            get {
                return this.platedField;
            }
            set {
                if ((this.platedField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Plated", this);
                    this.platedField = value;
                    this.OnAfterPropertyChanged("Plated", this);
                }
            }
        }
        
        [DataMember]
        public long Angle {
            get {
                return this.angleField;
            }
            set {
                if ((this.angleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }
        
        [DataMember]
        public int StartLayer {
            get {
                return this.startLayerField;
            }
            set {
                if ((this.startLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartLayer", this);
                    this.startLayerField = value;
                    this.OnAfterPropertyChanged("StartLayer", this);
                }
            }
        }
        
        [DataMember]
        public int EndLayer {
            get {
                return this.endLayerField;
            }
            set {
                if ((this.endLayerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndLayer", this);
                    this.endLayerField = value;
                    this.OnAfterPropertyChanged("EndLayer", this);
                }
            }
        }
    }
}
