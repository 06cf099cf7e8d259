using Renrano.Utility.Extension;

namespace Renrano.Data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentModeSignalWireMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeSignalWireMode : LineModeSetting {

        private string lineBrokenTypeField;
        
        private long busLipperStepField;
        
        private bool busLipperIsLowField;
        
        private long parallelPitchField;

        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineType SharedLineType {
            get => Renrano.Type.LineType.Solid;
            set => LineType = value.ToString();
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType {
            get => LineBrokenType.ToLineBrokenType();
            set => LineBrokenType = value.ToString();
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedBusLipperStep {
            get => BusLipperStep;
            set => BusLipperStep = value;
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedBusLipperIsLow {
            get => BusLipperIsLow;
            set => BusLipperIsLow = value;
        }
        
        [global::ProtoBuf.ProtoIgnoreAttribute, global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedParallelPitch {
            get => ParallelPitch;
            set => ParallelPitch = value;
        }
        
        public SchematicEnvironmentModeSignalWireMode() {
            this.lineBrokenTypeField = "VerticalHorizontal";
            this.busLipperStepField = 2540000000L;
            this.parallelPitchField = 2540000000L;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineBrokenType {
            get => this.lineBrokenTypeField;
            set {
                if ((this.lineBrokenTypeField != null) && this.lineBrokenTypeField.Equals(value)) return;

                this.OnBeforePropertyChanged("LineBrokenType", this);
                this.lineBrokenTypeField = value;
                this.OnAfterPropertyChanged("LineBrokenType", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BusLipperStep {
            get => this.busLipperStepField;
            set {
                if (((long)(this.busLipperStepField)).Equals(value)) return;
                this.OnBeforePropertyChanged("BusLipperStep", this);
                this.busLipperStepField = value;
                this.OnAfterPropertyChanged("BusLipperStep", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BusLipperIsLow {
            get => this.busLipperIsLowField;
            set {
                if (((bool)(this.busLipperIsLowField)).Equals(value)) return;

                this.OnBeforePropertyChanged("BusLipperIsLow", this);
                this.busLipperIsLowField = value;
                this.OnAfterPropertyChanged("BusLipperIsLow", this);
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ParallelPitch {
            get => this.parallelPitchField;
            set {
                if (((long)(this.parallelPitchField)).Equals(value)) return;
                this.OnBeforePropertyChanged("ParallelPitch", this);
                this.parallelPitchField = value;
                this.OnAfterPropertyChanged("ParallelPitch", this);
            }
        }
    }
}
