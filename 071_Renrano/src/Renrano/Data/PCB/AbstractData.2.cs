namespace Renrano.Data.PCB
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [ProtoBuf.ProtoIncludeAttribute(28, typeof(Panel))]
    [ProtoBuf.ProtoIncludeAttribute(29, typeof(TearDrop))]
    [ProtoBuf.ProtoIncludeAttribute(30, typeof(ErrorMark))]
    [ProtoBuf.ProtoIncludeAttribute(31, typeof(ControlPoint))]
    [ProtoBuf.ProtoIncludeAttribute(32, typeof(Measure))]
    [ProtoBuf.ProtoIncludeAttribute(33, typeof(ConnectionPoint))]
    [ProtoBuf.ProtoIncludeAttribute(34, typeof(Rat))]
    [ProtoBuf.ProtoIncludeAttribute(35, typeof(MountPoint))]
    [ProtoBuf.ProtoIncludeAttribute(36, typeof(AbstractVoid))]
    [ProtoBuf.ProtoIncludeAttribute(37, typeof(PolyRoute))]
    [ProtoBuf.ProtoIncludeAttribute(38, typeof(Route))]
    [ProtoBuf.ProtoIncludeAttribute(39, typeof(FootPrint))]
    [ProtoBuf.ProtoIncludeAttribute(40, typeof(GeometryShape))]
    [ProtoBuf.ProtoIncludeAttribute(41, typeof(AbstractDrill))]
    [ProtoBuf.ProtoIncludeAttribute(42, typeof(AbstractPad))]
    [ProtoBuf.ProtoIncludeAttribute(43, typeof(PadStack))]
    [ProtoBuf.ProtoIncludeAttribute(44, typeof(AbstractLayerData))]
    [XmlInclude(typeof(Panel))]
    [XmlInclude(typeof(TearDrop))]
    [XmlInclude(typeof(ErrorMark))]
    [XmlInclude(typeof(ControlPoint))]
    [XmlInclude(typeof(Measure))]
    [XmlInclude(typeof(ConnectionPoint))]
    [XmlInclude(typeof(Rat))]
    [XmlInclude(typeof(MountPoint))]
    [XmlInclude(typeof(AbstractVoid))]
    [XmlInclude(typeof(AssemblyArea))]
    [XmlInclude(typeof(DesignRuleArea))]
    [XmlInclude(typeof(Cutout))]
    [XmlInclude(typeof(CutoutableVoid))]
    [XmlInclude(typeof(BaseRestrictedArea))]
    [XmlInclude(typeof(HeightLimitArea))]
    [XmlInclude(typeof(DrillRestrictedArea))]
    [XmlInclude(typeof(ComponentRestrictedArea))]
    [XmlInclude(typeof(RouteRestrictedArea))]
    [XmlInclude(typeof(RestrictedArea))]
    [XmlInclude(typeof(Polygon))]
    [XmlInclude(typeof(AbstractCopper))]
    [XmlInclude(typeof(StaticCopper))]
    [XmlInclude(typeof(DynamicCopper))]
    [XmlInclude(typeof(PolyRoute))]
    [XmlInclude(typeof(Route))]
    [XmlInclude(typeof(BezierRoute))]
    [XmlInclude(typeof(TangentRoute))]
    [XmlInclude(typeof(FootPrint))]
    [XmlInclude(typeof(GeometryShape))]
    [XmlInclude(typeof(FillingShape))]
    [XmlInclude(typeof(AbstractDrill))]
    [XmlInclude(typeof(RectangleDrill))]
    [XmlInclude(typeof(SlotDrill))]
    [XmlInclude(typeof(SquareDrill))]
    [XmlInclude(typeof(RoundDrill))]
    [XmlInclude(typeof(AbstractPad))]
    [XmlInclude(typeof(ImitationPad))]
    [XmlInclude(typeof(CustomPad))]
    [XmlInclude(typeof(RectanglePad))]
    [XmlInclude(typeof(OctagonPad))]
    [XmlInclude(typeof(OblongPad))]
    [XmlInclude(typeof(DonutPad))]
    [XmlInclude(typeof(SquarePad))]
    [XmlInclude(typeof(RoundPad))]
    [XmlInclude(typeof(PadStack))]
    [XmlInclude(typeof(ViaStack))]
    [XmlInclude(typeof(AbstractLayerData))]
    [XmlInclude(typeof(AbstractDimension))]
    [XmlInclude(typeof(ArrowText))]
    [XmlInclude(typeof(RectangleDimension))]
    [XmlInclude(typeof(FreeDimension))]
    [XmlInclude(typeof(PadDimension))]
    [XmlInclude(typeof(LengthDimension))]
    [XmlInclude(typeof(AngleDimension))]
    [XmlInclude(typeof(CornerRDimension))]
    [XmlInclude(typeof(CornerCDimension))]
    [XmlInclude(typeof(CircleDimension))]
    [XmlInclude(typeof(DistanceDimension))]
    [XmlInclude(typeof(ArcRoute))]
    [XmlInclude(typeof(Image))]
    [XmlInclude(typeof(Text))]
    [XmlInclude(typeof(AttributeText))]
    [XmlInclude(typeof(Circle))]
    [XmlInclude(typeof(Arc))]
    [XmlInclude(typeof(Rectangle))]
    [XmlInclude(typeof(Line))]
    [XmlInclude(typeof(ThermalLine))]
    [System.Runtime.Serialization.KnownType(typeof(Panel))]
    [System.Runtime.Serialization.KnownType(typeof(TearDrop))]
    [System.Runtime.Serialization.KnownType(typeof(ErrorMark))]
    [System.Runtime.Serialization.KnownType(typeof(ControlPoint))]
    [System.Runtime.Serialization.KnownType(typeof(Measure))]
    [System.Runtime.Serialization.KnownType(typeof(ConnectionPoint))]
    [System.Runtime.Serialization.KnownType(typeof(Rat))]
    [System.Runtime.Serialization.KnownType(typeof(MountPoint))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractVoid))]
    [System.Runtime.Serialization.KnownType(typeof(AssemblyArea))]
    [System.Runtime.Serialization.KnownType(typeof(DesignRuleArea))]
    [System.Runtime.Serialization.KnownType(typeof(Cutout))]
    [System.Runtime.Serialization.KnownType(typeof(CutoutableVoid))]
    [System.Runtime.Serialization.KnownType(typeof(BaseRestrictedArea))]
    [System.Runtime.Serialization.KnownType(typeof(HeightLimitArea))]
    [System.Runtime.Serialization.KnownType(typeof(DrillRestrictedArea))]
    [System.Runtime.Serialization.KnownType(typeof(ComponentRestrictedArea))]
    [System.Runtime.Serialization.KnownType(typeof(RouteRestrictedArea))]
    [System.Runtime.Serialization.KnownType(typeof(RestrictedArea))]
    [System.Runtime.Serialization.KnownType(typeof(Polygon))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractCopper))]
    [System.Runtime.Serialization.KnownType(typeof(StaticCopper))]
    [System.Runtime.Serialization.KnownType(typeof(DynamicCopper))]
    [System.Runtime.Serialization.KnownType(typeof(PolyRoute))]
    [System.Runtime.Serialization.KnownType(typeof(Route))]
    [System.Runtime.Serialization.KnownType(typeof(BezierRoute))]
    [System.Runtime.Serialization.KnownType(typeof(TangentRoute))]
    [System.Runtime.Serialization.KnownType(typeof(FootPrint))]
    [System.Runtime.Serialization.KnownType(typeof(GeometryShape))]
    [System.Runtime.Serialization.KnownType(typeof(FillingShape))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractDrill))]
    [System.Runtime.Serialization.KnownType(typeof(RectangleDrill))]
    [System.Runtime.Serialization.KnownType(typeof(SlotDrill))]
    [System.Runtime.Serialization.KnownType(typeof(SquareDrill))]
    [System.Runtime.Serialization.KnownType(typeof(RoundDrill))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractPad))]
    [System.Runtime.Serialization.KnownType(typeof(ImitationPad))]
    [System.Runtime.Serialization.KnownType(typeof(CustomPad))]
    [System.Runtime.Serialization.KnownType(typeof(RectanglePad))]
    [System.Runtime.Serialization.KnownType(typeof(OctagonPad))]
    [System.Runtime.Serialization.KnownType(typeof(OblongPad))]
    [System.Runtime.Serialization.KnownType(typeof(DonutPad))]
    [System.Runtime.Serialization.KnownType(typeof(SquarePad))]
    [System.Runtime.Serialization.KnownType(typeof(RoundPad))]
    [System.Runtime.Serialization.KnownType(typeof(PadStack))]
    [System.Runtime.Serialization.KnownType(typeof(ViaStack))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractLayerData))]
    [System.Runtime.Serialization.KnownType(typeof(AbstractDimension))]
    [System.Runtime.Serialization.KnownType(typeof(ArrowText))]
    [System.Runtime.Serialization.KnownType(typeof(RectangleDimension))]
    [System.Runtime.Serialization.KnownType(typeof(FreeDimension))]
    [System.Runtime.Serialization.KnownType(typeof(PadDimension))]
    [System.Runtime.Serialization.KnownType(typeof(LengthDimension))]
    [System.Runtime.Serialization.KnownType(typeof(AngleDimension))]
    [System.Runtime.Serialization.KnownType(typeof(CornerRDimension))]
    [System.Runtime.Serialization.KnownType(typeof(CornerCDimension))]
    [System.Runtime.Serialization.KnownType(typeof(CircleDimension))]
    [System.Runtime.Serialization.KnownType(typeof(DistanceDimension))]
    [System.Runtime.Serialization.KnownType(typeof(ArcRoute))]
    [System.Runtime.Serialization.KnownType(typeof(Image))]
    [System.Runtime.Serialization.KnownType(typeof(Text))]
    [System.Runtime.Serialization.KnownType(typeof(AttributeText))]
    [System.Runtime.Serialization.KnownType(typeof(Circle))]
    [System.Runtime.Serialization.KnownType(typeof(Arc))]
    [System.Runtime.Serialization.KnownType(typeof(Rectangle))]
    [System.Runtime.Serialization.KnownType(typeof(Line))]
    [System.Runtime.Serialization.KnownType(typeof(ThermalLine))]
    public abstract partial class AbstractData : SerializableObject, Renrano.Data.Interface.IGetableIsShowLayer, Renrano.Data.Interface.ICheckableLayer, Renrano.Data.Interface.IFilterableIType, Renrano.Core.IBreath, Renrano.Core.IMemorable, Renrano.Data.Interface.ICenterPoint, Renrano.Data.Interface.IAbstractData, Renrano.Utility.Collection.IGetArea
    {
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Angle":
                case "Width":
                case "IsReversal":
                case "Italic":
                case "Height":
                case "IsMirror":
                case "ArcCornerLength":
                case "SupplementalClearance":
                    OnVisualDrawingChanged();
                    OnVisualPositionChanged(false);
                    break;

                case "Align":
                case "Color":
                case "Layer":
                case "Value":
                case "FilledType":
                case "FontName":
                case "IsExportNetlist":
                case "IsUnAnnotateReference":
                case "NetName":
                case "Content":
                case "PadNumber":
                case "LineColor":
                case "IsVisible":
                case "Reference":
                case "Underline":
                case "LayerType":
                case "LibraryID":
                case "TextSizeX":
                case "TextSizeY":
                case "TextPitch":
                case "FilledColor":
                case "ReferenceVisible":
                case "Gate":
                case "Font":
                case "Text":
                case "UseWindowsFont":
                case "isVisibleSilk":
                case "TextLineThickness":
                    OnVisualDrawingChanged();
                    break;

                case "Drill":
                case "CircleType":
                case "PortLength":
                case "StartAngle":
                case "DefaultPad":
                case "RectRadius":
                case "PointX":
                case "PointY":
                case "Radius":
                case "emSize":
                case "Header":
                case "Footer":
                case "EndAngle":
                case "Diameter":
                case "LineType":
                case "TargetLayerType":
                case "CreateLayerType":
                case "CenterX":
                case "CenterY":
                case "PointXs":
                case "PointYs":
                case "Regular":
                case "Objects":
                case "OffsetX":
                case "OffsetY":
                case "Visible":
                case "LayerNo":
                case "TearWidth":
                case "Attribute":
                case "Thickness":
                case "Strikeout":
                case "EndPointX":
                case "EndPointY":
                case "IsAutoFit":
                case "PortAlign":
                case "Expansion":
                case "ArrowType":
                case "ArrowSize":
                case "StartPointX":
                case "StartPointY":
                case "IsClockwise":
                case "TargetLayer":
                case "DisplayUnit":
                case "CreateLayer":
                case "OutlineThickness":
                case "PadDimensionType":
                case "TargetPointType1":
                case "TargetPointType2":
                case "TargetLayerType1":
                case "TargetLayerType2":
                case "Path":
                case "Type":
                case "Bold":
                case "EndX":
                case "EndY":
                case "Pads":
                case "Size":
                case "Name":
                case "TearLengthRate":
                case "RelativePointX":
                case "RelativePointY":
                case "PinNameVisible":
                case "ArrowAlignType":
                case "AdditionalSize":
                case "UpperTolerance":
                case "LowerTolerance":
                case "LineThickness":
                case "TextAlignType":
                case "TextAngleType":
                case "InnerDiameter":
                case "ChamferLength":
                case "PathVertexes":
                case "PinNoVisible":
                case "TargetLayer1":
                case "TargetLayer2":
                case "DisplayDigit":
                case "LengthDimensionType":
                case "CircleDimensionType":
                case "ZeroSuppressionType":
                case "ToleranceTextScale":
                case "DimensionLineThickness":
                    OnVisualPositionChanged(false, propertyName);
                    break;

                case "SharedInnerObjects":
                    SharedInnerObjects.AddValue -= SharedInnerObjects_AddValue;
                    SharedInnerObjects.RemoveValue -= SharedInnerObjects_RemoveValue;
                    SharedInnerObjects.AddValue += SharedInnerObjects_AddValue;
                    SharedInnerObjects.RemoveValue += SharedInnerObjects_RemoveValue;
                    foreach(int key in SharedInnerObjects.Keys)
                    {
                        SharedInnerObjects_AddValue(SharedInnerObjects[key]);
                    }
                    if(SharedInnerObjects is object)
                    {
                        SharedInnerObjects.BelongDataCore = BelongDataCore;
                    }
                    break;
            }

            if (!IsInvalidEntityFlagClear())
            {
                return;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        protected virtual void SharedFillObjects_AddValue(int index, Data.PCB.AbstractData value)
        {
            if(value.ParentData is null)
            {
                value.ParentData = this;
            }
        }
    }
}
