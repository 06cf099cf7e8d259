namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentMode", Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentMode : EntityBase, System.ComponentModel.INotifyPropertyChanged
    {
        
        private PCBEnvironmentModeLineMode lineModeField;

        private PCBEnvironmentModeRectangleMode rectangleModeField;

        private LineModeSetting circleModeField;

        private PCBEnvironmentModeArcMode arcModeField;

        private PCBEnvironmentModePolygonMode polygonModeField;

        private PCBEnvironmentModeTextMode textModeField;

        private PCBEnvironmentModeAttributeTextMode attributeTextModeField;

        private PCBEnvironmentModeReferenceMode referenceModeField;

        private PCBEnvironmentModeRouteMode routeModeField;

        private PCBEnvironmentModeRouteMultipleMode routeMultipleModeField;

        private PCBEnvironmentModeDifferentialPairRouteMode differentialPairRouteModeField;

        private PCBEnvironmentModeTuningNetLengthsMode tuningNetLengthsModeField;

        private PCBEnvironmentModeCopperMode copperModeField;

        private PCBEnvironmentModeCutoutMode cutoutModeField;

        private PCBEnvironmentModeRestrictedAreaMode restrictedAreaModeField;

        private PCBEnvironmentModeHeightLimitAreaMode heightLimitAreaModeField;

        private PCBEnvironmentModeDesignRuleAreaMode designRuleAreaModeField;

        private PCBEnvironmentModeAssemblyAreaMode assemblyAreaModeField;

        private PCBEnvironmentModeLengthDimensionMode lengthDimensionModeField;

        private PCBEnvironmentModeCircleDimensionMode circleDimensionModeField;

        private PCBEnvironmentModePadDimensionMode padDimensionModeField;

        private PCBEnvironmentModeDistanceDimensionMode distanceDimensionModeField;

        private PCBEnvironmentModeAngleDimensionMode angleDimensionModeField;

        private PCBEnvironmentModeFreeDimensionMode freeDimensionModeField;

        private PCBEnvironmentModeRectangleDimensionMode rectangleDimensionModeField;

        private PCBEnvironmentModeArrowTextMode arrowTextModeField;

        private PCBEnvironmentModeCornerDimensionMode cornerDimensionModeField;

        private PCBEnvironmentModeEditCopperOutlineMode editCopperOutlineModeField;

        private PCBEnvironmentModeSplitCopperMode splitCopperModeField;

        private PCBEnvironmentModeSplitBoardMode splitBoardModeField;

        private PCBEnvironmentModeCutPadMode cutPadModeField;

        private PCBEnvironmentModeMeasureMode measureModeField;

        private PCBEnvironmentModeRouteLengthMode routeLengthModeField;

        private PCBEnvironmentModeSubtractMode subtractModeField;

        private PCBEnvironmentModeOffsetShapeMode offsetShapeModeField;

        private PCBEnvironmentModeDeleteMode deleteModeField;

        private PCBEnvironmentModeCopyObjectRepeatedlyMode copyObjectRepeatedlyModeField;

        private PCBEnvironmentModeMoveObjectRepeatedlyMode moveObjectRepeatedlyModeField;

        private PCBEnvironmentModeCopyMode copyModeField;

        private PCBEnvironmentModeCutMode cutModeField;

        private PCBEnvironmentModeBatchTrimmingMode batchTrimmingModeField;

        private PCBEnvironmentModeComponentSwapMode componentSwapModeField;

        #region COLLECTION_PROPERTY_CHANGED_NOTIFICATION_PROPERTIES
public const string SymbolProperty = "Symbol";
public const string JumperProperty = "Jumper";
public const string ReferenceProperty = "Reference";
public const string ThicknessProperty = "Thickness";
public const string LineBrokenTypeProperty = "LineBrokenType";
public const string LineTypeProperty = "LineType";
public const string CornerShapeTypeProperty = "CornerShapeType";
public const string TuningShapeTypeProperty = "TuningShapeType";
public const string MaximumAmplitudeTypeProperty = "MaximumAmplitude";
public const string GapProperty = "Gap";
public const string TrimmingLengthProperty = "TrimmingLength";
public const string ArcCornerRadiusProperty = "ArcCornerRadius";
public const string IsStaticProperty = "IsStatic";
public const string AngleProperty = "Angle";
public const string CreatingViaStackIndexProperty = "CreatingViaStackIndex";
public const string CreatingJumperIndexProperty = "CreatingJumperIndex";
public const string LengthDimensionTypeProperty = "LengthDimensionType";
public const string PadDimensionTypeProperty = "PadDimensionType";
public const string CircleDimensionTypeProperty = "CircleDimensionType";
public const string DimensionArrowAlignTypeProperty = "DimensionArrowAlignType";
public const string DimensionArrowTypeProperty = "DimensionArrowType";
public const string DimensionTextAngleTypeProperty = "DimensionTextAngleType";
public const string DimensionTextAlignTypeProperty = "DimensionTextAlignType";
public const string DimensionTextHorizontalTypeProperty = "DimensionTextHorizontalType";
public const string DimensionTargetPointTypeProperty = "DimensionTargetPointType";
public const string RouteLengthProperty = "RouteLength";
public const string OnSnapFollowingRoutesProperty = "OnSnapFollowingRoutes";
public const string StartWithStreetRoutingFromPadStackProperty = "StartWithStreetRoutingFromPadStack";
public const string IsStartRouteFollowToPadAngleProperty = "IsStartRouteFollowToPadAngle";
public const string IsClockwiseProperty = "IsClockwise";
public const string PlaneFilledTypeProperty = "PlaneFilledType";
public const string PlaneGridTypeProperty = "PlaneGridType";
public const string PlanePatternTypeProperty = "PlanePatternType";
public const string LineCapTypeProperty = "LineCapType";
public const string IsHoundstoothCheckPatternProperty = "IsHoundstoothCheckPattern";
public const string GridPitchProperty = "GridPitch";
public const string PatternDiameterProperty = "PatternDiameter";
public const string PatternPitchProperty = "PatternPitch";
public const string PatternOffsetXProperty = "PatternOffsetX";
public const string PatternOffsetYProperty = "PatternOffsetY";
public const string UseMeshProperty = "UseMesh";
public const string MousePointProperty = "MousePoint";
public const string MeasureTypeProperty = "MeasureType";
public const string IsAllowLoopRouteProperty = "IsAllowLoopRoute";
public const string DimensionZeroSuppressionTypeProperty = "DimensionZeroSuppressionType";
public const string IsFixNetProperty = "IsFixNet";
public const string SharedIsHoldThicknessProperty = "SharedIsHoldThickness";
public const string IsAutoGapProperty = "IsAutoGap";
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        #endregion

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, Renrano.Type.EditType type)
        {
            ModelConverter.Convert(from_ver, type, this as PCBEnvironmentMode);
        }
    
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, Renrano.Type.EditType type)
        {
            ModelConverter.Convert(from_ver, type, this as PCBEnvironmentMode);
        }
    
        public void Convert(Renrano.Data.Web.FootPrint.Model from_ver, Renrano.Type.EditType type)
        {
            ModelConverter.Convert(from_ver, type, this as PCBEnvironmentMode);
        }
    
    
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
LineMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
RectangleMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
CircleMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
ArcMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
TextMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
AttributeTextMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
ReferenceMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
PolygonMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
RouteMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
RouteMultipleMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
DifferentialPairRouteMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
TuningNetLengthsMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
CopperMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
CutoutMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
HeightLimitAreaMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
DesignRuleAreaMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
AssemblyAreaMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
LengthDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
CircleDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
PadDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
DistanceDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
AngleDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
FreeDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
RectangleDimensionMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
ArrowTextMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
SplitCopperMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
SplitBoardMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
CutPadMode.PropertyChanged += (sender, e) => { this.OnPropertyChanged(e.PropertyName); };
        }
    
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeLineMode LineMode
        {
            get
            {
                if ((this.lineModeField == null))
                {
                    this.lineModeField = new PCBEnvironmentModeLineMode();
                    OnAfterPropertyChanged("lineModeField", this);
                }
                return this.lineModeField;
            }
            set
            {
                if ((this.lineModeField == null))
                {
                   OnBeforePropertyChanged("LineMode", this);
                   this.lineModeField = value;
                   OnAfterPropertyChanged("LineMode", this);
                }
                else
                if((this.lineModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("LineMode", this);
                   this.lineModeField = value;
                   OnAfterPropertyChanged("LineMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRectangleMode RectangleMode
        {
            get
            {
                if ((this.rectangleModeField == null))
                {
                    this.rectangleModeField = new PCBEnvironmentModeRectangleMode();
                    OnAfterPropertyChanged("rectangleModeField", this);
                }
                return this.rectangleModeField;
            }
            set
            {
                if ((this.rectangleModeField == null))
                {
                   OnBeforePropertyChanged("RectangleMode", this);
                   this.rectangleModeField = value;
                   OnAfterPropertyChanged("RectangleMode", this);
                }
                else
                if((this.rectangleModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RectangleMode", this);
                   this.rectangleModeField = value;
                   OnAfterPropertyChanged("RectangleMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public LineModeSetting CircleMode
        {
            get
            {
                if ((this.circleModeField == null))
                {
                    this.circleModeField = new LineModeSetting();
                    OnAfterPropertyChanged("circleModeField", this);
                }
                return this.circleModeField;
            }
            set
            {
                if ((this.circleModeField == null))
                {
                   OnBeforePropertyChanged("CircleMode", this);
                   this.circleModeField = value;
                   OnAfterPropertyChanged("CircleMode", this);
                }
                else
                if((this.circleModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CircleMode", this);
                   this.circleModeField = value;
                   OnAfterPropertyChanged("CircleMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeArcMode ArcMode
        {
            get
            {
                if ((this.arcModeField == null))
                {
                    this.arcModeField = new PCBEnvironmentModeArcMode();
                    OnAfterPropertyChanged("arcModeField", this);
                }
                return this.arcModeField;
            }
            set
            {
                if ((this.arcModeField == null))
                {
                   OnBeforePropertyChanged("ArcMode", this);
                   this.arcModeField = value;
                   OnAfterPropertyChanged("ArcMode", this);
                }
                else
                if((this.arcModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("ArcMode", this);
                   this.arcModeField = value;
                   OnAfterPropertyChanged("ArcMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModePolygonMode PolygonMode
        {
            get
            {
                if ((this.polygonModeField == null))
                {
                    this.polygonModeField = new PCBEnvironmentModePolygonMode();
                    OnAfterPropertyChanged("polygonModeField", this);
                }
                return this.polygonModeField;
            }
            set
            {
                if ((this.polygonModeField == null))
                {
                   OnBeforePropertyChanged("PolygonMode", this);
                   this.polygonModeField = value;
                   OnAfterPropertyChanged("PolygonMode", this);
                }
                else
                if((this.polygonModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("PolygonMode", this);
                   this.polygonModeField = value;
                   OnAfterPropertyChanged("PolygonMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeTextMode TextMode
        {
            get
            {
                if ((this.textModeField == null))
                {
                    this.textModeField = new PCBEnvironmentModeTextMode();
                    OnAfterPropertyChanged("textModeField", this);
                }
                return this.textModeField;
            }
            set
            {
                if ((this.textModeField == null))
                {
                   OnBeforePropertyChanged("TextMode", this);
                   this.textModeField = value;
                   OnAfterPropertyChanged("TextMode", this);
                }
                else
                if((this.textModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("TextMode", this);
                   this.textModeField = value;
                   OnAfterPropertyChanged("TextMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeAttributeTextMode AttributeTextMode
        {
            get
            {
                if ((this.attributeTextModeField == null))
                {
                    this.attributeTextModeField = new PCBEnvironmentModeAttributeTextMode();
                    OnAfterPropertyChanged("attributeTextModeField", this);
                }
                return this.attributeTextModeField;
            }
            set
            {
                if ((this.attributeTextModeField == null))
                {
                   OnBeforePropertyChanged("AttributeTextMode", this);
                   this.attributeTextModeField = value;
                   OnAfterPropertyChanged("AttributeTextMode", this);
                }
                else
                if((this.attributeTextModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("AttributeTextMode", this);
                   this.attributeTextModeField = value;
                   OnAfterPropertyChanged("AttributeTextMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeReferenceMode ReferenceMode
        {
            get
            {
                if ((this.referenceModeField == null))
                {
                    this.referenceModeField = new PCBEnvironmentModeReferenceMode();
                    OnAfterPropertyChanged("referenceModeField", this);
                }
                return this.referenceModeField;
            }
            set
            {
                if ((this.referenceModeField == null))
                {
                   OnBeforePropertyChanged("ReferenceMode", this);
                   this.referenceModeField = value;
                   OnAfterPropertyChanged("ReferenceMode", this);
                }
                else
                if((this.referenceModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("ReferenceMode", this);
                   this.referenceModeField = value;
                   OnAfterPropertyChanged("ReferenceMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRouteMode RouteMode
        {
            get
            {
                if ((this.routeModeField == null))
                {
                    this.routeModeField = new PCBEnvironmentModeRouteMode();
                    OnAfterPropertyChanged("routeModeField", this);
                }
                return this.routeModeField;
            }
            set
            {
                if ((this.routeModeField == null))
                {
                   OnBeforePropertyChanged("RouteMode", this);
                   this.routeModeField = value;
                   OnAfterPropertyChanged("RouteMode", this);
                }
                else
                if((this.routeModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RouteMode", this);
                   this.routeModeField = value;
                   OnAfterPropertyChanged("RouteMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRouteMultipleMode RouteMultipleMode
        {
            get
            {
                if ((this.routeMultipleModeField == null))
                {
                    this.routeMultipleModeField = new PCBEnvironmentModeRouteMultipleMode();
                    OnAfterPropertyChanged("routeMultipleModeField", this);
                }
                return this.routeMultipleModeField;
            }
            set
            {
                if ((this.routeMultipleModeField == null))
                {
                   OnBeforePropertyChanged("RouteMultipleMode", this);
                   this.routeMultipleModeField = value;
                   OnAfterPropertyChanged("RouteMultipleMode", this);
                }
                else
                if((this.routeMultipleModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RouteMultipleMode", this);
                   this.routeMultipleModeField = value;
                   OnAfterPropertyChanged("RouteMultipleMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeDifferentialPairRouteMode DifferentialPairRouteMode
        {
            get
            {
                if ((this.differentialPairRouteModeField == null))
                {
                    this.differentialPairRouteModeField = new PCBEnvironmentModeDifferentialPairRouteMode();
                    OnAfterPropertyChanged("differentialPairRouteModeField", this);
                }
                return this.differentialPairRouteModeField;
            }
            set
            {
                if ((this.differentialPairRouteModeField == null))
                {
                   OnBeforePropertyChanged("DifferentialPairRouteMode", this);
                   this.differentialPairRouteModeField = value;
                   OnAfterPropertyChanged("DifferentialPairRouteMode", this);
                }
                else
                if((this.differentialPairRouteModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("DifferentialPairRouteMode", this);
                   this.differentialPairRouteModeField = value;
                   OnAfterPropertyChanged("DifferentialPairRouteMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeTuningNetLengthsMode TuningNetLengthsMode
        {
            get
            {
                if ((this.tuningNetLengthsModeField == null))
                {
                    this.tuningNetLengthsModeField = new PCBEnvironmentModeTuningNetLengthsMode();
                    OnAfterPropertyChanged("tuningNetLengthsModeField", this);
                }
                return this.tuningNetLengthsModeField;
            }
            set
            {
                if ((this.tuningNetLengthsModeField == null))
                {
                   OnBeforePropertyChanged("TuningNetLengthsMode", this);
                   this.tuningNetLengthsModeField = value;
                   OnAfterPropertyChanged("TuningNetLengthsMode", this);
                }
                else
                if((this.tuningNetLengthsModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("TuningNetLengthsMode", this);
                   this.tuningNetLengthsModeField = value;
                   OnAfterPropertyChanged("TuningNetLengthsMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCopperMode CopperMode
        {
            get
            {
                if ((this.copperModeField == null))
                {
                    this.copperModeField = new PCBEnvironmentModeCopperMode();
                    OnAfterPropertyChanged("copperModeField", this);
                }
                return this.copperModeField;
            }
            set
            {
                if ((this.copperModeField == null))
                {
                   OnBeforePropertyChanged("CopperMode", this);
                   this.copperModeField = value;
                   OnAfterPropertyChanged("CopperMode", this);
                }
                else
                if((this.copperModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CopperMode", this);
                   this.copperModeField = value;
                   OnAfterPropertyChanged("CopperMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCutoutMode CutoutMode
        {
            get
            {
                if ((this.cutoutModeField == null))
                {
                    this.cutoutModeField = new PCBEnvironmentModeCutoutMode();
                    OnAfterPropertyChanged("cutoutModeField", this);
                }
                return this.cutoutModeField;
            }
            set
            {
                if ((this.cutoutModeField == null))
                {
                   OnBeforePropertyChanged("CutoutMode", this);
                   this.cutoutModeField = value;
                   OnAfterPropertyChanged("CutoutMode", this);
                }
                else
                if((this.cutoutModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CutoutMode", this);
                   this.cutoutModeField = value;
                   OnAfterPropertyChanged("CutoutMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRestrictedAreaMode RestrictedAreaMode
        {
            get
            {
                if ((this.restrictedAreaModeField == null))
                {
                    this.restrictedAreaModeField = new PCBEnvironmentModeRestrictedAreaMode();
                    OnAfterPropertyChanged("restrictedAreaModeField", this);
                }
                return this.restrictedAreaModeField;
            }
            set
            {
                if ((this.restrictedAreaModeField == null))
                {
                   OnBeforePropertyChanged("RestrictedAreaMode", this);
                   this.restrictedAreaModeField = value;
                   OnAfterPropertyChanged("RestrictedAreaMode", this);
                }
                else
                if((this.restrictedAreaModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RestrictedAreaMode", this);
                   this.restrictedAreaModeField = value;
                   OnAfterPropertyChanged("RestrictedAreaMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeHeightLimitAreaMode HeightLimitAreaMode
        {
            get
            {
                if ((this.heightLimitAreaModeField == null))
                {
                    this.heightLimitAreaModeField = new PCBEnvironmentModeHeightLimitAreaMode();
                    OnAfterPropertyChanged("heightLimitAreaModeField", this);
                }
                return this.heightLimitAreaModeField;
            }
            set
            {
                if ((this.heightLimitAreaModeField == null))
                {
                   OnBeforePropertyChanged("HeightLimitAreaMode", this);
                   this.heightLimitAreaModeField = value;
                   OnAfterPropertyChanged("HeightLimitAreaMode", this);
                }
                else
                if((this.heightLimitAreaModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("HeightLimitAreaMode", this);
                   this.heightLimitAreaModeField = value;
                   OnAfterPropertyChanged("HeightLimitAreaMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeDesignRuleAreaMode DesignRuleAreaMode
        {
            get
            {
                if ((this.designRuleAreaModeField == null))
                {
                    this.designRuleAreaModeField = new PCBEnvironmentModeDesignRuleAreaMode();
                    OnAfterPropertyChanged("designRuleAreaModeField", this);
                }
                return this.designRuleAreaModeField;
            }
            set
            {
                if ((this.designRuleAreaModeField == null))
                {
                   OnBeforePropertyChanged("DesignRuleAreaMode", this);
                   this.designRuleAreaModeField = value;
                   OnAfterPropertyChanged("DesignRuleAreaMode", this);
                }
                else
                if((this.designRuleAreaModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("DesignRuleAreaMode", this);
                   this.designRuleAreaModeField = value;
                   OnAfterPropertyChanged("DesignRuleAreaMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeAssemblyAreaMode AssemblyAreaMode
        {
            get
            {
                if ((this.assemblyAreaModeField == null))
                {
                    this.assemblyAreaModeField = new PCBEnvironmentModeAssemblyAreaMode();
                    OnAfterPropertyChanged("assemblyAreaModeField", this);
                }
                return this.assemblyAreaModeField;
            }
            set
            {
                if ((this.assemblyAreaModeField == null))
                {
                   OnBeforePropertyChanged("AssemblyAreaMode", this);
                   this.assemblyAreaModeField = value;
                   OnAfterPropertyChanged("AssemblyAreaMode", this);
                }
                else
                if((this.assemblyAreaModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("AssemblyAreaMode", this);
                   this.assemblyAreaModeField = value;
                   OnAfterPropertyChanged("AssemblyAreaMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeLengthDimensionMode LengthDimensionMode
        {
            get
            {
                if ((this.lengthDimensionModeField == null))
                {
                    this.lengthDimensionModeField = new PCBEnvironmentModeLengthDimensionMode();
                    OnAfterPropertyChanged("lengthDimensionModeField", this);
                }
                return this.lengthDimensionModeField;
            }
            set
            {
                if ((this.lengthDimensionModeField == null))
                {
                   OnBeforePropertyChanged("LengthDimensionMode", this);
                   this.lengthDimensionModeField = value;
                   OnAfterPropertyChanged("LengthDimensionMode", this);
                }
                else
                if((this.lengthDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("LengthDimensionMode", this);
                   this.lengthDimensionModeField = value;
                   OnAfterPropertyChanged("LengthDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCircleDimensionMode CircleDimensionMode
        {
            get
            {
                if ((this.circleDimensionModeField == null))
                {
                    this.circleDimensionModeField = new PCBEnvironmentModeCircleDimensionMode();
                    OnAfterPropertyChanged("circleDimensionModeField", this);
                }
                return this.circleDimensionModeField;
            }
            set
            {
                if ((this.circleDimensionModeField == null))
                {
                   OnBeforePropertyChanged("CircleDimensionMode", this);
                   this.circleDimensionModeField = value;
                   OnAfterPropertyChanged("CircleDimensionMode", this);
                }
                else
                if((this.circleDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CircleDimensionMode", this);
                   this.circleDimensionModeField = value;
                   OnAfterPropertyChanged("CircleDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModePadDimensionMode PadDimensionMode
        {
            get
            {
                if ((this.padDimensionModeField == null))
                {
                    this.padDimensionModeField = new PCBEnvironmentModePadDimensionMode();
                    OnAfterPropertyChanged("padDimensionModeField", this);
                }
                return this.padDimensionModeField;
            }
            set
            {
                if ((this.padDimensionModeField == null))
                {
                   OnBeforePropertyChanged("PadDimensionMode", this);
                   this.padDimensionModeField = value;
                   OnAfterPropertyChanged("PadDimensionMode", this);
                }
                else
                if((this.padDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("PadDimensionMode", this);
                   this.padDimensionModeField = value;
                   OnAfterPropertyChanged("PadDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeDistanceDimensionMode DistanceDimensionMode
        {
            get
            {
                if ((this.distanceDimensionModeField == null))
                {
                    this.distanceDimensionModeField = new PCBEnvironmentModeDistanceDimensionMode();
                    OnAfterPropertyChanged("distanceDimensionModeField", this);
                }
                return this.distanceDimensionModeField;
            }
            set
            {
                if ((this.distanceDimensionModeField == null))
                {
                   OnBeforePropertyChanged("DistanceDimensionMode", this);
                   this.distanceDimensionModeField = value;
                   OnAfterPropertyChanged("DistanceDimensionMode", this);
                }
                else
                if((this.distanceDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("DistanceDimensionMode", this);
                   this.distanceDimensionModeField = value;
                   OnAfterPropertyChanged("DistanceDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeAngleDimensionMode AngleDimensionMode
        {
            get
            {
                if ((this.angleDimensionModeField == null))
                {
                    this.angleDimensionModeField = new PCBEnvironmentModeAngleDimensionMode();
                    OnAfterPropertyChanged("angleDimensionModeField", this);
                }
                return this.angleDimensionModeField;
            }
            set
            {
                if ((this.angleDimensionModeField == null))
                {
                   OnBeforePropertyChanged("AngleDimensionMode", this);
                   this.angleDimensionModeField = value;
                   OnAfterPropertyChanged("AngleDimensionMode", this);
                }
                else
                if((this.angleDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("AngleDimensionMode", this);
                   this.angleDimensionModeField = value;
                   OnAfterPropertyChanged("AngleDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeFreeDimensionMode FreeDimensionMode
        {
            get
            {
                if ((this.freeDimensionModeField == null))
                {
                    this.freeDimensionModeField = new PCBEnvironmentModeFreeDimensionMode();
                    OnAfterPropertyChanged("freeDimensionModeField", this);
                }
                return this.freeDimensionModeField;
            }
            set
            {
                if ((this.freeDimensionModeField == null))
                {
                   OnBeforePropertyChanged("FreeDimensionMode", this);
                   this.freeDimensionModeField = value;
                   OnAfterPropertyChanged("FreeDimensionMode", this);
                }
                else
                if((this.freeDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("FreeDimensionMode", this);
                   this.freeDimensionModeField = value;
                   OnAfterPropertyChanged("FreeDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRectangleDimensionMode RectangleDimensionMode
        {
            get
            {
                if ((this.rectangleDimensionModeField == null))
                {
                    this.rectangleDimensionModeField = new PCBEnvironmentModeRectangleDimensionMode();
                    OnAfterPropertyChanged("rectangleDimensionModeField", this);
                }
                return this.rectangleDimensionModeField;
            }
            set
            {
                if ((this.rectangleDimensionModeField == null))
                {
                   OnBeforePropertyChanged("RectangleDimensionMode", this);
                   this.rectangleDimensionModeField = value;
                   OnAfterPropertyChanged("RectangleDimensionMode", this);
                }
                else
                if((this.rectangleDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RectangleDimensionMode", this);
                   this.rectangleDimensionModeField = value;
                   OnAfterPropertyChanged("RectangleDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeArrowTextMode ArrowTextMode
        {
            get
            {
                if ((this.arrowTextModeField == null))
                {
                    this.arrowTextModeField = new PCBEnvironmentModeArrowTextMode();
                    OnAfterPropertyChanged("arrowTextModeField", this);
                }
                return this.arrowTextModeField;
            }
            set
            {
                if ((this.arrowTextModeField == null))
                {
                   OnBeforePropertyChanged("ArrowTextMode", this);
                   this.arrowTextModeField = value;
                   OnAfterPropertyChanged("ArrowTextMode", this);
                }
                else
                if((this.arrowTextModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("ArrowTextMode", this);
                   this.arrowTextModeField = value;
                   OnAfterPropertyChanged("ArrowTextMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCornerDimensionMode CornerDimensionMode
        {
            get
            {
                if ((this.cornerDimensionModeField == null))
                {
                    this.cornerDimensionModeField = new PCBEnvironmentModeCornerDimensionMode();
                    OnAfterPropertyChanged("cornerDimensionModeField", this);
                }
                return this.cornerDimensionModeField;
            }
            set
            {
                if ((this.cornerDimensionModeField == null))
                {
                   OnBeforePropertyChanged("CornerDimensionMode", this);
                   this.cornerDimensionModeField = value;
                   OnAfterPropertyChanged("CornerDimensionMode", this);
                }
                else
                if((this.cornerDimensionModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CornerDimensionMode", this);
                   this.cornerDimensionModeField = value;
                   OnAfterPropertyChanged("CornerDimensionMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeEditCopperOutlineMode EditCopperOutlineMode
        {
            get
            {
                if ((this.editCopperOutlineModeField == null))
                {
                    this.editCopperOutlineModeField = new PCBEnvironmentModeEditCopperOutlineMode();
                    OnAfterPropertyChanged("editCopperOutlineModeField", this);
                }
                return this.editCopperOutlineModeField;
            }
            set
            {
                if ((this.editCopperOutlineModeField == null))
                {
                   OnBeforePropertyChanged("EditCopperOutlineMode", this);
                   this.editCopperOutlineModeField = value;
                   OnAfterPropertyChanged("EditCopperOutlineMode", this);
                }
                else
                if((this.editCopperOutlineModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("EditCopperOutlineMode", this);
                   this.editCopperOutlineModeField = value;
                   OnAfterPropertyChanged("EditCopperOutlineMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeSplitCopperMode SplitCopperMode
        {
            get
            {
                if ((this.splitCopperModeField == null))
                {
                    this.splitCopperModeField = new PCBEnvironmentModeSplitCopperMode();
                    OnAfterPropertyChanged("splitCopperModeField", this);
                }
                return this.splitCopperModeField;
            }
            set
            {
                if ((this.splitCopperModeField == null))
                {
                   OnBeforePropertyChanged("SplitCopperMode", this);
                   this.splitCopperModeField = value;
                   OnAfterPropertyChanged("SplitCopperMode", this);
                }
                else
                if((this.splitCopperModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("SplitCopperMode", this);
                   this.splitCopperModeField = value;
                   OnAfterPropertyChanged("SplitCopperMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeSplitBoardMode SplitBoardMode
        {
            get
            {
                if ((this.splitBoardModeField == null))
                {
                    this.splitBoardModeField = new PCBEnvironmentModeSplitBoardMode();
                    OnAfterPropertyChanged("splitBoardModeField", this);
                }
                return this.splitBoardModeField;
            }
            set
            {
                if ((this.splitBoardModeField == null))
                {
                   OnBeforePropertyChanged("SplitBoardMode", this);
                   this.splitBoardModeField = value;
                   OnAfterPropertyChanged("SplitBoardMode", this);
                }
                else
                if((this.splitBoardModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("SplitBoardMode", this);
                   this.splitBoardModeField = value;
                   OnAfterPropertyChanged("SplitBoardMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCutPadMode CutPadMode
        {
            get
            {
                if ((this.cutPadModeField == null))
                {
                    this.cutPadModeField = new PCBEnvironmentModeCutPadMode();
                    OnAfterPropertyChanged("cutPadModeField", this);
                }
                return this.cutPadModeField;
            }
            set
            {
                if ((this.cutPadModeField == null))
                {
                   OnBeforePropertyChanged("CutPadMode", this);
                   this.cutPadModeField = value;
                   OnAfterPropertyChanged("CutPadMode", this);
                }
                else
                if((this.cutPadModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CutPadMode", this);
                   this.cutPadModeField = value;
                   OnAfterPropertyChanged("CutPadMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeMeasureMode MeasureMode
        {
            get
            {
                if ((this.measureModeField == null))
                {
                    this.measureModeField = new PCBEnvironmentModeMeasureMode();
                    OnAfterPropertyChanged("measureModeField", this);
                }
                return this.measureModeField;
            }
            set
            {
                if ((this.measureModeField == null))
                {
                   OnBeforePropertyChanged("MeasureMode", this);
                   this.measureModeField = value;
                   OnAfterPropertyChanged("MeasureMode", this);
                }
                else
                if((this.measureModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("MeasureMode", this);
                   this.measureModeField = value;
                   OnAfterPropertyChanged("MeasureMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeRouteLengthMode RouteLengthMode
        {
            get
            {
                if ((this.routeLengthModeField == null))
                {
                    this.routeLengthModeField = new PCBEnvironmentModeRouteLengthMode();
                    OnAfterPropertyChanged("routeLengthModeField", this);
                }
                return this.routeLengthModeField;
            }
            set
            {
                if ((this.routeLengthModeField == null))
                {
                   OnBeforePropertyChanged("RouteLengthMode", this);
                   this.routeLengthModeField = value;
                   OnAfterPropertyChanged("RouteLengthMode", this);
                }
                else
                if((this.routeLengthModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("RouteLengthMode", this);
                   this.routeLengthModeField = value;
                   OnAfterPropertyChanged("RouteLengthMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeSubtractMode SubtractMode
        {
            get
            {
                if ((this.subtractModeField == null))
                {
                    this.subtractModeField = new PCBEnvironmentModeSubtractMode();
                    OnAfterPropertyChanged("subtractModeField", this);
                }
                return this.subtractModeField;
            }
            set
            {
                if ((this.subtractModeField == null))
                {
                   OnBeforePropertyChanged("SubtractMode", this);
                   this.subtractModeField = value;
                   OnAfterPropertyChanged("SubtractMode", this);
                }
                else
                if((this.subtractModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("SubtractMode", this);
                   this.subtractModeField = value;
                   OnAfterPropertyChanged("SubtractMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeOffsetShapeMode OffsetShapeMode
        {
            get
            {
                if ((this.offsetShapeModeField == null))
                {
                    this.offsetShapeModeField = new PCBEnvironmentModeOffsetShapeMode();
                    OnAfterPropertyChanged("offsetShapeModeField", this);
                }
                return this.offsetShapeModeField;
            }
            set
            {
                if ((this.offsetShapeModeField == null))
                {
                   OnBeforePropertyChanged("OffsetShapeMode", this);
                   this.offsetShapeModeField = value;
                   OnAfterPropertyChanged("OffsetShapeMode", this);
                }
                else
                if((this.offsetShapeModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("OffsetShapeMode", this);
                   this.offsetShapeModeField = value;
                   OnAfterPropertyChanged("OffsetShapeMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeDeleteMode DeleteMode
        {
            get
            {
                if ((this.deleteModeField == null))
                {
                    this.deleteModeField = new PCBEnvironmentModeDeleteMode();
                    OnAfterPropertyChanged("deleteModeField", this);
                }
                return this.deleteModeField;
            }
            set
            {
                if ((this.deleteModeField == null))
                {
                   OnBeforePropertyChanged("DeleteMode", this);
                   this.deleteModeField = value;
                   OnAfterPropertyChanged("DeleteMode", this);
                }
                else
                if((this.deleteModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("DeleteMode", this);
                   this.deleteModeField = value;
                   OnAfterPropertyChanged("DeleteMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCopyObjectRepeatedlyMode CopyObjectRepeatedlyMode
        {
            get
            {
                if ((this.copyObjectRepeatedlyModeField == null))
                {
                    this.copyObjectRepeatedlyModeField = new PCBEnvironmentModeCopyObjectRepeatedlyMode();
                    OnAfterPropertyChanged("copyObjectRepeatedlyModeField", this);
                }
                return this.copyObjectRepeatedlyModeField;
            }
            set
            {
                if ((this.copyObjectRepeatedlyModeField == null))
                {
                   OnBeforePropertyChanged("CopyObjectRepeatedlyMode", this);
                   this.copyObjectRepeatedlyModeField = value;
                   OnAfterPropertyChanged("CopyObjectRepeatedlyMode", this);
                }
                else
                if((this.copyObjectRepeatedlyModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CopyObjectRepeatedlyMode", this);
                   this.copyObjectRepeatedlyModeField = value;
                   OnAfterPropertyChanged("CopyObjectRepeatedlyMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeMoveObjectRepeatedlyMode MoveObjectRepeatedlyMode
        {
            get
            {
                if ((this.moveObjectRepeatedlyModeField == null))
                {
                    this.moveObjectRepeatedlyModeField = new PCBEnvironmentModeMoveObjectRepeatedlyMode();
                    OnAfterPropertyChanged("moveObjectRepeatedlyModeField", this);
                }
                return this.moveObjectRepeatedlyModeField;
            }
            set
            {
                if ((this.moveObjectRepeatedlyModeField == null))
                {
                   OnBeforePropertyChanged("MoveObjectRepeatedlyMode", this);
                   this.moveObjectRepeatedlyModeField = value;
                   OnAfterPropertyChanged("MoveObjectRepeatedlyMode", this);
                }
                else
                if((this.moveObjectRepeatedlyModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("MoveObjectRepeatedlyMode", this);
                   this.moveObjectRepeatedlyModeField = value;
                   OnAfterPropertyChanged("MoveObjectRepeatedlyMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCopyMode CopyMode
        {
            get
            {
                if ((this.copyModeField == null))
                {
                    this.copyModeField = new PCBEnvironmentModeCopyMode();
                    OnAfterPropertyChanged("copyModeField", this);
                }
                return this.copyModeField;
            }
            set
            {
                if ((this.copyModeField == null))
                {
                   OnBeforePropertyChanged("CopyMode", this);
                   this.copyModeField = value;
                   OnAfterPropertyChanged("CopyMode", this);
                }
                else
                if((this.copyModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CopyMode", this);
                   this.copyModeField = value;
                   OnAfterPropertyChanged("CopyMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeCutMode CutMode
        {
            get
            {
                if ((this.cutModeField == null))
                {
                    this.cutModeField = new PCBEnvironmentModeCutMode();
                    OnAfterPropertyChanged("cutModeField", this);
                }
                return this.cutModeField;
            }
            set
            {
                if ((this.cutModeField == null))
                {
                   OnBeforePropertyChanged("CutMode", this);
                   this.cutModeField = value;
                   OnAfterPropertyChanged("CutMode", this);
                }
                else
                if((this.cutModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("CutMode", this);
                   this.cutModeField = value;
                   OnAfterPropertyChanged("CutMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeBatchTrimmingMode BatchTrimmingMode
        {
            get
            {
                if ((this.batchTrimmingModeField == null))
                {
                    this.batchTrimmingModeField = new PCBEnvironmentModeBatchTrimmingMode();
                    OnAfterPropertyChanged("batchTrimmingModeField", this);
                }
                return this.batchTrimmingModeField;
            }
            set
            {
                if ((this.batchTrimmingModeField == null))
                {
                   OnBeforePropertyChanged("BatchTrimmingMode", this);
                   this.batchTrimmingModeField = value;
                   OnAfterPropertyChanged("BatchTrimmingMode", this);
                }
                else
                if((this.batchTrimmingModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("BatchTrimmingMode", this);
                   this.batchTrimmingModeField = value;
                   OnAfterPropertyChanged("BatchTrimmingMode", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public PCBEnvironmentModeComponentSwapMode ComponentSwapMode
        {
            get
            {
                if ((this.componentSwapModeField == null))
                {
                    this.componentSwapModeField = new PCBEnvironmentModeComponentSwapMode();
                    OnAfterPropertyChanged("componentSwapModeField", this);
                }
                return this.componentSwapModeField;
            }
            set
            {
                if ((this.componentSwapModeField == null))
                {
                   OnBeforePropertyChanged("ComponentSwapMode", this);
                   this.componentSwapModeField = value;
                   OnAfterPropertyChanged("ComponentSwapMode", this);
                }
                else
                if((this.componentSwapModeField.Equals(value) != true))
                {
                   OnBeforePropertyChanged("ComponentSwapMode", this);
                   this.componentSwapModeField = value;
                   OnAfterPropertyChanged("ComponentSwapMode", this);
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, assumed);
                }
                while ((handler != assumed));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler removed = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, removed, assumed);
                }
                while ((handler != assumed));
            }
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            if (propertyChanged == null)
                return;
            propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        internal void ApplyDefaultSettings()
        {
            this.LengthDimensionMode.SetDefaultSetting();
            this.CircleDimensionMode.SetDefaultSetting();
            this.PadDimensionMode.SetDefaultSetting();
            this.DistanceDimensionMode.SetDefaultSetting();
            this.FreeDimensionMode.SetDefaultSetting();
            this.RectangleDimensionMode.SetDefaultSetting();
            this.AngleDimensionMode.SetDefaultSetting();
            this.CornerDimensionMode.SetDefaultSetting();
            this.ArrowTextMode.SetDefaultSetting();
            this.AttributeTextMode.SetDefaultSetting();
            this.ReferenceMode.SetDefaultSetting();
        }

        private static class ModelConverter
        {       
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, Renrano.Type.EditType type, PCBEnvironmentMode target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value7, from_ver)) 
                {
                    ClearDimensionZeroSuppression(target);
                }
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value10, from_ver)) 
                {
                    CopyRestrictedAreaToHeightLimitArea(target);
                }
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value12, from_ver)) 
                {
                    SetToleranceTextScale(target);
                }
            }
            
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, Renrano.Type.EditType type, PCBEnvironmentMode target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value3, from_ver)) 
                {
                    target.DistanceDimensionMode.SharedDimensionTargetPointType = Renrano.Type.TargetPointType.CenterPoint;
                    target.DistanceDimensionMode.SharedDimensionTargetPointType2 = Renrano.Type.TargetPointType.CenterPoint;
                    target.LineMode.SharedArcCornerRadius = 300000000L;
                    target.RectangleMode.SharedArcCornerRadius = 300000000L;
                    target.RouteMode.SharedArcCornerRadius = 300000000L;
                    target.PolygonMode.SharedArcCornerRadius = 300000000L;
                    target.AssemblyAreaMode.SharedArcCornerRadius = 300000000L;
                    target.DesignRuleAreaMode.SharedArcCornerRadius = 300000000L;
                    target.RestrictedAreaMode.SharedArcCornerRadius = 300000000L;
                }
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value12, from_ver)) 
                {
                    target.RouteMode.IsAutoThickness = true;
                    target.RouteMultipleMode.IsAutoThickness = true;
                    target.DifferentialPairRouteMode.IsAutoThickness = true;
                }
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value24, from_ver)) 
                {
                    ClearDimensionZeroSuppression(target);
                }
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value28, from_ver)) 
                {
                    CopyRestrictedAreaToHeightLimitArea(target);
                }
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value30, from_ver)) 
                {
                    SetToleranceTextScale(target);
                }
            }
            
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, Renrano.Type.EditType type, PCBEnvironmentMode target)
            {
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision3, from_ver)) 
                {
                    target.DistanceDimensionMode.SharedDimensionTargetPointType = Renrano.Type.TargetPointType.CenterPoint;
                    target.DistanceDimensionMode.SharedDimensionTargetPointType2 = Renrano.Type.TargetPointType.CenterPoint;
                    target.LineMode.SharedArcCornerRadius = 300000000L;
                    target.RectangleMode.SharedArcCornerRadius = 300000000L;
                    target.RouteMode.SharedArcCornerRadius = 300000000L;
                    target.PolygonMode.SharedArcCornerRadius = 300000000L;
                    target.AssemblyAreaMode.SharedArcCornerRadius = 300000000L;
                    target.DesignRuleAreaMode.SharedArcCornerRadius = 300000000L;
                    target.RestrictedAreaMode.SharedArcCornerRadius = 300000000L;
                }
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision12, from_ver)) 
                {
                    CopyRestrictedAreaToHeightLimitArea(target);
                }
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision13, from_ver)) 
                {
                    SetToleranceTextScale(target);
                }
            }
    
            private static void ClearDimensionZeroSuppression(PCBEnvironmentMode mode)
            {
                mode.LengthDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.CircleDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.PadDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.DistanceDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.AngleDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.FreeDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.RectangleDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
                mode.CornerDimensionMode.SharedDimensionZeroSuppressionType = Renrano.Type.DimensionZeroSuppressionType.None;
            } 
    
            private static void CopyRestrictedAreaToHeightLimitArea(PCBEnvironmentMode mode)
            {
                var heightLimitAreaMode = mode.HeightLimitAreaMode;
                var arcCornerRadius = mode.RestrictedAreaMode.ArcCornerRadius;
                heightLimitAreaMode.ArcCornerRadius = arcCornerRadius;
                mode.HeightLimitAreaMode.CornerShapeType = mode.RestrictedAreaMode.CornerShapeType;
                mode.HeightLimitAreaMode.IsSwapLineBrokenType = mode.RestrictedAreaMode.IsSwapLineBrokenType;
                mode.HeightLimitAreaMode.LineBrokenType = mode.RestrictedAreaMode.LineBrokenType;
            }
            
            private static void SetToleranceTextScale(PCBEnvironmentMode mode)
            {
                mode.LengthDimensionMode.ToleranceTextScale = 0.5;
                mode.CircleDimensionMode.ToleranceTextScale = 0.5;
                mode.PadDimensionMode.ToleranceTextScale = 0.5;
                mode.DistanceDimensionMode.ToleranceTextScale = 0.5;
                mode.AngleDimensionMode.ToleranceTextScale = 0.5;
                mode.FreeDimensionMode.ToleranceTextScale = 0.5;
                mode.RectangleDimensionMode.ToleranceTextScale = 0.5;
                mode.CornerDimensionMode.ToleranceTextScale = 0.5;
                mode.ArrowTextMode.ToleranceTextScale = 0.5;
            } 
        }
    } 
}
