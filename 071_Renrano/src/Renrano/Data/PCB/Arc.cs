namespace Renrano.Data.PCB
{
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Arc", Namespace="http://schemas.4cept.com/2011/pcb")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/pcb", IsNullable=true)]
    public class Arc : Circle, Interface.IClearanceBasedGeometryPolygonGenerator, Interface.IGetableAsArcParameter, Interface.IGetableAsCircleParameter, Interface.IGetableCenterLine, Interface.IArc, Interface.IVectorData {
        
        private long startPointXField;
        
        private long startPointYField;
        
        private long endPointXField;
        
        private long endPointYField;
        
        private bool isClockwiseField;

        protected override GeometryPolygon _create_geometry_polygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToArcPolygon(this, clearance));
        }

        System.Drawing.PointL Interface.IGetableAsArcParameter.CenterPoint => this.CenterPoint();
        System.Drawing.PointL Interface.IGetableAsArcParameter.StartPoint => this.GetStartPoint();
        System.Drawing.PointL Interface.IGetableAsArcParameter.EndPoint => this.GetEndPoint();
        long Interface.IGetableAsArcParameter.Radius => this.SharedRadius;
        long Interface.IGetableAsArcParameter.Thickness => this.SharedLineThickness;
        bool Interface.IGetableAsArcParameter.IsClockwise => this.SharedIsClockwise;

        System.Drawing.PointL Interface.IGetableAsCircleParameter.CenterPoint => this.CenterPoint();
        long Interface.IGetableAsCircleParameter.Radius => this.SharedRadius;
        long Interface.IGetableAsCircleParameter.Thickness => this.LineThickness;
        bool Interface.IGetableAsCircleParameter.IsCircle => this.GetStartPoint() == this.GetEndPoint();

        public AbstractVector GetCenterLine()
        {
            return new VectorArc(this.CenterPoint(), this.Radius, this.GetStartPoint(), this.GetEndPoint(), this.IsClockwise);
        }

        public override EntityHash CreateHash()
        {
            var hash_text = string.Format("arc:centerX={0},centerY={1},radius={2},startX={3},startY={4},endX={5},endY={6},lineType={7},thickness={8},isClockwise={9},layer={10},layerType={11}",
                Utility.Extension.Long_.HashFloor(this.CenterX), Utility.Extension.Long_.HashFloor(this.CenterY), this.Radius,
                Utility.Extension.Long_.HashFloor(this.startPointXField), Utility.Extension.Long_.HashFloor(this.startPointYField),
                Utility.Extension.Long_.HashFloor(this.endPointXField), Utility.Extension.Long_.HashFloor(this.endPointYField),
                this.LineType, this.LineThickness, this.isClockwiseField, this.Layer, this.LayerType);
            return new EntityHash
            {
                Name = hash_text,
                SortKey = hash_text
            };
        }

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawArc(this, state);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointX {
            get {
                return this.startPointXField;
            }
            set {
                if ((this.startPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointY {
            get {
                return this.startPointYField;
            }
            set {
                if ((this.startPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long EndPointX {
            get {
                return this.endPointXField;
            }
            set {
                if ((this.endPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointX", this);
                    this.endPointXField = value;
                    this.OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long EndPointY {
            get {
                return this.endPointYField;
            }
            set {
                if ((this.endPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointY", this);
                    this.endPointYField = value;
                    this.OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClockwise {
            get {
                return this.isClockwiseField;
            }
            set {
                if ((this.isClockwiseField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsClockwise", this);
                    this.isClockwiseField = value;
                    this.OnAfterPropertyChanged("IsClockwise", this);
                }
            }
        }

        public Arc() { }

        public Arc(System.Drawing.PointL center, long radius, System.Drawing.PointL start_point, System.Drawing.PointL end_point,
            Renrano.Type.LineType line_type, long thickness, bool is_clockwise, int layer, string layer_type) : this(center.X, center.Y, radius, start_point.X, start_point.Y, end_point.X, end_point.Y, line_type, thickness, is_clockwise, layer, layer_type) { }
        
        public Arc(long x, long y, long radius, long startX, long startY, long endX, long endY, Renrano.Type.LineType lineType, long thickness, bool isClockwise, int layer, string layerType) :
            base(x, y, radius, lineType, thickness, layer, layerType)
        {
            this.StartPointX = startX;
            this.StartPointY = startY;
            this.EndPointX = endX;
            this.EndPointY = endY;
            this.IsClockwise = isClockwise;
        }

        public Arc(int id, long x, long y, long radius, long startX, long startY, long endX, long endY, Renrano.Type.LineType lineType, long thickness, bool isClockwise, int layer, string layerType) :
            base(id, x, y, radius, lineType, thickness, layer, layerType)
        {
            this.StartPointX = startX;
            this.StartPointY = startY;
            this.EndPointX = endX;
            this.EndPointY = endY;
            this.IsClockwise = isClockwise;
        }

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => Renrano.Type.PCBItemType.BitType.Arc;

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.PCBItemType ItemType => Renrano.Type.PCBItemType.Arc;

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType => Renrano.Type.PCBObjectDRAreaType.Arc;

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.ItemHandleType CanHandleTypes => (Renrano.Type.ItemHandleType.Point | Renrano.Type.ItemHandleType.StartPoint | Renrano.Type.ItemHandleType.Radius | Renrano.Type.ItemHandleType.CenterPoint);

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedStartPointX { get => this.StartPointX; set => this.StartPointX = value; }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedStartPointY { get => this.StartPointY; set => this.StartPointY = value; }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedEndPointX { get => this.EndPointX; set => this.EndPointX = value; }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedEndPointY { get => this.EndPointY; set => this.EndPointY = value; }

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedRadius
        {
            get => this.Radius;
            set
            {
                if (this.Radius != value)
                {
                    Radius = value;

                    long old_start_angle = this.SharedStartAngle;
                    long old_end_angle = this.SharedEndAngle;

                    var start_point = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, old_start_angle, false);
                    var end_point = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, value, old_end_angle, false);

                    this.StartPointX = start_point.X;
                    this.StartPointY = start_point.Y;
                    this.EndPointX = end_point.X;
                    this.EndPointY = end_point.Y;
                }
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsClockwise { get => this.IsClockwise; set => this.IsClockwise = value; }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedStartAngle
        {
            get => GetAngleArcPropertys().StartAngle;
            set
            {
                var point = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, Radius, value, false);
                this.StartPointX = point.X;
                this.StartPointY = point.Y;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedEndAngle {
            get => GetAngleArcPropertys().EndAngle;
            set
            {
                var point = Utility.Math.Instance.GetPointOfRightAngledTriangle(CenterX, CenterY, Radius, value, false);
                this.EndPointX = point.X;
                this.EndPointY = point.Y;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedLineThickness { get => this.LineThickness; set => this.LineThickness = value; }
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override int SharedLayer { get => this.Layer; set => this.Layer = value; }

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsReverse { get; set; } = false;

        public override AbstractData Clone(bool refreshID)
        {
            var obj = new Arc(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : this.ID,
                this.CenterX, this.CenterY, this.Radius, this.StartPointX, this.StartPointY, this.EndPointX, this.EndPointY,
                this.SharedLineType, this.LineThickness, this.IsClockwise, this.Layer, this.LayerType)
            {
                BelongDataCore = this.BelongDataCore
            };
            return obj;
        }

        public override System.Drawing.PointL CenterPoint()
        {
            var properties = Interface.ArcExtensions.GetAngleArcPropertys(this);
            return new System.Drawing.PointL(properties.X, properties.Y);
        }
        public System.Drawing.PointL GetThirdPoint()
        {
            return Interface.ArcExtensions.GetThirdPoint(this);
        }
        public Interface.AngleArcPropertySet GetAngleArcPropertys()
        {
            return Interface.ArcExtensions.GetAngleArcPropertys(this);
        }

        private enum ArcClearanceKind
        {
            FillCircle,
            ThicknessCircle,
            WithoutThicknessCircle,
            VeryThicknessArc,
            ThicknessArc,
            WithoutThicknessArc,
        }
        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            if (GetStartPoint() == GetEndPoint())
            {
                return Helper.DataCalculator.GetClearanceVectorsAsCircle(this, clearance, true);
            }

            return GetClearanceVectors(this.CenterX, this.CenterY, this.Radius, this.StartPointX, this.StartPointY, this.EndPointX, this.EndPointY, this.IsClockwise, this.LineThickness, clearance);
        }
        public static Vectors GetClearanceVectors(long x, long y, long r, long start_x, long start_y, long end_x, long end_y, bool is_clockwise, long thickness, long clearance)
        {
            var clear = clearance + thickness / 2;
            var vectorsType = GetClearanceVectorsType(r, start_x, start_y, end_x, end_y, thickness, clear);
            switch (vectorsType)
            {
                case ArcClearanceKind.FillCircle:
                {
                    return GetClearanceVectorsWithFillCircle(x, y, r, start_x, start_y, end_x, end_y, is_clockwise, clear);
                }
                case ArcClearanceKind.ThicknessCircle:
                {
                    return GetClearanceVectorsThicknessCircle(x, y, r, start_x, start_y, end_x, end_y, is_clockwise, clear);
                }
                case ArcClearanceKind.WithoutThicknessCircle:
                {
                    return GetClearanceVectorsCircle(x, y, r, start_x, start_y, end_x, end_y, is_clockwise);
                }
                case ArcClearanceKind.VeryThicknessArc:
                {
                    return GetClearanceVectorsVeryThicknessArc(x, y, r, start_x, start_y, end_x, end_y, is_clockwise, clear);
                }
                case ArcClearanceKind.ThicknessArc:
                {
                    return GetClearanceVectorsThicknessCircle(x, y, r, start_x, start_y, end_x, end_y, is_clockwise, clear);
                }
                case ArcClearanceKind.WithoutThicknessArc:
                {
                    return GetClearanceVectorsCircle(x, y, r, start_x, start_y, end_x, end_y, is_clockwise);
                }
            }
            Utility.Debug.Setting.Break();
            return new Vectors();
        }
        private static ArcClearanceKind GetClearanceVectorsType(long r, long start_x, long start_y, long end_x, long end_y, long thickness, long clearance)
        {
            if (start_x == end_x)
            {
                if (start_y == end_y)
                {
                    if (clearance == 0 &&
                        thickness == 0)
                    {
                        return ArcClearanceKind.WithoutThicknessCircle;
                    }
                    else
                    {
                        if (clearance >= r)
                        {
                            return ArcClearanceKind.FillCircle;
                        }
                        return ArcClearanceKind.ThicknessCircle;
                    }
                }
            }
            if (clearance == 0 &&
                thickness == 0)
            {
                return ArcClearanceKind.WithoutThicknessArc;
            }
            if (clearance >= r)
            {
                return ArcClearanceKind.VeryThicknessArc;
            }
            return ArcClearanceKind.ThicknessArc;
        }
        private static (System.Drawing.PointL start, System.Drawing.PointL end) GetGroundingPoints(long x, long y, long point_x, long point_y, long clearance, long angle, long start_r, long end_r)
        {
            (System.Drawing.PointL start, System.Drawing.PointL end) points = default;

            switch (angle)
            {
                case 0:
                {
                    points.start = new System.Drawing.PointL(point_x - clearance, point_y);
                    points.end = new System.Drawing.PointL(point_x + clearance, point_y);
                    break;
                }
                case 90000000000L:
                {
                    points.start = new System.Drawing.PointL(point_x, point_y - clearance);
                    points.end = new System.Drawing.PointL(point_x, point_y + clearance);
                    break;
                }
                case 180000000000L:
                {
                    points.start = new System.Drawing.PointL(point_x + clearance, point_y);
                    points.end = new System.Drawing.PointL(point_x - clearance, point_y);
                    break;
                }
                case 270000000000L:
                {
                    points.start = new System.Drawing.PointL(point_x, point_y + clearance);
                    points.end = new System.Drawing.PointL(point_x, point_y - clearance);
                    break;
                }
                default:
                {
                    points.start = Utility.Math.Instance.GetPointOfRightAngledTriangle(x, y, start_r, angle, false);
                    points.end = Utility.Math.Instance.GetPointOfRightAngledTriangle(x, y, end_r, angle, false);
                    break;
                }
            }
            return points;
        }

        private static Vectors GetClearanceVectorsWithFillCircle(long x, long y, long r, long start_x, long start_y, long end_x, long end_y, bool is_clockwise, long clearance)
        {
            var center_main_angle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, start_x, start_y));
            var main_angle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, end_x, end_y));
            var leftHandSideAxis = center_main_angle.Add180();
            var intersectionPoint = Utility.Math.Instance.GetPointOfRightAngledTriangle(x, y, r, leftHandSideAxis, false);
            var start_r = r - clearance;
            var end_r = r + clearance;
            var intersectionPointArea = GetGroundingPoints(x, y, intersectionPoint.X, intersectionPoint.Y, clearance, leftHandSideAxis, start_r, end_r);
            var start_area = GetGroundingPoints(x, y, start_x, start_y, clearance, center_main_angle.Value(), start_r, end_r);
            var end_area = GetGroundingPoints(x, y, end_x, end_y, clearance, main_angle.Value(), start_r, end_r);
            var vectors = new Vectors
            {
                new VectorArc(x, y, end_r, start_area.end.X, start_area.end.Y, intersectionPointArea.end.X, intersectionPointArea.end.Y, is_clockwise),
                new VectorArc(x, y, end_r, intersectionPointArea.end.X, intersectionPointArea.end.Y, end_area.end.X, end_area.end.Y, is_clockwise)
            };
            return vectors;
        }
        private static Vectors GetClearanceVectorsThicknessCircle(long x, long y, long r, long start_x, long start_y, long end_x, long end_y, bool is_clockwise, long clearance)
        {
            var startMainAngle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, start_x, start_y));
            var endMainAngle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, end_x, end_y));
            var startRadius = r - clearance;
            var endRadius = r + clearance;
            var startArea = GetGroundingPoints(x, y, start_x, start_y, clearance, startMainAngle.Value(), startRadius, endRadius);
            var endArea = GetGroundingPoints(x, y, end_x, end_y, clearance, endMainAngle.Value(), startRadius, endRadius);
            var vectors = new Vectors
            {
                new VectorArc(x, y, startRadius, startArea.start.X, startArea.start.Y, endArea.start.X, endArea.start.Y, is_clockwise),
                new VectorArc(end_x, end_y, clearance, endArea.start.X, endArea.start.Y, endArea.end.X, endArea.end.Y, !is_clockwise),
                new VectorArc(x, y, endRadius, endArea.end.X, endArea.end.Y, startArea.end.X, startArea.end.Y, !is_clockwise),
                new VectorArc(start_x, start_y, clearance, startArea.end.X, startArea.end.Y, startArea.start.X, startArea.start.Y, !is_clockwise)
            };
            return vectors;
        }
        private static Vectors GetClearanceVectorsVeryThicknessArc(long x, long y, long r, long start_x, long start_y, long end_x, long end_y, bool is_clockwise, long clearance)
        {
            var center_main_angle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, start_x, start_y));
            var main_angle = Utility.Extension.Long_.AsAngle(Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y, end_x, end_y));
            var start_r = r - clearance;
            var end_r = r + clearance;
            var start_area = GetGroundingPoints(x, y, start_x, start_y, clearance, center_main_angle.Value(), start_r, end_r);
            var end_area = GetGroundingPoints(x, y, end_x, end_y, clearance, main_angle.Value(), start_r, end_r);
            var start_arc_line = new VectorArc(end_x, end_y, clearance, end_area.start.X, end_area.start.Y, end_area.end.X, end_area.end.Y, !is_clockwise);
            var end_arc_line = new VectorArc(start_x, start_y, clearance, start_area.end.X, start_area.end.Y, start_area.start.X, start_area.start.Y, !is_clockwise);
            var vectors = new Vectors();
            if (Utility.Calc.CrossTest.Instance.ArcToArc(start_arc_line.SharedPointX, start_arc_line.SharedPointY, start_arc_line.SharedRadius, start_arc_line.SharedStartAngle, start_arc_line.SharedEndAngle, start_arc_line.SharedIsClockwise,
                                                    end_arc_line.SharedPointX, end_arc_line.SharedPointY, end_arc_line.SharedRadius, end_arc_line.SharedStartAngle, end_arc_line.SharedEndAngle, end_arc_line.SharedIsClockwise,
                                                    Utility.Calc.HiAccuracyCrossTest.CheckOnLineType.Outer, out var start_intersection_points_x, out var start_intersection_points_y))
            {
                var intersectionPoints = from points in Utility.Extension.IEnumerable_.Zip(start_intersection_points_x, start_intersection_points_y)
                                         select new System.Drawing.PointL(points.Type1, points.Type2);
                var intersection_point = intersectionPoints.Count() > 1 ? Utility.Extension.PointL_.GetMostFarPoint(new System.Drawing.PointL(x, y), intersectionPoints) : intersectionPoints.FirstOrDefault();

                start_arc_line.SharedStartPointX = intersection_point.X;
                start_arc_line.SharedStartPointY = intersection_point.Y;
                end_arc_line.SharedEndPointX = intersection_point.X;
                end_arc_line.SharedEndPointY = intersection_point.Y;

                vectors.Add(start_arc_line);
                vectors.Add(new VectorArc(x, y, end_r, end_area.end.X, end_area.end.Y, start_area.end.X, start_area.end.Y, !is_clockwise));
                vectors.Add(end_arc_line);
            }
            else
            {
                if (start_r == 0)
                {
                    vectors.Add(start_arc_line);
                    vectors.Add(new VectorArc(x, y, end_r, end_area.end.X, end_area.end.Y, start_area.end.X, start_area.end.Y, !is_clockwise));
                    vectors.Add(end_arc_line);
                }
            }
            return vectors;
        }
        private static Vectors GetClearanceVectorsCircle(long x, long y, long r, long start_x, long start_y, long end_x, long end_y, bool is_clockwise)
        {
            return new Vectors
            {
                new VectorArc(x, y, r, start_x, start_y, end_x, end_y, is_clockwise)
            };
        }

        public override void SetRadius(long radius, bool recalc_start_end_point)
        {
            if (recalc_start_end_point)
            {
                this.SharedRadius = radius;
            }
            else
            {
                this.Radius = radius;
            }
        }
        public override long GetLength()
        {
            var openAngle = Utility.Calc.ArcMath.GetDistanceAngleStartToEnd(SharedStartAngle, SharedEndAngle, SharedIsClockwise);
            return (long)(2 * System.Math.PI * SharedRadius * (openAngle / 360000000000.0));
        }
        public override System.Collections.Generic.IEnumerable<System.Drawing.PointL> NetPoints => new System.Drawing.PointL[] { GetStartPoint(), GetEndPoint() };

        public override System.Collections.Generic.List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            return new System.Collections.Generic.List<Vectors>()
            {
                GetClearanceVectors(this.CenterX, this.CenterY, this.Radius, this.StartPointX, this.StartPointY, this.EndPointX, this.EndPointY, this.IsClockwise, this.LineThickness, clearance)
            };
        }

        public override bool IsValidData()
        {
            return base.IsValidData();
        }

        public System.Collections.Generic.IEnumerable<ArcRoute> ToArcRoute(string netname, int layer = -1)
        {
            bool allLayer = layer == -1;
            if (allLayer)
            {
                layer = this.Layer;
            }
            if (layer == 0)
            {
                layer = 1;
            }
            if (StartPointX == EndPointX)
            {
                if (StartPointY == EndPointY)
                {
                    if (this.SharedStartAngle == 0L)
                    {
                        return new ArcRoute[2]
                        {
                        new ArcRoute(netname, CenterX, CenterY, Radius, StartPointX, StartPointY, CenterX - Radius, CenterY, LineThickness, this.IsClockwise, layer),
                        new ArcRoute(netname, CenterX, CenterY, Radius, CenterX - Radius, CenterY, EndPointX, EndPointY, LineThickness, this.IsClockwise, layer),
                        };
                    }
                    else
                    {
                        return new ArcRoute[2]
                        {
                        new ArcRoute(netname, CenterX, CenterY, Radius, StartPointX, StartPointY, CenterX + Radius, CenterY, LineThickness, this.IsClockwise, layer),
                        new ArcRoute(netname, CenterX, CenterY, Radius, CenterX + Radius, CenterY, EndPointX, EndPointY, LineThickness, this.IsClockwise, layer),
                        };
                    }
                }
            }
            return new ArcRoute[1]
            {
                new ArcRoute(netname, CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, LineThickness, this.IsClockwise, layer),
            };
        }

        public override void Move(long moveX, long moveY)
        {
            base.Move(moveX, moveY);
            this.StartPointX += moveX;
            this.StartPointY += moveY;
            this.EndPointX += moveX;
            this.EndPointY += moveY;
        }

        public override void QuickMove(long moveX, long moveY)
        {
            base.QuickMove(moveX, moveY);
            this.startPointXField += moveX;
            this.startPointYField += moveY;
            this.endPointXField += moveX;
            this.endPointYField += moveY;
        }

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint });
        }

        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin, angle);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, angle);
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            this.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, false);
            this.IsClockwise = !this.IsClockwise;
            this._doRecalcLineSegments = true;
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            this.CachedMirrorVertical(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[] { AbstractData.EditTargets.Point, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, true);
            this.IsClockwise = !this.IsClockwise;
            this._doRecalcLineSegments = true;
        }

        private void RecalcLineSegments()
        {
            var arc_by_radian = this.IsClockwise ? this.SharedEndAngle : this.SharedStartAngle;
            var sub_arc_by_radian = this.IsClockwise ? this.SharedStartAngle : this.SharedEndAngle;
            var segments = Utility.Builder.DrawingObjectBuilder.Arc2Segments(this.CenterPoint(), Radius, Utility.Converter.UnitConverterD.Du2Degree(arc_by_radian), Utility.Converter.UnitConverterD.Du2Degree(sub_arc_by_radian), Renrano.Type.CircleType.Arc.ToString(), this.LineType, this.LineThickness);
            this._arc_segments = this.IsClockwise ? segments.Type2.Reverse().ToArray() : segments.Type2.ToArray();
            var line_segments_temp = new System.Collections.Generic.List<Utility.Builder.DrawingObjectBuilder.LineSegment>();
            foreach (var arc_segment in this._arc_segments)
            {
                foreach (var segment in arc_segment.ToLineSegments(this.SharedPointX, this.SharedPointY, this.SharedRadius))
                {
                    line_segments_temp.Add(segment);
                }
            }

            this._line_segments = line_segments_temp.ToArray();
        }
        public Utility.Builder.DrawingObjectBuilder.ArcSegment[] GetArcSegments()
        {
            if (this._doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                this.RecalcLineSegments();
            }
            return this._arc_segments;
        }
        public Utility.Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (this._doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                this.RecalcLineSegments();
            }
            return this._line_segments;
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool HasAdditionalNetPointsForAreaCheck => true;

        public override System.Collections.Generic.IEnumerable<System.Drawing.PointL> GetAdditionalNetPointsForAreaCheck()
        {
            yield return this.GetThirdPoint();
        }

        protected override void RecalcArea()
        {
            var rl = Interface.ArcExtensions.GetArea(this);
            this._cachedGetArea_Coordinate = rl;
            this._cachedGetArea_Shape = new System.Drawing.RectangleLClass(rl.X - (this.LineThickness >> 1), rl.Y - (this.LineThickness >> 1), rl.Width + this.LineThickness, rl.Height + this.LineThickness);
        }
    }
}
