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
    public class PCBEnvironmentModeRectangleDimensionMode : DimensionModeSetting
    {

        private string padDimensionTypeField;

        private string textHorizontalTypeField;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
            get { return TextHorizontalType.ToDimensionTextHorizontalType(); }
            set { TextHorizontalType = value.ToString(); }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PadDimensionType SharedPadDimensionType
        {
            get { return PadDimensionType.ToPadDimensionType(); }
            set { PadDimensionType = value.ToString(); }
        }


        public PCBEnvironmentModeRectangleDimensionMode()
        {
            this.padDimensionTypeField = "Width";
            this.textHorizontalTypeField = "Free";
        }

        [DataMember]
        public string PadDimensionType
        {
            get
            {
                return this.padDimensionTypeField;
            }
            set
            {
                if ((this.padDimensionTypeField == null) || (this.padDimensionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PadDimensionType", this);
                    this.padDimensionTypeField = value;
                    this.OnAfterPropertyChanged("PadDimensionType", this);
                }
            }
        }

        [DataMember]
        public string TextHorizontalType
        {
            get
            {
                return this.textHorizontalTypeField;
            }
            set
            {
                if ((this.textHorizontalTypeField == null) || (this.textHorizontalTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextHorizontalType", this);
                    this.textHorizontalTypeField = value;
                    this.OnAfterPropertyChanged("TextHorizontalType", this);
                }
            }
        }
    }
}
