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
    public class PCBEnvironmentModeSplitBoardMode : AbstractModeSetting
    {

        private long thicknessField;

        private string lineBrokenTypeField;

        private string cornerShapeTypeField;

        private long arcCornerRadiusField;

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

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override CornerShapeType SharedCornerShapeType
        {
            get { return CornerShapeType.ToCornerShapeType(); }
            set { CornerShapeType = value.ToString(); }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedArcCornerRadius
        {
            get { return ArcCornerRadius; }
            set { ArcCornerRadius = value; }
        }

        public override long GetThickness(IPCBDataCoreInfo core) => Thickness;

        public override long GetThickness(IPCBDataCoreInfo core, string netName, PointL p, int layer) => Thickness;

        public override void SetThickness(IPCBDataCoreInfo core, string netName, PointL p, long value)
        {
            Thickness = value;
            return;
        }
        public PCBEnvironmentModeSplitBoardMode()
        {
            this.thicknessField = ((long)(1000000000));
            this.lineBrokenTypeField = "HorizontalVertical";
            this.cornerShapeTypeField = "Line";
            this.arcCornerRadiusField = ((long)(300000000));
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
        public string CornerShapeType
        {
            get
            {
                return this.cornerShapeTypeField;
            }
            set
            {
                if ((this.cornerShapeTypeField == null) || (this.cornerShapeTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CornerShapeType", this);
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", this);
                }
            }
        }

        [DataMember]
        public long ArcCornerRadius
        {
            get
            {
                return this.arcCornerRadiusField;
            }
            set
            {
                if ((this.arcCornerRadiusField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ArcCornerRadius", this);
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", this);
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
