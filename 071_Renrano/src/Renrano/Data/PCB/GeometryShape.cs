using NetTopologySuite.Geometries;
using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = FormatBase.NAMESPACE_PCB)]
    [XmlIncludeAttribute(typeof(FillingShape))]
    [XmlRootAttribute(Namespace = FormatBase.NAMESPACE_PCB, IsNullable = true)]
    // Types to include in serialization are specified here.
    [DataContract(Name = "GeometryShape", Namespace = FormatBase.NAMESPACE_PCB)]
    // KnownType attributes specify items not known to the serializer.
    [KnownType(typeof(FillingShape))]
    // Protobuf items are specified here.
    [ProtoContract()]
    [ProtoInclude(61, typeof(FillingShape))]
    public abstract class GeometryShape : AbstractData, IFillingShapeToGeometryPolygonConverter, IPoints, IVectorsShape
    {

        private System.Collections.Generic.List<HoleShape> holeShapeField;

        private System.Collections.Generic.List<HoleShape> meshHoleShapeField;

        private long[] pointXField;

        private long[] pointYField;

        protected System.Collections.Generic.List<VectorsSet> _vectorsShapes;

        public GeometryPolygon ConvertFillingShapeToGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapeGeometryBuilder().CreateGeometryShapeGeometry(this, clearance));
        }

        public GeometryShape()
        {

        }

        public GeometryShape(System.Collections.Generic.IList<long> xs, System.Collections.Generic.IList<long> ys) {
            this.PointX = xs == null ? new long[0] : xs.ToArray();
            this.PointY = ys == null ? new long[0] : ys.ToArray();
        }

        [XmlElementAttribute("HoleShapes")]
        [DataMember]
        public System.Collections.Generic.List<HoleShape> HoleShapes
        {
            get
            {
                if ((this.holeShapeField == null))
                {
                    this.holeShapeField = new System.Collections.Generic.List<HoleShape>();
                }
                return this.holeShapeField;
            }
            set
            {
                if ((this.holeShapeField != null))
                {
                    if ((this.holeShapeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("HoleShapes", this);
                        this.holeShapeField = value;
                        this.OnAfterPropertyChanged("HoleShapes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("HoleShapes", this);
                    this.holeShapeField = value;
                    this.OnAfterPropertyChanged("HoleShapes", this);
                }
            }
        }

        [XmlElementAttribute("MeshHoleShapes")]
        [DataMember]
        public System.Collections.Generic.List<HoleShape> MeshHoleShapes
        {
            get
            {
                if ((this.meshHoleShapeField == null))
                {
                    this.meshHoleShapeField = new System.Collections.Generic.List<HoleShape>();
                }
                return this.meshHoleShapeField;
            }
            set
            {
                if ((this.meshHoleShapeField != null))
                {
                    if ((this.meshHoleShapeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("MeshHoleShapes", this);
                        this.meshHoleShapeField = value;
                        this.OnAfterPropertyChanged("MeshHoleShapes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("MeshHoleShapes", this);
                    this.meshHoleShapeField = value;
                    this.OnAfterPropertyChanged("MeshHoleShapes", this);
                }
            }
        }

        [XmlElementAttribute("PointX")]
        [DataMember]
        public long[] PointX
        {
            get
            {
                return this.pointXField;
            }
            set
            {
                this.pointXField = value;
            }
        }

        [XmlElementAttribute("PointY")]
        [DataMember]
        public long[] PointY
        {
            get
            {
                return this.pointYField;
            }
            set
            {
                this.pointYField = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override Renrano.Type.ItemHandleType CanHandleTypes
        {
            get { return ItemHandleType.全て表示される; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType
        {
            get { return Type.PCBObjectDRAreaType.Copper; }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        private int _cachedLayer;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override int SharedLayer
        {
            get
            {
                if (this.ParentData == null)
                {
                    return _cachedLayer;
                }
                return _cachedLayer = ParentData.SharedLayer;
            }
            set { }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        private string _cachedLayerType;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override string SharedLayerType
        {
            get
            {
                if (this.ParentData == null)
                {
                    return _cachedLayerType;
                }
                return _cachedLayerType = ParentData.SharedLayerType;
            }
            set { }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        private string _cachedNetName;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override string SharedNetName
        {
            get
            {
                if (this.ParentData == null)
                {
                    return _cachedNetName;
                }
                return _cachedNetName = ParentData.SharedNetName;
            }
            set { }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        private long _cachedOutlineThickness;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedOutlineThickness
        {
            get
            {
                if (this.ParentData == null)
                {
                    return _cachedOutlineThickness;
                }
                return _cachedOutlineThickness = ParentData.SharedOutlineThickness;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        private long _cachedInnerlineThickness;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedInnerlineThickness
        {
            get
            {
                if (this.ParentData == null)
                {
                    return _cachedInnerlineThickness;
                }
                return _cachedInnerlineThickness = ParentData.SharedInnerlineThickness;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedIsStatic
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedIsStatic;
                }
                return this.ParentData.SharedIsStatic;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override PlaneGridType SharedPlaneGridType
        {
            get
            {
                if (this.ParentData == null)
                {
                    return PlaneGridType.Horizontal;
                }
                return this.ParentData.SharedPlaneGridType;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override PlaneFilledType SharedPlaneFilledType
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedPlaneFilledType;
                }
                return this.ParentData.SharedPlaneFilledType;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedGridPitch
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedGridPitch;
                }
                return this.ParentData.SharedGridPitch;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedUseMesh
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedUseMesh;
                }
                return this.ParentData.SharedUseMesh;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedPatternDiameter
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedPatternDiameter;
                }
                return this.ParentData.SharedPatternDiameter;
            }
            set { }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedPatternOffsetX
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedPatternOffsetX;
                }
                return this.ParentData.SharedPatternOffsetX;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedPatternOffsetY
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedPatternOffsetY;
                }
                return this.ParentData.SharedPatternOffsetY;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedIsHoundstoothCheckPattern
        {
            get
            {
                if (this.ParentData == null)
                {
                    return base.SharedIsHoundstoothCheckPattern;
                }
                return this.ParentData.SharedIsHoundstoothCheckPattern;
            }
            set { }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        private IPoints _polygon_segments;

        public IPoints GetPolygonSegments(bool includingMeshHoleShapes)
        {
            if (includingMeshHoleShapes)
            {
                if (MeshHoleShapes.Count == 0)
                    return this.GetPolygonSegments();
                LISTXY ringUpper = new LISTXY(PointX, PointY);
                List<LISTXY> underRings = new List<LISTXY>();

                bool clockDirection = ringUpper.IsClockWise();

                foreach (HoleShape tempHoleShape in HoleShapes.Concat(MeshHoleShapes))
                {
                    LISTXY ringBottom = new LISTXY(tempHoleShape.PointX, tempHoleShape.PointY);
                    if (clockDirection == ringBottom.IsClockWise())
                        ringBottom = new LISTXY(
                            tempHoleShape.PointX.Reverse().ToArray(),
                            tempHoleShape.PointY.Reverse().ToArray());
                    underRings.Add(ringBottom);
                }
                return ConnectCopperAndCutouts(ringUpper, underRings);
            }
            else
            {
                return this.GetPolygonSegments();
            }
        }

        public IPoints GetPolygonSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;

                bool judge = false;
                if (this.holeShapeField != null)
                {
                    if (this.holeShapeField.Count != 0)
                        judge = true;
                }

                if (judge == false)
                {
                    _polygon_segments = this;
                }
                else
                {
                    LISTXY ringUpper = new LISTXY(PointX, PointY);
                    List<LISTXY> underRings = new List<LISTXY>();

                    bool clockDirection = ringUpper.IsClockWise();

                    foreach (HoleShape tempHoleShape in HoleShapes)
                    {
                        LISTXY ringBottom = new LISTXY(tempHoleShape.PointX, tempHoleShape.PointY);
                        if (clockDirection == ringBottom.IsClockWise())
                            ringBottom = new LISTXY(
                                tempHoleShape.PointX.Reverse().ToArray(),
                                tempHoleShape.PointY.Reverse().ToArray());
                        underRings.Add(ringBottom);
                    }
                    _polygon_segments = ConnectCopperAndCutouts(ringUpper, underRings);
                }
            }
            return _polygon_segments;
        }


        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public System.Collections.Generic.IEnumerable<VectorsSet> Shapes
        {
            get
            {
                if (_vectorsShapes == null)
                {
                    _vectorsShapes = new List<VectorsSet>();
                    try
                    {
                        foreach (var polygon in GeoCalculator.EnumerateGeometries(
                            ConvertFillingShapeToGeometryPolygon(0).GetShape(), false))
                        {
                            _vectorsShapes.Add(new VectorsSet(polygon));
                        }
                    }
                    catch (System.Exception) { }
                }
                return _vectorsShapes;
            }
        }

        public IEnumerable<NetTopologySuite.Geometries.Polygon> ToPolygon(long clearance)
        {
            foreach (var geometry in GeoCalculator.EnumerateGeometries(
                (NetTopologySuite.Geometries.Geometry)new ShapeGeometryBuilder().CreateShapeGeometry(this, clearance), false))
            {
                var polygon = (NetTopologySuite.Geometries.Polygon)geometry;
                if (polygon != null)
                    yield return polygon;
            }
        }

        public VectorsSet GetThicknessVectorsSet(bool createABitSmaller, bool includeMeshHoleShapes)
        {
            var polygons = this.GetGeometries(createABitSmaller, includeMeshHoleShapes);
            return new VectorsSet(polygons);
        }

        public IEnumerable<VectorsSet> GetThicknessVectorsSet_v2(bool createABitSmaller, bool includeMeshHoleShapes)
        {
            return GetGeometries_v2(createABitSmaller, includeMeshHoleShapes)
                .Select(x => new VectorsSet(x));
        }

        NetTopologySuite.Geometries.Polygon GetGeometries(bool createABitSmaller, bool includeMeshHoleShapes)
        {
            long offset;
            if (this.SharedUseMesh && this.SharedPlaneFilledType == PlaneFilledType.Pattern)
                offset = 0;
            else
                offset = this.SharedOutlineThickness >> 1;
            var polygon = (NetTopologySuite.Geometries.Polygon)this.ConvertFillingShapeToGeometryPolygon(
                createABitSmaller ? (offset - 100000) : offset).GetShape();
            if (includeMeshHoleShapes && this.MeshHoleShapes.Any() && offset == 0)
            {
                List<LinearRing> lstHoles = polygon.Holes.ToList();
                foreach (var mhs in this.MeshHoleShapes)
                {
                    lstHoles.Add(
                        GeoCalculator.GetShellRing(mhs.ToGeometry(0)));

                }
                return GeoCalculator.Factory.CreatePolygon(GeoCalculator.GetShellRing(polygon), lstHoles.ToArray());
            }
            return polygon;
        }

        IEnumerable<NetTopologySuite.Geometries.Polygon> GetGeometries_v2(bool createABitSmaller, bool includeMeshHoleShapes)
        {
            foreach (var geometry in GeoCalculator.EnumerateGeometries(
                (this as FillingShape).GenerateGeometryPolygon(
                    createABitSmaller ? -100000 : 0).GetShape(), false))
            {
                var polygon = (NetTopologySuite.Geometries.Polygon)geometry;
                if (polygon != null)
                    yield return polygon;
            }
        }

        public class HoleShape
        {
            public long[] PointX { get; set; }

            public long[] PointY { get; set; }

            public Geometry ToGeometry(long offset)
            {
                return new ShapeGeometryBuilder().CreateArrayGeometry(PointX, PointY, offset, true);
            }

            public HoleShape Clone()
            {
                return new HoleShape()
                {
                    PointX = PointX.ToArray(),
                    PointY = PointY.ToArray()
                };
            }

            public Vectors GetClearanceVectors()
            {
                return new Vectors(PointX, PointY);
            }

            public void Move(long moveX, long moveY)
            {
                for (int i = 0; i < PointX.Length; i++)
                {
                    PointX[i] += moveX;
                    PointY[i] += moveY;
                }
            }

            public void Rotate(PointL origin)
            {
                for (int i = 0; i < PointX.Length; i++)
                {
                    PointL temp = Math.Instance.GetRotatedPoint(origin, PointX[i], PointY[i]);
                    PointX[i] = temp.X;
                    PointY[i] = temp.Y;
                }
            }

            public void Rotate(PointL origin, long angle)
            {
                for (int i = 0; i < PointX.Length; i++)
                {
                    PointL temp = Math.Instance.GetRotatedPoint(origin, PointX[i], PointY[i], angle);
                    PointX[i] = temp.X;
                    PointY[i] = temp.Y;
                }
            }

            public void Mirror(PointL origin)
            {
                for (int i = 0; i < PointX.Length; i++)
                {
                    PointL temp = Math.Instance.GetMirroredPoint(origin, PointX[i], PointY[i], false);
                    PointX[i] = temp.X;
                    PointY[i] = temp.Y;
                }
            }

            public void MirrorVertical(PointL origin)
            {
                for (int i = 0; i < PointX.Length; i++)
                {
                    PointL temp = Math.Instance.GetMirroredPoint(origin, PointX[i], PointY[i], true);
                    PointX[i] = temp.X;
                    PointY[i] = temp.Y;
                }
            }
        }

        public static LISTXY ConnectCopperAndCutouts(LISTXY copperPoints, List<LISTXY> pointsList)
        {
            var holePoints = pointsList.ToList();
            List<Pair<int, PointL, LISTXY>> MostLeftPoints = new List<Pair<int, PointL, LISTXY>>();
            foreach (LISTXY _points in holePoints)
            {
                var points = _points;
                if (points.PointX.Length == 0)
                    continue;
                var temp = points.GetMostLeft();
                MostLeftPoints.Add(new Pair<int, PointL, LISTXY>(
                    temp.Type1, temp.Type2, points));
            }
            MostLeftPoints.Sort((a, b) =>
                a.Type2.X < b.Type2.X ? -1 : (a.Type2.X > b.Type2.X ? 1 : 0));


            List<long> resultX = copperPoints.PointX.ToList();
            List<long> resultY = copperPoints.PointY.ToList();
            foreach (Pair<int, PointL, LISTXY> tValue in MostLeftPoints)
            {
                int i = tValue.Type1;
                PointL temp = tValue.Type2;
                LISTXY points = tValue.Type3;
                ConnectCopperAndCutout(
                    i, temp, points, resultX, resultY
                );
            }
            return new LISTXY(resultX, resultY);
        }

        /// <summary>
        /// 塗り部分の外形に穴を合体させる
        /// </summary>
        /// <param name="i">合体させる穴のStart点のポイント位置(0～)</param>
        /// <param name="temp">合体させる穴のStart点</param>
        /// <param name="points">合体させる穴の内部データ</param>
        /// <param name="resultX">処理を加える塗り部分のX端点配列</param>
        /// <param name="resultY">処理を加える塗り部分のY端点配列</param>
        private static void ConnectCopperAndCutout(int i, PointL temp, LISTXY points, List<long> resultX, List<long> resultY)
        {
            long r = UnitConverterD.Mm2Du(10000);
            long x = temp.X - r;
            long crossPointX = 0, crossPointY = 0;

            int startIndex = -1;
            long edgePointX = 0, edgePointY = 0;
            long holePointY = temp.Y;

            List<long> xTemp = resultX;
            List<long> yTemp = resultY;

            bool upper = yTemp[0] < holePointY;
            long beforeX = xTemp[0];
            long beforeY = yTemp[0];
            for (int j = 1; j <= xTemp.Count; j++)
            {
                int point = j;
                if (point >= xTemp.Count)
                    point = 0;
                long nowX = xTemp[point];
                long nowY = yTemp[point];
                if (upper != nowY < holePointY)
                {
                    if (CrossTest.Instance.LineToLine(
                        beforeX, beforeY, nowX, nowY,
                        temp.X, temp.Y, x, temp.Y,
                        out crossPointX, out crossPointY)
                    )
                    {
                        if (startIndex == -1 || edgePointX < crossPointX)
                        {
                            edgePointX = crossPointX;
                            edgePointY = crossPointY;
                            startIndex = j - 1;
                        }
                    }
                    upper = !upper;
                }
                beforeX = nowX;
                beforeY = nowY;
            }

            if (startIndex != -1)
            {
                long[] addarrayX = points.PointX;
                long[] addarrayY = points.PointY;

                int topIndex = 0;
                startIndex += 1;
                topIndex = startIndex;
                resultX.Insert(topIndex, edgePointX);
                resultY.Insert(topIndex, edgePointY);
                topIndex += 1;//テンプポイント分

                for (int j = 0; j < addarrayX.Length; j++)
                {
                    int index = j + i;
                    if (index >= addarrayX.Length)
                        index -= addarrayX.Length;
                    resultX.Insert(topIndex, addarrayX[index]);
                    resultY.Insert(topIndex, addarrayY[index]);
                    topIndex += 1;//back再会動分1足しておく
                }
                resultX.Insert(topIndex, addarrayX[i]);
                resultY.Insert(topIndex, addarrayY[i]);
                topIndex += 1;//テンプポイント分
                resultX.Insert(topIndex, edgePointX);
                resultY.Insert(topIndex, edgePointY);
                topIndex += 1;//back再会動分1足しておく
            }
        }

        public override Vectors GetClearanceVectors(int layer)
        {
            Vectors vectors = new Vectors();
            for (int i = 0; i < PointX.Length - 1; i++)
            {
                vectors.Add(new VectorLine(PointX[i], PointY[i], PointX[i + 1], PointY[i + 1]));
            }
            vectors.Add(new VectorLine(
                PointX[PointX.Length - 1], PointY[PointX.Length - 1], PointX[0], PointY[0]));
            return vectors;
        }
        public override void Move(long moveX, long moveY)
        {
            base.Move(moveX, moveY);
            for (int i = 0; i < PointX.Length; i++)
            {
                PointX[i] += moveX;
                PointY[i] += moveY;
            }
            foreach (var hole in this.HoleShapes)
            {
                hole.Move(moveX, moveY);
            }
            foreach (var hole in this.MeshHoleShapes)
            {
                hole.Move(moveX, moveY);
            }
            this.ClearCache();
        }
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            for (int i = 0; i < PointX.Length; i++)
            {
                PointL temp = Math.Instance.GetRotatedPoint(origin, PointX[i], PointY[i]);
                PointX[i] = temp.X;
                PointY[i] = temp.Y;
            }
            foreach (var hole in this.HoleShapes)
            {
                hole.Rotate(origin);
            }
            foreach (var hole in this.MeshHoleShapes)
            {
                hole.Rotate(origin);
            }
            _doRecalcLineSegments = true;
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            for (int i = 0; i < PointX.Length; i++)
            {
                PointL temp = Math.Instance.GetRotatedPoint(origin, PointX[i], PointY[i], angle);
                PointX[i] = temp.X;
                PointY[i] = temp.Y;
            }
            foreach (var hole in this.HoleShapes)
            {
                hole.Rotate(origin, angle);
            }
            foreach (var hole in this.MeshHoleShapes)
            {
                hole.Rotate(origin, angle);
            }
            CachedRotate(origin, angle);
            _doRecalcLineSegments = true;
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            for (int i = 0; i < PointX.Length; i++)
            {
                PointL temp = Math.Instance.GetMirroredPoint(origin, PointX[i], PointY[i], false);
                PointX[i] = temp.X;
                PointY[i] = temp.Y;
            }
            foreach (var hole in this.HoleShapes)
            {
                hole.Mirror(origin);
            }
            foreach (var hole in this.MeshHoleShapes)
            {
                hole.Mirror(origin);
            }
            _doRecalcLineSegments = true;
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            for (int i = 0; i < PointX.Length; i++)
            {
                PointL temp = Math.Instance.GetMirroredPoint(origin, PointX[i], PointY[i], true);
                PointX[i] = temp.X;
                PointY[i] = temp.Y;
            }
            foreach (var hole in this.HoleShapes)
            {
                hole.MirrorVertical(origin);
            }
            foreach (var hole in this.MeshHoleShapes)
            {
                hole.MirrorVertical(origin);
            }
            _doRecalcLineSegments = true;
        }
        public override RectangleLClass GetArea()
        {
            return base.GetArea();
        }

        protected override void RecalcArea()
        {
            this._doRecalcArea = false;

            var builder = new MaximalAreaBuilder();
            for (int i = 0; i < PointX.Length; i++)
            {
                builder.AddPoint(new PointL(PointX[i], PointY[i]));
            }
            var coordinate = builder.BuildClass();
            this._cachedGetArea_Coordinate = coordinate;

            var defaultOutlineThickness = this.SharedOutlineThickness;

            this._cachedGetArea_Shape = new RectangleLClass(
                coordinate.X - (defaultOutlineThickness >> 1),
                coordinate.Y - (defaultOutlineThickness >> 1),
                coordinate.Width + defaultOutlineThickness,
                coordinate.Height + defaultOutlineThickness);

        }

        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return PCBElectricalClearanceType.Copper;
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return PCBSameNetClearanceType.Copper;
        }
    }
}
