namespace Renrano.Data.PCB
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using static Renrano.Utility.Builder.DrawingObjectBuilder;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using static Renrano.Utility.Calc.ArcMath;
    using ProtoBuf;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data.PCB.Helper;

    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcbcad.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbcad.example/2011/pcb", IsNullable = true)]
    [DataContractAttribute(Name = "ArcPathVertex", Namespace = "http://schemas.pcbcad.example/2011/pcb")]
    [ProtoContract]
    public class ArcPathVertex : AbstractPathVertex, IArc, IVectorData, IArctToPointParameter
    {

        private long startPointXField;

        private long startPointYField;

        private long endPointXField;

        private long endPointYField;

        private bool isClockwiseField;

        private long centerXField;

        private long centerYField;
        
        private long radiusField;

        public override EntityHash CreateHash()
        {
            var hash = $"arcPath:x={centerXField.HashFloor()},y={centerYField.HashFloor()}, r={radiusField}sx={startPointXField.HashFloor()},sy={startPointYField.HashFloor()}, ex={endPointXField.HashFloor()}, ey={endPointYField.HashFloor()}, isClockwise={isClockwiseField}";
            return new EntityHash { Name = hash, SortKey = hash };
        }

        public ArcPathVertex()
        {
        }

        public ArcPathVertex(long x, long y, long r, long sx, long sy, long ex, long ey, bool isClockwise)
        {
            CenterX = x;
            CenterY = y;
            StartPointX = sx;
            StartPointY = sy;
            EndPointX = ex;
            EndPointY = ey;
            Radius = r;
            IsClockwise = isClockwise;
        }

        public override void Move(long moveX, long moveY)
        {
            CenterX += moveX;
            CenterY += moveY;
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
        }

        public override void Rotate(PointL origin)
        {
            var centerRotated = Utility.Math.Instance.GetRotatedPoint(origin, CenterX, CenterY);
            CenterX = centerRotated.X;
            CenterY = centerRotated.Y;
            var startPointRotated = Utility.Math.Instance.GetRotatedPoint(origin, StartPointX, StartPointY);
            StartPointX = startPointRotated.X;
            StartPointY = startPointRotated.Y;
            var endPointRotated = Utility.Math.Instance.GetRotatedPoint(origin, EndPointX, EndPointY);
            EndPointX = endPointRotated.X;
            EndPointY = endPointRotated.Y;
        }

        public override void Rotate(PointL origin, long rotateAngle)
        {
            var centerRotated = Utility.Math.Instance.GetRotatedPoint(origin, CenterX, CenterY, rotateAngle);
            CenterX = centerRotated.X;
            CenterY = centerRotated.Y;
            var startPointRotated = Utility.Math.Instance.GetRotatedPoint(origin, StartPointX, StartPointY, rotateAngle);
            StartPointX = startPointRotated.X;
            StartPointY = startPointRotated.Y;
            var endPointRotated = Utility.Math.Instance.GetRotatedPoint(origin, EndPointX, EndPointY, rotateAngle);
            EndPointX = endPointRotated.X;
            EndPointY = endPointRotated.Y;
        }

        public override void Mirror(PointL origin)
        {
            var centerRotated = Utility.Math.Instance.GetMirroredPoint(origin, CenterX, CenterY);
            CenterX = centerRotated.X;
            CenterY = centerRotated.Y;
            var startPointRotated = Utility.Math.Instance.GetMirroredPoint(origin, StartPointX, StartPointY);
            StartPointX = startPointRotated.X;
            StartPointY = startPointRotated.Y;
            var endPointRotated = Utility.Math.Instance.GetMirroredPoint(origin, EndPointX, EndPointY);
            EndPointX = endPointRotated.X;
            EndPointY = endPointRotated.Y;
            IsClockwise = !IsClockwise;
        }

        public override void MirrorVertical(PointL origin)
        {
            var centerRotated = Utility.Math.Instance.GetMirroredPointVertical(origin, CenterX, CenterY);
            CenterX = centerRotated.X;
            CenterY = centerRotated.Y;
            var startPointRotated = Utility.Math.Instance.GetMirroredPointVertical(origin, StartPointX, StartPointY);
            StartPointX = startPointRotated.X;
            StartPointY = startPointRotated.Y;
            var endPointRotated = Utility.Math.Instance.GetMirroredPointVertical(origin, EndPointX, EndPointY);
            EndPointX = endPointRotated.X;
            EndPointY = endPointRotated.Y;
            IsClockwise = !IsClockwise;
        }

        public PointL GetThirdPoint() => ArcExtensions.GetThirdPoint(this);

        public AngleArcPropertySet GetAngleArcPropertys() => ArcExtensions.GetAngleArcPropertys(this);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointX { get => this.StartPointX; set => this.StartPointX = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointY { get => this.StartPointY; set => this.StartPointY = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointX { get => this.EndPointX; set => this.EndPointX = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointY { get => this.EndPointY; set => this.EndPointY = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedIsClockwise { get => this.isClockwiseField; set => this.IsClockwise = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedRadius
        {
            get => Radius;
            set
            {
                Radius = value;
                var startAngle = SharedStartAngle;
                var endAngle = SharedEndAngle;
                var s = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, startAngle, false);
                var e = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, endAngle, false);
                StartPointX = s.X;
                StartPointY = s.Y;
                EndPointX = e.X;
                EndPointY = e.Y;
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedPointX { get => centerXField; set => this.CenterX = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedPointY { get => centerYField; set => this.CenterY = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedStartAngle { get => this.GetAngleArcPropertys().StartAngle; set 
            {
                var p = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, Radius, value, false);
                StartPointX = p.X;
                StartPointY = p.Y;
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedEndAngle { get => this.GetAngleArcPropertys().EndAngle; set
            {
                var p = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, Radius, value, false);
                EndPointX = p.X;
                EndPointY = p.Y;
            }
        }

        public override AbstractPathVertex Clone() => new ArcPathVertex(CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise);

        public override string ToString() => $"ArcPath : sp={new PointL(SharedStartPointX, SharedStartPointY)}, ep={new PointL(SharedEndPointX, SharedEndPointY)}, r={SharedRadius}";

        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (recalcStartEndPoint)
                SharedRadius = radius;
            else
                Radius = radius;
        }

        public LineSegment[] GetLineSegments()
        {
            var res = new List<LineSegment>();
            foreach (var baseSegment in Arc2Segments(
                new PointL(CenterX, CenterY),
                Radius,
                startAngle: UnitConverterD.Du2Degree(SharedIsClockwise ? SharedEndAngle : SharedStartAngle),
                endAngle: UnitConverterD.Du2Degree(SharedIsClockwise ? SharedStartAngle : SharedEndAngle),
                CircleType.Arc.ToString(), LineType.Solid.ToString(), thickness: 0).Type2.ToArray())
            {
                foreach (var segment in baseSegment.ToLineSegments(SharedPointX, SharedPointY, SharedRadius))
                    res.Add(segment);
            }
            return res.ToArray();
        }

        public override PointL GetStartPoint() => new PointL(StartPointX, StartPointY);
        public override PointL GetEndPoint() => new PointL(EndPointX, EndPointY);

        public override IEnumerable<PointL> GetRightPointsFromShape() 
        {
            if (WithInArc(SharedStartAngle, SharedEndAngle, SharedIsClockwise, 0))
            {
                yield return new PointL(SharedPointX + SharedRadius, SharedPointY);
                yield break;
            }
            if(StartPointX < EndPointX)
                yield return GetEndPoint();
            else if (EndPointX < StartPointX)
                yield return GetStartPoint();
            else
            {
                yield return GetStartPoint();
                yield return GetEndPoint();
            }
        }

        public override IEnumerable<PointL> GetLeftPointsFromShape()
        {            
            if (WithInArc(SharedStartAngle, SharedEndAngle, SharedIsClockwise, 180000000000L))
            {
                yield return new PointL(SharedPointX - SharedRadius, SharedPointY);
                yield break;
            }
            if (StartPointX < EndPointX)
                yield return GetStartPoint();
            else if (EndPointX < StartPointX)
                yield return GetEndPoint();
            else
            {
                yield return GetEndPoint();
                yield return GetStartPoint();
            }
        }

        PointLClass IArctToPointParameter.Center => new PointLClass(CenterX, CenterY);

        PointLClass IArctToPointParameter.Start => (PointLClass)GetStartPoint();

        PointLClass IArctToPointParameter.End => (PointLClass)GetEndPoint();

        bool IArctToPointParameter.IsClockWise => this.IsClockwise;

        double IArctToPointParameter.Radius => this.Radius;

        [DataMemberAttribute]
        public long StartPointX
        {
            get
            {
                return this.startPointXField;
            }
            set
            {
                if ((this.startPointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }

        [DataMemberAttribute]
        public long StartPointY
        {
            get
            {
                return this.startPointYField;
            }
            set
            {
                if ((this.startPointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }

        [DataMemberAttribute]
        public long EndPointX
        {
            get
            {
                return this.endPointXField;
            }
            set
            {
                if ((this.endPointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EndPointX", this);
                    this.endPointXField = value;
                    this.OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }

        [DataMemberAttribute]
        public long EndPointY
        {
            get
            {
                return this.endPointYField;
            }
            set
            {
                if ((this.endPointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EndPointY", this);
                    this.endPointYField = value;
                    this.OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }

        [DataMemberAttribute]
        public bool IsClockwise
        {
            get
            {
                return this.isClockwiseField;
            }
            set
            {
                if ((this.isClockwiseField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsClockwise", this);
                    this.isClockwiseField = value;
                    this.OnAfterPropertyChanged("IsClockwise", this);
                }
            }
        }

        [DataMemberAttribute]
        public long CenterX
        {
            get
            {
                return this.centerXField;
            }
            set
            {
                if ((this.centerXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CenterX", this);
                    this.centerXField = value;
                    this.OnAfterPropertyChanged("CenterX", this);
                }
            }
        }

        [DataMemberAttribute]
        public long CenterY
        {
            get
            {
                return this.centerYField;
            }
            set
            {
                if ((this.centerYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CenterY", this);
                    this.centerYField = value;
                    this.OnAfterPropertyChanged("CenterY", this);
                }
            }
        }

        [DataMemberAttribute]
        public long Radius
        {
            get
            {
                return this.radiusField;
            }
            set
            {
                if ((this.radiusField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Radius", this);
                    this.radiusField = value;
                    this.OnAfterPropertyChanged("Radius", this);
                }
            }
        }
    }
}
