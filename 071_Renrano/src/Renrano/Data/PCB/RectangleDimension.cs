using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Identifier;

namespace Renrano.Data.PCB
{
    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Name="RectangleDimension", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class RectangleDimension : AbstractDimension
	{
		private string padDimensionTypeField;
		
		private int targetIDField;

        public RectangleDimension(AbstractDimensionArguments args, PadDimensionType pad_dimension_type, int target_instance_id)
            : base(args)
        {
            SharedPadDimensionType = pad_dimension_type;
            TargetID = target_instance_id;
        }

        public RectangleDimension(int id, AbstractDimensionArguments args, PadDimensionType pad_dimension_type, int target_instance_id)
            : base(id, args)
        {
            SharedPadDimensionType = pad_dimension_type;
            TargetID = target_instance_id;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.RectangleDimension;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.RectangleDimension;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetID
        {
            get { return TargetID; }
            set { TargetID = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PadDimensionType SharedPadDimensionType
        {
            get { return Renrano.Type.PadDimensionType.Dictionary[PadDimensionType]; }
            set { PadDimensionType = value.ToString(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedArrowSize
        {
            get { return ArrowSize; }
            set { ArrowSize = value; }
        }

        public override void RefreshDrawData()
        {
            if (!_is_validate_object()) return;
            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }

        public override List<AbstractData> GetTempDrawData()
		{
		    return GetDrawData();
		}

        public override List<AbstractData> ToTargetlessDimension()
        {
            List<AbstractData> ret = new List<AbstractData>();
            if (!(GetTargetObject() is Rectangle item)) return ret;

            var (a, b) = GetDimensionPoints(item);
            PointLClass free_point_a = a;
            PointLClass free_point_b = b;

            LengthDimensionType free_dimension_type = LengthDimensionType.Linear;
            (PointLClass arrow_line_a, PointLClass arrow_line_b) = _get_arrow_line_point();

            if (arrow_line_a != null && arrow_line_b != null)
            {
                long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle((PointL)arrow_line_a, (PointL)arrow_line_b);
                if (angle == 0 || angle == 180000000000)
                    free_dimension_type = LengthDimensionType.Horizontal;
                else if (angle == 90000000000 || angle == 270000000000)
                    free_dimension_type = LengthDimensionType.Vertical;

                //オフセット元が矩形の場合、矩形全体が切られたようになるため、
                //エンドポイントが線の直上(または直脇)にあるように切る
                (free_point_a.X, free_point_a.Y, free_point_b.X, free_point_b.Y) = 
                    _get_cut_line_points(free_point_a.X, free_point_a.Y, free_point_b.X, free_point_b.Y, item.SharedLayer, item.SharedLayer, arrow_line_a, arrow_line_b);
            }

            FreeDimension dim = new FreeDimension(CreateArguments(this), free_dimension_type, free_point_a.X, free_point_a.Y, free_point_b.X, free_point_b.Y);

            ret.Add(dim);
            return ret;
        }

        public override List<AbstractData> GetDrawData()
        {
            List<AbstractData> ret = new List<AbstractData>();
            if (!(GetTargetObject() is Rectangle item)) return ret;

            var (a, b) = GetDimensionPoints(item);
            ret.AddRange(_get_length_data(a.X, a.Y, b.X, b.Y, item.SharedLayer, item.SharedLayer, ""));

            return ret;
        }

        public override AbstractData Clone(bool refreshID)
        {
            int id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            AbstractDimensionArguments args = CreateArguments(this);
            return new RectangleDimension(id, args, SharedPadDimensionType, SharedTargetID) { BelongDataCore = BelongDataCore };
        }

        protected override (PointLClass, PointLClass) _get_arrow_line_point()
        {
            if (!(GetTargetObject() is Rectangle rec)) return (null, null);
            var (a, b) = GetDimensionPoints(rec);

            return _get_arrow_line_point(a.X, a.Y, b.X, b.Y);
        }

        //SharedPadDimensionTypeと実際の値から
        //図示する幅に設定する
        private (PointLClass, PointLClass) GetDimensionPoints(Rectangle rectangle)
        {
            long pointX, pointY, rightX, bottomY;

            if (SharedPadDimensionType.Equals(Renrano.Type.PadDimensionType.Length))
            {
                //右辺だけ図示する
                pointX = rectangle.PointX + rectangle.SharedWidth;
                pointY = rectangle.PointY;
                rightX = rectangle.PointX + rectangle.SharedWidth;
                bottomY = rectangle.PointY + rectangle.SharedHeight;
            }
            else
            {
                //下辺だけ図示する
                pointX = rectangle.PointX;
                pointY = rectangle.PointY + rectangle.SharedHeight;
                rightX = rectangle.PointX + rectangle.SharedWidth;
                bottomY = rectangle.PointY + rectangle.SharedHeight;
            }

            long a = rectangle.SharedAngle;
            if (a != 0 || rectangle.SharedMirror != false)
            {
                PointL center = rectangle.CenterPoint();

                PointL rot_a = Renrano.Utility.Math.Instance.GetRotatedPoint(center.X, center.Y, pointX, pointY, a, rectangle.SharedMirror, true);
                pointX = rot_a.X;
                pointY = rot_a.Y;

                PointL rot_b = Renrano.Utility.Math.Instance.GetRotatedPoint(center.X, center.Y, rightX, bottomY, a, rectangle.SharedMirror, true);
                rightX = rot_b.X;
                bottomY = rot_b.Y;
            }

            return (new PointLClass(pointX, pointY), new PointLClass(rightX, bottomY));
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
            if (!fromOther) RefreshDrawData();
            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();
            base.OnVisualDrawingChanged();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }

        public RectangleDimension()
        {
        }

		[DataMember()]
		public string PadDimensionType
		{
			get
			{
				return this.padDimensionTypeField;
			}
			set
			{
			    if (this.padDimensionTypeField != null)
			    {
			        if (this.padDimensionTypeField.Equals(value))
			        {
			            return;
			        }
			    }
			    OnBeforePropertyChanged("PadDimensionType", this);
				this.padDimensionTypeField = value;
			    OnAfterPropertyChanged("PadDimensionType", this);
			}
		}
		
		[DataMember()]
		public int TargetID
		{
			get
			{
				return this.targetIDField;
			}
			set
			{
			    if (this.targetIDField.Equals(value))
			    {
			        return;
			    }
			    OnBeforePropertyChanged("TargetID", this);
				this.targetIDField = value;
			    OnAfterPropertyChanged("TargetID", this);
			}
		}
	}
}
