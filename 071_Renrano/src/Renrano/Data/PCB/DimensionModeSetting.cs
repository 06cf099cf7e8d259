namespace Renrano.Data.PCB
{
    using Renrano.Data.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Type;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using ProtoBuf;

    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")][DesignerCategory("code")][XmlType(Namespace="http://schemas.vendor.example/2011/pcb")][XmlRoot(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)][DataContract(Name="DimensionModeSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoInclude(46, typeof(PCBEnvironmentModeLengthDimensionMode))]
    [ProtoInclude(47, typeof(PCBEnvironmentModeCircleDimensionMode))]
    [ProtoInclude(48, typeof(PCBEnvironmentModePadDimensionMode))]
    [ProtoInclude(49, typeof(PCBEnvironmentModeDistanceDimensionMode))]
    [ProtoInclude(50, typeof(PCBEnvironmentModeAngleDimensionMode))]
    [ProtoInclude(51, typeof(PCBEnvironmentModeFreeDimensionMode))]
    [ProtoInclude(52, typeof(PCBEnvironmentModeRectangleDimensionMode))]
    [ProtoInclude(53, typeof(PCBEnvironmentModeCornerDimensionMode))]
    [ProtoContract]
    public class DimensionModeSetting : TextModeSetting, ICreateLayerSetting
    {
        
        private long thicknessField;
        
        private string textAlignTypeField;
        
        private string textAngleTypeField;
        
        private long arrowSizeField;
        
        private string arrowTypeField;
        
        private string arrowAlignTypeField;
        
        private string headerField;
        
        private string footerField;
        
        private string upperToleranceField;
        
        private string lowerToleranceField;
        
        private double toleranceTextScaleField;
        
        private int displayDigitField;
        
        private string zeroSuppressionTypeField;
        
        private int createLayerField;

        private string createLayerTypeField;

        public bool IsCreateLayerCurrent(LayerStack layer_stack)
        {
            if (layer_stack.GetLayer(SharedCreateLayer, SharedCreateLayerType) == null)
            {
                SharedCreateLayer = -1;
                SharedCreateLayerType = string.Empty;
            }

            return SharedCreateLayer == -1;
        }

        public (int, string) GetCreateLayer(LayerStack layer_stack)
        {
            if (IsCreateLayerCurrent(layer_stack))
                return (layer_stack.CurrentLayerNo, layer_stack.CurrentLayerType);
            else
                return (SharedCreateLayer, SharedCreateLayerType);
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedThickness { get => Thickness; set => Thickness = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedArrowSize { get => ArrowSize; set => ArrowSize = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionArrowAlignType SharedDimensionArrowAlignType
        {
            get => ArrowAlignType.ToDimensionArrowAlignType(); 
            set => ArrowAlignType = value.ToString();
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionArrowType SharedDimensionArrowType
        {
            get => ArrowType.ToDimensionArrowType();
            set => ArrowType = value.ToString(); 
            
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionTextAlignType SharedDimensionTextAlignType 
        { 
            get => TextAlignType.ToDimensionTextAlignType();
            set => TextAlignType = value.ToString();
            
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionTextAngleType SharedDimensionTextAngleType 
        { 
            get => TextAngleType.ToDimensionTextAngleType(); 
            set => TextAngleType = value.ToString();
            
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedHeader { get => Header; set => Header = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedFooter { get => Footer; set => Footer = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedUpperTolerance { get => UpperTolerance; set => UpperTolerance = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLowerTolerance { get => LowerTolerance; set => LowerTolerance = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override double SharedToleranceTextScale { get => ToleranceTextScale; set => ToleranceTextScale = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override int SharedDisplayDigit { get => DisplayDigit; set => DisplayDigit = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DimensionZeroSuppressionType SharedDimensionZeroSuppressionType
        {
            get
            {
                if (string.IsNullOrEmpty(ZeroSuppressionType))
                    zeroSuppressionTypeField = DimensionZeroSuppressionType.Trailing.ToString();

                return ZeroSuppressionType.ToDimensionZeroSuppressionType();
            }
            set => ZeroSuppressionType = value.ToString();
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override int SharedCreateLayer { get => CreateLayer; set => CreateLayer = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedCreateLayerType { get => CreateLayerType; set => CreateLayerType = value; }

        public override long GetThickness(IPCBDataCoreInfo core) => Thickness;
        
        public override long GetThickness(IPCBDataCoreInfo core, string netName, PointL p, int layer) => Thickness;

        public override void SetThickness(IPCBDataCoreInfo core, string netName, PointL p, long value) => Thickness = value;

        public override void SetDefaultSetting()
        {
            SharedWidth = UnitConverterD.Mm2Du(1);
            SharedHeight = UnitConverterD.Mm2Du(1);
            SharedPitch = UnitConverterD.Mm2Du(0.1);
            SharedTextThickness = default;
        }
        
        public DimensionModeSetting()
        {
            this.thicknessField = ((long)(100000000));
            this.textAlignTypeField = "Line Top";
            this.textAngleTypeField = "Angle Dimension";
            this.arrowSizeField = ((long)(1000000000));
            this.arrowTypeField = "Arrow";
            this.arrowAlignTypeField = "Inner";
            this.headerField = "";
            this.footerField = "";
            this.upperToleranceField = "";
            this.lowerToleranceField = "";
            this.toleranceTextScaleField = 0.5D;
            this.displayDigitField = 2;
            this.zeroSuppressionTypeField = "Trailing";
            this.createLayerField = -1;
            this.createLayerTypeField = "";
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
        public string TextAlignType
        {
            get
            {
                return this.textAlignTypeField;
            }
            set
            {
                if ((this.textAlignTypeField != null))
                {
                    if ((this.textAlignTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TextAlignType", this);
                        this.textAlignTypeField = value;
                        this.OnAfterPropertyChanged("TextAlignType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TextAlignType", this);
                    this.textAlignTypeField = value;
                    this.OnAfterPropertyChanged("TextAlignType", this);
                }
            }
        }

        [DataMember]
        public string TextAngleType
        {
            get
            {
                return this.textAngleTypeField;
            }
            set
            {
                if ((this.textAngleTypeField != null))
                {
                    if ((this.textAngleTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("TextAngleType", this);
                        this.textAngleTypeField = value;
                        this.OnAfterPropertyChanged("TextAngleType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("TextAngleType", this);
                    this.textAngleTypeField = value;
                    this.OnAfterPropertyChanged("TextAngleType", this);
                }
            }
        }

        [DataMember]
        public long ArrowSize
        {
            get
            {
                return this.arrowSizeField;
            }
            set
            {
                if ((this.arrowSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ArrowSize", this);
                    this.arrowSizeField = value;
                    this.OnAfterPropertyChanged("ArrowSize", this);
                }
            }
        }

        [DataMember]
        public string ArrowType
        {
            get
            {
                return this.arrowTypeField;
            }
            set
            {
                if ((this.arrowTypeField != null))
                {
                    if ((this.arrowTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ArrowType", this);
                        this.arrowTypeField = value;
                        this.OnAfterPropertyChanged("ArrowType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ArrowType", this);
                    this.arrowTypeField = value;
                    this.OnAfterPropertyChanged("ArrowType", this);
                }
            }
        }

        [DataMember]
        public string ArrowAlignType
        {
            get
            {
                return this.arrowAlignTypeField;
            }
            set
            {
                if ((this.arrowAlignTypeField != null))
                {
                    if ((this.arrowAlignTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ArrowAlignType", this);
                        this.arrowAlignTypeField = value;
                        this.OnAfterPropertyChanged("ArrowAlignType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ArrowAlignType", this);
                    this.arrowAlignTypeField = value;
                    this.OnAfterPropertyChanged("ArrowAlignType", this);
                }
            }
        }

        [DataMember]
        public string Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                if ((this.headerField != null))
                {
                    if ((this.headerField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Header", this);
                        this.headerField = value;
                        this.OnAfterPropertyChanged("Header", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                }
            }
        }

        [DataMember]
        public string Footer
        {
            get
            {
                return this.footerField;
            }
            set
            {
                if ((this.footerField != null))
                {
                    if ((this.footerField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Footer", this);
                        this.footerField = value;
                        this.OnAfterPropertyChanged("Footer", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Footer", this);
                    this.footerField = value;
                    this.OnAfterPropertyChanged("Footer", this);
                }
            }
        }

        [DataMember]
        public string UpperTolerance
        {
            get
            {
                return this.upperToleranceField;
            }
            set
            {
                if ((this.upperToleranceField != null))
                {
                    if ((this.upperToleranceField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("UpperTolerance", this);
                        this.upperToleranceField = value;
                        this.OnAfterPropertyChanged("UpperTolerance", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("UpperTolerance", this);
                    this.upperToleranceField = value;
                    this.OnAfterPropertyChanged("UpperTolerance", this);
                }
            }
        }

        [DataMember]
        public string LowerTolerance
        {
            get
            {
                return this.lowerToleranceField;
            }
            set
            {
                if ((this.lowerToleranceField != null))
                {
                    if ((this.lowerToleranceField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("LowerTolerance", this);
                        this.lowerToleranceField = value;
                        this.OnAfterPropertyChanged("LowerTolerance", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LowerTolerance", this);
                    this.lowerToleranceField = value;
                    this.OnAfterPropertyChanged("LowerTolerance", this);
                }
            }
        }
        
        [DataMember]
        public double ToleranceTextScale
        {
            get
            {
                return this.toleranceTextScaleField;
            }
            set
            {
                if ((this.toleranceTextScaleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ToleranceTextScale", this);
                    this.toleranceTextScaleField = value;
                    this.OnAfterPropertyChanged("ToleranceTextScale", this);
                }
            }
        }
        
        [DataMember]
        public int DisplayDigit
        {
            get
            {
                return this.displayDigitField;
            }
            set
            {
                if ((this.displayDigitField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DisplayDigit", this);
                    this.displayDigitField = value;
                    this.OnAfterPropertyChanged("DisplayDigit", this);
                }
            }
        }
        
        [DataMember]
        public string ZeroSuppressionType
        {
            get
            {
                return this.zeroSuppressionTypeField;
            }
            set
            {
                if ((this.zeroSuppressionTypeField != null))
                {
                    if ((this.zeroSuppressionTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ZeroSuppressionType", this);
                        this.zeroSuppressionTypeField = value;
                        this.OnAfterPropertyChanged("ZeroSuppressionType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ZeroSuppressionType", this);
                    this.zeroSuppressionTypeField = value;
                    this.OnAfterPropertyChanged("ZeroSuppressionType", this);
                }
            }
        }
        
        [DataMember]
        public int CreateLayer
        {
            get
            {
                return this.createLayerField;
            }
            set
            {
                if ((this.createLayerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CreateLayer", this);
                    this.createLayerField = value;
                    this.OnAfterPropertyChanged("CreateLayer", this);
                }
            }
        }
        
        [DataMember]
        public string CreateLayerType
        {
            get
            {
                return this.createLayerTypeField;
            }
            set
            {
                if ((this.createLayerTypeField != null))
                {
                    if ((this.createLayerTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("CreateLayerType", this);
                        this.createLayerTypeField = value;
                        this.OnAfterPropertyChanged("CreateLayerType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("CreateLayerType", this);
                    this.createLayerTypeField = value;
                    this.OnAfterPropertyChanged("CreateLayerType", this);
                }
            }
        }
    }
}
