namespace Renrano.Data.PCB
{
    using System;
    using System.ComponentModel;
    using Renrano.Utility;
    using System.Xml.Serialization;
    using Renrano.Data.Interface;
    using System.Drawing;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Builder;
    using Renrano.Utility.Identifier;
    using Type;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Utility.Calc;
    using ProtoBuf;
    using System.Runtime.Serialization;
    using Math = Renrano.Utility.Math;


    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    /// <remarks/>
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.boardsuite.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.boardsuite.example/2011/pcb", IsNullable = true)][DataContract(Namespace = "http://schemas.boardsuite.example/2011/pcb", Name = "ArcRoute")]
    [ProtoContract]
    public class ArcRoute : AbstractLayerData, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsArcParameter, IGetableAsCircleParameter, ILimitedPlaceableLayer, IGetableCenterLine, IArc, IVectorData
    {

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        protected DrawingObjectBuilder.LineSegment[] _line_segments = null;
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        protected DrawingObjectBuilder.ArcSegment[] _arc_segments = null;

        private long centerXField;
        private long centerYField;
        private long radiusField;
        private long lineThicknessField;
        private long startPointXField;
        private long startPointYField;
        private long endPointXField;
        private long endPointYField;
        private bool isClockwiseField;
        private string netNameField;

        public bool IsValid
        {
            get
            {
                if (LineThickness == 0)
                {
                    return false;
                }
                return true;
            }
        }


        public IEnumerable<GeometryPolygon> GenerateFilm()
        {
            return new PadFilmGenerator(this).GenerateFilm();
        }

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }


        public object GetOriginPadStack()
        {
            return this;
        }



        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToArcPolygon(this, clearance));
        }


        PointL IGetableAsArcParameter.CenterPoint => CenterPoint();

        PointL IGetableAsArcParameter.StartPoint => GetStartPoint();

        PointL IGetableAsArcParameter.EndPoint => GetEndPoint();

        long IGetableAsArcParameter.Radius => SharedRadius;
        long IGetableAsArcParameter.Thickness => SharedLineThickness;
        bool IGetableAsArcParameter.IsClockwise => SharedIsClockwise;

        #region IGetableAsCircleParameter メンバー

        PointL IGetableAsCircleParameter.CenterPoint
        {
            get { return this.CenterPoint(); }
        }

        long IGetableAsCircleParameter.Radius
        {
            get { return SharedRadius; }
        }

        long IGetableAsCircleParameter.Thickness
        {
            get { return LineThickness; }
        }

        //円弧かどうか(直線は不可)
        bool IGetableAsCircleParameter.IsCircle
        {
            get { return this.GetStartPoint() == GetEndPoint(); }
        }
        #endregion

        #region ILimitedPlaceableLayer メンバー

        public bool IsPlaceableLayer()
        {
            return IsPlaceableLayer(Layer);
        }

        public static bool IsPlaceableLayer(int layer)
        {
            switch (layer)
            {
                case 1:
                case 255:
                    return true;
            }
            if (AbstractLayer.IsInnerLayer(layer))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region IGetableCenterLine メンバー

        public AbstractVector GetCenterLine()
        {
            return new VectorArc(CenterPoint(), Radius, GetStartPoint(), GetEndPoint(), IsClockwise);
        }

        #endregion
        public override EntityHash CreateHash()
        {
            string data =
                string.Format("arcroute:netName={0},pointX={1},pointY={2},radius={3},startPointX={4},startPointY={5},endPointX={6},endPointY={7},thickness={8},isClockwise={9},layer={10}"
                        , this.netNameField, centerXField.HashFloor(), centerYField.HashFloor(), radiusField, startPointXField.HashFloor(), startPointYField.HashFloor(), endPointXField.HashFloor(), endPointYField.HashFloor(), lineThicknessField, isClockwiseField, Layer);
            var hash = new EntityHash();
            hash.Name = data;
            hash.SortKey = data;
   

            return hash;
               

        }

        public ArcRoute(string net_name, PointL center, long radius, PointL start_point, PointL end_point, long thickness, bool is_clockwise, int layer) : this(net_name, center.X, center.Y, radius, start_point.X, start_point.Y, end_point.X, end_point.Y, thickness, is_clockwise, layer) { }

        public ArcRoute(string netName, long x, long y, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer) : base(layer, string.Empty)
        {
            this.centerXField = x;
            this.centerYField = y;
            this.radiusField = radius;
            this.lineThicknessField = thickness;
            this.startPointXField = startX;
            this.startPointYField = startY;
            this.endPointXField = endX;
            this.endPointYField = endY;
            this.isClockwiseField = isClockwise;
            this.netNameField = netName;
        }

        /// <remarks/>
        public ArcRoute(int id, string netName, long x, long y, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer) : base(id, layer, string.Empty)
        {
            this.centerXField = x;
            this.centerYField = y;
            this.radiusField = radius;
            this.lineThicknessField = thickness;
            this.startPointXField = startX;
            this.startPointYField = startY;
            this.endPointXField = endX;
            this.endPointYField = endY;
            this.isClockwiseField = isClockwise;
            this.netNameField = netName;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit

        {
            get { return PCBItemType.BitType.ArcRoute; }
        }




        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get { return PCBItemType.ArcRoute; }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType
        {
            get { return PCBObjectDRAreaType.Arc; }
        }


        public override ObjectKind Kind
        {
            get
            {
                return ObjectKind.SignalTrack;
            }
        }


        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes
        {
            get
            {
                return ItemHandleType.HAND_START_POINT | ItemHandleType.HAND_END_POINT;
            }
        }




        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get
            {
                return CenterX;
            }
            set
            {
                CenterX = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get
            {
                return CenterY;
            }
            set
            {
                CenterY = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedLayer
        {
            get
            {
                return this.Layer;
            }
            set
            {
                this.Layer = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType
        {
            get
            {
                return "Electric";
            }
            set
            {
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointX
        {
            get
            {
                return StartPointX;
            }
            set
            {
                this.StartPointX = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartPointY
        {
            get
            {
                return StartPointY;
            }
            set
            {
                this.StartPointY = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndPointX
        {
            get
            {
                return EndPointX;
            }
            set
            {
                this.EndPointX = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndPointY
        {
            get
            {
                return EndPointY;
            }
            set
            {
                this.EndPointY = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedRadius
        {
            get
            {
                return this.Radius;
            }
            set
            {
                if (Radius == value)
                {
                    return;
                }
                this.Radius = value;
                long startAngle = SharedStartAngle;
                long endAngle = SharedEndAngle;
                var startPoint = Math.Instance.GetPointOfRightAngledTriangle(this.CenterX, this.CenterY, value, startAngle);
                var endPoint = Math.Instance.GetPointOfRightAngledTriangle(this.CenterX, this.CenterY, value, endAngle);
                this.StartPointX = startPoint.X;
                this.StartPointY = startPoint.Y;
                this.EndPointX = endPoint.X;
                this.EndPointY = endPoint.Y;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsClockwise
        {
            get
            {
                return IsClockwise;
            }
            set
            {
                this.IsClockwise = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedStartAngle
        {
            get
            {
                return GetAngleArcPropertys().StartAngle;
            }
            set
            {
                var startPoint = Math.Instance.GetPointOfRightAngledTriangle(this.CenterX, this.CenterY, Radius, value);
                this.StartPointX = startPoint.X;
                this.StartPointY = startPoint.Y;
            }
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedEndAngle
        {
            get
            {
                return this.GetAngleArcPropertys().EndAngle;
            }
            set
            {
                var endPoint = Math.Instance.GetPointOfRightAngledTriangle(this.CenterX, this.CenterY, Radius, value);
                this.EndPointX = endPoint.X;
                this.EndPointY = endPoint.Y;
            }
        }


        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedLineThickness
        {
            get
            {
                return LineThickness;
            }
            set
            {
                this.LineThickness = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedNetName
        {
            get
            {
                return NetName;
            }
            set
            {
                this.NetName = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedDisplayNetName
        {
            get
            {
                return base.SharedDisplayNetName;
            }
            set
            {
                this.NetName = value;
            }
        }



        public override AbstractData Clone(bool refreshID)
        {
            return new ArcRoute(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, NetName, CenterX, CenterY, Radius, StartPointX, StartPointY, EndPointX, EndPointY, LineThickness, IsClockwise, Layer) { BelongDataCore = this.BelongDataCore };
        }
        public override PointL CenterPoint()
        {
            var a = this.GetAngleArcPropertys();
            return new PointL(a.X, a.Y);
        }
        public override PointLClass CenterPointClass()
        {
            var a = this.GetAngleArcPropertys();
            return new PointLClass(a.X, a.Y);
        }

        public AngleArcPropertySet GetAngleArcPropertys()
        {
            return ArcExtensions.GetAngleArcPropertys(this);
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return Arc.GetClearanceVectors(CenterX, CenterY, Radius,
                   StartPointX, StartPointY, EndPointX, EndPointY, IsClockwise, LineThickness, clearance);
        }

        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                return new PointL[] { GetStartPoint(), GetEndPoint() };
            }
        }

        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (recalcStartEndPoint)
            {
                SharedRadius = radius;
            }
            else
            {
                Radius = radius;
            }
        }

        public override long GetLength()
        {
            long angle = ArcMath.GetDistanceAngleStartToEnd(SharedStartAngle, SharedEndAngle, SharedIsClockwise);
            return (long)(2 * System.Math.PI * SharedRadius * (angle / 360000000000.0));
        }

        public override bool IsOnLine(PointL p)
        {
            if (CrossTest.Instance.CheckOnArc(this.CenterX, this.CenterY, this.StartPointX, this.StartPointY, this.EndPointX, this.EndPointY, this.Radius, this.IsClockwise, p.X, p.Y))
            {
                return true;
            }
            return false;
        }

        public static ArcRoute CreateCornerArc(string netName, long len, PointL originPoint, PointL centerPoint, PointL afterPoint, long thickness, int layer)
        {
            var corner_route = CreateCornerArcVector(len, originPoint, centerPoint, afterPoint);
            if (corner_route == null)
            {
                return null;
            }

            return corner_route.ToSignalData(netName, thickness, layer) as ArcRoute;
        }

        public static VectorArc CreateCornerArcVector(long len, PointL originPoint, PointL centerPoint, PointL afterPoint)
        {
            long max_length = Math.Instance.Diagonal(centerPoint, originPoint);
            long max_length2 = Math.Instance.Diagonal(centerPoint, afterPoint);
            long max_length3 = System.Math.Min(max_length, max_length2);

            if (len > max_length3)
            {
                len = max_length3;
            }

            if (len == 0)
            {
                return null;
            }


            long angle1 = Math.Instance.GetAngleOfRightAngledTriangle(centerPoint, originPoint);//center->origin
            long angle2 = Math.Instance.GetAngleOfRightAngledTriangle(centerPoint, afterPoint);//center->after

            long angleLength = ArcMath.GetDistanceAngleStartToEnd(angle1, angle2, false);

            if (angleLength == 180000000000)
            {
                return null;
            }

            //初回座標
            var baseOrigin = Math.Instance.GetPointOfRightAngledTriangle(centerPoint, len, angle1, false);
            //次座標
            var baseAfter = Math.Instance.GetPointOfRightAngledTriangle(centerPoint, len, angle2, false);

            if (baseOrigin.IsSame(originPoint))
            {
                baseOrigin = originPoint;
            }

            if (baseAfter.IsSame(afterPoint))
            {
                baseAfter = afterPoint;
            }


            var a_after = Math.Instance.GetPointOfRightAngledTriangle(baseOrigin, 1000000000, Math.Instance.NormalizeAngle(angle1 + 90000000000));
            var b_after = Math.Instance.GetPointOfRightAngledTriangle(baseAfter, 1000000000, Math.Instance.NormalizeAngle(angle2 + 90000000000));


            //中心点
            long mx, my;

            CrossTest.Instance.LineToLine(baseOrigin, a_after, baseAfter, b_after, HiAccuracyCrossTest.CheckOnLineType.HiAccuracy, out mx, out my);

            var centerPoint2 = new PointL(mx, my);


            long radius = Math.Instance.Diagonal(centerPoint2, baseOrigin);

            return new VectorArc(centerPoint2.X, centerPoint2.Y, radius, baseOrigin.X, baseOrigin.Y, baseAfter.X, baseAfter.Y, angleLength <= 180000000000);
        }

        public static ArcRoute CreateCornerArc(string netName, PointL originPoint, PointL centerPoint, PointL afterPoint, long thickness, int layer)
        {
            var corner_route = CreateCornerArcVector(originPoint, centerPoint, afterPoint);
            if (corner_route == null)
            {
                return null;
            }

            return corner_route.ToSignalData(netName, thickness, layer) as ArcRoute;
        }

        public static VectorArc CreateCornerArcVector(PointL originPoint, PointL centerPoint, PointL afterPoint)
        {
            return CreateCornerArcVector(System.Math.Min(Math.Instance.Diagonal(originPoint, centerPoint), Math.Instance.Diagonal(afterPoint, centerPoint)), originPoint, centerPoint, afterPoint);
        }

        public Arc ToArc(string layerType)
        {
            return new Arc(this.CenterX, this.CenterY, this.Radius, StartPointX, StartPointY, EndPointX, EndPointY, this.SharedLineType, this.LineThickness, this.IsClockwise, this.Layer, layerType);
        }
        public override bool IsValidData()
        {
            return base.IsValidData() && this.IsHaveLengthLine();
        }
        public override string ToString()
        {
            return string.Format("{0},{1}", GetStartPoint(), GetEndPoint());
        }
        public override void Move(long moveX, long moveY)
        {
            this.CachedMove(moveX, moveY);
            this.CenterX += moveX;
            this.CenterY += moveY;
            this.StartPointX += moveX;
            this.StartPointY += moveY;
            this.EndPointX += moveX;
            this.EndPointY += moveY;
        }
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint });
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            this.CachedRotate(origin, angle);
            AbstractData.RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            this.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, false);
            this.IsClockwise = !this.IsClockwise;
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            this.CachedMirrorVertical(origin);
            AbstractData.MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, true);
            this.IsClockwise = !this.IsClockwise;
        }
        protected override void RecalcArea()
        {
            var r = ArcExtensions.GetArea(this);
            _cachedGetArea_Coordinate = r;
            this._cachedGetArea_Shape = new RectangleLClass(r.X - (LineThickness >> 1), r.Y - (LineThickness >> 1), r.Width + LineThickness, r.Height + LineThickness);
        }
        public DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (this._doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                RecalcLineSegments();
            }
            return _line_segments;
        }
        private void RecalcLineSegments()
        {
            List<PointL> segment_points = new List<PointL>();

            //5度刻みでセグメント化する
            long segment_angle = 5000000000;
            long startAngle = SharedStartAngle;
            long endAngle = SharedEndAngle;
            if (endAngle <= startAngle) endAngle += 360000000000;
            long all_degree = endAngle - startAngle;
            if (SharedIsClockwise) all_degree = 360000000000 - (endAngle - startAngle);
            long segment_count = all_degree / segment_angle;
            if (SharedIsClockwise) segment_angle = -segment_angle;

            segment_points.Add(new PointL(SharedStartPointX, SharedStartPointY));

            for (int i = 1; i <= segment_count; i++)
            {
                long r_angle = startAngle + i * segment_angle;
                var p = Math.Instance.GetPointOfRightAngledTriangle(SharedPointX, SharedPointY, SharedRadius, r_angle);
                segment_points.Add(p);
            }
            segment_points.Add(new PointL(SharedEndPointX, SharedEndPointY));

            List<DrawingObjectBuilder.LineSegment> line_segments = new List<DrawingObjectBuilder.LineSegment>();

            for (int i = 0; i < segment_points.Count - 1; i++)
            {
                var p1 = segment_points[i];
                var p2 = segment_points[i + 1];
                line_segments.Add(new DrawingObjectBuilder.LineSegment(p1, p2));
            }
            _line_segments = line_segments.ToArray();



            var beginAngle = !this.isClockwiseField ? this.SharedStartAngle : this.SharedEndAngle;
            var endAngle2 = !this.isClockwiseField ? this.SharedEndAngle : this.SharedStartAngle;

            var arc_poly = DrawingObjectBuilder.Arc2Segments(this.CenterPoint(), Radius, Renrano.Utility.Converter.UnitConverterD.Du2Degree(beginAngle), Renrano.Utility.Converter.UnitConverterD.Du2Degree(endAngle2), CircleType.Arc.ToString(), LineType.Solid.ToString(), this.LineThickness);

            _arc_segments = arc_poly.Type2.ToArray();
        }
        public DrawingObjectBuilder.ArcSegment[] GetArcSegments()
        {
            if (this._doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                RecalcLineSegments();
            }
            return _arc_segments;
        }
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return PCBElectricalClearanceType.Route;
        }
        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return PCBSameNetClearanceType.Route;
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override bool HasAdditionalNetPointsForAreaCheck
        {
            get
            {
                return true;
            }
        }

        public override IEnumerable<PointL> GetAdditionalNetPointsForAreaCheck()
        {
            yield return ArcExtensions.GetThirdPoint(this); //Don't Remove !!
        }

        public static ArcRoute CreateArcRoute(ArcRoute baseRoute, PointL p1, PointL p2, bool refreshId)
        {
            return CreateArcRoute(baseRoute, p1.X, p1.Y, p2.X, p2.Y, refreshId);
        }

        public static ArcRoute CreateArcRoute(ArcRoute baseRoute, long x1, long y1, long x2, long y2, bool refreshId)
        {
            var arcRoute = baseRoute.Clone(refreshId) as ArcRoute;
            arcRoute.StartPointX = x1;
            arcRoute.StartPointY = y1;
            arcRoute.EndPointX = x2;
            arcRoute.EndPointY = y2;

            arcRoute.SharedStartAngle = Math.Instance.GetAngleOfRightAngledTriangle(arcRoute.SharedPointX, arcRoute.SharedPointY, x1, y1);
            arcRoute.SharedEndAngle = Math.Instance.GetAngleOfRightAngledTriangle(arcRoute.SharedPointX, arcRoute.SharedPointY, x2, y2);

            return arcRoute;
        }



        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawArcRoute(this, state);
        }

        public ArcRoute()
        {
        }

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
        public long LineThickness
        {
            get
            {
                return this.lineThicknessField;
            }
            set
            {
                if ((this.lineThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineThickness", this);
                    this.lineThicknessField = value;
                    this.OnAfterPropertyChanged("LineThickness", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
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

        /// <remarks/>
        [DataMember]
        public string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                if (this.netNameField != null)
                {
                    if ((this.netNameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("NetName", this);
                        this.netNameField = value;
                        this.OnAfterPropertyChanged("NetName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
    }
}
