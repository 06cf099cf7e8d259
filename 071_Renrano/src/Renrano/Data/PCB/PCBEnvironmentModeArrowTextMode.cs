namespace Renrano.Data.PCB
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using Renrano.Utility.Extension;

    [System.Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeArrowTextMode", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeArrowTextMode : TextModeSetting, Renrano.Data.Interface.ICreateLayerSetting 
    {
        private string arrowAlignTypeField;
        private string arrowTypeField;
        private long arrowSizeField;
        private string textAngleTypeField;
        private string textAlignTypeField;
        private long thicknessField;
        private string textField;
        private string headerField;
        private string footerField;
        private string upperToleranceField;
        private string lowerToleranceField;
        private double toleranceTextScaleField;
        private int createLayerField;
        private string createLayerTypeField;

        public bool IsCreateLayerCurrent(LayerStack layer_stack)
        {
            AbstractLayer layer;
            layer = layer_stack.GetLayer(SharedCreateLayer, SharedCreateLayerType);
            
            if (layer == null) 
            { 
                SharedCreateLayer = -1;
                SharedCreateLayerType = string.Empty;
            }
            
            return SharedCreateLayer == -1; 
        }

        public (int, string) GetCreateLayer(LayerStack layer_stack) 
        {
            if (IsCreateLayerCurrent(layer_stack))
            {
                return (layer_stack.CurrentLayerNo,layer_stack.CurrentLayerType);
            }
            else
            {
                return (SharedCreateLayer, SharedCreateLayerType);
            }
        }

        #region 基底クラスの実装
        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionArrowAlignType SharedDimensionArrowAlignType
        {
            get
            {
                return ArrowAlignType.ToDimensionArrowAlignType();
            }
            set
            {
                ArrowAlignType = value.ToString();
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionArrowType SharedDimensionArrowType
        {
            get
            {
                return ArrowType.ToDimensionArrowType();
            }
            set
            {
                ArrowType = value.ToString();
            }
        }


        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedArrowSize
        {
            get
            {
                return ArrowSize;
            }
            set
            {
                ArrowSize = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionTextAngleType SharedDimensionTextAngleType
        {
            get
            {
                return TextAngleType.ToDimensionTextAngleType();
            }
            set
            {
                TextAngleType = value.ToString();
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.DimensionTextAlignType SharedDimensionTextAlignType
        {
            get
            {
                return TextAlignType.ToDimensionTextAlignType();
            }
            set
            {
                TextAlignType = value.ToString();
            }
        }


        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedThickness
        {
            get
            {
                return Thickness;
            }
            set
            {
                Thickness = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedText
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedHeader
        {
            get
            {
                return Header;
            }
            set
            {
                Header = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedFooter
        {
            get
            {
                return Footer;
            }
            set
            {
                Footer = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedUpperTolerance
        {
            get
            {
                return UpperTolerance;
            }
            set
            {
                UpperTolerance = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLowerTolerance
        {
            get
            {
                return LowerTolerance;
            }
            set
            {
                LowerTolerance = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override double SharedToleranceTextScale
        {
            get
            {
                return ToleranceTextScale;
            }
            set
            {
                ToleranceTextScale = value;
            }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedCreateLayer
        {
            get
            {
                return CreateLayer;
            }
            set
            {
                CreateLayer = value;
            }
        }

        [ProtoIgnore()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedCreateLayerType
        {
            get
            {
                return CreateLayerType;
            }
            set
            {
                CreateLayerType = value;
            }
        }

        /// <inheritdoc />
        public override long GetThickness(IPCBDataCoreInfo core)
        {
            return Thickness;
        }

        /// <inheritdoc />
        public override long GetThickness(IPCBDataCoreInfo core, string netName, System.Drawing.PointL p , int layer)
        {
            return Thickness;
        }

        /// <inheritdoc />
        public override void SetThickness(IPCBDataCoreInfo core, string netName, System.Drawing.PointL p, long value)
        {
            Thickness = value;
        }

        /// <inheritdoc />
        public override void SetDefaultSetting()
        {
            SharedWidth = Utility.Converter.UnitConverterD.Mm2Du(1);
            SharedHeight = Utility.Converter.UnitConverterD.Mm2Du(1);
            SharedPitch = Utility.Converter.UnitConverterD.Mm2Du(0.1);
            SharedTextThickness = 0;
        }
        #endregion
        public PCBEnvironmentModeArrowTextMode()
        {
            this.arrowAlignTypeField = "Inner";
            this.arrowTypeField = "Arrow";
            this.arrowSizeField = ((long)(1000000000));
            this.textAngleTypeField = "Angle Dimension";
            this.textAlignTypeField = "Line Top";
            this.thicknessField = ((long)(200000000));
            this.textField = "";
            this.headerField = "";
            this.footerField = "";
            this.upperToleranceField = "";
            this.lowerToleranceField = "";
            this.toleranceTextScaleField = 0.5;
            this.createLayerField = -1;
            this.createLayerTypeField = "";
        }       

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArrowAlignType
        {
            get
            {
                return this.arrowAlignTypeField;
            }
            set
            {
                if (((this.arrowAlignTypeField == null) || (this.arrowAlignTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ArrowAlignType", this);
                    this.arrowAlignTypeField = value;
                    this.OnAfterPropertyChanged("ArrowAlignType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArrowType
        {
            get
            {
                return this.arrowTypeField;
            }
            set
            {
                if (((this.arrowTypeField == null) || (this.arrowTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ArrowType", this);
                    this.arrowTypeField = value;
                    this.OnAfterPropertyChanged("ArrowType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextAngleType
        {
            get
            {
                return this.textAngleTypeField;
            }
            set
            {
                if (((this.textAngleTypeField == null) || (this.textAngleTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TextAngleType", this);
                    this.textAngleTypeField = value;
                    this.OnAfterPropertyChanged("TextAngleType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TextAlignType
        {
            get
            {
                return this.textAlignTypeField;
            }
            set
            {
                if (((this.textAlignTypeField == null) || (this.textAlignTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TextAlignType", this);
                    this.textAlignTypeField = value;
                    this.OnAfterPropertyChanged("TextAlignType", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                if (((this.textField == null) || (this.textField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                if (((this.headerField == null) || (this.headerField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Footer
        {
            get
            {
                return this.footerField;
            }
            set
            {
                if (((this.footerField == null) || (this.footerField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Footer", this);
                    this.footerField = value;
                    this.OnAfterPropertyChanged("Footer", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpperTolerance
        {
            get
            {
                return this.upperToleranceField;
            }
            set
            {
                if (((this.upperToleranceField == null) || (this.upperToleranceField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("UpperTolerance", this);
                    this.upperToleranceField = value;
                    this.OnAfterPropertyChanged("UpperTolerance", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LowerTolerance
        {
            get
            {
                return this.lowerToleranceField;
            }
            set
            {
                if (((this.lowerToleranceField == null) || (this.lowerToleranceField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LowerTolerance", this);
                    this.lowerToleranceField = value;
                    this.OnAfterPropertyChanged("LowerTolerance", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateLayerType
        {
            get
            {
                return this.createLayerTypeField;
            }
            set
            {
                if (((this.createLayerTypeField == null) || (this.createLayerTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CreateLayerType", this);
                    this.createLayerTypeField = value;
                    this.OnAfterPropertyChanged("CreateLayerType", this);
                }
            }
        }
    }
}
