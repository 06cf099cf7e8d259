using System;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DimensionModeSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DimensionModeSetting))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TextModeSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute(41, typeof(DimensionModeSetting))]
    [ProtoBuf.ProtoIncludeAttribute(42, typeof(PCBEnvironmentModeTextMode))]
    [ProtoBuf.ProtoIncludeAttribute(43, typeof(PCBEnvironmentModeAttributeTextMode))]
    [ProtoBuf.ProtoIncludeAttribute(44, typeof(PCBEnvironmentModeReferenceMode))]
    [ProtoBuf.ProtoIncludeAttribute(45, typeof(PCBEnvironmentModeArrowTextMode))]
    public class TextModeSetting : AbstractModeSetting
    {

        private string fontField;

        private long textThicknessField;

        private long widthField;

        private long heightField;

        private long pitchField;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedFont
        {
            get => Font;
            set => Font = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedTextThickness
        {
            get => TextThickness;
            set => TextThickness = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedWidth
        {
            get => Width;
            set => Width = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedHeight
        {
            get => Height;
            set => Height = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPitch
        {
            get => Pitch;
            set => Pitch = value;
        }

        public TextModeSetting()
        {
            this.fontField = "Vector";
            this.textThicknessField = ((long)(200000000));
            this.widthField = ((long)(1000000000));
            this.heightField = ((long)(1200000000));
            this.pitchField = ((long)(100000000));
        }

        [System.Runtime.Serialization.DataMember()]
        public string Font
        {
            get
            {
                return this.fontField;
            }
            set
            {
                if (((this.fontField == null) || (this.fontField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Font", this);
                    this.fontField = value;
                    this.OnAfterPropertyChanged("Font", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long TextThickness
        {
            get
            {
                return this.textThicknessField;
            }
            set
            {
                if ((this.textThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextThickness", this);
                    this.textThicknessField = value;
                    this.OnAfterPropertyChanged("TextThickness", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                if ((this.widthField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Width", this);
                    this.widthField = value;
                    this.OnAfterPropertyChanged("Width", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                if ((this.heightField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Height", this);
                    this.heightField = value;
                    this.OnAfterPropertyChanged("Height", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long Pitch
        {
            get
            {
                return this.pitchField;
            }
            set
            {
                if ((this.pitchField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Pitch", this);
                    this.pitchField = value;
                    this.OnAfterPropertyChanged("Pitch", this);
                }
                else
                {
                    return;
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBEnvironmentModeArcMode", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeArcMode : LineModeSetting
    {
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsClockwise
        {
            get => IsClockwise;
            set => IsClockwise = value;
        }

        private bool isClockwiseField;

        [System.Runtime.Serialization.DataMember()]
        public bool IsClockwise
        {
            get
            {
                return this.isClockwiseField;
            }
            set
            {
                if ((this.isClockwiseField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsClockwise", this);
                    this.isClockwiseField = value;
                    this.OnAfterPropertyChanged("IsClockwise", this);
                }
                else
                {
                    return;
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBEnvironmentModeTextMode", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeTextMode : TextModeSetting
    {
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsMirror
        {
            get => IsMirror;
            set => IsMirror = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsItalic
        {
            get => IsItalic;
            set => IsItalic = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.Align SharedAlign
        {
            get => Renrano.Utility.Extension.String_.ToAlignType(Align);
            set => Align = value.ToString();
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsReversal
        {
            get => IsReversal;
            set => IsReversal = value;
        }

        private string alignField;

        private bool isMirrorField;

        private bool isItalicField;

        private bool isReversalField;

        public PCBEnvironmentModeTextMode()
        {
            this.alignField = "MiddleCenter";
        }

        [System.Runtime.Serialization.DataMember()]
        public string Align
        {
            get
            {
                return this.alignField;
            }
            set
            {
                if (((this.alignField == null) || (this.alignField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Align", this);
                    this.alignField = value;
                    this.OnAfterPropertyChanged("Align", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsMirror
        {
            get
            {
                return this.isMirrorField;
            }
            set
            {
                if ((this.isMirrorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsMirror", this);
                    this.isMirrorField = value;
                    this.OnAfterPropertyChanged("IsMirror", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsItalic
        {
            get
            {
                return this.isItalicField;
            }
            set
            {
                if ((this.isItalicField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsItalic", this);
                    this.isItalicField = value;
                    this.OnAfterPropertyChanged("IsItalic", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsReversal
        {
            get
            {
                return this.isReversalField;
            }
            set
            {
                if ((this.isReversalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsReversal", this);
                    this.isReversalField = value;
                    this.OnAfterPropertyChanged("IsReversal", this);
                }
                else
                {
                    return;
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBEnvironmentModeAttributeTextMode", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeAttributeTextMode : TextModeSetting
    {
        private string alignField;

        private bool isMirrorField;

        private bool isItalicField;

        private bool isReversalField;

        public override void SetDefaultSetting()
        {
            SharedFont = "Vector";
            SharedAlign = Renrano.Type.Align.MiddleCenter;
            SharedPitch = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.2);
            SharedWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.2);
            SharedHeight = Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.2);
            SharedTextThickness = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.2);
            SharedIsItalic = false;
            SharedIsReversal = false;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsMirror
        {
            get => IsMirror;
            set => IsMirror = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsItalic
        {
            get => IsItalic;
            set => IsItalic = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.Align SharedAlign
        {
            get => Renrano.Utility.Extension.String_.ToAlignType(Align);
            set => Align = value.ToString();
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsReversal
        {
            get => IsReversal;
            set => IsReversal = value;
        }

        public PCBEnvironmentModeAttributeTextMode()
        {
            this.alignField = "MiddleCenter";
        }

        [System.Runtime.Serialization.DataMember()]
        public string Align
        {
            get
            {
                return this.alignField;
            }
            set
            {
                if (((this.alignField == null) || (this.alignField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Align", this);
                    this.alignField = value;
                    this.OnAfterPropertyChanged("Align", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsMirror
        {
            get
            {
                return this.isMirrorField;
            }
            set
            {
                if ((this.isMirrorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsMirror", this);
                    this.isMirrorField = value;
                    this.OnAfterPropertyChanged("IsMirror", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsItalic
        {
            get
            {
                return this.isItalicField;
            }
            set
            {
                if ((this.isItalicField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsItalic", this);
                    this.isItalicField = value;
                    this.OnAfterPropertyChanged("IsItalic", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsReversal
        {
            get
            {
                return this.isReversalField;
            }
            set
            {
                if ((this.isReversalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsReversal", this);
                    this.isReversalField = value;
                    this.OnAfterPropertyChanged("IsReversal", this);
                }
                else
                {
                    return;
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBEnvironmentModeReferenceMode", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeReferenceMode : TextModeSetting
    {
        private string alignField;

        private bool isMirrorField;

        private bool isItalicField;

        private bool isReversalField;

        public override void SetDefaultSetting()
        {
            SharedFont = "Vector";
            SharedAlign = Renrano.Type.Align.MiddleCenter;
            SharedPitch = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.2);
            SharedWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.2);
            SharedHeight = Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.2);
            SharedTextThickness = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.2);
            SharedIsItalic = false;
            SharedIsReversal = false;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsMirror
        {
            get => IsMirror;
            set => IsMirror = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsItalic
        {
            get => IsItalic;
            set => IsItalic = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.Align SharedAlign
        {
            get => Renrano.Utility.Extension.String_.ToAlignType(Align);
            set => Align = value.ToString();
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsReversal
        {
            get => IsReversal;
            set => IsReversal = value;
        }

        public PCBEnvironmentModeReferenceMode()
        {
            this.alignField = "MiddleCenter";
        }

        [System.Runtime.Serialization.DataMember()]
        public string Align
        {
            get
            {
                return this.alignField;
            }
            set
            {
                if (((this.alignField == null) || (this.alignField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Align", this);
                    this.alignField = value;
                    this.OnAfterPropertyChanged("Align", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsMirror
        {
            get
            {
                return this.isMirrorField;
            }
            set
            {
                if ((this.isMirrorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsMirror", this);
                    this.isMirrorField = value;
                    this.OnAfterPropertyChanged("IsMirror", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsItalic
        {
            get
            {
                return this.isItalicField;
            }
            set
            {
                if ((this.isItalicField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsItalic", this);
                    this.isItalicField = value;
                    this.OnAfterPropertyChanged("IsItalic", this);
                }
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public bool IsReversal
        {
            get
            {
                return this.isReversalField;
            }
            set
            {
                if ((this.isReversalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsReversal", this);
                    this.isReversalField = value;
                    this.OnAfterPropertyChanged("IsReversal", this);
                }
                else
                {
                    return;
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBEnvironmentModeLineMode", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeLineMode : LineModeSetting
    {

        private string lineBrokenTypeField;

        private string cornerShapeTypeField;

        private long arcCornerRadiusField;

        private bool isSwapLineBrokenTypeField;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType
        {
            get => Renrano.Utility.Extension.String_.ToLineBrokenType(LineBrokenType);
            set => LineBrokenType = value.ToString();
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsSwapLineBrokenType
        {
            get => IsSwapLineBrokenType;
            set => IsSwapLineBrokenType = value;
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.CornerShapeType SharedCornerShapeType
        {
            get => Renrano.Utility.Extension.String_.ToCornerShapeType(CornerShapeType);
            set => CornerShapeType = value.ToString();
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedArcCornerRadius
        {
            get => ArcCornerRadius;
            set => ArcCornerRadius = value;
        }

        public PCBEnvironmentModeLineMode()
        {
            this.lineBrokenTypeField = "HorizontalVertical";
            this.cornerShapeTypeField = "Line";
            this.arcCornerRadiusField = ((long)(100000000));
        }

        [System.Runtime.Serialization.DataMember()]
        public string LineBrokenType
        {
            get
            {
                return this.lineBrokenTypeField;
            }
            set
            {
                if (((this.lineBrokenTypeField == null) || (this.lineBrokenTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LineBrokenType", this);
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public string CornerShapeType
        {
            get
            {
                return this.cornerShapeTypeField;
            }
            set
            {
                if (((this.cornerShapeTypeField == null) || (this.cornerShapeTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CornerShapeType", this);
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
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
                else
                {
                    return;
                }
            }
        }

        [System.Runtime.Serialization.DataMember()]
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
                else
                {
                    return;
                }
            }
        }
    }
}
