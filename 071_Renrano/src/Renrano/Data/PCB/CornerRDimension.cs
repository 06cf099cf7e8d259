using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Identifier;
using ProtoBuf;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "CornerRDimension", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public class CornerRDimension : AbstractDimension
    {
        private int targetIDField;

        public CornerRDimension() : base()
        {
        }

        public CornerRDimension(AbstractDimension.AbstractDimensionArguments args, int target_instance_id) : base(args)
        {
            this.TargetID = target_instance_id;
        }

        public CornerRDimension(int id, AbstractDimension.AbstractDimensionArguments args, int target_instance_id) : base(id, args)
        {
            this.TargetID = target_instance_id;
        }

        [System.Runtime.Serialization.DataMember]
        public int TargetID
        {
            get
            {
                return this.targetIDField;
            }
            set
            {
                if (!this.targetIDField.Equals(value))
                {
                    this.OnBeforePropertyChanged("TargetID", this);
                    this.targetIDField = value;
                    this.OnAfterPropertyChanged("TargetID", this);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.CornerRDimension;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.CornerRDimension;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedTargetID
        {
            get
            {
                return this.TargetID;
            }
            set
            {
                this.TargetID = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedArrowSize
        {
            get
            {
                return this.ArrowSize;
            }
            set
            {
                this.ArrowSize = value;
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            int uniqueID = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            AbstractDimension.AbstractDimensionArguments args = AbstractDimension.CreateArguments(this);
            CornerRDimension result = new CornerRDimension(uniqueID, args, this.SharedTargetID);
            result.BelongDataCore = this.BelongDataCore;
            return result;
        }

        public override void RefreshDrawData()
        {
            if (!this._is_validate_object())
            {
                return;
            }
            this._drawObjects = this.GetDrawData().ToArray();
            this._doRecalcArea = true;
        }

        public override List<AbstractData> GetTempDrawData()
        {
            return this.GetDrawData();
        }

        public override List<AbstractData> ToTargetlessDimension()
        {
            List<AbstractData> result = new List<AbstractData>();
            IPCBDataCoreInfo belongDataCore = this.BelongDataCore;
            if (belongDataCore != null)
            {
                AbstractData targetObject = this.GetTargetObject();
                if (targetObject != null)
                {
                    PointLClass center = targetObject.CenterPointClass();
                    PointLClass center2 = this.CenterPointClass();
                    long angle;
                    PointL pt;
                    if (this._is_concerned_angle(center2, center, targetObject.SharedStartAngle, targetObject.SharedEndAngle, targetObject.SharedIsClockwise))
                    {
                        angle = this._get_actual_angle(targetObject, center, center2);
                        pt = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, targetObject.SharedRadius, angle + 180000000000L, false);
                    }
                    else
                    {
                        VectorArc vectorArc = new VectorArc(targetObject.SharedPointX, targetObject.SharedPointY, targetObject.SharedRadius, targetObject.SharedStartPointX, targetObject.SharedStartPointY, targetObject.SharedEndPointX, targetObject.SharedEndPointY, targetObject.SharedIsClockwise);
                        pt = vectorArc.GetClosestPoints((PointL)this.CenterPointClass()).Type2;
                    }
                    string text = this._get_text(targetObject);
                    ArrowText arrowText = new ArrowText(AbstractDimension.CreateArguments(this), pt.X, pt.Y, text);
                    result.Add(arrowText);
                }
            }
            return result;
        }

        public override List<AbstractData> GetDrawData()
        {
            List<AbstractData> result = new List<AbstractData>();
            IPCBDataCoreInfo belongDataCore = this.BelongDataCore;
            if (belongDataCore != null)
            {
                AbstractData targetObject = this.GetTargetObject();
                if (targetObject != null)
                {
                    PointLClass center = targetObject.CenterPointClass();
                    PointLClass center2 = this.CenterPointClass();
                    long angleOfRightAngledTriangle;
                    PointL pointOfRightAngledTriangle;
                    if (this._is_concerned_angle(center2, center, targetObject.SharedStartAngle, targetObject.SharedEndAngle, targetObject.SharedIsClockwise))
                    {
                        angleOfRightAngledTriangle = this._get_actual_angle(targetObject, center, center2);
                        pointOfRightAngledTriangle = Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, targetObject.SharedRadius, angleOfRightAngledTriangle + 180000000000L, false);
                    }
                    else
                    {
                        VectorArc vectorArc = new VectorArc(targetObject.SharedPointX, targetObject.SharedPointY, targetObject.SharedRadius, targetObject.SharedStartPointX, targetObject.SharedStartPointY, targetObject.SharedEndPointX, targetObject.SharedEndPointY, targetObject.SharedIsClockwise);
                        pointOfRightAngledTriangle = vectorArc.GetClosestPoints((PointL)this.CenterPointClass()).Type2;
                        angleOfRightAngledTriangle = Math.Instance.GetAngleOfRightAngledTriangle(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, center2.X, center2.Y);
                    }
                    this._draw_arrow_common(result, this.SharedDimensionArrowType, this.SharedDimensionArrowAlignType, pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, angleOfRightAngledTriangle + 180000000000L);
                    long diagonal = Math.Instance.Diagonal(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, center2.X, center2.Y, true);
                    PointL pointOfRightAngledTriangle2 = Math.Instance.GetPointOfRightAngledTriangle(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, diagonal, angleOfRightAngledTriangle, false);
                    string text = this._get_text(targetObject);
                    result.AddRange(this._get_dimension_text_common(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y, text, center2.X, center2.Y, this._normalize_text_angle(angleOfRightAngledTriangle), Align.MiddleCenter));
                }
            }
            return result;
        }

        protected override bool _is_validate_object()
        {
            return base._is_validate_object();
        }

        private bool _is_concerned_angle(PointLClass ppt, PointLClass pcp, long startAngle, long endAngle, bool clockwise)
        {
            bool result;
            if (ppt == pcp)
            {
                result = true;
                return result;
            }
            long startAngle2 = startAngle;
            long endAngle2 = endAngle;
            if (startAngle2 == endAngle2)
            {
                result = false;
                return result;
            }
            long angleOfRightAngledTriangle = Math.Instance.GetAngleOfRightAngledTriangle(pcp.X, pcp.Y, ppt.X, ppt.Y);
            if (!ArcMath.WithInArc(startAngle, endAngle, clockwise, angleOfRightAngledTriangle))
            {
                result = ArcMath.WithInArc(startAngle, endAngle, clockwise, Math.Instance.NormalizeAngle(angleOfRightAngledTriangle + 180000000000L));
                return result;
            }
            result = false;
            return result;
        }

        private long _get_actual_angle(AbstractData target, PointLClass rad_center, PointLClass dim_center)
        {
            long result;
            if (dim_center != rad_center)
            {
                result = Math.Instance.GetAngleOfRightAngledTriangle(rad_center.X, rad_center.Y, dim_center.X, dim_center.Y);
                return result;
            }
            long num = (target.SharedStartAngle + target.SharedEndAngle) / 2L;
            result = num;
            if (target.SharedEndAngle != 0L)
            {
                result += 180000000000L;
            }
            result = Math.Instance.NormalizeAngle(result);
            return result;
        }

        private string _get_text(AbstractData target)
        {
            return "R" + base._to_display_text(target.SharedRadius);
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            base.CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[]
            {
                AbstractData.EditTargets.Point
            });
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            base.CachedRotate(origin, angle);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[]
            {
                AbstractData.EditTargets.Point
            }, angle);
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            base.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[]
            {
                AbstractData.EditTargets.Point
            }, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            base.CachedMirrorVertical(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[]
            {
                AbstractData.EditTargets.Point
            }, true);
        }

        public override void Move(long moveX, long moveY)
        {
            base.CachedMove(moveX, moveY);
            this.RelativePointX += moveX;
            this.RelativePointY += moveY;
        }

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther)
            {
                this.RefreshDrawData();
            }
            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            this.RefreshDrawData();
            base.OnVisualDrawingChanged();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }
    }
}
