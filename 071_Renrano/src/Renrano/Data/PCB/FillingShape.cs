using NetTopologySuite.Geometries;
using Renrano.Data.Interface;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    /*Start Serializable*/
    [System.Runtime.Serialization.DataContractAttribute(Name = "FillingShape", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    /*End Serializable*/
    public class FillingShape : GeometryShape, IFilmGenerator, IGeometryPolygonGenerator, IClearanceBasedGeometryPolygonGenerator, ICopperFilling
    {
        #region Field

        private Geometry _cache_geometry_polygon;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        private List<AbstractData> __fill_objects;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        private List<AbstractData> __edge_objects;

        private VectorsSet _vectors_set;
        private static long _bigSize = (long)100000 * 1000000 * 1000;
        private static int _safetyArea = (int)100000;
        private static int POLYEDGE_MAX = 4095;
        private int regionIndexField;
        private int groupNumberField;
        #endregion

        public bool IsValid => true;
		
		public IEnumerable<GeometryPolygon> GenerateFilm()
            => new PadFilmGenerator(this).GenerateFilm();
        public bool IsSameOrigine(AbstractData obj) => new PadFilmGenerator(this).IsSameOrigine(obj);

        public object GetOriginPadStack()
        {
            return this;
        }
        public GeometryPolygon GenerateGeometryPolygon(long clearance) =>
            GeometryPolygon.Create(new ShapeGeometryBuilder()
                .CreateFillingPolygon(this, clearance, false) as Geometry);

        internal Geometry GetCachedGeometryPolygon()
        {
            return _cache_geometry_polygon;
        }

        internal void SetCachedGeometryPolygon(Geometry geometry)
        {
            _cache_geometry_polygon = geometry;
        }

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) =>
            GeometryPolygon.Create(new ShapeGeometryBuilder().CreateFillingPolygon(this, clearance, true) as Geometry);

		public FillingShape(int regionIndex, int groupNumber)
        {
            this.RegionIndex = regionIndex;
            this.GroupNumber = groupNumber;
        }
        public FillingShape(int id, int regionIndex, int groupNumber)
        {
            this.ID = id;
            this.RegionIndex = regionIndex;
            this.GroupNumber = groupNumber;
        }
        public FillingShape(int id, int regionIndex, int groupNumber, IList<long> xs, IList<long> ys) : base(xs, ys)
        {
            this.ID = id;
            this.RegionIndex = regionIndex;
            this.GroupNumber = groupNumber;
        }

        #region Prop

        /*Start Serializable*/
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        /*End Serializable*/
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.FillingShape;

        /*Start Serializable*/
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        /*End Serializable*/
        public override PCBItemType ItemType => PCBItemType.FillingShape;

        /*Start Serializable*/
        [System.Runtime.Serialization.DataMemberAttribute(Name = "RegionIndex")]
        /*End Serializable*/
        public int RegionIndex
        {
            get { return this.regionIndexField; }
            set
            {
                if ((this.regionIndexField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RegionIndex", this);
                    this.regionIndexField = value;
                    this.OnAfterPropertyChanged("RegionIndex", this);
                }
            }
        }

        /*Start Serializable*/
        [System.Runtime.Serialization.DataMemberAttribute(Name = "GroupNumber")]
        /*End Serializable*/
        public int GroupNumber
        {
            get { return this.groupNumberField; }
            set
            {
                if ((this.groupNumberField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("GroupNumber", this);
                    this.groupNumberField = value;
                    this.OnAfterPropertyChanged("GroupNumber", this);
                }
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// 形状の中心座標を返します
        /// </summary>
        /// <returns>形状の中心座標</returns>
        public override PointL CenterPoint()
        {
            return new PointL(this.PointX[0], this.PointY[0]);
        }

        /// <summary>
        /// 形状の中心座標をPointLClass型で返します
        /// </summary>
        /// <returns>形状の中心座標</returns>
        public override PointLClass CenterPointClass()
        {
            return new PointLClass(this.PointX[0], this.PointY[0]);
        }

        /// <summary>
        /// 複製されたFillingShapeを返します
        /// </summary>
        /// <param name="refreshID">新しいIDを割り当てるかどうか</param>
        /// <returns>複製された形状</returns>
        public override AbstractData Clone(bool refreshID)
        {
            var Clone = new FillingShape((refreshID) ? IDManagerPCB.Instance.GetUniqueID() : this.ID, 
                                         this.RegionIndex, this.GroupNumber, this.PointX, this.PointY) 
            { BelongDataCore = this.BelongDataCore };
            if (this.SharedInnerObjects != null)
            {
                foreach (var item in this.SharedInnerObjects.Objects)
                {
                    Clone.SharedInnerObjects.Add(item.Clone(refreshID));
                }
            }

            if (this.HoleShapes != null)
            {
                foreach (var item in this.HoleShapes)
                {
                    Clone.HoleShapes.Add(item.Clone());
                }
            }

            if (this.MeshHoleShapes != null)
            {
                foreach (var item in this.MeshHoleShapes)
                {
                    Clone.MeshHoleShapes.Add(item.Clone());
                }
            }
            if (__fill_objects != null)
            {
                Clone.__fill_objects = new List<AbstractData>();
                foreach (var item in this.__fill_objects)
                {
                    Clone.__fill_objects.Add(item.Clone(refreshID));
                }
            }
            if (__edge_objects != null)
            {
                Clone.__edge_objects = new List<AbstractData>();
                foreach (var item in __edge_objects)
                {
                    Clone.__edge_objects.Add(item.Clone(refreshID));
                }
            }
            return Clone;
        }

        public HashSet<FillingShape> GetFillingInTheSameGroup(bool includeSelf)
        {
            var set = new HashSet<FillingShape>();
            if (includeSelf)
            {
                set.Add(this);
            }
            if(ParentData == null)
            {
                return set;
            }
            foreach(var obj in ParentData.SharedInnerObjects.Objects)
            {
                if (obj is FillingShape fill && fill.GroupNumber == this.GroupNumber)
                {
                    set.Add(fill);
                }
            }
            return set;
        }

        public IVectors[] GetClosedClearanceVectors_light(int layer, long clearance)
        {
            List<IVectors> veclist = new List<IVectors>();
            var geolist = GeoCalculator.EnumerateGeometries(ConvertFillingShapeToGeometryPolygon(clearance + SharedOutlineThickness / 2).GetShape(), false);
            foreach (var geo in geolist)
            {
                var vec = new VectorsSet(geo);
                veclist.Add(vec);
            }
            return veclist.ToArray();
        }
        public static FillingShape CreateFromPolygon(FillingShape baseShape, NetTopologySuite.Geometries.Polygon path)
        {
            var fille = (FillingShape)baseShape.Clone(true);
            var coords = GeoCalculator.GetShellRing(path).Coordinates;
            GeoCalculator.SplitCoordinates(coords, out long[] p_x, out long[] p_y);
            fille.PointX = p_x;
            fille.PointY = p_y;
            fille.HoleShapes.Clear();
            fille.MeshHoleShapes.Clear();
            var interiors = GeoCalculator.GetHoles(path);
            foreach (var ring in interiors)
            {
                GeoCalculator.SplitCoordinates(GeoCalculator.GetShellRing(ring).Coordinates, out long[] h_x, out long[] h_y);
                fille.HoleShapes.Add(new HoleShape() { PointX = h_x, PointY = h_y });
            }
            return fille;
        }
        /// <summary>
        /// 外形を示すパスと抜き部分のデータからFillingShapeを作成します
        /// </summary>
        /// <param name="paths">外形を示すパス</param>
        /// <param name="cutouts">抜き部分に指定するデータ。cutoutsの元データは必ずポリゴンを前提とします</param>
        /// <returns></returns>
        public static FillingShape CreateFromPathVertexes(List<AbstractPathVertex> paths, IEnumerable<AbstractData> cutouts)
        {
            var itemList_cutouts = new List<List<AbstractPathVertex>>();
            foreach (var item in cutouts)
            {
                if (item.ItemTypeBit != PCBItemType.BitType.Shape)
                {
                    continue;
                }
                itemList_cutouts.Add(item.SharedPathVertexes.ToList());
            }
            return FillingShape.CreateFromPathVertexes(paths, itemList_cutouts);
        }
        public static FillingShape CreateFromPathVertexes(List<AbstractPathVertex> paths, List<List<AbstractPathVertex>> cutoutPathsList)
        {
            var polygon = new ShapeGeometryBuilder().CreatePolygonWithHoles(paths, cutoutPathsList);
            var filling = new FillingShape(-1, -1);
            GeoCalculator.SplitCoordinates(GeoCalculator.GetShellRing(polygon).Coordinates, out var p_x, out var p_y);
            filling.PointX = p_x;
            filling.PointY = p_y;
            var cutoutList = new List<NetTopologySuite.Geometries.Polygon>();
            var interiors = GeoCalculator.GetHoles(polygon);
            foreach (var ring in interiors)
            {
                cutoutList.Add(GeoCalculator.Factory.CreatePolygon(ring));
            }
            if (cutoutList.Count > 0)
            {
                //孔が存在するため
                foreach (var geometry in GeoCalculator.EnumerateGeometries(GeoCalculator.UnionGeometries(cutoutList, false), false))
                {
                    var holeShape = new HoleShape();
                    filling.HoleShapes.Add(holeShape);
                    GeoCalculator.SplitCoordinates(GeoCalculator.GetShellRing(geometry).Coordinates, out p_x, out p_y);
                    holeShape.PointX = p_x;
                    holeShape.PointY = p_y;
                }
            }
            return filling;
        }

        private List<AbstractData> GetFillObjectsCache()
        {
            return this.__fill_objects;
        }

        private void SetFillObjectsCache(List<AbstractData> objects)
        {
            this.__fill_objects = objects;
        }

        private List<AbstractData> GetEdgeObjectsCache()
        {
            return this.__edge_objects;
        }

        private void SetEdgeObjectsCache(List<AbstractData> objects)
        {
            this.__edge_objects = objects;
        }

        public List<AbstractData> GetFillObjects()
        {
            var list = new List<AbstractData>();
            list.AddRange(GetEdgeObjects(9));
            list.AddRange(GetFillOnlyObjects(9));
            return list;
        }

        public List<AbstractData> GetEdgeObjects(int digit = 9)
        {
            if (GetEdgeObjectsCache() == null)
            {
                var mergeExterior = CreateFillGeometry();
                var _as = CreateOutlineLines(mergeExterior, digit);
                _as.AddRange(CreateHoleEdgeLines(mergeExterior, digit, true));
                SetEdgeObjectsCache(_as);
            }
            return GetEdgeObjectsCache();
        }

        public List<AbstractData> GetFillOnlyObjects(int digit = 9)
        {
            if (GetFillObjectsCache() == null)
            {
                var list = new List<AbstractData>();
                var mergeExterior = CreateFillGeometry();
                list.AddRange(CreateFillLines(mergeExterior, digit));
                SetFillObjectsCache(list);
            }
            return GetFillObjectsCache();
        }

        /// <summary>
        /// 銅箔内のFillingShapeを結合したFillingShapeの集合を返します。
        /// </summary>
        /// <param name="copper">変換したい銅箔</param>
        /// <returns>結合されたFillingShapeの集合</returns>
        public static List<FillingShape> ToCopperMergedFillingShapes(AbstractCopper copper, bool toOffsetThickness = false)
        {
            var genereateItemList = new List<FillingShape>();

            if (copper.SharedUseMesh && (copper.SharedPlaneFilledType != PlaneFilledType.Pattern || copper.SharedPatternDiameter != 0))
            {
                foreach (var item in copper.SharedInnerObjects.FillingShapes)
                {
                    genereateItemList.Add(item);
                }
                return genereateItemList;
            }

            //かぶっているジオメトリを結合する
            var unionTargets = new List<Geometry>();
            foreach (FillingShape item in copper.SharedInnerObjects.FillingShapes)
            {
                unionTargets.Add(item.ConvertFillingShapeToGeometryPolygon(0).GetShape());
            }
            if (!unionTargets.Any())
                return genereateItemList;

            //mergeExteriorsの内側＋領域内側の全てのFillingShapeの領域と等しくなることを期待する。
            var mergeExteriors = GeoCalculator.EnumeratePolygons(GeoCalculator.UnionGeometries(unionTargets.SelectMany(p => GeoCalculator.EnumeratePolygons(p, false)), false), false);
            foreach (NetTopologySuite.Geometries.Polygon geometry in mergeExteriors)
            {
                NetTopologySuite.Geometries.Polygon polygon = geometry;
                if (toOffsetThickness)
                    polygon = geometry.Buffer(((IGetablePourToCopperParameter)copper).OutlineThicknessHalf) as NetTopologySuite.Geometries.Polygon;
                var f = Create(polygon);
                f.ParentData = copper;
                genereateItemList.Add(f);
            }
            return genereateItemList;
        }

        /// <summary>
        /// GeomeryPolygonをFillingShapeに変換
        /// </summary>
        public static FillingShape Create(GeometryPolygon polygon) => Create(polygon.GetShape() as NetTopologySuite.Geometries.Polygon);

        /// <summary>
        /// ポリゴンをファイリングに変換する
        /// </summary>
        public static FillingShape Create(NetTopologySuite.Geometries.Polygon polygon)
        {
            var result = new FillingShape();
            var coords = GeoCalculator.GetShellRing(polygon).Coordinates;
            GeoCalculator.SplitCoordinates(coords, out long[] p_x, out long[] p_y);
            result.PointX = p_x;
            result.PointY = p_y;
            foreach (var interior in GeoCalculator.GetHoles(polygon))
            {
                var holeShape = new HoleShape();
                GeoCalculator.SplitCoordinates(interior.Coordinates, out p_x, out p_y);
                holeShape.PointX = p_x;
                holeShape.PointY = p_y;
                result.HoleShapes.Add(holeShape);
            }
            return result;
        }

        /// <summary>
        /// Patternベタのための中心座標からの形状を取得します
        /// </summary>
        /// <param name="type">パターンの種類</param>
        /// <param name="x">中心X座標</param>
        /// <param name="y">中心Y座標</param>
        /// <param name="radius">パターンの半径</param>
        /// <param name="offset">補正して持たせる距離</param>
        /// <returns>パターン形状のVector集合</returns>
        public static Vectors CreatePatternShapeVector(PlanePatternType type, long x, long y, long radius, long offset)
        {
            var result = new Vectors();
            switch (type.ToBitType())
            {
                case PlanePatternType.BitType.Rhombus:
                    offset = (long)(offset / 1.41421356 * 2);
                    radius += offset;
                    result.Add(new VectorLine(x - radius, y, x, y - radius));
                    result.Add(new VectorLine(x, y - radius, x + radius, y));
                    result.Add(new VectorLine(x + radius, y, x, y + radius));
                    result.Add(new VectorLine(x, y + radius, x - radius, y));
                    break;
                case PlanePatternType.BitType.Square:
                    radius += offset;
                    result.Add(new VectorLine(x - radius, y - radius, x + radius, y - radius));
                    result.Add(new VectorLine(x + radius, y - radius, x + radius, y + radius));
                    result.Add(new VectorLine(x + radius, y + radius, x - radius, y + radius));
                    result.Add(new VectorLine(x - radius, y + radius, x - radius, y - radius));
                    break;
                case PlanePatternType.BitType.Round:
                    {
                        var f = radius + offset;
                        var g = x - f;
                        var h = x + f;
                        result.Add(new VectorArc(x, y, f, g, y, h, y, false));
                        result.Add(new VectorArc(x, y, f, h, y, g, y, false));
                    }
                    break;
            }
            return result;
        }

        public static GeometryPolygon CreatePatternShape(PlanePatternType type, long x, long y, long radius, long offset)
        {
            switch (type.ToBitType())
            {
                case PlanePatternType.BitType.Round:
                    return GeometryPolygon.Create(new ShapeGeometryBuilder().CreateCirclePolygon(x, y, radius + offset, 0, 0, false, true));
                case PlanePatternType.BitType.Square:
                    {
                        radius += offset;
                        var lists = new Coordinate[5];
                        lists[0] = new Coordinate(x - radius, y - radius);
                        lists[1] = new Coordinate(x + radius, y - radius);
                        lists[2] = new Coordinate(x + radius, y + radius);
                        lists[3] = new Coordinate(x - radius, y + radius);
                        lists[4] = new Coordinate(x - radius, y - radius);
                        return GeometryPolygon.Create(new ShapeGeometryBuilder().ToPolygon(lists));
                    }
                case PlanePatternType.BitType.Rhombus:
                    {
                        offset = (long)(offset / 1.41421356 * 2);
                        radius += offset;
                        radius += offset;
                        var lists = new Coordinate[5];
                        lists[0] = new Coordinate(x - radius, y);
                        lists[1] = new Coordinate(x, y - radius);
                        lists[2] = new Coordinate(x + radius, y);
                        lists[3] = new Coordinate(x, y + radius);
                        lists[4] = new Coordinate(x - radius, y);
                        return GeometryPolygon.Create(new ShapeGeometryBuilder().ToPolygon(lists));
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Patternベタの中心座標リストを作成します
        /// </summary>
        /// <param name="fillingShape">判定対象のベタ</param>
        /// <param name="type">パターンの種類</param>
        /// <param name="patternDiameter">パターン直径</param>
        /// <param name="pitch">パターンの間隔</param>
        /// <param name="originX">未使用（ベタの領域の左端を起点とします）</param>
        /// <param name="originY">未使用（ベタの領域の上端を起点とします）</param>
        /// <param name="offsetX">配置開始位置を規定する距離を起点原点からの距離で指定</param>
        /// <param name="offsetY">配置開始位置を規定する距離を起点原点からの距離で指定</param>
        /// <param name="isHoundstooth">千鳥格子にするかどうか</param>
        /// <returns>パターンの中心座標のリスト</returns>
        public static List<PointL> CreatePattern(FillingShape fillingShape, PlanePatternType type, long patternDiameter,
            long pitch, long originX, long originY, long offsetX, long offsetY, bool isHoundstooth)
        {
            var genereateItemList = new List<PointL>();
            var area = fillingShape.GetArea(AbstractData.AreaStates.Coordinate);
            long endY = area.Bottom;
            long endX = area.Right;
            originX = area.Left;
            originY = area.Top;
            if (pitch > 0)
            {
                originX += offsetX % pitch;
                originY += offsetY % pitch;
            }
            var diameter_bs = patternDiameter;
            var radius = patternDiameter >> 1;
            var safetyArea = (long)200 * 1000000;
            if (pitch < diameter_bs + safetyArea) return genereateItemList;
            if(pitch <= diameter_bs) return genereateItemList;
            long line_pitch = pitch;
            if (isHoundstooth)
            {
                line_pitch = pitch / 2;
            }
            var m_fillingHitJudge = new VectorsSet(fillingShape);
            long line_y = originY + pitch;
            bool line_isOdd = false;
            while (line_y < endY)
            {
                var linearCoordList = new List<PointL>();

                long line_x = originX + pitch;
                if (isHoundstooth && line_isOdd) line_x -= (pitch / 2);
                line_isOdd = !line_isOdd;

                while (line_x < endX)
                {
                    if (!m_fillingHitJudge.Contains(line_x, line_y, false))
                    {
                        line_x += pitch;
                        continue;
                    }
                    var shapeVectors = CreatePatternShapeVector(type, line_x, line_y, radius, safetyArea);
                    if (!m_fillingHitJudge.ContainsWithoutCrossing(shapeVectors))
                    {
                        line_x += pitch;
                        continue;
                    }
                    linearCoordList.Add(new PointL(line_x, line_y));
                    line_x += pitch;
                }
                if (linearCoordList.Count != 0)
                    genereateItemList.AddRange(linearCoordList);
                line_y += line_pitch;
            }
            return genereateItemList;
        }
        #endregion

        /// <summary>
        /// 指定の座標がFillingShapeの内側にあるかどうかを返す
        /// </summary>
        public bool Contains(long x, long y)
        {
            if (!GetArea().Contains(x, y))
            {
                return false;
            }
            if (!IsInside(PointX, PointY, x, y))
            {
                for (int i = 0; i < PointX.Length - 1; i++)
                {
                    if (GetDistance.LineToPoint(PointX[i], PointY[i], PointX[i + 1], PointY[i + 1], x, y) <= SharedOutlineThickness / 2) return true;
                }
                return false;
            }

            foreach(var hole in HoleShapes)
            {
                if (!IsInside(hole.PointX, hole.PointY, x, y)) continue;
                for (int i = 0; i < hole.PointX.Length - 1; i++)
                {
                    if (GetDistance.LineToPoint(hole.PointX[i], hole.PointY[i], hole.PointX[i + 1], hole.PointY[i + 1], x, y) <= SharedOutlineThickness / 2) return true;
                }
                return false;
            }
            return true;
        }
        public bool Contains(PointL p)
        {
            return Contains(p.X , p.Y);
        }
        /// <summary>
        /// 指定のフィリングシェイプに大してベタの端まで当たっているかどうか判定する
        /// </summary>
        public bool IsHitOrContainsAnyFillingShape(FillingShape otherFilling)
        {
            for (int i = 0; i < otherFilling.PointX.Length -1; i++)
            {
                //線分に多角形が当たっていないか
                if (Contains(otherFilling.PointX[i], otherFilling.PointY[i]))
                {
                    return true;
                }
                //多角形の当たり判定
                if(IsHitLine(this.PointX, this.PointY, otherFilling.PointX[i], otherFilling.PointY[i], otherFilling.PointX[i + 1], otherFilling.PointY[i + 1]))
                {
                    return true;
                }
            }

            for (int i = 0; i < PointX.Length - 1; i++)
            {
                if (otherFilling.Contains(this.PointX[i], this.PointY[i]))
                    return true;
            }
            return false;
        }
        public static bool IsHitLine(long[] xs, long[] ys, long sx, long sy, long ex, long ey)
        {
            long dx = 0, dy = 0;
            var builder = new MaximalAreaBuilder();
            builder.AddPoint(new PointL(sx, sy));
            builder.AddPoint(new PointL(ex, ey));
            var area = builder.Build();
            for (int i = 0; i < xs.Length - 1; i++)
            {
                //ここから抽象化していると、線を比較する機能しかないため、どちらがどちらに吸われるのかわかりません。
                //そのためプリミティブな計算になってしまいます
                long ul = area.X;
                long ur = area.Right;

                if (xs[i] < xs[i + 1])
                {
                    if (ul <= xs[i])
                    {
                        if (ur < xs[i]) continue;
                    }
                    else
                    {
                        if (xs[i + 1] < ul) continue;
                    }
                }
                else if (ul <= xs[i + 1])
                {
                    if (ur < xs[i + 1]) continue;
                }
                else
                {
                    if (xs[i] < ul) continue;
                }

                ul = area.Y;
                ur = area.Bottom;

                if (ys[i] < ys[i + 1])
                {
                    if (ul <= ys[i])
                    {
                        if (ur < ys[i]) continue;
                    }
                    else
                    {
                        if (ys[i + 1] < ul) continue;
                    }
                }
                else if (ul <= ys[i + 1])
                {
                    if (ur < ys[i + 1]) continue;
                }
                else
                {
                    if (ys[i] < ul) continue;
                }

                if (CrossTest.Instance.CheckOnLine(xs[i], ys[i], xs[i + 1], ys[i + 1], sx, sy))
                    return true;
                if (CrossTest.Instance.CheckOnLine(xs[i], ys[i], xs[i + 1], ys[i + 1], ex, ey))
                    return true;
                if (CrossTest.Instance.LineToLine(xs[i], ys[i], xs[i + 1], ys[i + 1], sx, sy, ex, ey, out dx, out dy))
                    return true;
            }
            return false;
        }
        public static bool IsHitArc(long[] xs, long[] ys, long arcX, long arcY, long arcRadius, long arcStartAngle, long arcEndAngle, bool arcIsClockwise)
        {
            var builder = new MaximalAreaBuilder();
            builder.AddPoint(new PointL(arcX - arcRadius, arcY - arcRadius));
            builder.AddPoint(new PointL(arcX + arcRadius, arcY + arcRadius));
            var area = builder.Build();
            for (int i = 0; i < xs.Length - 1; i++)
            {
                long ul = area.X;
                long ur = area.Right;

                if (xs[i] < xs[i + 1])
                {
                    if (ul <= xs[i])
                    {
                        if (ur < xs[i]) continue;
                    }
                    else
                    {
                        if (xs[i + 1] < ul) continue;
                    }
                }
                else if (ul <= xs[i + 1])
                {
                    if (ur < xs[i + 1]) continue;
                }
                else
                {
                    if (xs[i] < ul) continue;
                }

                ul = area.Y;
                ur = area.Bottom;

                if (ys[i] < ys[i + 1])
                {
                    if (ul <= ys[i])
                    {
                        if (ur < ys[i]) continue;
                    }
                    else
                    {
                        if (ys[i + 1] < ul) continue;
                    }
                }
                else if (ul <= ys[i + 1])
                {
                    if (ur < ys[i + 1]) continue;
                }
                else
                {
                    if (ys[i] < ul) continue;
                }

                var sp = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arcX, arcY, arcRadius, arcStartAngle, false);
                var ep = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arcX, arcY, arcRadius, arcEndAngle, false);

                if (CrossTest.Instance.CheckOnLine(xs[i], ys[i], xs[i + 1], ys[i + 1], sp.X, sp.Y))
                    return true;
                if (CrossTest.Instance.CheckOnLine(xs[i], ys[i], xs[i + 1], ys[i + 1], ep.X, ep.Y))
                    return true;
                if (CrossTest.Instance.LineToArc(xs[i], ys[i], xs[i + 1], ys[i + 1], arcX, arcY, arcRadius, arcStartAngle, arcEndAngle, arcIsClockwise, true, out long[] dx, out long[] dy))
                    return true;
            }
            return false;
        }
        public AbstractData AsAbstractData => this;

        public VectorsSet ToVectorsSet()
        {
            if (_vectors_set == null)
            {
                _vectors_set = new VectorsSet(this);
            }
            return _vectors_set;
        }
        public override void ClearCache()
        {
            base.ClearCache();
            _vectors_set = null;
            SetFillObjectsCache(null);
            SetEdgeObjectsCache(null);
            this._vectorsShapes = null;
        }
        public List<AbstractPathVertex> ToOnePath()
        {
            var pair = GetThicknessVectorsSet(false, true);
            return AbstractVoid.ToOnePath((IVectors)((Pair<Vectors>)pair).Type1, pair.Type2);
        }

        public IEnumerable<Points> CreateMeshHolePoints(AbstractCopper parent_copper)
        {
            if (parent_copper.SharedPlaneFilledType != PlaneFilledType.Pattern) yield break;
            if (!parent_copper.SharedUseMesh) yield break;
            var area = parent_copper.GetArea();

            var type = parent_copper.SharedPlanePatternType;
            var radius = parent_copper.SharedPatternDiameter / 2;

            var geos = CreatePattern(this, parent_copper.SharedPlanePatternType,
                        parent_copper.SharedPatternDiameter, parent_copper.SharedPatternPitch,
                        area.Left, area.Top, parent_copper.SharedPatternOffsetX, parent_copper.SharedPatternOffsetY, parent_copper.SharedIsHoundstoothCheckPattern)
                        .Select(x => CreatePatternShape(type, x.X, x.Y, radius, 0))
                        .Where(x => x.GetShape().IsValid).ToArray();
            foreach (var points in geos
                        .Select(p => p.GetShape().Coordinates)
                        .Where(x => x.Length != 0)
                        .Select(c => GeoCalculator.ToPoints(c)))
            {
                yield return points;
            }
        }
       
        #region Private

        private Geometry CreateFillGeometry()
        {
            this.GetPolygonSegments();
            var exterior = GeoCalculator.GetShellRing(ConvertFillingShapeToGeometryPolygon(0).GetShape());
            var interiors = new List<LinearRing>();
            foreach (var item in this.HoleShapes)
            {
                interiors.Add(GeoCalculator.GetShellRing(item.ToGeometry(0)));
            }
            foreach (var item in this.MeshHoleShapes)
            {
                interiors.Add(GeoCalculator.GetShellRing(item.ToGeometry(0)));
            }
            return GeoCalculator.Factory.CreatePolygon(exterior, interiors.ToArray());
        }
        private List<AbstractData> CreateOutlineLines(Geometry geometry, int digit)
        {
            var genereateItemList = new List<AbstractData>();
            digit = (9 - digit).ToBetween(0, 9);
            var coords = GeoCalculator.GetShellRing(geometry).Coordinates;
            for (int i = 0; i < coords.Length - 1; i++)
            {
                var c0 = coords[i];
                var c1 = coords[i + 1];
                long x = ((long)c0.X).Floor(digit);
                long y = ((long)c0.Y).Floor(digit);
                long ex = ((long)c1.X).Floor(digit);
                long ey = ((long)c1.Y).Floor(digit);
                if (x != ex || y != ey)
                {
                    var line = new Line(x, y, ex, ey, LineType.Solid, this.SharedOutlineThickness, this.SharedLayer, this.SharedLayerType) { ParentData = this };
                    genereateItemList.Add(line);
                }
            }
            return genereateItemList;
        }

        private List<AbstractData> CreateHoleEdgeLines(Geometry geometry, int digit, bool isNoLap = true)
        {
            var genereateItemList = new List<AbstractData>();
            var thickness = this.SharedOutlineThickness;
            if (isNoLap)
            {
                digit = (9 - digit).ToBetween(0, 9);
                var interiors = GeoCalculator.GetHoles(geometry);
                foreach (var ring in interiors)
                {
                    var ringPoints = ring.Coordinates;
                    for (int pingIndex = 0; pingIndex < ringPoints.Length; pingIndex++)
                    {
                        var c0 = ringPoints[pingIndex];
                        var c1 = ringPoints[pingIndex.GetLoopInc(ringPoints.Length)];
                        long x = ((long)c0.X).Floor(digit);
                        long y = ((long)c0.Y).Floor(digit);
                        long ex = ((long)c1.X).Floor(digit);
                        long ey = ((long)c1.Y).Floor(digit);
                        if (x != ex || y != ey)
                        {
                            var line = new Line(x, y, ex, ey, LineType.Solid, thickness, this.SharedLayer, this.SharedLayerType) { ParentData = this };
                            genereateItemList.Add(line);
                        }
                    }
                }
            }
            return genereateItemList;
        }

        private List<AbstractData> CreateFillLines(Geometry geometry, int digit = 9)
        {
            var genereateItemList = new List<AbstractData>();
            long lineThickness = this.SharedOutlineThickness;
            if (lineThickness > this.SharedInnerlineThickness)
            {
                lineThickness = this.SharedInnerlineThickness;
            }

            List<AbstractVector> vectors = null;
            //メッシュ作成アルゴリズムは横メッシュ形成のパターンと縦型線分の生成のパターンがある
            if (SharedUseMesh &&
                SharedPlaneFilledType == PlaneFilledType.Grid &&
                SharedGridPitch != 0)
            {
                vectors = FillCopper(GeoCalculator.GetShellRing(geometry), GeoCalculator.GetHoles(geometry),
                    lineThickness, this.SharedGridPitch, SharedPlaneGridType,
                    SharedPatternOffsetX, SharedPatternOffsetY, digit);
            }
            else if (lineThickness != 0)
            {
                vectors = FillCopperHorizontal(GeoCalculator.GetShellRing(geometry), GeoCalculator.GetHoles(geometry),
                    lineThickness, digit);
            }
            if (vectors != null)
            {
                foreach (var vector in vectors)
                {
                    var item = vector.ToData(lineThickness, this.SharedLayer, this.SharedLayerType);
                    item.ParentData = this;
                    genereateItemList.Add(item);
                }
            }
            return genereateItemList;
        }

        /// <summary>
        /// 指定の座標が多角形の内側にあるかどうかを返します
        /// </summary>
        /// <param name="xs">多角形のX座標リスト</param>
        /// <param name="ys">多角形のY座標リスト</param>
        /// <param name="x">判定する点のX座標</param>
        /// <param name="y">判定する点のY座標</param>
        /// <returns></returns>
        private bool IsInside(long[] xs, long[] ys, double x, double y)
        {
            var num = 0;
            for (var i = 0; i < xs.Length - 1; i++)
            {
                if (xs[i] < xs[i + 1])
                {
                    if (xs[i + 1] < x) continue;
                    if (x < xs[i]) continue;
                }
                else if (x < xs[i + 1])
                {
                    continue;
                }
                else
                {
                    if (xs[i] < x) continue;
                }
                if (CrossTest.Instance.CheckOnLine((double)xs[i], (double)ys[i], (double)xs[i + 1], (double)ys[i + 1], x, y)) return true;
                var j = x - xs[i];
                var f = x - xs[i + 1];
                if ((j < 0 && 0 <= f) || (0 <= j && f < 0))
                {
                    var s = y - ys[i];
                    var t = xs[i + 1] - xs[i];
                    var u = ys[i + 1] - ys[i];
                    //始点から終点への有向線分に対して点がどちら側にあるかで加減する
                    if (j * u < s * t)
                    {
                        num++;
                        continue;
                    }
                    num--;
                }
            }
            return num != 0;
        }
        #endregion


        #region Override Property

        /// <summary>
        /// 形状を移動します
        /// </summary>
        /// <param name="moveX">X方向の移動量</param>
        /// <param name="moveY">Y方向の移動量</param>
        public override void Move(long moveX, long moveY)
        {
            base.Move(moveX, moveY);
            CachedMove(moveX, moveY);
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            base.Rotate(origin, excludeInnerObjects);
            RotateCachedObjects(origin);
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            base.Rotate(origin, angle, excludeInnerObjects);
            RotateCachedObjects(origin, angle);
        }

        private void RotateCachedObjects(PointL origin)
        {
            if (this.GetFillObjectsCache() != null)
            {
                foreach (var item in this.GetFillObjectsCache())
                {
                    item.Rotate(origin, false);
                }
            }
            if (this.GetEdgeObjectsCache() != null)
            {
                foreach (var item in this.GetEdgeObjectsCache())
                {
                    item.Rotate(origin, false);
                }
            }
            this._doRecalcArea = true;
        }

        private void RotateCachedObjects(PointL origin, long angle)
        {
            if (this.GetFillObjectsCache() != null)
            {
                foreach (var item in this.GetFillObjectsCache())
                {
                    item.Rotate(origin, angle, false);
                }
            }
            if (this.GetEdgeObjectsCache() != null)
            {
                foreach (var item in this.GetEdgeObjectsCache())
                {
                    item.Rotate(origin, angle, false);
                }
            }
        }

        public override void CachedMirror(PointL origin)
        {
            base.CachedMirror(origin);
            if (this.GetFillObjectsCache() != null)
            {
                foreach (var item in this.GetFillObjectsCache())
                {
                    item.Mirror(origin, false, false);
                }
            }
            if (this.GetEdgeObjectsCache() == null)
            {
                return;
            }
            foreach (var item in this.GetEdgeObjectsCache())
            {
                item.Mirror(origin, false, false);
            }
        }

        public override void CachedMirrorVertical(PointL origin)
        {
            base.CachedMirrorVertical(origin);
            if (this.GetFillObjectsCache() != null)
            {
                foreach (var item in this.GetFillObjectsCache())
                {
                    item.MirrorVertical(origin, false);
                }
            }
            if (this.GetEdgeObjectsCache() == null)
            {
                return;
            }
            foreach (var item in this.GetEdgeObjectsCache())
            {
                item.MirrorVertical(origin, false);
            }
        }

        public override void CachedMove(long moveX, long moveY)
        {
            base.CachedMove(moveX, moveY);
            if (this.GetFillObjectsCache() != null)
            {
                foreach (var item in this.GetFillObjectsCache())
                {
                    item.Move(moveX, moveY);
                }
            }
            if (this.GetEdgeObjectsCache() == null)
            {
                return;
            }
            foreach (var item in this.GetEdgeObjectsCache())
            {
                item.Move(moveX, moveY);
            }
        }

        #endregion

        #region Mesh Produce

        /// <summary>
        /// 水平方向のメッシュを型取ります
        /// </summary>
        /// <param name="polygon">型抜く対象の多角形</param>
        /// <param name="cutoutList">回避する線の集合</param>
        /// <param name="thickness">メッシュの太さ</param>
        /// <param name="digit">座標を丸める桁</param>
        /// <returns>多角形を塗りつぶすVector集合</returns>
        protected static List<AbstractVector> FillCopperHorizontal(LinearRing polygon, IEnumerable<LinearRing> cutoutList, long thickness, int digit = 9)
        {
            var pitch = (long)(thickness * 0.9);
            return FillCopperHorizontal(polygon, cutoutList, thickness, pitch, 0, digit);
        }

        /// <summary>
        /// 銅箔のMesh配置を形成します
        /// </summary>
        protected static List<AbstractVector> FillCopper(LinearRing polygon, IEnumerable<LinearRing> cutoutList, long thickness, long pitch, PlaneGridType type, long offsetX, long offsetY, int digit = 9)
        {
            switch (type.ToBitType())
            {
                case PlaneGridType.BitType.Parallel:
                    return FillCopperHorizontal(polygon, cutoutList, thickness, pitch, offsetY, digit);
                case PlaneGridType.BitType.Diversion:
                    return FillCopperVertical(polygon, cutoutList, thickness, pitch, offsetX, digit);
                case PlaneGridType.BitType.Orthogonal:
                    {
                        var list = new List<AbstractVector>();
                        list.AddRange(FillCopperHorizontal(polygon, cutoutList, thickness, pitch, offsetY, digit));
                        var vertical = FillCopperVertical(polygon, cutoutList, thickness, pitch, offsetX, digit);
                        if (vertical == null)
                        {
                            return null;
                        }
                        list.AddRange(vertical);
                        return list;
                    }
                case PlaneGridType.BitType.Gamma:
                    {
                        var list = new List<AbstractVector>();
                        list.AddRange(FillCopperSkew(polygon, cutoutList, thickness, pitch, false, offsetX, offsetY, digit));
                        list.AddRange(FillCopperSkew(polygon, cutoutList, thickness, pitch, true, -offsetX, offsetY, digit));
                        return list;
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// ポリゴンを水平方向のメッシュで型抜きをし、その領域を網羅するVectorを作成します
        /// </summary>
        /// <param name="polygon">型抜く対象の多角形</param>
        /// <param name="cutoutList">回避する線の集合</param>
        /// <param name="thickness">メッシュの太さ</param>
        /// <param name="pitch">メッシュの間隔</param>
        /// <param name="offsetY">横メッシュの配置をスタートさせるYの起点相対距離</param>
        /// <param name="digit">小桁を是正して丸める指数</param>
        /// <returns></returns>
        protected static List<AbstractVector> FillCopperHorizontal(LinearRing polygon, IEnumerable<LinearRing> cutoutList, long thickness, long pitch, long offsetY, int digit = 9)
        {
            long x_1 = 0, y_1 = 0;
            var result = new List<AbstractVector>();
            var crossingPoint_ex = new long[POLYEDGE_MAX];
            var area = polygon.EnvelopeInternal;
            var polygons = new Dictionary<LinearRing, Envelope>();
            var fullpolys = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var p in fullpolys)
            {
                polygons[p] = p.EnvelopeInternal;
            }

            long startY = (long)area.MinY;
            long endY = (long)area.MaxY;
            if (startY > endY)
            {
                long _t = startY;
                startY = endY;
                endY = _t;
            }
            if (thickness <= 10000)
            {
                thickness = 10000000;
            }

            var thickness_0 = thickness / 4;
            bool isParallelCheck = false;

            var p_line = new HashSet<long>();
            foreach (var p in polygons.Keys)
            {
                foreach (var p_coord in p.Coordinates)
                {
                    p_line.Add((long)p_coord.Y);
                }
            }
            var p_line_sorted = p_line.ToList();
            p_line_sorted.Sort();

            var fillerList = new List<long>();
            startY -= (pitch / 2);
            long start = startY + pitch + offsetY % (pitch == 0 ? 1 : pitch);
            long i1 = start;
            while (i1 < endY)
            {
                if (i1 - start >= pitch * 2)
                {
                    throw new Renrano.Utility.FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                }
                //頂点に近い走査線は避ける
                if (p_line_sorted.IndexOfWithinLength(i1, _safetyArea).HasValue)
                {
                    i1 += _safetyArea;
                    continue;
                }
                fillerList.Add(i1);
                start = i1;
                i1 += pitch;
            }

            var succession_X = (9 - digit).ToBetween(0, 9);
            var x = new HashSet<long>();
            for (var i = 0; i < fillerList.Count; i++)
            {
                long c_pos = fillerList[i].Floor(succession_X);
                if (!x.Add(c_pos))
                {
                    continue;
                }
                int crossingPointIndex = 0;
                foreach (var ring in polygons.Keys)
                {
                    if (polygons[ring].Contains(polygons[ring].MinX, fillerList[i]))
                    {
                        var poly_0 = ring.Coordinates[ring.Coordinates.Length - 1];
                        for (var j = 0; j < ring.Coordinates.Length; j++)
                        {
                            var poly_1 = ring.Coordinates[j];
                            long plyL = (long)poly_0.Y;
                            long plyR = (long)poly_1.Y;
                            if (plyL > plyR)
                            {
                                plyL = (long)poly_1.Y;
                                plyR = (long)poly_0.Y;
                            }

                            if (plyL > (fillerList[i] + thickness) || plyR < (fillerList[i] - thickness))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (poly_1.Y == poly_0.Y)
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (!CrossTest.Instance.LineToLine((long)poly_0.X, (long)poly_0.Y, (long)poly_1.X,
                                (long)poly_1.Y, -_bigSize, fillerList[i], _bigSize, fillerList[i], out x_1,
                                out y_1))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (isParallelCheck && crossingPoint_ex.Contains(x_1))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            crossingPoint_ex[crossingPointIndex] = x_1;
                            crossingPointIndex++;
                            if (crossingPointIndex >= POLYEDGE_MAX)
                            {
                                throw new Renrano.Utility.FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                            }
                            poly_0 = poly_1;
                        }
                    }
                }

                Array.Sort(crossingPoint_ex, 0, crossingPointIndex);

                long exit_XLeft, exit_XRigtt, exit_Sorting, exit_Sleation;
                if ((crossingPointIndex & 1) == 1)
                {
                    throw new Renrano.Utility.FatalDataGeneratedException("FillCopperHrizontal: FillData Fatal in Gerber");
                }
                for (int f = 0, L = 1; L < crossingPointIndex; f += 2, L += 2)
                {
                    exit_XLeft = crossingPoint_ex[f] + thickness_0;
                    exit_XRigtt = crossingPoint_ex[L] - thickness_0;
                    exit_Sorting = exit_XLeft.Floor(succession_X);
                    exit_Sleation = exit_XRigtt.Floor(succession_X);
                    if (exit_Sorting >= exit_Sleation)
                    {
                        continue;
                    }
                    result.Add(new VectorLine(exit_Sorting, c_pos, exit_Sleation, c_pos));
                }
            }
            return result;
        }

        /// <summary>
        /// 垂直方向のメッシュを型取ります
        /// </summary>
        /// <param name="polygon">型抜く対象の多角形</param>
        /// <param name="cutoutList">回避する線の集合</param>
        /// <param name="thickness">メッシュの太さ</param>
        /// <param name="pitch">メッシュの間隔</param>
        /// <param name="offsetX">縦メッシュの配置をスタートさせるXの起点相対距離</param>
        /// <param name="digit">座標を丸める桁</param>
        /// <returns>多角形を塗りつぶすVector集合</returns>
        protected static List<AbstractVector> FillCopperVertical(LinearRing polygon, IEnumerable<LinearRing> cutoutList, long thickness, long pitch, long offsetX, int digit = 9)
        {
            long x_temp = 0, y_temp = 0;
            var result = new List<AbstractVector>();
            var crossingPoint_ex = new long[POLYEDGE_MAX];
            var area = polygon.EnvelopeInternal;
            var polygons = new Dictionary<LinearRing, Envelope>();
            var fullpolys = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var p in fullpolys)
            {
                polygons[p] = p.EnvelopeInternal;
            }

            long startX = (long)area.MinX;
            long endX = (long)area.MaxX;
            if (startX > endX)
            {
                long _t = startX;
                startX = endX;
                endX = _t;
            }

            if (thickness <= 10000)
            {
                thickness = 10000000;
            }

            var thickness_0 = thickness / 4;

            bool isParallelCheck = false;

            HashSet<long> p_line = new HashSet<long>();
            foreach (var p in polygons.Keys)
            {
                foreach (var p_coord in p.Coordinates)
                {
                    p_line.Add((long)p_coord.X);
                }
            }
            var pline_sorted = p_line.ToList();
            pline_sorted.Sort();
            var filterList = new List<long>();

            startX -= (pitch / 2);
            long start = startX + pitch + offsetX % pitch;
            long i1 = start;
            while (i1 < endX)
            {
                if (i1 - start >= pitch * 2)
                {
                    return null;
                }
                //頂点に近い走査線は避ける
                if (pline_sorted.IndexOfWithinLength(i1, _safetyArea).HasValue)
                {
                    i1 += _safetyArea;
                    continue;
                }
                filterList.Add(i1);
                start = i1;
                i1 += pitch;
            }

            var pid = (9 - digit).ToBetween(0, 9);
            var x = new HashSet<long>();
            foreach (var b in filterList.Distinct())
            {
                var c_pos = b.Floor(pid);
                if (!x.Add(c_pos))
                {
                    continue;
                }
                int crossingPointIndex = 0;
                foreach (var ring in polygons.Keys)
                {
                    if (polygons[ring].Contains(b, polygons[ring].MinY))
                    {
                        var poly_0 = ring.Coordinates[ring.Coordinates.Length - 1];
                        for (var j = 0; j < ring.Coordinates.Length; j++)
                        {
                            var poly_1 = ring.Coordinates[j];
                            long plxL = (long)poly_0.X;
                            long plxR = (long)poly_1.X;
                            if (plxL > plxR)
                            {
                                plxL = (long)poly_1.X;
                                plxR = (long)poly_0.X;
                            }
                            if (plxL > (b + thickness) || plxR < (b - thickness))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (poly_1.X == poly_0.X)
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (!CrossTest.Instance.LineToLine((long)poly_0.X, (long)poly_0.Y, (long)poly_1.X,
                                (long)poly_1.Y, b, -_bigSize, b, _bigSize, out x_temp,
                                out y_temp))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            if (isParallelCheck && crossingPoint_ex.Contains(y_temp))
                            {
                                poly_0 = poly_1;
                                continue;
                            }
                            crossingPoint_ex[crossingPointIndex] = y_temp;
                            crossingPointIndex++;
                            if (crossingPointIndex >= POLYEDGE_MAX)
                            {
                                throw new Renrano.Utility.FatalDataGeneratedException("FillCopperVertical: FillData Fatal in Gerber");
                            }
                            poly_0 = poly_1;
                        }
                    }
                }

                Array.Sort(crossingPoint_ex, 0, crossingPointIndex);

                long exitSortLast, exitSortLaunch, entrySortLast, entrySortLaunch;

                if ((crossingPointIndex & 1) == 1)
                {
                    for (int k = 0; k < crossingPointIndex; k++)
                    {
                        PCBTester.AddTestData(new PointL(b, crossingPoint_ex[k]));
                    }
                    continue;
                }
                for (int f = 0, L = 1; L < crossingPointIndex; f += 2, L += 2)
                {
                    exitSortLast = crossingPoint_ex[f] + thickness_0;
                    exitSortLaunch = crossingPoint_ex[L] - thickness_0;
                    entrySortLast = exitSortLast.Floor(pid);
                    entrySortLaunch = exitSortLaunch.Floor(pid);
                    if (entrySortLast >= entrySortLaunch)
                    {
                        continue;
                    }
                    result.Add(new VectorLine(c_pos, entrySortLast, c_pos, entrySortLaunch));
                }
            }
            return result;
        }

        /// <summary>
        /// 斜め方向のメッシュを型取ります
        /// </summary>
        /// <param name="polygon">型抜く対象の多角形</param>
        /// <param name="cutoutList">回避する線の集合</param>
        /// <param name="thickness">メッシュの太さ</param>
        /// <param name="digit">座標を丸める桁</param>
        /// <returns>多角形を塗りつぶすVector集合</returns>
        protected static List<AbstractVector> FillCopperSkew(LinearRing polygon, IEnumerable<LinearRing> cutoutList, long thickness, long pitch, bool isRiseSkew, long offsetX, long offsetY, int digit = 9)
        {
            long x_temp = 0, y_temp = 0;
            var crossingPoint_ex = new PointL[POLYEDGE_MAX];

            var area = polygon.EnvelopeInternal;
            var polygons = new Dictionary<LinearRing, Envelope>();
            var fullpolys = cutoutList.Union(new[] { polygon }).ToList();
            foreach (var p in fullpolys)
            {
                polygons[p] = p.EnvelopeInternal;
            }
            long _edge = (long)(area.Width > area.Height ? area.Width : area.Height);
            _edge += 1000000000;

            long startY = (long)(area.MinY - _edge);
            long endY = (long)(area.MinY + _edge);

            startY -= _edge;
            if (!isRiseSkew)
            {
                endY += _edge;
            }

            Stack<long> filter = new Stack<long>();
            startY -= pitch / 2;
            long start = startY + pitch + (offsetY + offsetX) % pitch;
            while (start < endY)
            {
                filter.Push(start);
                start += pitch;
            }
            var result = new List<AbstractVector>();
            long endX = (long)area.MinX;
            long endX_ADD = _edge;
            long endY_ADD = isRiseSkew ? _edge : -_edge;
            var digit_T = (9 - digit).ToBetween(0, 9);
            while (filter.Count > 0)
            {
                var y = filter.Pop();
                var crossingPointIndex = 0;
                foreach (var ring in polygons.Keys)
                {
                    var poly_0 = ring.Coordinates[ring.Coordinates.Length - 1];
                    for (var j = 0; j < ring.Coordinates.Length; j++)
                    {
                        var poly_1 = ring.Coordinates[j];
                        if (!CrossTest.Instance.LineToLine((long)poly_0.X, (long)poly_0.Y, (long)poly_1.X,
                            (long)poly_1.Y, endX, y, endX + endX_ADD, y + endY_ADD, out x_temp,
                            out y_temp))
                        {
                            poly_0 = poly_1;
                            continue;
                        }
                        crossingPoint_ex[crossingPointIndex] = new PointL(x_temp, y_temp);
                        crossingPointIndex++;
                        if (crossingPointIndex >= POLYEDGE_MAX)
                        {
                            return new List<AbstractVector>();
                        }
                        poly_0 = poly_1;
                    }
                }
                int start_0 = 0;
                int start_1 = 1;
                for (int i = 0; i < crossingPointIndex - 1; i++)
                {
                    for (int j = 0; j < crossingPointIndex - 1; j++)
                    {
                        if (crossingPoint_ex[j].X > crossingPoint_ex[j + 1].X)
                        {
                            var t = crossingPoint_ex[j + 1];
                            crossingPoint_ex[j + 1] = crossingPoint_ex[j];
                            crossingPoint_ex[j] = t;
                        }
                    }
                }
                bool isTrue = false;
                if ((crossingPointIndex & 1) == 1)
                {
                    isTrue = true;
                }
                else
                {
                    for (int i = 0; i < crossingPointIndex - 1; i++)
                    {
                        if (crossingPoint_ex[i].X == crossingPoint_ex[i + 1].X)
                        {
                            isTrue = true;
                            break;
                        }
                    }
                }

                //交点が不正な場合は走査線をずらして再試行する
                if (isTrue)
                {
                    filter.Push(y + _safetyArea);
                    continue;
                }

                for (; start_1 < crossingPointIndex; start_0 += 2, start_1 += 2)
                {
                    PointL pStart_0 = crossingPoint_ex[start_0];
                    PointL pStart_1 = crossingPoint_ex[start_1];
                    long bmpStart_0 = pStart_0.X.Floor(digit_T);
                    long bmpStart_1 = pStart_0.Y.Floor(digit_T);
                    long bmpEnd_0 = pStart_1.X.Floor(digit_T);
                    long bmpEnd_1 = pStart_1.Y.Floor(digit_T);
                    if (bmpStart_0 != bmpEnd_0 || bmpStart_1 != bmpEnd_1)
                    {
                        result.Add(new VectorLine(
                            bmpStart_0, bmpStart_1,
                            bmpEnd_0, bmpEnd_1));
                    }
                }
            }
            return result;
        }

        #endregion

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawFillingShape(this, state);
        }

        public FillingShape()
        {
        }
    }
}
