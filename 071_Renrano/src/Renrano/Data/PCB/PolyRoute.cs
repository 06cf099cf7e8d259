namespace Renrano.Data.PCB
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano;
    using Renrano.Data;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using Renrano.Type;
    using Renrano.Utility.Builder;
    using Renrano.Utility.Calc;
    using Renrano.Data.Interface;
    using Math = Renrano.Utility.Math;
    using Calc = Renrano.Utility.Calc;
#if ANDROID
    using Renrano.Droid;
    using Renrano.Droid.Drawing;
    using Android.Graphics;
#else
    using System.Drawing.Drawing2D;
#endif

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdata.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdata.example/2011/pcb", IsNullable = true)]
	[System.Runtime.Serialization.DataContractAttribute(Name = "PolyRoute", Namespace = "http://schemas.pcbdata.example/2011/pcb")]
	[ProtoBuf.ProtoContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolyRoute: AbstractData, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsPolyLineParameter, ILimitedPlaceableLayer, IPolygon, IVectorData, IPaths
    {
        public bool IsValid => LineThickness != 0;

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

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long offset)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToPolyLinePolygon(this, offset));
        }

        IEnumerable<PointL> IGetableAsPolyLineParameter.RectLines => GetRectLines(SharedLineThickness, 0, SharedPointXs, SharedPointYs);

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
                default:
                    return AbstractLayer.IsInnerLayer(layer);
            }
        }

        public override string ToString()
        {
            string str = "Poly ";

            foreach(var point in GetPoints())
            {
                float fpx = (float)(point.X / 1.0E+09f);
                float fpy = (float)(point.Y / 1.0E+09f);

                str += " x:" + fpx.ToString() + " y:" + fpy.ToString();
            }

            return str;
        }

        public PolyRoute(string netName, long linethickness, LineCapType lineCapType, int layer)
        {
            LineThickness = linethickness;
            Layer = layer;
            SharedLineCap = lineCapType;
            SharedNetName = netName;
        }

        public PolyRoute(int id, string netName, long linethickness, LineCapType lineCapType, int layer) : base(id)
        {
            LineThickness = linethickness;
            Layer = layer;
            SharedLineCap = lineCapType;
            SharedNetName = netName;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.PolyRoute;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.PolyRoute;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override bool IsLineShape => true;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override PCBObjectDRAreaType DRAreaType
        {
            get
            {
                return PCBObjectDRAreaType.PolyLine;
            }
        }

        public override ObjectKind Kind
        {
            get
            {
                return ObjectKind.SignalTrack;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override ItemHandleType CanHandleTypes
        {
            get
            {
                return ItemHandleType.Shape | ItemHandleType.Outline;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override RaiseEventList<long> SharedPointXs
        {
            get => PointX;
            set => PointX = value;
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override RaiseEventList<long> SharedPointYs
        {
            get => PointY;
            set => PointY = value;
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override long SharedLineThickness { get => LineThickness; set => LineThickness = value; }
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override int SharedLayer { get => Layer; set => Layer = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override string SharedNetName { get => NetName; set => NetName = value; }
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override string SharedDisplayNetName { get => base.SharedDisplayNetName; set => NetName = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override string SharedLayerType { get => "Electric"; set { } }
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore == null)
                {
                    return base.SharedVisible;
                }
                else
                {
                    var physicalLayerOfDest = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(layerField);
                    if (physicalLayerOfDest.IsVisible)
                    {
                        var layer = physicalLayerOfDest.GetLayer("Electric");
                        if (layer != null)
                        {
                            if (layer.SharedIsVisible)
                                return (layer as ElectricLayer).IsVisibleRoute;
                        }
                    }
                }

                return false;
            }
            set
            {
                base.SharedVisible = value;
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            var route = new PolyRoute
                (
                    refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID,
                    SharedNetName,
                    SharedLineThickness,
                    SharedLineCap,
                    SharedLayer
                )
            { BelongDataCore = BelongDataCore };
            route.SharedPointXs.AddRange(SharedPointXs);
            route.SharedPointYs.AddRange(SharedPointYs);
            return route;
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            var lines = GetRectLines(LineThickness, clearance, PointX, PointY);

            var vs = new Vectors();
            if (lines != null)
            {
                for (int _nP = 0; _nP < lines.Length; _nP++)
                {
                    var nP = _nP + 1 >= lines.Length ? 0 : _nP + 1;
                    vs.Add(new VectorLine(lines[_nP], lines[nP]));
                }
            }
            return vs;
        }

        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                foreach (var point in this.GetPoints())
                    yield return point;
            }
        }

        public override PointL GetStartPoint()
        {
            return new PointL(PointX[0], PointY[0]);
        }

        public override PointL GetEndPoint()
        {
            return new PointL(PointX[PointX.Count - 1], PointY[PointY.Count - 1]);
        }

        public override PointLClass GetStartPointClass()
        {
            return new PointLClass(PointX[0], PointY[0]);
        }

        public override PointLClass GetEndPointClass()
        {
            return new PointLClass(PointX[PointX.Count - 1], PointY[PointY.Count - 1]);
        }

        public IEnumerable<PointL> GetPoints()
        {
            for (int i = 0; i < PointX.Count; ++i)
            {
                yield return new PointL(PointX[i], PointY[i]);
            }
        }

        public override IEnumerable<Pair<PointL, PointL>> EnumLineSegments()
        {
            var coords = this.NetPoints.ToArray();

            for (int i = 0; i < coords.Length - 1; ++i)
            {
                yield return new Pair<PointL, PointL>(coords[i], coords[i + 1]);
            }
        }

        private static List<PointL> Recursion(
            Dictionary<PointL, List<PointL>> links,
            List<PointL> stack,
            PointL origin,
            List<PointL> isolatedPoints
            )
        {
            while (!isolatedPoints.Contains(origin))
            {
                var options = links[origin];
                var withBranch = options.Count > 1;
                var options_buf = options.ToArray();
                foreach (var option in options_buf)
                {
                    stack.Add(option);
                    links[option].Remove(origin);
                    if (links[option].Count == 0)
                    {
                        links.Remove(option);
                    }

                    if (isolatedPoints.Contains(option))
                    {
                        return stack;
                    }

                    options.Remove(option);

                    if (withBranch)
                    {
                        var links_copy = new Dictionary<PointL, List<PointL>>();
                        foreach (var key in links.Keys)
                        {
                            links_copy[key] = links[key].ToList();
                        }

                        var stack_copy = stack.ToList();
                        var reach_end = Recursion(links_copy, stack_copy, option, isolatedPoints);
                        if (reach_end != null)
                            return reach_end;
                    }
                    else
                    {
                        origin = option;
                    }
                }
            }

            return null;
        }

        public static List<PolyRoute> CreateFromRoutes(IEnumerable<Route> objs, bool mayNotBeSorted = false)
        {
            var ret = new List<PolyRoute>();

            var dataCoreOrientedRouteGrouping = new Dictionary<int, List<Route>>();
            foreach (var route in objs)
            {
					 

				var dataCoreId = route.ParentData is AbstractData _parentData ?
							   _parentData.ID : 0;
			   

                if (!dataCoreOrientedRouteGrouping.ContainsKey(dataCoreId))
                    dataCoreOrientedRouteGrouping[dataCoreId] = new List<Route>();

                dataCoreOrientedRouteGrouping[dataCoreId].Add(route);
            }

            //格dataCoreの中で、ルートをまとめる
            foreach (var dataCoreGroup in dataCoreOrientedRouteGrouping.Keys)
            {
                var data_group = dataCoreOrientedRouteGrouping[dataCoreGroup];

                #region データの整理
                //ルートの中で、くっつけられるのを探す
                //Key:太さ、Value:(Key:線の始まりの点、Value:接続されている線)
                var links_lineThickness = new Dictionary<long, Dictionary<int, Dictionary<PointL, List<PointL>>>>();

                //Key:太さ、Value:(Key:線の始まりの点、Value:接続数)
                var links_counter_lineThickness = new Dictionary<long, Dictionary<int, CountDictionary<PointL>>>();
                foreach (var route in data_group)
                {
                    var lineStart = route.GetStartPoint();
                    var lineEnd   = route.GetEndPoint();

                    if (lineStart == lineEnd)
                        continue;

                    if (!links_lineThickness.ContainsKey   (route.LineThickness)) links_lineThickness[route.LineThickness]         = new Dictionary<int, Dictionary<PointL, List<PointL>>>();
                    if (!links_counter_lineThickness.ContainsKey(route.LineThickness)) links_counter_lineThickness[route.LineThickness] = new Dictionary<int, CountDictionary<PointL>>();

                    var links                         = links_lineThickness        [route.LineThickness];
                    var links_counter                 = links_counter_lineThickness[route.LineThickness];

                    if (!links.ContainsKey         (route.Layer)) links[route.Layer]          = new Dictionary<PointL, List<PointL>>();
                    if (!links_counter.ContainsKey (route.Layer)) links_counter[route.Layer]  = new CountDictionary<PointL>();

                    var start_linelink         = links[route.Layer];
                    var start_linelink_counter = links_counter[route.Layer];

                    if (!start_linelink.ContainsKey(lineStart)) start_linelink[lineStart] = new List<PointL>();
                    if (!start_linelink.ContainsKey(lineEnd))   start_linelink[lineEnd]   = new List<PointL>();

                    start_linelink[lineStart].Add(lineEnd);
                    start_linelink[lineEnd].Add(lineStart);

                    start_linelink_counter.IncCount(lineStart);
                    start_linelink_counter.IncCount(lineEnd);
                }

                foreach (var line_thickness in links_lineThickness.Keys)
                {
                    foreach (var linkedLayerKey in links_lineThickness[line_thickness].Keys)
                    {
                        var start_linelink         = links_lineThickness[line_thickness][linkedLayerKey];
                        var start_linelink_counter = links_counter_lineThickness[line_thickness][linkedLayerKey];

                        //線が合流するポイントを探す
                        var merge_points = new List<PointL>();
                        foreach (var publicPoint in start_linelink_counter.Keys)
                        {
                            if ((start_linelink_counter[publicPoint] & 0b01) == 0b01)
                                merge_points.Add(publicPoint);
                        }

                        if ((merge_points.Count & 0b01) != 0)
                        {
                            //数が奇数の時は、どこからどこまでにつなげられるかわからないのでスルー。
                            return ret;
                        }

                        while (true)
                        {
                            if (merge_points.Count == 0) break;

                            var origin = merge_points.First();
                            merge_points.RemoveAt(0);
                            var stack = new List<PointL>() { origin };
                            var others = merge_points;
                            try
                            {
                                var recursionStack = Recursion(start_linelink, stack, origin, others);
                                merge_points.Remove(recursionStack[recursionStack.Count - 1]);
                                var netRoute = data_group.FirstOrDefault(r => r.Layer == linkedLayerKey && r.LineThickness == line_thickness &&
                                    ((r.GetStartPoint() == recursionStack[0] && r.GetEndPoint() == recursionStack[1]) ||
                                     (r.GetStartPoint() == recursionStack[1] && r.GetEndPoint() == recursionStack[0])));
                                var route = new PolyRoute((netRoute ?? data_group.First()).NetName, line_thickness, LineCapType.Square, linkedLayerKey);
                                for (int i = 0; i < recursionStack.Count; i++)
                                {
                                    route.SharedPointXs.Add(recursionStack[i].X);
                                    route.SharedPointYs.Add(recursionStack[i].Y);
                                }
                                ret.Add(route);
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                            if (merge_points.Count <= 0) break;
                        }
                    }
                }
                #endregion
            }
            return ret;
        }

        /// <summary>
        /// 始点から数えて何個めの線分にクリック座標が存在するかを返す
        /// HitTestedで使います
        /// </summary>
        /// <param name="cursor"></param>
        /// <returns></returns>
        public int GetClosestSegmentIndex(PointL cursor)
        {
            double bestdist = -1;
            int nBestIndex = -1;
            for (int n = 0 ; (n < SharedPointXs.Count - 1); ++n)
            {
                var nextdist = Math.Instance.LineToPointDistance
                (
                    SharedPointXs[n], SharedPointYs[n],
                    SharedPointXs[n + 1], SharedPointYs[n + 1],
                    cursor.X, cursor.Y,
                    true
                );
                if (nextdist != -1 && (bestdist == -1 || bestdist > nextdist))
                {
                    bestdist = nextdist;
                    nBestIndex = n;
                }
            }

            if (bestdist != -1)
            {
                return nBestIndex;
            }

            var cursorArea = new RectangleL
                (
                   cursor.X - SharedLineThickness, cursor.Y - SharedLineThickness,
                   SharedLineThickness * 2, SharedLineThickness * 2
                );

            var closestSegmentIndex = nBestIndex;
            foreach (var segment in this.EnumLineSegments())
            {
                ++closestSegmentIndex;
                if (
                    Calc.HitTest.Instance.AreaToLine
                    (
                        cursorArea.X, cursorArea.Y,
                        cursorArea.Right, cursorArea.Bottom,
                        segment.Type1.X, segment.Type1.Y,
                        segment.Type2.X, segment.Type2.Y
                    ) != HitResult.NoneHit
                )
                {
                    return closestSegmentIndex;
                }
            }

            return -1;
        }

       /// <summary>
        /// 結線順ではなく配列順に単線分化します
        /// </summary>
        public List<Route> ToRoutes(bool reverse, LineCapType captype)
        {
            var ret = new List<Route>();

            if (reverse)
            {
                for (int i = SharedPointXs.Count -1; i > 0 ; i--)
                {
                    var navi = new Route(SharedNetName, SharedPointXs[i], SharedPointYs[i], SharedPointXs[i - 1], SharedPointYs[i - 1], SharedLineThickness, captype, SharedLayer);
                    ret.Add(navi);
                    navi.ParentData = this;
                }
            }
            else
            {
                for (int i = 0; i < SharedPointXs.Count - 1; i++)
                {
                    var route = new Route(SharedNetName, SharedPointXs[i], SharedPointYs[i], SharedPointXs[i + 1], SharedPointYs[i + 1], SharedLineThickness, captype, SharedLayer);
                    ret.Add(route);
                    route.ParentData = this;
                }
            }

            return ret;
        }

        public override bool IsHaveLengthLine()
        {
            if (PointX.Count != 0)
            {
                var x = PointX.First();
                var y = PointY.First();

                for (int i = 1; i < PointX.Count; i++)
                {
                    if (PointX[i] != x)
                        return true;
                    if (PointY[i] != y)
                        return true;
                }
            }

            return false;
        }

        public override long GetLength()
        {
            long length = 0;
            for (int i = 0; i < PointX.Count - 1; i++)
            {
                length += Math.Instance.Diagonal
                            (
                                PointX[i], PointY[i],
                                PointX[i + 1], PointY[i + 1],
                                true
                            );
            }
            return length;
        }

        public override bool IsOnLine(PointL p)
        {
            for (int i = 0; i < PointX.Count - 1; i++)
            {
                var cross = Calc.CrossTest.Instance.CheckOnLine
                (
                    PointX[i    ], PointY[i   ],
                    PointX[i + 1], PointY[i + 1],
                    p.X, p.Y
                );

                if (cross)
                    return true;
            }

            return false;
        }

        public static PolyRoute CreateFromPoints(PolyRoute baseRoute, List<PointL> points)
        {
            var ret = new PolyRoute(baseRoute.netNameField, baseRoute.lineThicknessField, baseRoute.SharedLineCap, baseRoute.layerField);

            foreach (var point in points)
            {
                ret.PointX.Add(point.X);
                ret.PointY.Add(point.Y);
            }

            return ret;
        }

        public List<PolyRoute> SplitByPoints(List<PointL> points)
        {
            var ret = new List<PolyRoute>();
            var work = new PolyRoute(NetName, LineThickness, SharedLineCap, Layer);
            ret.Add(work);
            work.PointX.Add(PointX[0]);
            work.PointY.Add(PointY[0]);
            for (int p0 = 0; p0 < PointX.Count - 1; p0++)
            {
                var sx = PointX[p0];
                var sy = PointY[p0];
                var ex = PointX[p0 + 1];
                var ey = PointY[p0 + 1];

                var fitp = new List<PointL>();
                foreach (var p in points)
                {
                    if (Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(sx, sy, ex, ey, p.X, p.Y))
                    {
                        fitp.Add(p);
                    }
                }

                if (fitp.Count >= 1)
                {
                    fitp.Sort(Renrano.Utility.Collection.PointLDistanceComparer.Instance(new PointL(sx, sy)));
                    for (int i = 0; i < fitp.Count; i++)
                    {
                        var fp = fitp[i];
                        if (sx == fp.X && sy == fp.Y) continue;
                        work.PointX.Add(fp.X);
                        work.PointY.Add(fp.Y);
                        work = new PolyRoute(NetName, LineThickness, SharedLineCap, Layer);
                        ret.Add(work);
                        work.PointX.Add(fp.X);
                        work.PointY.Add(fp.Y);
                    }
                    if (work.GetEndPoint() != new PointL(ex, ey))
                    {
                        work.PointX.Add(ex);
                        work.PointY.Add(ey);
                    }
                }
                else
                {
                    work.PointX.Add(ex);
                    work.PointY.Add(ey);
                }
            }
            var ret2 = new List<PolyRoute>();
            foreach (var pr in ret.ToArray())
            {
                if (pr.SharedPointXs.Count > 1)
                {
                    ret2.Add(pr);
                }
            }

            return ret2;
        }

        #region 線分から対応するClearanceVectors等を取得する
        public LISTXY[] GetDrawData()
        {
            CacheIfNeeded();
            return _drawData;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
		[ProtoBuf.ProtoIgnore()]
        LISTXY[] _drawData = null;

        void CacheIfNeeded()
        {
            if (!_doRecalcLineSegments) return;
            _drawData = GetClearanceVectors(lineThicknessField,
                                            0, PointX,
                                            PointY);
        }
        #endregion

        public override void ReTargetMultiSelect()
        {
            //軌跡は枚数固定では黒なので、エリアとして参照は取らせない。
            if (((ulong)HandleType).BitCount() > 1)
                HandleType &= ~ItemHandleType.Area;
        }
        #region static
        public static PointL[] GetRectLines
            (
				 long thickness, long clearance,
				 IList<long> xs, IList<long> ys,
				bool extendEdge = false
			)
        {
            long oitOffsetAmount = thickness / 2 + clearance;
            if (extendEdge)
            {
                clearance = clearance + thickness / 2;
            }

            var points = new List<PointL>();
			for (int n = 0; n < xs.Count; ++n)
			{
				points.Add(new PointL(xs[n], ys[n]));
            }
            points = Math.BondPoint(points, true, 0);

            //0距離線（線なしと同義）では計算できないので除外
            if (points.Count >= 2)
            {
                if (points.Count != 2 || points[0] != points[1])
                {
                    var outlines = new List<Pair<PointL, PointL>>();
                    var innerlines = new List<Pair<PointL, PointL>>();

                    //各線分の外周を取る
                    for (int n = 0; n < points.Count - 1; ++n)
                    {
                        var segmentStart = points[n];
                        var segmentEnd = points[n + 1];
                        var segmentAngle = Math.Instance.GetAngleOfRightAngledTriangle(segmentStart, segmentEnd);

                        var anglePlus90 = Math.Instance.NormalizeAngle(segmentAngle + 90 * 1000000000L);
                        var anglePlus270 = Math.Instance.NormalizeAngle(segmentAngle + 270 * 1000000000L);


                        var outLine90P = Math.Instance.GetPointOfRightAngledTriangle(PointL.Zero, oitOffsetAmount, anglePlus90, false);
                        var outLineStart90P = segmentStart + outLine90P;
                        var outLineEnd90P = segmentEnd + outLine90P;
                        var outLine270P = Math.Instance.GetPointOfRightAngledTriangle(PointL.Zero, oitOffsetAmount, anglePlus270, false);
                        var outLineStart270P = segmentStart + outLine270P;
                        var outLineEnd270P = segmentEnd + outLine270P;

                        outlines.Add(new Pair<PointL, PointL>(outLineStart90P, outLineEnd90P));
                        innerlines.Add(new Pair<PointL, PointL>(outLineStart270P, outLineEnd270P));
                    }

                    //連続した線分の接続部分を外周と交点にする
                    var oneAngleOfFirstLineL = Math.Instance.GetAngleOfRightAngledTriangle(points[1], points[0]);
                    var oneAngleOfFirstLineLPlus = Math.Instance.NormalizeAngle(oneAngleOfFirstLineL + 90 * 1000000000L);
                    var lastAngleOfLastLine = Math.Instance.GetAngleOfRightAngledTriangle(points[points.Count - 2], points[points.Count - 1]);
                    var lastAngleOfLastLineMinus = Math.Instance.NormalizeAngle(lastAngleOfLastLine + 270 * 1000000000L);

                    //01
                    PointL firstVertexOf01;
                    if (clearance == 0) firstVertexOf01 = points[0];
                    else firstVertexOf01 = Math.Instance.GetPointOfRightAngledTriangle(points[0], clearance, oneAngleOfFirstLineL, false);

                    PointL firstVertexOf00 = Math.Instance.GetPointOfRightAngledTriangle(firstVertexOf01, oitOffsetAmount, oneAngleOfFirstLineLPlus, false);

                    long cpx, cpy;
                    if (Calc.CrossTest.Instance.LineToLine
                        (
                            outlines[0].Type1, outlines[0].Type2,
                            firstVertexOf01, firstVertexOf00,
                            default(HiAccuracyCrossTest.CheckOnLineType),
                            out cpx, out cpy
                        ))
                    {
                        outlines[0].Type1 = new PointL(cpx, cpy);
                    }
                    if (Calc.CrossTest.Instance.LineToLine
                        (
                            innerlines[0].Type1, innerlines[0].Type2,
                            firstVertexOf01, firstVertexOf00,
                            default(HiAccuracyCrossTest.CheckOnLineType),
                            out cpx, out cpy
                        ))
                    {
                        innerlines[0].Type1 = new PointL(cpx, cpy);
                    }

                    //11
                    PointL lastVertexOf01;
                    if (clearance == 0) lastVertexOf01 = points[points.Count - 1];
                    else lastVertexOf01 = Math.Instance.GetPointOfRightAngledTriangle(points[points.Count - 1], clearance, lastAngleOfLastLine, false);

                    PointL lastVertexOf00 = Math.Instance.GetPointOfRightAngledTriangle(lastVertexOf01, oitOffsetAmount, lastAngleOfLastLineMinus, false);
                    if (Calc.CrossTest.Instance.LineToLine
                        (
                            outlines[outlines.Count - 1].Type1, outlines[outlines.Count - 1].Type2,
                            lastVertexOf01, lastVertexOf00,
                            default(HiAccuracyCrossTest.CheckOnLineType),
                            out cpx, out cpy
                        ))
                    {
                        outlines[outlines.Count - 1].Type2 = new PointL(cpx, cpy);
                    }
                    if (Calc.CrossTest.Instance.LineToLine
                        (
                            innerlines[innerlines.Count - 1].Type1, innerlines[innerlines.Count - 1].Type2,
                            lastVertexOf01, lastVertexOf00,
                            default(HiAccuracyCrossTest.CheckOnLineType),
                            out cpx, out cpy
                        ))
                    {
                        innerlines[innerlines.Count - 1].Type2 = new PointL(cpx, cpy);
                    }

                    foreach (var p in outlines.ToArray())
                    {
                        if (p.Type1 == p.Type2)
                            outlines.Remove(p);
                    }
                    foreach (var p in innerlines.ToArray())
                    {
                        if (p.Type1 == p.Type2)
                            innerlines.Remove(p);
                    }

                    if (outlines.Count == 0 || innerlines.Count == 0)
                        return null;

                    var _outlines = new List<Pair<PointL, PointL>>();
                    var _innerlines = new List<Pair<PointL, PointL>>();
                    foreach (var outline in outlines)
                    {
                        _outlines.Add(new Pair<PointL, PointL>(outline.Type1, outline.Type2));
                    }
                    foreach (var innerline in innerlines)
                    {
                        _innerlines.Add(new Pair<PointL, PointL>(innerline.Type1, innerline.Type2));
                    }
                    var lineListArray = new Pair<List<Pair<PointL, PointL>>, List<Pair<PointL, PointL>>>[] { new Pair<List<Pair<PointL, PointL>>, List<Pair<PointL, PointL>>>(outlines, _outlines), new Pair<List<Pair<PointL, PointL>>, List<Pair<PointL, PointL>>>(innerlines, _innerlines) };

                    foreach (var element in lineListArray)
                    {

                        var lines = element.Type1;
                        var _lines = element.Type2;

                        for (int i = 0; i < lines.Count - 1; ++i)
                        {
                            CrossTest.Instance.LineToLine
                            (
                                _lines[i].Type1, _lines[i].Type2,
                                _lines[i + 1].Type1, _lines[i + 1].Type2,
                                default(HiAccuracyCrossTest.CheckOnLineType),
                                out long _cpx, out long _cpy
                            );


                            var line = lines[i];
                            var nextLine = lines[i + 1];

                            line.Type2 = new PointL(_cpx, _cpy);
                            nextLine.Type1 = new PointL(_cpx, _cpy);
                        }

                    }

                    var ret = new List<PointL>();

                    var innerlinesLine = innerlines.Type1s().ToList();
                    innerlinesLine.Add(innerlines[innerlines.Count - 1].Type2);

                    var outlinesLine = outlines.Type2s().ToList();
                    outlinesLine.Reverse();
                    outlinesLine.Add(outlines[0].Type1);

                    innerlinesLine = Math.CutLoops(innerlinesLine, 1);
                    outlinesLine = Math.CutLoops(outlinesLine, 1);

                    ret.AddRange(innerlinesLine);
                    ret.AddRange(outlinesLine);

                    return ret.ToArray();
                }
            }

            return null;
        }
        public static LISTXY[] GetClearanceVectors(long thickness, long clearance, IList<long> xs, IList<long> ys, bool extendEdge = false)
        {
            var lls = GetRectLines(thickness, clearance, xs, ys, extendEdge);

            if (lls == null) return new LISTXY[] { };

            var ab = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (var ll in lls)
            {
                ab.AddPoint(ll);
            }

            var area = ab.Build();


            var lv = new Vectors();
            var _vss = new List<Vectors>() { lv };

            for (int n = 0; n < lls.Length; ++n)
            {
                lv.Add(new VectorLine(lls[n], lls[n.GetLoopInc(lls.Length)]));
            }

            var __vs = SplitDataCommand.Instance.Split
                (
                    area,
                    new IVectorsList(_vss),
                    true,
                    false,
                    false
                );

            var _vs = OutlineToCopperCommand.Instance.CreateCoppers(__vs, OutlineToCopperCommand.MargeType.MaxArea, true);

            var vs = new List<LISTXY>();
            foreach (var v in Vectors.CreateVectorsSets(_vs))
            {
                var copper = new LISTXY(v.Type1);

                var _cuts = new List<LISTXY>();
                foreach (var _v in v.Type2)
                {
                    _cuts.Add(new LISTXY(_v));
                }

                var nv = GeometryShape.ConnectCopperAndCutouts(copper, _cuts);

                vs.Add(nv);
            }

            return vs.ToArray();
        }

        public List<AbstractPathVertex> ToOnePath()
        {
            return this.GetClearanceVectors(layerField).ToPathVertex(true);
        }

        public List<List<AbstractPathVertex>> ToOnePathes()
        {
            var ones = new List<List<AbstractPathVertex>>();
            GetClearanceVectors(LineThickness, 0, PointX, PointY);

            foreach (var _result in GetClosedClearanceVectors(layerField, 0))
            {
                ones.Add(AbstractVoid.ToOnePath(_result, new List<Vectors>()));
            }

            return ones;
        }

        public override List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            return GetClosedClearanceVectors(layer, clearance, false);
        }

        public List<Vectors> GetClosedClearanceVectors(int layer, long clearance, bool extendEdge = false)
        {
	        var lls = GetClearanceVectors(LineThickness, clearance, PointX, PointY, extendEdge);


	        var ret = new List<Vectors>();
			foreach (var ls in lls)
			{
				var vs = new Vectors();
                ret.Add(vs);
                for (int n = 0; n < ls.PointX.Length; ++n)
                {
                    vs.Add
                        (
                            new VectorLine
                            (
                                ls.PointX[n], ls.PointY[n],
                                ls.PointX[n.GetLoopInc( ls.PointX.Length)], ls.PointY[n.GetLoopInc( ls.PointX.Length)]
                            )
                        );
                }
            }

            return ret;
        }

        #endregion

        public override PointL CenterPoint()
        {
            var x = 0L;
            var y = 0L;
            for (int i = 0; i < PointX.Count; i++)
            {
                x += PointX[i];
            }
            x /= PointX.Count;

            for (int i = 0; i < PointY.Count; i++)
            {
                y += PointY[i];
            }
            y /= PointY.Count;

            return new PointL(x, y);
        }

        public override PointLClass CenterPointClass()
        {
            var x = 0L;
            var y = 0L;
            for (int i = 0; i < SharedPointXs.Count; i++)
            {
                x += SharedPointXs[i];
            }
            x /= SharedPointXs.Count;

            for (int i = 0; i < SharedPointYs.Count; i++)
            {
                y += SharedPointYs[i];
            }
            y /= SharedPointYs.Count;

            return new PointLClass(x, y);
        }

        public override void Move(long moveX, long moveY)
        {
            ClearCache();
            for (int i = 0; i < PointX.Count; ++i)
            {
                PointX[i] = PointX[i] + moveX;
                PointY[i] = PointY[i] + moveY;
            }
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            ClearCache();
            RotateObject(this, origin, new[] { EditTargets.Points });
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            ClearCache();
            RotateObject(this, origin, new[] { EditTargets.Points }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            ClearCache();
            MirrorObject(this, origin, new[] { EditTargets.Points }, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            ClearCache();
            MirrorObject(this, origin, new[] { EditTargets.Points }, true);
        }

        protected override void RecalcArea()
        {
            long left = 0;
            long bottom = 0;
            long right = 0;
            long top = 0;

            bool first = true;
            for (int i = 0; i < PointX.Count; ++i)
            {
                if (first || left > PointX[i]) left = PointX[i];
                if (first || right < PointX[i]) right = PointX[i];

                if (first || bottom > PointY[i]) bottom = PointY[i];
                if (first || top < PointY[i]) top = PointY[i];
                if (first) first = false;
            }

            var _cachedGetArea_Coordinate = new RectangleLClass(left, bottom, right - left, top - bottom);
            var _cachedGetArea_Shape = (RectangleL)_cachedGetArea_Coordinate;
            _cachedGetArea_Shape.X -= LineThickness / 2;
            _cachedGetArea_Shape.Y -= LineThickness / 2;
            _cachedGetArea_Shape.Width += LineThickness;
            _cachedGetArea_Shape.Height += LineThickness;

            this._cachedGetArea_Coordinate = _cachedGetArea_Coordinate;
            this._cachedGetArea_Shape = (RectangleLClass)_cachedGetArea_Shape;
        }

        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return PCBElectricalClearanceType.Route;
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return PCBSameNetClearanceType.Route;
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawPolyRoute(this, state);
        }

        public PolyRoute()
        {
        }

        private string netNameField;

        private RaiseEventList<long> pointXField;

        private RaiseEventList<long> pointYField;

        private long lineThicknessField;

        private int layerField;

		/// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NetName
		{
            get
            {
                return this.netNameField;
            }
            set
            {
                if ((this.netNameField == null) || (this.netNameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointX")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public RaiseEventList<long> PointX
        {
            get
            {
                if (this.pointXField == null)
                {
                    this.pointXField = new RaiseEventList<long>();
                    this.OnAfterPropertyChanged("pointXField", this);
                }
                return this.pointXField;
            }
            set
            {
                if ((this.pointXField == null) || (this.pointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointY")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public RaiseEventList<long> PointY
        {
            get
            {
                if (this.pointYField == null)
                {
                    this.pointYField = new RaiseEventList<long>();
                    this.OnAfterPropertyChanged("pointYField", this);
                }
                return this.pointYField;
            }
            set
            {
                if ((this.pointYField == null) || (this.pointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        /// <remarks/>
		[System.Runtime.Serialization.DataMemberAttribute()]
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
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                if ((this.layerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }
    }
}
#pragma warning restore 1591
