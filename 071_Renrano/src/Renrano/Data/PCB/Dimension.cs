namespace Renrano.Data.PCB
{
    using Renrano.Data;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Identifier;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ProtoBuf;
    using Math = Renrano.Utility.Math;
    
    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [XmlTypeAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRootAttribute("LengthDimension", Namespace="http://schemas.pcbvendor.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public partial class LengthDimension : AbstractDimension
    {
        private string lengthDimensionTypeField;

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }

        #region Cache for move/rotate/mirror

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);

            RotateObject(this, origin, EditTargets.Point);
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);

            RotateObject(this, origin, EditTargets.Point, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);

            MirrorObject(this, origin, EditTargets.Point);
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);

            MirrorObject(this, origin, EditTargets.Point, true);
        }
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);

            RelativePointX += moveX;
            RelativePointY += moveY;
        }

        #endregion

        #region Events...

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther)
                RefreshDrawData();

            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();

            base.OnVisualDrawingChanged();
        }

        #endregion
        #region
        public LengthDimension()
        {
        }

        [DataMember]
        public string LengthDimensionType
        {
            get => lengthDimensionTypeField;
            set
            {
                if (lengthDimensionTypeField != null)
                {
                    if (lengthDimensionTypeField.Equals(value))
                        return;

                    OnBeforePropertyChanged("LengthDimensionType", this);
                    lengthDimensionTypeField = value;
                    OnAfterPropertyChanged("LengthDimensionType", this);

                    return;
                }

                OnBeforePropertyChanged("LengthDimensionType", this);
                lengthDimensionTypeField = value;
                OnAfterPropertyChanged("LengthDimensionType", this);
            }
        }

        [DataMember]
        public int TargetID
        {
            get => targetIDField;
            set
            {
                if (targetIDField.Equals(value))
                    return;

                OnBeforePropertyChanged("TargetID", this);
                targetIDField = value;
                OnAfterPropertyChanged("TargetID", this);
            }
        }
        #endregion
        public LengthDimension(AbstractDimensionArguments args, LengthDimensionType length_dimension_type, int target_instance_id) : base(args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            TargetID = target_instance_id;
        }
        public LengthDimension(int id, AbstractDimensionArguments args, LengthDimensionType length_dimension_type, int target_instance_id) : base(id, args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            TargetID = target_instance_id;
        }
        private int targetIDField;
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override PCBItemType.BitType ItemTypeBit
        {
            get => PCBItemType.BitType.LengthDimension;
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override PCBItemType ItemType
        {
            get => PCBItemType.LengthDimension;
        }

        #region Shared Properties

        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override int SharedTargetID
        {
            get => TargetID;
            set
            {
                TargetID = value;
            }
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override LengthDimensionType SharedLengthDimensionType
        {
            get => Renrano.Type.LengthDimensionType.Dictionary[LengthDimensionType];
            set
            {
                LengthDimensionType = value.ToString();
            }
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override long SharedArrowSize
        {
            get => ArrowSize;
            set
            {
                ArrowSize = value;
            }
        }

        #endregion

        #region Clone

        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = CreateArguments(this);

            return new LengthDimension(id, args, this.SharedLengthDimensionType, this.SharedTargetID)
            {
                BelongDataCore = BelongDataCore
            };
        }

        #endregion

        #region Draw

        public override void RefreshDrawData()
        {
            if (!_is_validate_object()) 
                return;
            if (BelongDataCore == null) 
                return;

            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }
        public override List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }
        public override List<AbstractData> ToTargetlessDimension()
        {
            var result = new List<AbstractData>();

            var data = GetTargetObject();
            if (data != null)
            {
                var startX = data.SharedStartPointX;
                var startY = data.SharedStartPointY;
                var endX = data.SharedEndPointX;
                var endY = data.SharedEndPointY;
                if (SharedLengthDimensionType == Renrano.Type.LengthDimensionType.Horizontal ||
                    SharedLengthDimensionType == Renrano.Type.LengthDimensionType.Vertical)
                {
                    var arrowPoints = _get_arrow_line_point();
                    var start = arrowPoints.Item1;
                    var end = arrowPoints.Item2;
                    if (start != null && end != null)
                    {
                        var points = _get_cut_line_points(data.SharedStartPointX,
                                                          data.SharedStartPointY,
                                                          data.SharedEndPointX,
                                                          data.SharedEndPointY,
                                                          data.SharedLayer,
                                                          data.SharedLayer,
                                                          start,
                                                          end);
                        startX = points.Item1;
                        startY = points.Item2;
                        endX = points.Item3;
                        endY = points.Item4;
                    }
                }
                var dot = new FreeDimension(CreateArguments(this),
                                            SharedLengthDimensionType,
                                            startX, startY, endX, endY);
                result.Add(dot);
            }

            return result;
        }
        public override List<AbstractData> GetDrawData()
        {
            var list = new List<AbstractData>();
            if (BelongDataCore == null)
                return list;

            var data = GetTargetObject();
            if (data != null)
            {
                var startX = data.SharedStartPointX;
                var startY = data.SharedStartPointY;
                var endX = data.SharedEndPointX;
                var endY = data.SharedEndPointY;

                list.AddRange(_get_length_data(startX, startY, endX, endY, ""));
            }

            return list;
        }
        protected override (PointLClass start, PointLClass end) _get_arrow_line_point()
        {
            var data = GetTargetObject();
            while (data != null)
            {
                var sx = data.SharedStartPointX;
                var sy = data.SharedStartPointY;
                var ex = data.SharedEndPointX;
                var ey = data.SharedEndPointY;
                return _get_arrow_line_point(sx, sy, ex, ey);
            }
            return (null, null);
        }

        protected override bool _is_validate_object()
        {
            if (!base._is_validate_object())
                return false;

            return lengthDimensionTypeField != null;
        }
        #endregion
    }
    
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [XmlTypeAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRootAttribute("CircleDimension", Namespace="http://schemas.pcbvendor.example/2011/pcb", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public partial class CircleDimension : AbstractDimension
    {
        #region Cache for move/rotate/mirror

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);

            RotateObject(this, origin, EditTargets.Point);
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);

            RotateObject(this, origin, EditTargets.Point, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);

            MirrorObject(this, origin, EditTargets.Point);
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);

            MirrorObject(this, origin, EditTargets.Point, true);
        }
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);

            RelativePointX += moveX;
            RelativePointY += moveY;
        }

        #endregion

        #region Events...

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther)
                RefreshDrawData();

            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();

            base.OnVisualDrawingChanged();
        }

        #endregion
        #region
        public CircleDimension()
        {
        }

        [DataMember]
        public int TargetID
        {
            get => targetIDField;
            set
            {
                if (targetIDField.Equals(value))
                    return;

                OnBeforePropertyChanged("TargetID", this);
                targetIDField = value;
                OnAfterPropertyChanged("TargetID", this);
            }
        }
        [DataMember]
        public string CircleDimensionType
        {
            get => circleDimensionTypeField;
            set
            {
                if (circleDimensionTypeField != null)
                {
                    if (circleDimensionTypeField.Equals(value))
                        return;

                    OnBeforePropertyChanged("CircleDimensionType", this);
                    circleDimensionTypeField = value;
                    OnAfterPropertyChanged("CircleDimensionType", this);

                    return;
                }

                OnBeforePropertyChanged("CircleDimensionType", this);
                circleDimensionTypeField = value;
                OnAfterPropertyChanged("CircleDimensionType", this);
            }
        }
        #endregion
        public CircleDimension(
            AbstractDimensionArguments args,
            CircleDimensionType circle_dimension_type,
            int target_instance_id) : base(args)
        {
            TargetID = target_instance_id;
            this.SharedCircleDimensionType = circle_dimension_type;
        }
        public CircleDimension(int id,
                               AbstractDimensionArguments args,
                               CircleDimensionType circle_dimension_type,
                               int target_instance_id) : base(id, args)
        {
            TargetID = target_instance_id;
            this.SharedCircleDimensionType = circle_dimension_type;
        }
        private int targetIDField;
        private string circleDimensionTypeField;
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override PCBItemType.BitType ItemTypeBit
        {
            get => PCBItemType.BitType.CircleDimension;
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override PCBItemType ItemType
        {
            get => PCBItemType.CircleDimension;
        }

        #region Shared Properties

        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override int SharedTargetID
        {
            get => TargetID;
            set
            {
                TargetID = value;
            }
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override CircleDimensionType SharedCircleDimensionType
        {
            get => Renrano.Type.CircleDimensionType.Dictionary[CircleDimensionType];
            set
            {
                CircleDimensionType = value.ToString();
            }
        }
        [IgnoreDataMember, XmlIgnore, ProtoIgnore]
        public override long SharedArrowSize
        {
            get => ArrowSize;
            set
            {
                ArrowSize = value;
            }
        }
        #endregion

        #region Clone

        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = CreateArguments(this);

            return new CircleDimension(id, args, SharedCircleDimensionType, SharedTargetID)
            {
                BelongDataCore = BelongDataCore
            };
        }

        #endregion

        #region Draw

        public override void RefreshDrawData()
        {
            if (!_is_validate_object()) 
                return;

            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }
        public override List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }
        public override List<AbstractData> ToTargetlessDimension()
        {
            var result = new List<AbstractData>();
            if (BelongDataCore == null)
                return result;

            var data = GetTargetObject();
            if (data != null)
            {
                var center = data.CenterPoint();
                var angle = Math.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, SharedPointX, SharedPointY);
                var p = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, data.SharedRadius, angle);
                long px = center.X;
                long py = center.Y;
                if (this.SharedCircleDimensionType.Equals(Renrano.Type.CircleDimensionType.Diameter))
                {
                    px = center.X - (p.X - center.X);
                    py = center.Y - (p.Y - center.Y);
                }
                var dot = new FreeDimension(CreateArguments(this),
                                            SharedLengthDimensionType,
                                            p.X,
                                            p.Y,
                                            px, py);
                result.Add(dot);
            }

            return result;
        }
        public override List<AbstractData> GetDrawData()
        {
            var list = new List<AbstractData>();
            if (BelongDataCore == null)
                return list;

            var data = GetTargetObject();
            if (data != null)
            {
                var center = data.CenterPoint();
                var length = Math.Instance.Diagonal(center.X, center.Y, SharedPointX, SharedPointY, true);
                long angle = 0;
                angle = Math.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, SharedPointX, SharedPointY);
                var p = _get_circle_line_points(data);
                var start = p.start;
                var end = p.end;

                _draw_arrow_common(list, SharedDimensionArrowType, SharedDimensionArrowAlignType,
                                   start.X, start.Y, angle);
                _draw_arrow_common(list, SharedDimensionArrowType, SharedDimensionArrowAlignType,
                                   end.X, end.Y, angle + (180L * 1000000000));

                PointLClass t = length > data.SharedRadius ? (PointLClass)Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, length, angle) : start;

                PointLClass t2 = CenterPointClass();
                long length2 = data.SharedRadius;
                if (this.SharedCircleDimensionType.Equals(Renrano.Type.CircleDimensionType.Diameter))
                    length2 = data.SharedRadius * 2;

                list.AddRange(_get_dimension_text_common(end.X, end.Y,
                                                         t.X, t.Y,
                                                         _to_display_text(length2),
                                                         t2.X, t2.Y,
                                                         _normalize_text_angle(angle),
                                                         Align.MiddleCenter));
            }

            return list;
        }
        protected override bool _is_validate_object()
        {
            if (!base._is_validate_object())
                return false;

            return circleDimensionTypeField != null;
        }
        protected override (PointLClass start, PointLClass end) _get_arrow_line_point()
        {
            var data = GetTargetObject();
            while (data != null)
            {
                var line_points = _get_circle_line_points(data);
                var sx = line_points.start.X;
                var sy = line_points.start.Y;

                var c = 10000;
                var center = data.CenterPoint();
                long angle = 0;
                angle = Math.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, SharedPointX, SharedPointY);
                var p = Math.Instance.GetPointOfRightAngledTriangle(sx, sy, c, angle);

                var eP = line_points.end;
                var eP2 = Math.Instance.GetPointOfRightAngledTriangle(eP.X, eP.Y, c, angle);
                return _get_arrow_line_point(p.X, p.Y,
                                             eP2.X, eP2.Y);
            }
            return (null, null);
        }
        private (PointLClass start, PointLClass end) _get_circle_line_points(AbstractData target)
        {
            var center = target.CenterPoint();

            var angle = Math.Instance.GetAngleOfRightAngledTriangle(center.X, center.Y, SharedPointX, SharedPointY);
            var p = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, target.SharedRadius, angle);
            long px = center.X;
            long py = center.Y;
            if (this.SharedCircleDimensionType.Equals(Renrano.Type.CircleDimensionType.Diameter))
            {
                px = center.X - (p.X - center.X);
                py = center.Y - (p.Y - center.Y);
            }
            return (new PointLClass(p.X, p.Y), new PointLClass(px, py));
        }
        #endregion
    }
}
