using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [DataContract(Namespace = "http://schemas.pcbdesign.example/2011/pcb"), ProtoContract]
    public class PCBEnvironmentModeSplitCopperMode : AbstractModeSetting
    {

        private long thicknessField;

        private string lineBrokenTypeField;

        private bool isSwapLineBrokenTypeField;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override LineBrokenType SharedLineBrokenType
        {

            get { return LineBrokenType.ToLineBrokenType(); }
            set { LineBrokenType = value.ToString(); }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedIsSwapLineBrokenType
        {
            get { return IsSwapLineBrokenType; }
            set { IsSwapLineBrokenType = value; }
        }

        public override long GetThickness(IPCBDataCoreInfo core) => Thickness;

        public override long GetThickness(IPCBDataCoreInfo core, string netName, PointL p, int layer) => Thickness;

        public override void SetThickness(IPCBDataCoreInfo core, string netName, PointL p, long value)
        {
            Thickness = value;
            return;
        }
        public PCBEnvironmentModeSplitCopperMode()
        {
            this.thicknessField = ((long)(200000000));
            this.lineBrokenTypeField = "HorizontalVertical";
        }

        [DataMember]
        public long Thickness
        {
            get
            {
                return this.thicknessField;
            }
            set
            {
                if ((this.thicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);
                }
            }
        }

        [DataMember]
        public string LineBrokenType
        {
            get
            {
                return this.lineBrokenTypeField;
            }
            set
            {
                if ((this.lineBrokenTypeField == null) || (this.lineBrokenTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineBrokenType", this);
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", this);
                }
            }
        }

        [DataMember]
        public bool IsSwapLineBrokenType
        {
            get
            {
                return this.isSwapLineBrokenTypeField;
            }
            set
            {
                if ((this.isSwapLineBrokenTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", this);
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", this);
                }
            }
        }
    }
}
