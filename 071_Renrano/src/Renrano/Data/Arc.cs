using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;

namespace Renrano.Data
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name="Arc", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContract]
    public class Arc : Circle
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string circleTypeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long startAngleField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long endAngleField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool isClockwiseField;

        public override EntityHash CreateHash()
        {
            return new EntityHash()
            {
                v1 = $"arc:cp={CenterPoint()},r={Radius}",
                v2 = $"arc:cp={CenterPoint()},r={Radius},start={StartAngle},end={EndAngle},col1={LineColor:x8},col2={FilledColor:x8},type={CircleType}",
                v3 = $"arc:cp={CenterPoint()},r={Radius},start={StartAngle},end={EndAngle},thickness={Thickness},lineColor={LineColor:x8},lineType={LineType},isClockwise={IsClockwise},circleType={CircleType},filledColor={FilledColor:x8},filledType={FilledType}"
            };
        }

        public override bool CosmeOutOfAlignmentPos(bool recursive = true)
        {
            long centerX = _cosme_du_pos(CenterX, 1000L);
            long centerY = _cosme_du_pos(CenterY, 1000L);
            if (centerX == CenterX && centerY == CenterY)
                return false;

            CenterX = centerX;
            CenterY = centerY;

            return true;
        }
        public Arc(int id) : base(id)
        {
        }
        public Arc(CircleType circleType, LineType lineType, FilledType filledType,
                   uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle,
                   long pointX, long pointY, long radius, bool isClockwise) :
                       base(lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, radius)
        {
            SharedCircleType = circleType;
            SharedStartAngle = startAngle;
            SharedEndAngle = endAngle;
            SharedIsClockwise = isClockwise;
        }
        public Arc(int id, CircleType circleType, LineType lineType, FilledType filledType,
                   uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle,
                   long pointX, long pointY, long radius, bool isClockwise) :
                       base(id, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, radius)
        {
            SharedCircleType = circleType;
            SharedStartAngle = startAngle;
            SharedEndAngle = endAngle;
            SharedIsClockwise = isClockwise;
        }

        #region Shared
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType
        {
            get
            {
                return ItemType.ArcItem;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override CircleType SharedCircleType
        {
            get
            {
                return Renrano.Type.CircleType.Dictionary[this.CircleType];
            }
            set
            {
                this.CircleType = value.ToString();
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartAngle
        {
            get => this.StartAngle;
            set
            {
                if (!this.IsReadOnly)
                {
                    StartAngle = Utility.Math.Instance.NormalizeAngle(value);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndAngle
        {
            get => this.EndAngle;
            set
            {
                if (!this.IsReadOnly)
                {
                    EndAngle = Utility.Math.Instance.NormalizeAngle(value);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsClockwise
        {
            get => this.IsClockwise;
            set
            {
                if (!this.IsReadOnly)
                {
                    this.IsClockwise = value;
                }
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new Arc(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedCircleType, SharedLineType, SharedFilledType,
                           SharedLineColor, SharedFilledColor, SharedThickness,
                           SharedStartAngle, SharedEndAngle,
                           SharedPointX, SharedPointY, SharedRadius, SharedIsClockwise);
        }

        public override bool IsValidateObject()
        {
            return IsValidatePosition() && !string.IsNullOrEmpty(LineType) && !string.IsNullOrEmpty(FilledType) && !string.IsNullOrEmpty(CircleType);
        }
        #endregion

        public PointL GetStartAnglePoint()
        {
            double x = UnitConverterD.Du2Radian(StartAngle);
            double cosine = System.Math.Cos(x), sine = System.Math.Sin(x);
            double r = Radius;
            return new PointL((long)(CenterX + r * cosine), (long)(CenterY + r * sine));
        }
        public PointL GetEndAnglePoint()
        {
            double x = UnitConverterD.Du2Radian(EndAngle);
            double cosine = System.Math.Cos(x), sine = System.Math.Sin(x);
            double r = Radius;
            return new PointL((long)(CenterX + r * cosine), (long)(CenterY + r * sine));
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == "CircleType" || propertyName == "StartAngle" || propertyName == "EndAngle" || propertyName == "CenterX" || propertyName == "CenterY" || propertyName == "IsClockwise")
            {
                _doRecalcLineSegments = true;
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public enum ArcSharpInfo
        {
            Default = (0),
            TouchRectLeft = (1 << 0),
            TouchRectTop = (1 << 1),
            TouchRectRight = (1 << 2),
            TouchRectBottom = (1 << 3),

            TouchRectALL = TouchRectLeft | TouchRectTop | TouchRectRight | TouchRectBottom
        }
        public ArcSharpInfo GetArcSharpInfo()
        {
            #region Angle
            long beg = StartAngle, end = EndAngle;
            if (beg == end)
                return ArcSharpInfo.TouchRectALL;

            double start = UnitConverterD.Du2Degree(Utility.Math.Instance.NormalizeAngle(StartAngle)),
                end2 = UnitConverterD.Du2Degree(Utility.Math.Instance.NormalizeAngle(EndAngle));

            if (IsClockwise)
            {
                double tmp = start;
                start = end2;
                end2 = tmp;
            }

            int sp = (int)(start / 90.0), ep = (int)(end2 / 90.0);

            ArcSharpInfo default_ = ArcSharpInfo.Default;

            ArcSharpInfo left = ArcSharpInfo.TouchRectLeft;
            ArcSharpInfo top = ArcSharpInfo.TouchRectTop;
            ArcSharpInfo right = ArcSharpInfo.TouchRectRight;
            ArcSharpInfo bottom = ArcSharpInfo.TouchRectBottom;

            ArcSharpInfo rectALLs = left | top | right | bottom;

            ArcSharpInfo[,] infos;

            #region Touch Shape
            if (end2 < start)
            {
                infos = new ArcSharpInfo[,]
                {
                    { rectALLs, default_, default_, default_ },
                    { left | right | bottom, rectALLs, default_, default_ },
                    { bottom | right, bottom | right | top, rectALLs, default_ },
                    { right, right | top, right | top | left, rectALLs }
                };
            }
            else
            {
                infos = new ArcSharpInfo[,]
                {
                    { default_, top, top | left, top | left | bottom },
                    { default_, default_, left, left | bottom },
                    { default_, default_, default_, bottom },
                    { default_, default_, default_, default_ }
                };
            }
            #endregion

            return infos[sp, ep];
            #endregion
        }
        public override void Rotate(PointL origin)
        {
            if (!this.IsReadOnly)
            {
                this.CachedRotate(origin);
                RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartAngle, EditTargets.EndAngle });
            }
        }
        public override void Rotate(PointL origin, long angle)
        {
            if (!this.IsReadOnly)
            {
                this.CachedRotate(origin);
                RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartAngle, EditTargets.EndAngle }, angle);
            }
        }
        public override void Mirror(PointL origin)
        {
            if (!this.IsReadOnly)
            {
                this.CachedMirror(origin);
                MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle }, false);
            }
        }

        public override void MirrorVertical(PointL origin)
        {
            if (!this.IsReadOnly)
            {
                this.CachedMirrorVertical(origin);
                MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle }, true);
            }
        }

        protected override void RecalcArea()
        {
            var sharps = GetArcSharpInfo();
            switch (sharps & ArcSharpInfo.TouchRectALL)
            {
                case ArcSharpInfo.TouchRectALL:
                    base.RecalcArea();
                    break;
                default:
                    {
                        PointL ls = GetStartAnglePoint(), rs = GetEndAnglePoint();
                        if (IsClockwise)
                        {
                            var tmp = ls;
                            ls = rs;
                            rs = tmp;
                        }

                        PointL start = new PointL(ls.X, ls.Y), end = new PointL(ls.X, ls.Y);

                        if (rs.X < start.X)
                            start.X = rs.X;
                        if (rs.Y < start.Y)
                            start.Y = rs.Y;
                        if (end.X < rs.X)
                            end.X = rs.X;
                        if (end.Y < rs.Y)
                            end.Y = rs.Y;

                        if (Renrano.Type.CircleType.Pai.ToString().Equals(this.CircleType))
                        {
                            var o = CenterPoint();

                            if (o.X < start.X)
                                start.X = o.X;
                            if (o.Y < start.Y)
                                start.Y = o.Y;
                            if (end.X < o.X)
                                end.X = o.X;
                            if (end.Y < o.Y)
                                end.Y = o.Y;
                        }

                        if ((sharps & ArcSharpInfo.TouchRectLeft) != 0)
                            start.X = CenterX - Radius;
                        if ((sharps & ArcSharpInfo.TouchRectTop) != 0)
                            end.Y = CenterY + Radius;
                        if ((sharps & ArcSharpInfo.TouchRectRight) != 0)
                            end.X = CenterX + Radius;
                        if ((sharps & ArcSharpInfo.TouchRectBottom) != 0)
                            start.Y = CenterY - Radius;

                        _cachedGetArea_Coordinate = new RectangleLClass(start.X, start.Y, end.X - start.X, end.Y - start.Y);
                        _cachedGetArea_Shape = new RectangleLClass(start.X - (Thickness >> 1), start.Y - (Thickness >> 1),
                                                                             (end.X - start.X) + Thickness, (end.Y - start.Y) + Thickness);
                    }
                    break;
            }
        }

        private void _create_line_segments()
        {
            var seg = (isClockwiseField ? Utility.Builder.DrawingObjectBuilder.Arc2Segments(CenterPoint(), Radius, UnitConverterD.Du2Degree(SharedEndAngle), UnitConverterD.Du2Degree(SharedStartAngle), circleTypeField, LineType, Thickness) : Utility.Builder.DrawingObjectBuilder.Arc2Segments(CenterPoint(), Radius, UnitConverterD.Du2Degree(SharedStartAngle), UnitConverterD.Du2Degree(SharedEndAngle), circleTypeField, LineType, Thickness));
            _line_segments = seg.Type1.ToArray();
            _arc_segments = seg.Type2.ToArray();
        }
        public Utility.Builder.DrawingObjectBuilder.ArcSegment[] GetArcSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;

                _create_line_segments();
            }

            return _arc_segments;
        }
        public Utility.Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;

                _create_line_segments();
            }

            return _line_segments;
        }

        public Arc()
        {
        }

        #region Properties

        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember]
        public virtual string CircleType
        {
            get
            {
                return this.circleTypeField;
            }
            set
            {
                if (this.circleTypeField == null || !this.circleTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("CircleType", this);
                    this.circleTypeField = value;
                    OnAfterPropertyChanged("CircleType", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElement(Order = 1)]
        [DataMember]
        public virtual long StartAngle
        {
            get
            {
                return this.startAngleField;
            }
            set
            {
                if (!startAngleField.Equals(value))
                {
                    OnBeforePropertyChanged("StartAngle", this);
                    this.startAngleField = value;
                    OnAfterPropertyChanged("StartAngle", this);
                }
            }
        }

        [ProtoMember(3)]
        [XmlElement(Order = 2)]
        [DataMember]
        public virtual long EndAngle
        {
            get
            {
                return this.endAngleField;
            }
            set
            {
                if (!endAngleField.Equals(value))
                {
                    OnBeforePropertyChanged("EndAngle", this);
                    this.endAngleField = value;
                    OnAfterPropertyChanged("EndAngle", this);
                }
            }
        }

        [ProtoMember(4)]
        [XmlElement(Order = 3)]
        [DataMember]
        public virtual bool IsClockwise
        {
            get
            {
                return this.isClockwiseField;
            }
            set
            {
                if (!isClockwiseField.Equals(value))
                {
                    OnBeforePropertyChanged("IsClockwise", this);
                    this.isClockwiseField = value;
                    OnAfterPropertyChanged("IsClockwise", this);
                }
            }
        }
        #endregion
    }
}
