using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using System.Runtime.CompilerServices;
using ProtoBuf;
using System.Runtime.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Panel))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Panel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TearDrop))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TearDrop))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ErrorMark))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ErrorMark))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ControlPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ControlPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Measure))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Measure))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ConnectionPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rat))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MountPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MountPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractVoid))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractVoid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssemblyArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AssemblyArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesignRuleArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DesignRuleArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Cutout))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cutout))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CutoutableVoid))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CutoutableVoid))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseRestrictedArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BaseRestrictedArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeightLimitArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HeightLimitArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrillRestrictedArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DrillRestrictedArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComponentRestrictedArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ComponentRestrictedArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteRestrictedArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteRestrictedArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictedArea))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RestrictedArea))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Polygon))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Polygon))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractCopper))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractCopper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StaticCopper))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(StaticCopper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicCopper))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DynamicCopper))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolyRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PolyRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Route))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Route))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BezierRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BezierRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TangentRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TangentRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FootPrint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeometryShape))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GeometryShape))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FillingShape))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FillingShape))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractDrill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectangleDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RectangleDrill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SlotDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SlotDrill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SquareDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SquareDrill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoundDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundDrill))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImitationPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImitationPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectanglePad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RectanglePad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctagonPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OctagonPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OblongPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OblongPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DonutPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DonutPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SquarePad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SquarePad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoundPad))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PadStack))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PadStack))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViaStack))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ViaStack))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLayerData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractLayerData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrowText))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrowText))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectangleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RectangleDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FreeDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PadDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PadDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LengthDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AngleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AngleDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CornerRDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerRDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CornerCDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerCDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CircleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CircleDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DistanceDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceDimension))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArcRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArcRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Image))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Image))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Text))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Text))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeText))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttributeText))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Circle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Circle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Arc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Arc))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rectangle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rectangle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Line))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Line))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ThermalLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThermalLine))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [DataContract(Name="AbstractData", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    [ProtoInclude(28, typeof(Panel))]
    [ProtoInclude(29, typeof(TearDrop))]
    [ProtoInclude(30, typeof(ErrorMark))]
    [ProtoInclude(31, typeof(ControlPoint))]
    [ProtoInclude(32, typeof(Measure))]
    [ProtoInclude(33, typeof(ConnectionPoint))]
    [ProtoInclude(34, typeof(Rat))]
    [ProtoInclude(35, typeof(MountPoint))]
    [ProtoInclude(36, typeof(AbstractVoid))]
    [ProtoInclude(37, typeof(PolyRoute))]
    [ProtoInclude(38, typeof(Route))]
    [ProtoInclude(39, typeof(FootPrint))]
    [ProtoInclude(40, typeof(GeometryShape))]
    [ProtoInclude(41, typeof(AbstractDrill))]
    [ProtoInclude(42, typeof(AbstractPad))]
    [ProtoInclude(43, typeof(PadStack))]
    [ProtoInclude(44, typeof(AbstractLayerData))]
    public abstract partial class AbstractData: SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea {

        public class Backup : Backup<AbstractData> {
            private AbstractData _backup;

            protected override void BackupFrom(AbstractData self) {
                _backup = self.Clone(false);
            }

            protected override void RecoveryTo(AbstractData self) {
                self.ShallowCopyFromButFootprintNotMoveInner(_backup);
            }

            public override int TargetId => _backup.ID;
            public override object Target => _backup;
        }

        #region IGetArea

        public virtual RectangleLClass GetArea(AreaStates state) {
            if (_doRecalcArea) {
                _doRecalcArea = false;
                RecalcArea();
            }
            switch (state) {
                case AreaStates.Shape:
                    return _cachedGetArea_Shape ?? new RectangleLClass();
                default:
                    return _cachedGetArea_Coordinate ?? new RectangleLClass();
            }
        }

        public virtual PointL[] GetPresiseArea() {
            return GetArea().GetOutlines();
		}

        public virtual RectangleLClass GetArea(AreaStates state, double scale) {
            if (_doRecalcArea) {
                _doRecalcArea = false;
                RecalcArea();
            }
            switch (state) {
                case AreaStates.Shape:
                    return _cachedGetArea_Shape ?? new RectangleLClass();
                case AreaStates.Coordinate:
                    return _cachedGetArea_Coordinate ?? new RectangleLClass();
                default:
                    return _cachedGetArea_Shape ?? new RectangleLClass();
            }
        }

        public virtual void CachedMirror(PointL origin) {
            if (!_doRecalcArea) {
                var cacheArea = (RectangleL)_cachedGetArea_Shape;
                var point = Math.Instance.GetMirroredPoint(origin, cacheArea.X + cacheArea.Width, cacheArea.Y);
                cacheArea.Location = point;
                _cachedGetArea_Shape = cacheArea;

                var cacheArea1 = (RectangleL)_cachedGetArea_Coordinate;
                var point1 = Math.Instance.GetMirroredPoint(origin, cacheArea1.X + cacheArea1.Width, cacheArea1.Y);
                cacheArea1.Location = point1;
                _cachedGetArea_Coordinate = cacheArea1;

                if (CachedGetArea_Shape_Zero != null) {
                    var cacheArea2 = (RectangleL)CachedGetArea_Shape_Zero;
                    var point2 = Math.Instance.GetMirroredPoint(origin, cacheArea2.X + cacheArea2.Width, cacheArea2.Y);
                    cacheArea2.Location = point2;
                    CachedGetArea_Shape_Zero = cacheArea2;
                }
                if (CachedGetArea_Coordinate_Zero != null) {
                    var cacheArea3 = (RectangleL)CachedGetArea_Coordinate_Zero;
                    var point3 = Math.Instance.GetMirroredPoint(origin, cacheArea3.X + cacheArea3.Width, cacheArea3.Y);
                    cacheArea3.Location = point3;
                    CachedGetArea_Coordinate_Zero = cacheArea3;
                }
            }
        }

        public virtual void CachedMirrorVertical(PointL origin) {
            if (!_doRecalcArea) {
                var cacheArea = (RectangleL)_cachedGetArea_Shape;
                var point = Math.Instance.GetMirroredPointVertical(origin, cacheArea.X, cacheArea.Y + cacheArea.Height);
                cacheArea.Location = point;
                _cachedGetArea_Shape = cacheArea;

                var cacheArea1 = (RectangleL)_cachedGetArea_Coordinate;
                var point1 = Math.Instance.GetMirroredPointVertical(origin, cacheArea1.X, cacheArea1.Y + cacheArea1.Height);
                cacheArea1.Location = point1;
                _cachedGetArea_Coordinate = cacheArea1;
            }
        }

        public virtual void CachedMove(long moveX, long moveY) {
            if (!_doRecalcArea) {
                var cacheArea = (RectangleL)_cachedGetArea_Shape;
                var point = cacheArea.Location;
                point.X += moveX;
                point.Y += moveY;
                cacheArea.Location = point;
                _cachedGetArea_Shape = cacheArea;

                var cacheArea1 = (RectangleL)_cachedGetArea_Coordinate;
                var point1 = cacheArea1.Location;
                point1.X += moveX;
                point1.Y += moveY;
                cacheArea1.Location = point1;
                _cachedGetArea_Coordinate = cacheArea1;

                if (CachedGetArea_Shape_Zero != null) {
                    var cacheArea2 = (RectangleL)CachedGetArea_Shape_Zero;
                    var point2 = cacheArea2.Location;
                    point2.X += moveX;
                    point2.Y += moveY;
                    cacheArea2.Location = point2;
                    CachedGetArea_Shape_Zero = cacheArea2;
                }
                if (CachedGetArea_Coordinate_Zero != null) {
                    var cacheArea3 = (RectangleL)CachedGetArea_Coordinate_Zero;
                    var point3 = cacheArea3.Location;
                    point3.X += moveX;
                    point3.Y += moveY;
                    cacheArea3.Location = point3;
                    CachedGetArea_Coordinate_Zero = cacheArea3;
                }
            }
        }

        public virtual void CachedRotate(PointL origin) {
            if (!_doRecalcArea) {
                var cacheArea = (RectangleL)_cachedGetArea_Shape;
                var point = Math.Instance.GetRotatedPoint(origin, cacheArea.Right, cacheArea.Bottom);
                var point1 = Math.Instance.GetRotatedPoint(origin, cacheArea.X, cacheArea.Y);
                cacheArea.X = point.X;
                cacheArea.Y = point1.Y;
                cacheArea.Width = point1.X - point.X;
                cacheArea.Height = point.Y - point1.Y;
                _cachedGetArea_Shape = cacheArea;

                var cacheArea1 = (RectangleL)_cachedGetArea_Coordinate;
                var point2 = Math.Instance.GetRotatedPoint(origin, cacheArea1.Right, cacheArea1.Bottom);
                var point3 = Math.Instance.GetRotatedPoint(origin, cacheArea1.X, cacheArea1.Y);
                cacheArea1.X = point2.X;
                cacheArea1.Y = point3.Y;
                cacheArea1.Width = point3.X - point2.X;
                cacheArea1.Height = point2.Y - point3.Y;
                _cachedGetArea_Coordinate = cacheArea1;
            }
        }

        public void CachedRotate(PointL origin, long angle) {
            if (angle == 0) {
                return;
            }
            if (_doRecalcArea) {
                return;
            }

            switch (angle) {
                case 90000000000:
                case 180000000000:
                case 270000000000:
                    for (var rest = angle; rest > 0; rest -= 90000000000) {
                        CachedRotate(origin);
                    }
                    break;
                default:
                    _doRecalcArea = true;
                    RecalcArea();
                    break;
            }
        }

        protected virtual void RecalcArea() {
            PerformanceChecker.Counting("All Objects RecalcArea()");
        }
        protected virtual void RecalcObjectSize() {
            PerformanceChecker.Counting("All Objects RecalcObjectSize()");
        }
        public virtual void ClearCache() {
            _doRecalcArea = true;
            _doRecalcObjectSize = true;
            _doRecalcReversalLineSegments = true;
            _doRecalcLineSegments = true;
        }
        #endregion IGetArea

        #region ILayerable
        public virtual PCBElectricalClearanceType GetClearanceType(int layer) {
            if (SharedLayerType == "Board") {
                return PCBElectricalClearanceType.Board;
            } else if (SharedLayerType == "Electric") {
                return PCBElectricalClearanceType.NoneElectricObject;
            }
            else return PCBElectricalClearanceType.None;
        }

        public virtual PCBSameNetClearanceType GetSameNetClearanceType(int layer) {
            return PCBSameNetClearanceType.None;
        }
        #endregion ILayerable

        private Cutout GetCutout(int index)
        {
            return SharedInnerObjects[index] as Cutout;
        }
    }
}
