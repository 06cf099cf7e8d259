using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name= "SchematicEnvironmentModeBusMode", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentModeBusMode : LineModeSetting {
        
        private string lineBrokenTypeField;
        
        private long busLipperStepField;

        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            Thickness = UnitConverterD.Mm2Du(0.6);
        }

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
        
        public SchematicEnvironmentModeBusMode() {
            this.lineBrokenTypeField = "VerticalHorizontal";
            this.busLipperStepField = 2540000000L;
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
    }
}
