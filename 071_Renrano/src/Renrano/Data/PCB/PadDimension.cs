using Renrano.Type;
using Renrano.Utility.Identifier;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
#pragma warning disable 1591

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PadDimension", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PadDimension : AbstractDimension
    {

        private string padDimensionTypeField;

        private int targetIDField;

        private int targetLayerField;

        private string targetLayerTypeField;

        public override void Draw(IPCBDrawEngine engine, int layer, Type.DrawState state)
        {
            engine.DrawDimension(this, state);
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new[] { EditTargets.Point });
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new[] { EditTargets.Point }, angle);
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point }, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point }, true);
        }

        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);

            RelativePointX += moveX;
            RelativePointY += moveY;

        }

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther)
            {
                RefreshDrawData();
            }

            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();

            base.OnVisualDrawingChanged();
        }

        public PadDimension()
        {
        }

        [DataMemberAttribute()]
        public string PadDimensionType
        {
            get
            {
                return this.padDimensionTypeField;
            }
            set
            {
                if ((this.padDimensionTypeField != null))
                {
                    if ((this.padDimensionTypeField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("PadDimensionType", this);
                        this.padDimensionTypeField = value;
                        OnAfterPropertyChanged("PadDimensionType", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("PadDimensionType", this);
                    this.padDimensionTypeField = value;
                    OnAfterPropertyChanged("PadDimensionType", this);
                }
            }
        }

        [DataMemberAttribute()]
        public int TargetID
        {
            get
            {
                return this.targetIDField;
            }
            set
            {
                if ((this.targetIDField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("TargetID", this);
                    this.targetIDField = value;
                    OnAfterPropertyChanged("TargetID", this);
                }
            }
        }

        [DataMemberAttribute()]
        public int TargetLayer
        {
            get
            {
                return this.targetLayerField;
            }
            set
            {
                if ((this.targetLayerField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("TargetLayer", this);
                    this.targetLayerField = value;
                    OnAfterPropertyChanged("TargetLayer", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string TargetLayerType
        {
            get
            {
                return this.targetLayerTypeField;
            }
            set
            {
                if ((this.targetLayerTypeField != null))
                {
                    if ((this.targetLayerTypeField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("TargetLayerType", this);
                        this.targetLayerTypeField = value;
                        OnAfterPropertyChanged("TargetLayerType", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("TargetLayerType", this);
                    this.targetLayerTypeField = value;
                    OnAfterPropertyChanged("TargetLayerType", this);
                }
            }
        }

        #region Constructors

        public PadDimension(AbstractDimensionArguments args, Renrano.Type.PadDimensionType pad_dimension_type, int target_instance_id, int target_layer, string target_layer_type) : base(args)
        {
            SharedPadDimensionType = pad_dimension_type;
            TargetID = target_instance_id;
            TargetLayer = target_layer;
            TargetLayerType = target_layer_type;
        }

        public PadDimension(int id, AbstractDimensionArguments args, Renrano.Type.PadDimensionType pad_dimension_type, int target_instance_id, int target_layer, string target_layer_type) : base(id, args)
        {
            SharedPadDimensionType = pad_dimension_type;
            TargetID = target_instance_id;
            TargetLayer = target_layer;
            TargetLayerType = target_layer_type;
        }
        #endregion

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.PadDimension;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.PadDimension;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedTargetID
        {
            get
            {
                return TargetID;
            }

            set
            {
                TargetID = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedTargetLayer
        {
            get
            {
                return TargetLayer;
            }

            set
            {
                TargetLayer = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedTargetLayerType
        {
            get
            {
                return TargetLayerType;
            }

            set
            {
                TargetLayerType = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PadDimensionType SharedPadDimensionType
        {
            get
            {
                return Renrano.Type.PadDimensionType.Dictionary[PadDimensionType];
            }
            set
            {
                PadDimensionType = value.ToString();
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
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

        /// <summary>
        /// 複製したデータを返します
        /// </summary>
        /// <param name="refreshID"></param>
        /// <returns></returns>
        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = AbstractDimension.CreateArguments(this);

            return new PadDimension(id, args, SharedPadDimensionType, SharedTargetID, SharedTargetLayer, SharedTargetLayerType) { BelongDataCore = this.BelongDataCore };
        }

        /// <summary>
        /// 描画用データを更新する
        /// </summary>
        public override void RefreshDrawData()
        {
            if (!_is_validate_object())
                return;

            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }

        /// <summary>
        /// TargetObjectの描画データを更新する
        /// </summary>
        /// <param name="target1"></param>
        /// <param name="target2"></param>
        /// <returns></returns>
        public override List<AbstractData> RefreshDrawDimensionData(AbstractData target1, AbstractData target2 = null)
        {
            if (!_is_validate_object())
                return new List<AbstractData>();

            if (target1 != null)
                return GetLengthDimensionDrawData(target1);

            return new List<AbstractData>();
        }

        /// <summary>
        /// 描画用Temp データを取得する
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }

        public override List<AbstractData> ToTargetlessDimension()
        {
            List<AbstractData> res = new List<AbstractData>();

            var stack = this.GetTargetObject() as PadStack;
            if (stack == null)
                return res;

            var pad = GetTargetPadLand(stack, SharedTargetLayer, SharedTargetLayerType);
            if (pad == null)
                pad = new RoundPad(0, 0, 0, SharedTargetLayer, SharedTargetLayerType);

            var (p1, p2) = GetPoints(stack, pad);
            var (startX, startY, endX, endY) = (p1.X, p1.Y, p2.X, p2.Y);

            LengthDimensionType lengthDimensionType = LengthDimensionType.Linear;
            var (measurePoint_start, measurePoint_end) = _get_arrow_line_point();
            if (measurePoint_start != null && measurePoint_end != null)
            {
                long angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle((PointL)measurePoint_start, (PointL)measurePoint_end);
                if (angle == 0 || angle == 180_000_000_000)
                {
                    lengthDimensionType = LengthDimensionType.Horizontal;
                }
                else if (angle == 90_000_000_000 || angle == 270_000_000_000)
                {
                    lengthDimensionType = LengthDimensionType.Vertical;
                }

                (startX, startY, endX, endY) = _get_cut_line_points(p1.X, p1.Y, p2.X, p2.Y, pad.SharedLayer, pad.SharedLayer, measurePoint_start, measurePoint_end);
            }

            var fd = new FreeDimension(AbstractDimension.CreateArguments(this), lengthDimensionType, startX, startY, endX, endY);
            res.Add(fd);

            return res;
        }

        /// <summary>
        /// 描画用データを取得する
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> GetDrawData()
        {
            List<AbstractData> res = new List<AbstractData>();

            var target = GetTargetObject();
            if (target != null)
            {
                return GetLengthDimensionDrawData(target);
            }
            return res;
        }

        protected override (PointLClass start, PointLClass end) _get_arrow_line_point()
        {
            var stack = this.GetTargetObject() as PadStack;
            if (stack == null)
                return (null, null);

            var land = GetTargetPadLand(stack, SharedTargetLayer, SharedTargetLayerType);
            if (land == null)
                return (null, null);

            var (p1, p2) = GetPoints(stack, land);
            return base._get_arrow_line_point(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// target objectが属しているPadStackのInstance IDをkeyにPadStackからpadを検索し、pad(or imitationpad)からPadの長さの距離を求めて描画データとして返す
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        private List<AbstractData> GetLengthDimensionDrawData(AbstractData target)
        {
            List<AbstractData> res = new List<AbstractData>();

            var stack = target as PadStack;
            if (stack == null)
                return res;

            var pad = GetTargetPadLand(stack, SharedTargetLayer, SharedTargetLayerType);
            if (pad == null)
                pad = new RoundPad(0, 0, 0, SharedTargetLayer, SharedTargetLayerType);

            var (p1, p2) = GetPoints(stack, pad);
            res.AddRange(_get_length_data(p1.X, p1.Y, p2.X, p2.Y, pad.SharedLayer, pad.SharedLayer, ""));
            return res;
        }

        private (PointLClass pad_point1, PointLClass pad_point2) GetPoints(PadStack stack, AbstractData target)
        {
            if (target.ItemType.Equals(PCBItemType.ImitationPad))
            {
                var itemType = target.ItemType;
                var pad = stack.GetPad(target.SharedLayer, "Electric");
                if (pad != null)
                    itemType = pad.ItemType;

                if (itemType.Equals(PCBItemType.CustomPad))
                {
                    if (!SharedPadDimensionType.Equals(Renrano.Type.PadDimensionType.Length))
                        return GetPointsForWidthFromCustomPad(target);
                    else
                        return GetPointsForLengthFromCustomPad(target);
                }
                else if (SharedPadDimensionType.Equals(Renrano.Type.PadDimensionType.Length))
                {
                    var padSize = (pad != null ? pad.SharedHeight / 2 : 0) + target.SharedAdditionalSize;
                    return GetPointsForLengthFromOthers(stack, target, padSize);
                }
                else
                {
                    var padSize = (pad != null ? pad.SharedWidth / 2 : 0) + target.SharedAdditionalSize;
                    return GetPointsForWidth(stack, target, padSize);
                }
            }
            else
            {
                if (target.ItemType.Equals(PCBItemType.CustomPad))
                {
                    if (!SharedPadDimensionType.Equals(Renrano.Type.PadDimensionType.Length))
                        return GetPointsForWidthFromCustomPad(target);
                    else
                        return GetPointsForLengthFromCustomPad(target);
                }
                else if (SharedPadDimensionType.Equals(Renrano.Type.PadDimensionType.Length))
                {
                    var padSize = target.SharedHeight / 2;
                    return GetPointsForLengthFromOthers(stack, target, padSize);
                }
                else
                {
                    var padSize = target.SharedWidth / 2;
                    return GetPointsForWidth(stack, target, padSize);
                }
            }
        }

        private (PointLClass point1, PointLClass point2) GetPointsForLengthFromCustomPad(AbstractData target)
        {
            var area = target.GetArea(AbstractData.AreaStates.Coordinate);
            return (new PointLClass(area.Right, area.Bottom),
                    new PointLClass(area.Right, area.Top));
        }
        private (PointLClass point1, PointLClass point2) GetPointsForWidthFromCustomPad(AbstractData target)
        {
            var area = target.GetArea(AbstractData.AreaStates.Coordinate);
            return (new PointLClass(area.Left, area.Top),
                    new PointLClass(area.Right, area.Top));
        }

        private (PointLClass point1, PointLClass point2) GetPointsForLengthFromOthers(PadStack stack, AbstractData target, long padHeight)
        {
            var offsetX = target.SharedOffsetX;
            var offsetY = target.SharedOffsetY;
            var centerPoint = stack.CenterPointClass();

            long point1X = centerPoint.X + offsetX;
            long point1Y = centerPoint.Y + offsetY - padHeight;
            long point2X = centerPoint.X + offsetX;
            long point2Y = centerPoint.Y + offsetY + padHeight;

            var p = Utility.Math.Instance.GetRotatedPoint(centerPoint.X, centerPoint.Y, point1X, point1Y, stack.SharedAngle, stack.SharedMirror, true);
            var p2 = Utility.Math.Instance.GetRotatedPoint(centerPoint.X, centerPoint.Y, point2X, point2Y, stack.SharedAngle, stack.SharedMirror, true);

            return ((PointLClass)p, (PointLClass)p2);
        }

        private (PointLClass point1, PointLClass point2) GetPointsForWidth(PadStack stack, AbstractData target, long padWidth)
        {
            var offsetX = target.SharedOffsetX;
            var offsetY = target.SharedOffsetY;
            var centerPoint = stack.CenterPointClass();

            long point1X = centerPoint.X + offsetX - padWidth;
            long point1Y = centerPoint.Y + offsetY;
            long point2X = centerPoint.X + offsetX + padWidth;
            long point2Y = centerPoint.Y + offsetY;

            var p = Utility.Math.Instance.GetRotatedPoint(centerPoint.X, centerPoint.Y, point1X, point1Y, stack.SharedAngle, stack.SharedMirror, true);
            var p2 = Utility.Math.Instance.GetRotatedPoint(centerPoint.X, centerPoint.Y, point2X, point2Y, stack.SharedAngle, stack.SharedMirror, true);

            return ((PointLClass)p, (PointLClass)p2);
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DonutPad", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class DonutPad : AbstractPad
    {

        private long diameterField;

        private long innerDiameterField;

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawPads(new AbstractPad[] { this }, state);
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return Renrano.Data.PCB.Helper.DataCalculator.GetClearanceVectorsAsCircle(this, clearance, false);
        }

        public override Vectors GetClearanceVectors()
        {
            return GetClearanceVectors(Layer, 0);
        }

        public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
        {
            return new Vectors();
        }

        public DonutPad()
        {
        }

        [DataMemberAttribute()]
        public long Diameter
        {
            get
            {
                return this.diameterField;
            }
            set
            {
                if ((this.diameterField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Diameter", this);
                    this.diameterField = value;
                    OnAfterPropertyChanged("Diameter", this);
                }
            }
        }

        [DataMemberAttribute()]
        public long InnerDiameter
        {
            get
            {
                return this.innerDiameterField;
            }
            set
            {
                if ((this.innerDiameterField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("InnerDiameter", this);
                    this.innerDiameterField = value;
                    OnAfterPropertyChanged("InnerDiameter", this);
                }
            }
        }

        #region Constructors

        public DonutPad(long diameter, long innerDiameter, long offsetX, long offsetY, int no)
        {
            Diameter = diameter;
            InnerDiameter = innerDiameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
        }

        public DonutPad(int id, long diameter, long innerDiameter, long offsetX, long offsetY, int no) : base(id)
        {
            Diameter = diameter;
            InnerDiameter = innerDiameter;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
        }
        #endregion

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.DonutPad;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.DonutPad;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedDiameter
        {
            get
            {
                return Diameter;
            }
            set
            {
                Diameter = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedInnerDiameter
        {
            get
            {
                return InnerDiameter;
            }
            set
            {
                InnerDiameter = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedOffsetX
        {
            get
            {
                return OffsetX;
            }
            set
            {
                OffsetX = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedOffsetY
        {
            get
            {
                return OffsetY;
            }
            set
            {
                OffsetY = value;
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new DonutPad(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Diameter, InnerDiameter, OffsetX, OffsetY, Layer) { BelongDataCore = BelongDataCore };
        }
    }
#pragma warning restore 1591
}
