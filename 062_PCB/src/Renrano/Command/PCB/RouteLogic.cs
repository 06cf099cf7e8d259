/*
 * Routing helpers for a PCB editor. They find where a route, arc or via has to stop in front of
 * obstacle clearance outlines, and how far a straight route can be shifted sideways before it hits
 * one. They also build temporary route nodes from existing tracks, check net-class and
 * differential-pair length rules, insert length-tuning bumps into routes, and find nearest or
 * orthogonal points on items. Obstacle queries go through window.ClearanceMap and the
 * ClearanceAccesser. The public GetHitEndPoint overloads collect intersection points, and the
 * private overload picks the one nearest the start and can snap it to the grid. Shared state is
 * window.TempDataManager, window.Environment.IgnoreAndMustBeDeletedIds and a per-copper clearance
 * cache in TempEnv, which these methods fill, trim and mark in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Math = Renrano.Utility.Math;
using Rectangle = Renrano.Data.PCB.Rectangle;

namespace Renrano.Command.PCB
{

    /// <summary>
    /// コマンドが使用するロジックを提供するクラスです。
    /// <para>この処理は実装に変更があった時以外は実行する度に値が変わってはいけない不変的なメソッドのみとすることを推奨します。</para>
    /// </summary>
    public class RouteLogic
    {
        #region シングルトンパターン

        /// <summary>
        /// Lazily created on the first read of Instance; every other member shown is static.
        /// </summary>
        private static RouteLogic instance;

        /// <summary>
        /// Private so that Instance is the only place an object is created.
        /// </summary>
        private RouteLogic()
        {

        }

        /// <summary>
        /// RouteLogicクラスのインスタンスを取得します。
        /// </summary>
        public static RouteLogic Instance
        {
            get
            {
                // Built on the first read and returned unchanged on later reads.
                if (instance == null)
                {
                    instance = new RouteLogic();
                }
                return instance;
            }
        }

        #endregion
        #region ラインの当たり判定
        /// <summary>
        /// 線分が衝突している始点・終点を示す座標を取得します。
        /// </summary>
        public static Pair<HitState, PointL> GetHitEndPoint(IPCBDataCore window, ClearanceAccesser clearanceAccesser, AbstractData obj, PointL sp, int x, int y)
        {
            #region 線分
            // A straight route is tested as its own segment, with half its line width added to
            // each obstacle clearance; the sp argument is not used in this branch or the arc
            // branch.
            if (obj is Route route)
            {
                return GetHitEndPoint(window, clearanceAccesser, obj, obj.SharedLayer, new VectorLine(obj.SharedStartPointX, obj.SharedStartPointY,
                    obj.SharedEndPointX, obj.SharedEndPointY), obj.SharedLineThickness / 2, obj.GetStartPoint(), obj.GetEndPoint(), x, y);
            }
            #endregion
            #region 円弧
            else if (obj is ArcRoute ar)
            {
                // An arc is tested as a VectorArc from its centre, radius, start, end and
                // direction, again widened by half the line width.
                return GetHitEndPoint(window, clearanceAccesser, obj, obj.SharedLayer, new VectorArc(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartPointX, obj.SharedStartPointY,
                    obj.SharedEndPointX, obj.SharedEndPointY, obj.SharedIsClockwise), obj.SharedLineThickness / 2, obj.GetStartPoint(), obj.GetEndPoint(), x, y);
            }
            else if (obj is ViaStack vs)
            {
                // A via spans several layers, so its pad and drill are tested on every layer in
                // its layer length.
                LayerLength layers = obj.GetLayerLength();
                // Gathers Hit points from every layer and from both pad and drill; the nearest one
                // to sp is returned at the end.
                List<PointL> points = new List<PointL>();
                AbstractDrill drill = obj.SharedDrill;
                foreach (var layer in layers.GetLayerIndexs(window.Environment.LayerSetting))
                {
                    AbstractPad pad;
                    // The pad is looked up per layer, so each layer is tested with that layer's
                    // pad diameter.
                    pad = (obj as PadStack).GetPad(layer, StringTable.GetString(13790));
                    // The via is swept along the line from sp to its own centre, with the pad
                    // radius as the half-width, so a via being dragged is stopped on its way.
                    Pair<HitState, PointL> r1 = GetHitEndPoint(window, clearanceAccesser, pad, layer, new VectorLine(sp.X, sp.Y, obj.SharedPointX, obj.SharedPointY), pad.SharedDiameter / 2, sp, obj.CenterPoint(), x, y);
                    if (r1 != null)
                    {
                        // A Contained result (blocked at sp) is returned at once and ends the
                        // layer loop; only Hit results are kept for comparison.
                        if (r1.Type1 == HitState.Hit) points.Add(r1.Type2);
                        else return r1;
                    }
                    //ドリル
                    Pair<HitState, PointL> r2 = GetHitEndPoint(window, clearanceAccesser, drill, layer, new VectorLine(sp.X, sp.Y, obj.SharedPointX, obj.SharedPointY), drill.SharedDiameter / 2, sp, obj.CenterPoint(), x, y);
                    if (r2 != null)
                    {
                        if (r2.Type1 == HitState.Hit) points.Add(r2.Type2);
                        else return r2;
                    }
                }
                // No layer produced a hit, so the via can move all the way.
                if (points.Count == 0) return null;
                else if (points.Count >= 2)
                {
                    // Ordering by distance from sp makes First the closest stop across all layers.
                    points.Sort(PointLDistanceComparer.Instance(sp));
                }
                return new Pair<HitState, PointL>(HitState.Hit, points.First());

            }
            #endregion
            // Item types other than Route, ArcRoute and ViaStack are never tested.
            return null;
        }

        /// <summary>
        /// 線分が衝突している始点・終点を示す座標を取得します。
        /// </summary>
        /// <param name="window">ウィンドウです。</param>
        /// <param name="clearanceAccesser">クリアランスの取得に使用します。</param>
        /// <param name="obj">線分・円弧を与えます。</param>
        /// <param name="layer">判定するレイヤーを与えます。</param>
        /// <param name="objClearance">判定に使用するベクタを与えます。</param>
        /// <param name="th">線幅の半分を与えます。</param>
        /// <param name="sp">線分・円弧の始点や中心点を示す座標を与えます。</param>
        /// <param name="ep">線分・円弧の終点を示す座標を与えます。</param>
        /// <param name="x">マウスポインタのx座標を与えます。</param>
        /// <param name="y">マウスポインタのy座標を与えます。</param>
        /// <returns></returns>
        public static Pair<HitState, PointL> GetHitEndPoint(IPCBDataCore window, ClearanceAccesser clearanceAccesser, AbstractData obj, int layer, AbstractVector objClearance, long th, PointL sp, PointL ep, int x, int y)
        {
            // A zero-length sweep has nothing to test, so it never blocks.
            if (sp == ep) return null;
            // A set, so that the same intersection found on several obstacles is kept once.
            HashSet<PointL> points = new HashSet<PointL>();
            //当たり判定に使用するアイテムが接続点に触れていた場合、処理を行う
            PointL mouse = window.GetLogicPoint(new Point(x, y));
            List<ConnectionPoint> conps = new List<ConnectionPoint>();
            foreach (var conp in window.DataManager.Objects.ConnectionPointIDs)
            {
                ConnectionPoint conpInstance = window.DataManager.Objects[conp] as ConnectionPoint;
                if (mouse == conpInstance.CenterPoint()) conps.Add(conpInstance);
            }
            // Candidates are objects that ClearanceMap reports in the same area as obj on this
            // layer.
            foreach (AbstractData p in window.ClearanceMap.GetObjectsWithinTheSameArea(obj, false, layer))
            {
                // Items of the same net never block each other here.
                if (p.SharedNetName == obj.SharedNetName) continue;
                //もしも同一レイヤーの同一ネットクラスターに接続点が入っていたら除外して当たり判定を行う
                if (conps.Count > 0)
                {
                    bool exists = false;
                    foreach (var conphit in conps)
                    {
                        // An obstacle is ignored when a connection point under the cursor, on this
                        // layer, lists both the obstacle's net and obj's net, so a route can be
                        // finished on such a point.
                        if (conphit.Layer == layer && conphit.NetNames.Contains(p.SharedNetName) && conphit.NetNames.Contains(obj.SharedNetName))
                        {
                            exists = true;
                            break;
                        }
                    }
                    // The obstacle belongs to an allowed connection, so it is skipped.
                    if (exists) continue;
                }
                // Items that are themselves being edited, and so sit in the temporary data, are
                // not obstacles.
                if (window.TempDataManager.Objects.AllObjectsContainsKey(p.ID)) continue;
                // A null clearance means no rule applies between the two items, so the item is
                // skipped.
                long? th2 = clearanceAccesser.GetClearance(obj, p, layer);
                if (th2.HasValue)
                {
                    // The outline is grown by clearance plus half width; for example, a clearance
                    // of 200 and a half width of 100 give an outline grown by 300.
                    long thickness = th2.Value + th;
                    // The private overload adds crossing points to points; a non-null result is a
                    // Contained stop, which ends the search immediately.
                    Pair<HitState, PointL> h = GetHitEndPoint(window, sp, objClearance, points, p, layer, thickness, obj.ItemType == PCBItemType.ArcRoute);
                    if (h != null)
                        return h;
                }
            }
            // The nearest of all collected points is chosen, and snapped if the setting asks for
            // it.
            return points.Count > 0 ? GetHitEndPoint(window, obj, sp, ep, points) : null;
        }
        /// <summary>
        /// Stop test for a straight route against a given list of items, each treated as the
        /// straight segment between its start and end points.
        /// </summary>
        public static Pair<HitState, PointL> GetHitEndPoint
            (IPCBDataCore window, long margin, long maxThickness, AbstractData obj, IEnumerable<AbstractData> checkObjects)
        {
            // The margin is the gap plus the full line thickness.
            margin += maxThickness;
            // Only items whose area touches this margin-adjusted area are intersected.
            RectangleLClass area = obj.GetArea().ToMargin(-margin);
            // The route is extended past its end by the margin, along its own angle, so that items
            // just beyond the end are found.
            PointL AffectArea = Math.Instance.GetPointOfRightAngledTriangle(obj.SharedStartPointX, obj.SharedStartPointY, obj.GetLength() + margin, obj.GetLineAngle(), false);
            VectorLine line = new VectorLine(obj.SharedStartPointX, obj.SharedStartPointY, AffectArea.X, AffectArea.Y);
            // Vector of length margin along the route angle; subtracting it pulls each crossing
            // back by the margin toward the start.
            PointL vec = Math.Instance.GetPointOfRightAngledTriangle(0, 0, margin, obj.GetLineAngle(), false);
            HashSet<PointL> points = new HashSet<PointL>();

            foreach (AbstractData i in checkObjects)
            {
                if (i.GetArea().IsHit(area))
                {
                    CrossTest.Instance.LineToLine(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY, i.SharedStartPointX, i.SharedStartPointY, i.SharedEndPointX, i.SharedEndPointY, HiAccuracyCrossTest.CheckOnLineType.LineToLine, out long rx, out long ry);
                    if (CrossTest.Instance.CheckOnLine(line.StartPointX, line.StartPointY, line.EndPointX, line.EndPointY, rx, ry) && CrossTest.Instance.CheckOnLine(i.SharedStartPointX, i.SharedStartPointY, i.SharedEndPointX, i.SharedEndPointY, rx, ry))
                    {
                        // Example: with a route of length 1000 and a margin of 300, the test line
                        // is 1300 long, and a crossing 1100 from the start gives a stop point 800
                        // from the start.
                        points.Add(new PointL(rx - vec.X, ry - vec.Y));
                    }
                }
            }
            if (points.Count > 0)
            {
                // The nearest crossing to the route's start is chosen by the private overload.
                return GetHitEndPoint(window, obj, obj.GetStartPoint(), obj.GetEndPoint(), points);
            }
            return null;
        }
        /// <summary>
        /// Picks the crossing nearest sp and, when keep-on-snap is set, moves it onto a grid line
        /// along the route. It returns Contained when the result equals sp and Hit otherwise.
        /// </summary>
        private static Pair<HitState, PointL> GetHitEndPoint(IPCBDataCore window, AbstractData obj, PointL sp, PointL ep, IEnumerable<PointL> hitPoints)
        {
            // With a single point, the sort is skipped and that point is used.
            PointL dir = hitPoints.First();
            if (hitPoints.Count() >= 2)
            {
                List<PointL> gap = hitPoints.ToList();
                gap.Sort(PointLDistanceComparer.Instance(sp));
                dir = gap.First();
            }
            if (window.Environment.PCBRouteSetting.KeepOnSnapDuringInterpolation)
            {
                // a1 and a2 are what SlashPoint gives for dir on the current snap step and grid
                // offset.
                long a1 = PCBCoordinatesConverter.Instance.SlashPoint(dir.X, window.Environment.GridSetting.CurrentSnapStep.X, window.Environment.GridSetting.CurrentGridOffset.X);
                long a2 = PCBCoordinatesConverter.Instance.SlashPoint(dir.Y, window.Environment.GridSetting.CurrentSnapStep.Y, window.Environment.GridSetting.CurrentGridOffset.Y);
                // Direction of the route, kept as double for the slope ratios used below.
                double dx = (double)ep.X - (double)sp.X;
                double dy = (double)ep.Y - (double)sp.Y;
                // When the route runs toward decreasing X (or Y), the grid value is moved one snap
                // step further in that axis.
                if (dx < 0) a1 += window.Environment.GridSetting.CurrentSnapStep.X;
                if (dy < 0) a2 += window.Environment.GridSetting.CurrentSnapStep.Y;
                // An arc can't be moved along its slope, so a vertical and a horizontal ray are
                // cast from the grid point and intersected with the arc instead.
                if (obj.ItemType == PCBItemType.ArcRoute)
                {
                    List<Pair<long[], long[]>> hitObjs = new List<Pair<long[], long[]>>();
                    if (CrossTest.Instance.LineToArc(a1, a2, a1, a2 + 1000000000, obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartAngle, obj.SharedEndAngle, false, out long[] line1, out long[] line2))
                    {
                        hitObjs.Add(new Pair<long[], long[]>(line1, line2));
                    }
                    if (CrossTest.Instance.LineToArc(a1, a2, a1 + 1000000000, a2, obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, obj.SharedStartAngle, obj.SharedEndAngle, false, out long[] line3, out long[] line4))
                    {
                        hitObjs.Add(new Pair<long[], long[]>(line3, line4));
                    }

                    // Keeps the crossing that lies earliest along the arc's sweep from its start
                    // angle.
                    PointL? stopedPoint = null;
                    long stopedAngle = 0;
                    long startAngle = obj.SharedStartAngle;
                    // Total sweep of the arc in its own direction; crossings beyond it are outside
                    // the arc.
                    long arcAngle = ArcMath.GetDistanceAngleStartToEnd(startAngle, obj.SharedEndAngle, obj.SharedIsClockwise);
                    foreach (var hitObj in hitObjs)
                    {
                        for (int i = 0; i < hitObj.Type1.Length; i++)
                        {
                            PointL xy1 = new PointL(hitObj.Type1[i], hitObj.Type2[i]);
                            //始点終点近似を修正
                            if (xy1.IsSame(obj.GetStartPoint()))
                            {
                                // Close matches are replaced by the exact start or end point, so
                                // the angle measured from the centre is exact.
                                xy1 = obj.GetStartPoint();
                            }
                            else if (xy1.IsSame(obj.GetEndPoint()))
                            {
                                xy1 = obj.GetEndPoint();
                            }
                            //中心点から見た交差点の角度
                            long pointToAngle = Math.Instance.GetAngleOfRightAngledTriangle(obj.CenterPoint(), xy1);
                            //始点から交差点までの角度
                            long line1Angle = ArcMath.GetDistanceAngleStartToEnd(startAngle, pointToAngle, obj.SharedIsClockwise);
                            //円弧内に入っていないものは求めない
                            if (arcAngle < line1Angle) continue;
                            // A smaller angular distance from the start means the crossing comes
                            // earlier along the arc.
                            if (!stopedPoint.HasValue || stopedAngle > line1Angle)
                            {
                                stopedAngle = line1Angle;
                                stopedPoint = xy1;
                            }
                        }
                    }
                    if (stopedPoint.HasValue)
                    {
                        // With no crossing inside the sweep, the arc stops at its start point
                        // instead.
                        dir = stopedPoint.Value;
                    }
                    else dir = obj.GetStartPoint();
                }
                else if (dx == 0)
                {
                    // A vertical route keeps the hit X and takes the grid Y.
                    dir = new PointL(dir.X, a2);
                }
                else if (dy == 0)
                {
                    // A horizontal route keeps the hit Y and takes the grid X.
                    dir = new PointL(a1, dir.Y);
                }
                else
                {
                    // Candidate 1 lies on the route's line at x = a1, and candidate 2 at y = a2.
                    // The one closer to the raw hit wins. Example: sp (0,0), ep (100,50), a1 = 40,
                    // a2 = 10 give candidates (40,20) and (20,10), and a hit at (43,21) picks
                    // (40,20).
                    long GapCandidate1X = a1;
                    long GapCandidate1Y = sp.Y + (long)(dy / dx * (GapCandidate1X - sp.X));
                    long Gap2Y = a2;
                    long Gap2X = sp.X + (long)(dx / dy * (Gap2Y - sp.Y));
                    if (Math.Instance.Diagonal(dir.X, dir.Y, GapCandidate1X, GapCandidate1Y, true) < Math.Instance.Diagonal(dir.X, dir.Y, Gap2X, Gap2Y, true))
                    {
                        dir = new PointL(GapCandidate1X, GapCandidate1Y);
                    }
                    else
                    {
                        dir = new PointL(Gap2X, Gap2Y);
                    }
                }
            }
            // A stop point equal to the start means the item cannot move at all.
            if (sp == dir)
            {
                return new Pair<HitState, PointL>(HitState.Contained, dir);
            }
            return new Pair<HitState, PointL>(HitState.Hit, dir);
        }
        #endregion
        #region ルートの距離情報操作
        /// <summary>
        /// Sums the lengths of the dictionary's objects through the overload below.
        /// </summary>
        public static long CalcRouteLength(AbstractDataDictionary dic)
        {
            return CalcRouteLength(dic.Objects);
        }
        /// <summary>
        /// Adds GetLength of each object; an empty sequence gives 0.
        /// </summary>
        public static long CalcRouteLength(IEnumerable<AbstractData> objs)
        {
            long length = 0;
            foreach (AbstractData p in objs)
            {
                length += p.GetLength();
            }
            return length;
        }
        #endregion
        #region 平行移動
        /// <summary>
        /// Result kind of the parallel-shift test: ContainedEndPoint when the path swept by the end
        /// point crosses an obstacle outline, Hit otherwise.
        /// </summary>
        public enum ContainedState
        {
            Hit,
            ContainedEndPoint
        }
        /// <summary>
        /// Result kind of the end-point tests: Hit carries a stop point, Contained means the item
        /// is blocked where it starts.
        /// </summary>
        public enum HitState
        {
            Hit,
            Contained
        }
        /// <summary>
        /// 線分を平行移動した時に衝突する位置までの移動量を取得します。
        /// </summary>
        /// <param name="window">ウィンドウです。</param>
        /// <param name="clearanceAccesser">クリアランスの取得に使用します。</param>
        /// <param name="route">移動する線分を与えます。</param>
        /// <param name="dx">X移動変位を指し示します。</param>
        /// <param name="dy">Y移動変位を指し示します。</param>
        /// <param name="getMovedLinePointFunc">移動量から移動後の始点・終点を求める関数を与えます。</param>
        /// <param name="depth">再帰回数を指し示します。</param>
        /// <returns></returns>
        public static Pair<PointL, ContainedState> GetHitEndPointParallel(IPCBDataCore window, ClearanceAccesser clearanceAccesser, Route route, long dx, long dy, Func<long, long, Pair<PointL, PointL>> getMovedLinePointFunc, int depth)
        {
            // The route angle is taken from its current endpoints and the recursion starts at
            // depth 0.
            long dn2 = Math.Instance.GetAngleOfRightAngledTriangle(route.SharedStartPointX, route.SharedStartPointY, route.SharedEndPointX, route.SharedEndPointY);
            return GetHitEndPointParallel(window, clearanceAccesser, route, dn2, dx, dy, getMovedLinePointFunc, depth, null);
        }

        /// <summary>
        /// 線分を平行移動した時に衝突する位置までの移動量を取得します。
        /// </summary>
        /// <param name="window">ウィンドウです。</param>
        /// <param name="clearanceAccesser">クリアランスの取得に使用します。</param>
        /// <param name="route">移動する線分を与えます。</param>
        /// <param name="routeAngle">線分の角度を与えます。</param>
        /// <param name="dx">X移動変位を指し示します。</param>
        /// <param name="dy">Y移動変位を指し示します。</param>
        /// <param name="getMovedLinePointFunc">移動量から移動後の始点・終点を求める関数を与えます。</param>
        /// <param name="depth">再帰回数を指し示します。</param>
        /// <param name="sameNetClearance">同一ネットに使用するクリアランスを与えます。</param>
        /// <returns></returns>
        public static Pair<PointL, ContainedState> GetHitEndPointParallel(IPCBDataCore window, ClearanceAccesser clearanceAccesser, Route route, long routeAngle, long dx, long dy, Func<long, long, Pair<PointL, PointL>> getMovedLinePointFunc, int depth, long? sameNetClearance)
        {
            // Obstacles come from ClearanceMap on the route's own layer.
            return GetHitEndPointParallel(window, clearanceAccesser, route, routeAngle, dx, dy, getMovedLinePointFunc, GetObstacleObjects(window, clearanceAccesser, route.Layer), depth, sameNetClearance);
        }

        /// <summary>
        /// 線分を平行移動した時に衝突する位置までの移動量を取得します。
        /// </summary>
        /// <param name="window">ウィンドウです。</param>
        /// <param name="clearanceAccesser">クリアランスの取得に使用します。</param>
        /// <param name="route">移動する線分を与えます。</param>
        /// <param name="routeAngle">線分の角度を与えます。</param>
        /// <param name="dx">X移動変位を指し示します。</param>
        /// <param name="dy">Y移動変位を指し示します。</param>
        /// <param name="getMovedLinePointFunc">移動量から移動後の始点・終点を求める関数を与えます。</param>
        /// <param name="getObstacleObjs">障害物を取得する関数を与えます。</param>
        /// <param name="depth">再帰回数を指し示します。</param>
        /// <param name="sameNetClearance">同一ネットに使用するクリアランスを与えます。</param>
        /// <returns></returns>
        public static Pair<PointL, ContainedState> GetHitEndPointParallel(IPCBDataCore window, ClearanceAccesser clearanceAccesser, Route route, long routeAngle, long dx, long dy, Func<long, long, Pair<PointL, PointL>> getMovedLinePointFunc, Func<AbstractData, IEnumerable<AbstractData>> getObstacleObjs, int depth, long? sameNetClearance)
        {
            // Recursion is limited to depth 100 inclusive; deeper calls return null, which callers
            // treat as no stop.
            int num1 = depth;
            int num2 = 100;
            if (num1 <= num2)
            {
                //最大再帰回数を超えた場合は実行しない
                long gry = route.SharedLineThickness / 2;
                // Layer used both for obstacle lookup and for clearance.
                int layer = route.SharedLayer;
                // The candidate position after the full move (dx, dy).
                Pair<PointL, PointL> ps = getMovedLinePointFunc(dx, dy);
                PointL sp = ps.Type1, ep = ps.Type2;
                // A copy of the route at the moved position, used for net, area and clearance
                // checks.
                Route hitCheckLine = Route.CreateRoute(route, sp, ep, false);
                // Collects obstacle outlines, grown by clearance plus half width, that the moved
                // line crosses or lies inside.
                List<IVectors> vectors = GetVectorsAndFilterObj(window, clearanceAccesser, getObstacleObjs, sameNetClearance, gry, layer, sp, ep, hitCheckLine);
                // No outline is hit, so the method returns null and the move is free.
                if (vectors.Count > 0)
                {
                    // The direction from the route's current start to the moved end tells which
                    // side of the route the move goes.
                    long normalAngle = Math.Instance.GetAngleOfRightAngledTriangle(route.SharedStartPointX, route.SharedStartPointY, ep.X, ep.Y);
                    // normalization is true when that direction lies less than 180000000000 from
                    // routeAngle, measured with the clockwise flag false; it picks the corner used
                    // as the key and the sort order.
                    bool normalization = ArcMath.GetDistanceAngleStartToEnd(routeAngle, normalAngle, false) < 180000000000;
                    // Outlines are rotated by -routeAngle and keyed by a corner of the rotated
                    // bounding box.
                    Dictionary<PointL, Vectors> hitVectors = GetHitVectors(routeAngle, vectors, normalization);

                    // n2 is routeAngle plus 90000000000, normalized; offsets along n2 measure how
                    // far the line has moved sideways.
                    long n2 = Math.Instance.NormalizeAngle(routeAngle + 90000000000);

                    PointL shift = sp;//スナップ近似済み位置

                    // upish is the original start point's offset along n2, found as its distance
                    // from the origin times the cosine of the angle between it and n2.
                    long up = Math.Instance.Diagonal(0, 0, route.StartPointX, route.StartPointY, true);
                    long rdup = Math.Instance.GetAngleOfRightAngledTriangle(0, 0, route.StartPointX, route.StartPointY);
                    long upish = (long)(up * System.Math.Cos(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(rdup - n2))));
                    upish = upish.CorrectError(0);

                    // upish2 is the same offset for the moved start sp.
                    long up2 = Math.Instance.Diagonal(0, 0, shift.X, shift.Y, true);
                    long rdup2 = Math.Instance.GetAngleOfRightAngledTriangle(0, 0, shift.X, shift.Y);
                    long upish2 = (long)(up2 * System.Math.Cos(UnitConverterD.Du2Radian(Math.Instance.NormalizeAngle(rdup2 - n2))));
                    upish2 = upish2.CorrectError(0);

                    // Keys are sorted by Y and reversed for the other side, so First is the first
                    // outline corner met on the moving side.
                    List<PointL> list = hitVectors.Keys.ToList();
                    list.Sort(PointLComparerY.Instance);
                    if (!normalization)
                    {
                        list.Reverse();
                    }
                    // up4 is compared with upish and upish2 below, so it is used as an offset on
                    // the same axis.
                    long up4 = list.First().Y;

                    ContainedState returns = ContainedState.Hit;
                    // Path swept by the end point, from its current place to its moved place.
                    VectorLine line = new VectorLine(route.GetEndPoint(), ep);

                    for (int I_ = 0; I_ < list.Count; ++I_)
                    {
                        var im = hitVectors[list[I_]];
                        // Any outline crossing that path means the end point itself runs into the
                        // obstacle.
                        if (im.GetHit(line, false) != null)
                        {
                            returns = ContainedState.ContainedEndPoint;
                            break;
                        }

                    }

                    // If the obstacle edge and the moved line lie on different sides of the
                    // original offset, the move can't be shortened toward the edge, so a zero move
                    // is returned. Example: upish 0, upish2 50, up4 -20 gives true versus false.
                    if ((upish < upish2) != (upish < up4))
                    {
                        return new Pair<PointL, ContainedState>(new PointL(), returns);
                    }
                    // updown is how far the moved line passes the obstacle edge; pulling the move
                    // back by it along n2 leaves the line on the edge. Example: upish2 50 and up4
                    // 30 give 20.
                    long updown = upish2 - up4;
                    PointL upp = Math.Instance.GetPointOfRightAngledTriangle(0, 0, updown, n2, false);
                    long dx2 = dx - upp.X;
                    long dy2 = dy - upp.Y;

                    PointL newpoint = new PointL();
                    //スナップ単位が大きい時に発生するスナップ終点の重複を防ぐ
                    if (window.Environment.PCBRouteSetting.KeepOnSnapDuringInterpolation)
                    {
                        // Snap correction so the shortened line still lies on a snap point; it is
                        // added to the shortened move.
                        newpoint = GetToOnSnapDxy(new PointL(route.StartPointX + dx2, route.StartPointY + dy2), new PointL(route.EndPointX + dx2, route.EndPointY + dy2), window.Environment.GridSetting.CurrentSnapStep, window.Environment.GridSetting.CurrentGridOffset, normalization);
                        dx2 += newpoint.X;
                        dy2 += newpoint.Y;
                    }
                    // An unchanged move would recurse with the same input, so a zero move is
                    // returned instead.
                    if (dx == dx2 && dy == dy2) return new Pair<PointL, ContainedState>(new PointL(), ContainedState.Hit);
                    Pair<PointL, PointL> newpoints = getMovedLinePointFunc(dx2, dy2);
                    long pl1 = Math.Instance.GetAngleOfRightAngledTriangle(newpoints.Type1, newpoints.Type2);
                    // The shortened move must keep the line's angle; if it doesn't, the route is
                    // treated as blocked.
                    if (routeAngle != pl1)
                        return new Pair<PointL, ContainedState>(new PointL(), ContainedState.Hit);
                    // The shortened move is checked again, because other outlines may still be
                    // hit. Null from this call means the shortened move is free.
                    Pair<PointL, ContainedState> tryget = GetHitEndPointParallel(window, clearanceAccesser, route, routeAngle, dx2, dy2, getMovedLinePointFunc, getObstacleObjs, ++depth, sameNetClearance);
                    if (tryget != null)
                    {
                        // A ContainedEndPoint found at this level is kept even if the deeper level
                        // only found Hit.
                        if (returns == ContainedState.ContainedEndPoint) tryget.Type2 = ContainedState.ContainedEndPoint;
                        return tryget;
                    }
                    // The deeper check found nothing, so the shortened move is the result.
                    return new Pair<PointL, ContainedState>(new PointL(dx2, dy2), returns);
                }
            }
            return null;
        }

        /// <summary>
        /// 指定サイズ移動後、指定スナップ点上にあるかどうかを取得します。
        /// </summary>
        /// <param name="sp">始点を与えます。</param>
        /// <param name="ep">終点を与えます。</param>
        /// <param name="snap">スナップ単位を与えます。</param>
        /// <param name="snapOffset">グリッドのオフセットを与えます。</param>
        /// <param name="leftDirection">移動方向を与えます。</param>
        /// <returns>スナップ点上に移動させるための移動量を返します。</returns>
        public static PointL GetToOnSnapDxy(PointL sp, PointL ep, PointL snap, PointL snapOffset, bool leftDirection)
        {
            // Returns the extra move that puts the segment on the snap grid after a parallel
            // shift; leftDirection picks which neighbouring grid line is used.
            long Grid_X_Fixed;
            long UP1;
            long DOWN1;
            long radian1 = Math.Instance.GetAngleOfRightAngledTriangle(sp, ep);
            // Axis-aligned segments only need one coordinate moved onto the grid.
            if (VectorHelper.Instance.IsVerticalOrHorizontal(radian1))
            {
                // Grid_X_Fixed holds SlashPoint's grid X for sp.X; it differs from sp.X only when
                // sp isn't already on the grid.
                if (sp.X != (Grid_X_Fixed = PCBCoordinatesConverter.Instance.SlashPoint(sp.X, snap.X, snapOffset.X)))
                {//もしもスナップ位置にないのなら上

                    // Only for angles 90000000000 or 270000000000 is X adjusted; one more step is
                    // added depending on the segment's Y direction and leftDirection.
                    if (radian1 == 90000000000 || radian1 == 270000000000)
                    {
                        if (sp.Y < ep.Y == !leftDirection)
                        {
                            Grid_X_Fixed += snap.X;
                        }
                        UP1 = Grid_X_Fixed - sp.X;
                    }
                    else UP1 = 0;
                }
                else UP1 = 0;
                // Grid_X_Fixed is reused here for the grid Y of sp.
                if (sp.Y != (Grid_X_Fixed = PCBCoordinatesConverter.Instance.SlashPoint(sp.Y, snap.Y, snapOffset.Y)))
                {//もしもスナップ位置にないのなら右

                    // Only for angles 0 or 180000000000 is Y adjusted, with the same extra-step
                    // rule based on the X direction.
                    if (radian1 == 0 || radian1 == 180000000000)
                    {
                        if (sp.X > ep.X == !leftDirection) Grid_X_Fixed += snap.Y;
                        DOWN1 = Grid_X_Fixed - sp.Y;
                    }
                    else DOWN1 = 0;
                }
                else DOWN1 = 0;
                return new PointL(UP1, DOWN1);
            }
            else
            {
                // For a slanted segment, its crossing with the grid row at sp's grid Y is found
                // first.
                long GRID_Y_Fixed = PCBCoordinatesConverter.Instance.SlashPoint(sp.Y, snap.Y, snapOffset.Y);

                CrossTest.Instance.LineToLine(sp.X, sp.Y, ep.X, ep.Y, 0, GRID_Y_Fixed, 1000000000, GRID_Y_Fixed, HiAccuracyCrossTest.CheckOnLineType.LineToLine, out long Grid_X_Fixed_Hi, out long Grid_Y_Fixed_Hi);

                // The crossing's X is put on the grid; dxTo_xContained2 is how far the line must
                // slide along X for that crossing to hit a grid point.
                Grid_X_Fixed = PCBCoordinatesConverter.Instance.SlashPoint(Grid_X_Fixed_Hi, snap.X, snapOffset.X);

                long dxTo_xContained2 = Grid_X_Fixed_Hi - Grid_X_Fixed;

                long dyTo_yContained2 = ep.Y - sp.Y;

                // One more snap step is taken when the slide direction doesn't match the segment's
                // Y direction and leftDirection.
                if (!(leftDirection == (dyTo_yContained2 > 0))) dxTo_xContained2 -= snap.X;

                // The segment slid along X by that amount.
                PointL sp3_2 = new PointL(sp.X - dxTo_xContained2, sp.Y);
                PointL ep3_2 = new PointL(ep.X - dxTo_xContained2, ep.Y);
                long n2 = Math.Instance.NormalizeAngle(radian1 + 90000000000);
                // Line from sp toward n2; where the slid segment crosses it gives a move taken
                // along n2 rather than along X.
                PointL ss = Math.Instance.GetPointOfRightAngledTriangle(sp, 1000000000, n2, false);

                long reY = 0;
                HiAccuracyCrossTest.LineToLine(sp3_2.X, sp3_2.Y, ep3_2.X, ep3_2.Y, sp.X, sp.Y, ss.X, ss.Y, HiAccuracyCrossTest.CheckOnLineType.LineToLine, out Grid_X_Fixed_Hi, out reY);

                // The move is returned as an offset from sp.
                return new PointL(Grid_X_Fixed_Hi - sp.X, reY - sp.Y);

            }
        }
        /// <summary>
        /// Walks the net outward from point on targetObj's layer and moves the tracks it meets into
        /// temporary RouteNodes, marking the originals for deletion. Tracks between vias form one
        /// node, and a via becomes the TailVia of the node after it. point and targetNode are
        /// updated for the caller.
        /// </summary>
        public static void UpdateTempNodePoint(IPCBDataCore window, AbstractData targetObj, ref PointL point, ref PCBTempDataManager.RouteNode targetNode, LineCapType capType, bool isStartPoint)
        {
            List<PCBTempDataManager.RouteNode> nodes = new List<PCBTempDataManager.RouteNode>();
            PCBTempDataManager.RouteNode node = null;
            ViaStack vs = null;
            // Cap type decides which kind of track ends the walk.
            var isSquare = capType == LineCapType.Square;
            foreach (var sobj in DetailCommand.SpreadHelper.SelectNetSpread_StopBeforeBranchedRoutes_StopVisibleRoutes(window, targetObj.SharedNetName, targetObj.SharedLayer, point))
            {
                AbstractData peekObj = window.DataManager.Objects[sobj];
                bool isTrue = false;
                switch (peekObj.ItemTypeBit)
                {
                    case PCBItemType.BitType.Route:
                    case PCBItemType.BitType.ArcRoute:
                        // A square cap stops at the first Route or ArcRoute; other caps stop at
                        // the first PolyRoute.
                        isTrue = isSquare;
                        break;
                    case PCBItemType.BitType.PolyRoute:
                        isTrue = !isSquare;
                        break;
                }
                if (isTrue) break;
                // A null node means a new node starts here, either at the beginning or after a
                // via.
                if (node == null)
                {
                    // A node must start with a signal track, otherwise the walk ends.
                    if (!peekObj.IsSignalTrack) break;
                    node = new PCBTempDataManager.RouteNode(peekObj.SharedLayer);
                    nodes.Add(node);
                    // A via met just before this track becomes this node's TailVia; its original
                    // is marked for deletion and its clone is put in the temporary data.
                    if (vs != null)
                    {
                        window.Environment.IgnoreAndMustBeDeletedIds.Add(vs.ID);
                        node.TailVia = vs;
                        window.TempDataManager.Objects.Add(vs);
                    }
                }
                // Cleared so a via is attached only to the node directly after it.
                vs = null;
                //ルート
                if (peekObj.IsSignalTrack)
                {
                    // The original track is marked so it can be replaced by the temporary copy.
                    window.Environment.IgnoreAndMustBeDeletedIds.Add(peekObj.ID);

                    if (peekObj.ItemTypeBit == PCBItemType.BitType.PolyRoute)
                    {
                        PolyRoute pr = peekObj as PolyRoute;
                        // A PolyRoute is split into separate Circle-cap Routes; the flag passed
                        // tells whether point differs from the polyroute's start (for
                        // isStartPoint) or its end.
                        foreach (Route item in pr.ToRoutes((isStartPoint ? peekObj.GetStartPoint() : peekObj.GetEndPoint()) != point, LineCapType.Circle))
                        {

                            node.Segments.Add(new PCBTempDataManager.RouteSegment(item));
                            window.TempDataManager.Objects.Add(item);
                        }
                        // Skips the plain clone below, because the pieces were already added.
                        continue;
                    }

                    var item2 = peekObj.Clone(false);
                    node.Segments.Add(new PCBTempDataManager.RouteSegment(item2));
                    window.TempDataManager.Objects.Add(item2);
                }
                //ビア
                else
                {
                    // Anything other than a track or a via ends the walk.
                    if (peekObj.ItemType != PCBItemType.ViaStack) break;
                    vs = peekObj.Clone(false) as ViaStack;
                    // Clearing node makes the next track start a new node that gets this via.
                    node = null;
                }

            }
            // Segments are turned so that each runs in the walking direction; n2p carries the
            // joint point from segment to segment and from node to node.
            if (nodes.Count > 0)
            {
                //接線変更
                PointL n2p = point;
                if (isStartPoint)
                {
                    // For a start point, each segment is turned to end at n2p, and its start
                    // becomes the next n2p.
                    foreach (var item in nodes)
                    {
                        //ベクタ方向を探索方向に合わせる
                        foreach (var item2 in item.Segments)
                        {
                            if (item2.GetEndPoint() != n2p)
                            {
                                // Reverses the segment's routes so that its end meets the walking
                                // point.
                                item2.ReverseRoutes();
                            }
                            n2p = item2.GetStartPoint();
                        }
                        //順番も探索方向に合わせる
                        item.Segments.Reverse();
                        // Each node's segment order is reversed, so it runs toward point.
                        window.TempDataManager.RouteNodes.Add(item);
                    }
                    // Reverses the whole RouteNodes list, including any nodes already in it.
                    window.TempDataManager.RouteNodes.Reverse();
                    // The first node found is the one that touches point.
                    targetNode = nodes.First();
                }
                else
                {
                    foreach (var item in nodes)
                    {
                        //ベクタ方向を探索方向に合わせる
                        foreach (var item2 in item.Segments)
                        {
                            // For an end point, each segment is turned to start at n2p, and its
                            // end becomes the next n2p.
                            if (item2.GetStartPoint() != n2p)
                            {
                                item2.ReverseRoutes();
                            }
                            n2p = item2.GetEndPoint();
                        }
                        window.TempDataManager.RouteNodes.Add(item);
                    }
                    // point moves to the far end of the walked tracks, so the caller continues
                    // from there.
                    point = n2p;
                }
            }

            if (isStartPoint)
            {
                //TearDropの無効化
                HashSet<int> addedIDs = new HashSet<int>();
                // IDs of every temporary object, not only the ones added here.
                foreach (var item in window.TempDataManager.Objects.Objects)
                {
                    addedIDs.Add(item.ID);
                }
                foreach (var item3 in window.DataManager.TaperObjects.Values.OfType<TearDrop>())
                {
                    // A teardrop attached to any temporary object is marked for deletion, since
                    // its target track is being replaced.
                    if (addedIDs.Contains(item3.TargetId1) || addedIDs.Contains(item3.TargetId2))
                    {
                        window.Environment.IgnoreAndMustBeDeletedIds.Add(item3.ID);
                    }
                }
            }
        }
        /// <summary>
        /// Returns where the segment's line meets the axis line, or null when LineToLine reports no
        /// crossing.
        /// </summary>
        public static PointL? SnapToAxis(long x1, long y1, long x2, long y2, VectorLine axis)
        {
            if (CrossTest.Instance.LineToLine(x1, y1, x2, y2, axis.StartPointX, axis.StartPointY, axis.EndPointX, axis.EndPointY, HiAccuracyCrossTest.CheckOnLineType.LineToLine, out long p, out long x))
                return new PointL(p, x);
            return null;
        }

        /// <summary>
        /// Builds the closed clearance outlines of one obstacle, grown by th, choosing the outline
        /// source by item type.
        /// </summary>
        private static List<IVectors> GetVectorsAndFilterObj(IPCBDataCore window, AbstractData obj, int layer, long th)
        {
            List<IVectors> pointvs = new List<IVectors>();

            var objType = obj.ItemTypeBit;

            // A via-restricted area never yields outlines, so it never blocks a route here.
            if (objType == PCBItemType.BitType.ViaRestrictedArea)
            {
                return pointvs;
            }
            if (objType == PCBItemType.BitType.RouteRestrictedArea)
            {
                // A route-restricted area adds its own supplemental clearance to th.
                foreach (var item in (obj as RouteRestrictedArea).ToDrawAreas(th + obj.SharedSupplementalClearance))
                {
                    pointvs.Add(item);
                }
            }
            else if (objType == PCBItemType.BitType.StaticCopper)
            {
                // Copper outlines are cached in TempEnv by object ID and then by th, so repeated
                // queries with the same pair reuse the array.
                var cache = window.DataManager.Environments.TempEnv;
                //パフォーマンス低下を防ぐため、一時的にキャッシュする
                if (cache.PressRoutingCopperClearanceCaches == null)
                    cache.PressRoutingCopperClearanceCaches = new Dictionary<int, Dictionary<long, IVectors[]>>();

                if (!cache.PressRoutingCopperClearanceCaches.ContainsKey(obj.ID))
                    cache.PressRoutingCopperClearanceCaches[obj.ID] = new Dictionary<long, IVectors[]>();
                if (!cache.PressRoutingCopperClearanceCaches[obj.ID].ContainsKey(th))
                    cache.PressRoutingCopperClearanceCaches[obj.ID][th] = (obj as FillingShape).GetClosedClearanceVectors_light(layer, th);

                pointvs.AddRange(cache.PressRoutingCopperClearanceCaches[obj.ID][th]);
            }
            else
            {
                foreach (var item in obj.GetClosedClearanceVectors(layer, th))
                {
                    pointvs.Add(item);
                }
            }
            return pointvs;
        }
        private static Pair<HitState, PointL> GetHitEndPoint
            (IPCBDataCore window, PointL sp, AbstractVector objClearance, HashSet<PointL> hitPoints, AbstractData target, int layer, long thickness, bool isArc)
        {
            // First pass uses an outline 1000000 thinner, so a sweep that only grazes the full
            // clearance edge doesn't count as a hit.
            List<IVectors> pointvs = GetVectorsAndFilterObj(window, target, layer, thickness - 1000000);
            bool get = false;
            foreach (IVectors pointv in pointvs)
            {
                if (pointv.GetHit(objClearance, false) != null || pointv.ContainsOrOnlineAllVector(objClearance))
                {
                    get = true;
                    break;
                }
            }
            if (get)
            {
                // Second pass, with the full thickness, gives the actual stop points.
                foreach (var pointv in GetVectorsAndFilterObj(window, target, layer, thickness))
                {
                    if (pointv.GetHit(objClearance, false) != null || pointv.ContainsOrOnlineAllVector(objClearance))
                    {
                        if (!isArc)
                        {
                            // For a straight sweep, a start point inside the outline means the
                            // item is blocked where it starts.
                            if (pointv.Contains(sp, true))
                                return new Pair<HitState, PointL>(HitState.Contained, sp);
                        }

                        // Crossings are added to the shared hitPoints set; a crossing that IsSame
                        // as its snapped grid point is stored as the exact grid point.
                        var hitList = pointv.GetHit(objClearance, false);
                        if (hitList != null)
                        {
                            foreach (PointL item in hitList)
                            {
                                PointL snapped = PCBCoordinatesConverter.Instance.SnapPoint(item, window.Environment.GridSetting.CurrentSnapStep, window.Environment.GridSetting.CurrentGridOffset);
                                if (item.IsSame(snapped))
                                {
                                    hitPoints.Add(snapped);
                                }
                                else
                                {
                                    hitPoints.Add(item);
                                }
                            }
                            continue;
                        }
                        else
                        {
                            // An outline that fully contains the sweep without crossing it also
                            // blocks at sp.
                            return new Pair<HitState, PointL>(HitState.Contained, sp);
                        }
                    }

                    // For copper, the cutouts are tested too, for each outline the sweep neither
                    // crosses nor lies inside.
                    if (target.ItemType == PCBItemType.StaticCopper)
                    {
                        foreach (int fsi in target.SharedInnerObjects.CutoutIDs)
                        {
                            Pair<HitState, PointL> preturn = GetHitEndPoint(window, sp, objClearance, hitPoints, target.SharedInnerObjects[fsi], layer, thickness, isArc);
                            if (preturn != null)
                                return preturn;
                        }
                    }

                }
            }
            // Null means this obstacle blocks nothing; crossings may still have been added to
            // hitPoints.
            return null;

        }

        private static Func<AbstractData, IEnumerable<AbstractData>> GetObstacleObjects(IPCBDataCore window, ClearanceAccesser clearanceAccesser, int layer)
        {
            // Returns a provider that asks ClearanceMap for items near the given object on this
            // layer.
            return obj => window.ClearanceMap.GetObjectsWithinTheSameArea(obj, false, layer);
        }

        /// <summary>
        /// Collects obstacle outlines, grown by clearance plus th, that the moved line crosses or
        /// lies inside.
        /// </summary>
        private static List<IVectors> GetVectorsAndFilterObj(IPCBDataCore window, ClearanceAccesser clearanceAccesser, Func<AbstractData, IEnumerable<AbstractData>> getObstacleObjs, long? sameNetClearance, long th, int layer, PointL sp, PointL ep, Route hitCheckLine)
        {
            VectorLine moved_targetLine = new VectorLine(sp.X, sp.Y, ep.X, ep.Y);

            List<IVectors> vecs = new List<IVectors>();

            // The provider is given the moved line, so the lookup uses its new position.
            IEnumerable<AbstractData> vecObjs = getObstacleObjs.Invoke(hitCheckLine);

            foreach (AbstractData p in vecObjs)
            {
                PCBItemType.BitType p2T = p.ItemTypeBit;
                // Connection points never block a parallel shift.
                if (p2T == PCBItemType.BitType.ConnectionPoint) continue;
                long? th2;
                if (p.SharedNetName == hitCheckLine.SharedNetName)
                {
                    // Same-net items use sameNetClearance; when that is null, they are skipped
                    // below.
                    th2 = sameNetClearance;
                }
                else
                {
                    // Skips route-restricted areas that don't target this line, and items that are
                    // in the temporary data.
                    if (p.ItemType == PCBItemType.RouteRestrictedArea && !(p as RouteRestrictedArea).IsTarget(hitCheckLine) || window.TempDataManager.Objects.AllObjectsContainsKey(p.ID)) continue;
                    th2 = clearanceAccesser.GetClearance(hitCheckLine, p, layer);
                }
                // No clearance rule means the item is not an obstacle.
                if (!th2.HasValue) continue;
                long thickness = th2.Value + th;

                long reducedThickness = (thickness - 1000000);

                // A quick area test, with the reduced thickness as margin, runs before the
                // outlines are built.
                if (hitCheckLine.GetArea().IsHit(p.GetArea(), -reducedThickness))
                {
                    foreach (var pointv in GetVectorsAndFilterObj(window, p, layer, thickness))
                    {
                        if (pointv.GetHit(moved_targetLine, false) != null || pointv.ContainsOrOnlineAllVector(moved_targetLine))
                        {
                            vecs.Add(pointv);
                        }
                    }
                }
            }

            return vecs;
        }
        /// <summary>
        /// Rotates each outline by -dn about the origin and keys the original, unrotated outline by
        /// a corner of the rotated bounding box. Outlines with equal keys keep only the last one.
        /// </summary>
        private static Dictionary<PointL, Vectors> GetHitVectors(long dn, List<IVectors> vectors, bool normalization)
        {
            Dictionary<PointL, Vectors> hitVectors = new Dictionary<PointL, Vectors>();
            for (int I = 0; I < vectors.Count; ++I)
            {

                PointL vector_ = new PointL();
                IVectors vector = vectors[I];
                // The same rotation is used for every outline; vector_ is the origin, which is the
                // pivot.
                long rotateValue = Math.Instance.NormalizeAngle(-dn);

                Vectors newVector = new Vectors();
                foreach (var item in vector.Outlines)
                {
                    // The outline is cloned and the clone's points are overwritten, so the
                    // original outline is left as it was.
                    var item2 = item.Clone();
                    PointL rp = Math.Instance.GetRotatedPoint(vector_, item.SharedStartPointX, item.SharedStartPointY, rotateValue);
                    item2.SharedStartPointX = rp.X;
                    item2.SharedStartPointY = rp.Y;

                    PointL rp2 = Math.Instance.GetRotatedPoint(vector_, item.SharedEndPointX, item.SharedEndPointY, rotateValue);
                    item2.SharedEndPointX = rp2.X;
                    item2.SharedEndPointY = rp2.Y;

                    PointL rp3 = Math.Instance.GetRotatedPoint(vector_, item.SharedPointX, item.SharedPointY, rotateValue);
                    item2.SharedPointX = rp3.X;
                    item2.SharedPointY = rp3.Y;

                    // Cached data of the clone is reset after its points change.
                    item2.ClearCache();

                    newVector.Add(item2);
                }
                RectangleLClass r = newVector.GetArea();
                // normalization picks the (X, Y) corner, otherwise the (X, Bottom) corner, to
                // match the sort order used by the caller.
                if (normalization)
                {
                    hitVectors[new PointL(r.X, r.Y)] = vector.Outlines;
                }
                else
                {
                    hitVectors[new PointL(r.X, r.Bottom)] = vector.Outlines;
                }
            }
            return hitVectors;
        }
        #endregion
        #region DRC
        /// <summary>
        /// One length-rule failure. DefaultNetName is a net of the longest length, DefaultLength is
        /// the reference length, and ErrorNets holds each net outside reference ± Tolerance with
        /// its length.
        /// </summary>
        public class RouteMatchedLengthError
        {
            public string DefaultNetName { get; set; }
            public double Tolerance { get; set; }

            public double DefaultLength { get; set; }

            public List<Pair<string, long>> ErrorNets { get; set; }

        }
        /// <summary>
        /// Checks net-class length matching: nets are grouped by class, nets of equal length share
        /// a bucket, and every bucket outside the allowed band is reported.
        /// </summary>
        public static List<RouteMatchedLengthError> FindRouteMatchedLengthErrors(IPCBDataCore window)
        {
            List<RouteMatchedLengthError> errors = new List<RouteMatchedLengthError>();
            RouteLengthRule rule = window.Environment.DesignRule.RouteLength;
            SafetyNewDictionary<string, List<string>> netClasses = new SafetyNewDictionary<string, List<string>>();
            foreach (var item in window.DataManager.Objects.NetObjects.Keys)
            {
                // Dummy and empty nets are never checked.
                if (item.IsDummyNetOrEmptyNet()) continue;
                netClasses[rule.GetBelongedClassName(item)].Add(item);
            }
            foreach (var netClassName in netClasses.Keys)
            {
                List<string> pair = netClasses[netClassName];
                // The class setting is read from the first net of the class.
                RouteLengthSetting setting = rule.FindSettingFromNetName(pair.First()) as RouteLengthSetting;
                if (setting == null || !setting.EnableLengthCheck) continue;
                SafetyNewDictionary<long, List<string>> colors = new SafetyNewDictionary<long, List<string>>();

                foreach (var net in pair)
                {
                    if (net.IsDummyNetOrEmptyNet()) continue;
                    long len = CalcRouteLength(window.DataManager.Objects.NetObjects.At(net) ?? new List<AbstractData>());
                    // Unrouted nets (length 0) are left out of both the reference and the check.
                    if (len == 0) continue;

                    colors[len].Add(net);
                }
                List<long> lengths = colors.Keys.ToList();
                lengths.Sort();
                double defaultLen;
                // The reference is the set DefaultLength when that is enabled, 0 when no net has
                // length, and otherwise depends on the spread of lengths.
                if (setting.EnableDefaultLength)
                {
                    defaultLen = setting.DefaultLength;
                }
                else if (lengths.Count == 0)
                    defaultLen = 0;
                else
                {
                    long max = lengths.Max(), min = lengths.Min();
                    // When max.Difference(min) is within twice the tolerance, the reference is
                    // max.Center(min). Otherwise it is the longest length; for example, lengths
                    // 100 and 110 with tolerance 3 give reference 110 and band 107 to 113, so 100
                    // is reported.
                    if (max.Difference(min) <= setting.Tolerance * 2)
                    {
                        defaultLen = max.Center(min);
                    }
                    else
                    {
                        defaultLen = max;
                    }
                }

                double minLen = defaultLen - setting.Tolerance;
                double maxLen = defaultLen + setting.Tolerance;

                var errorNetList = new List<Pair<string, long>>();
                for (int j = 0; j < lengths.Count(); j++)
                {
                    long checkLen = lengths[j];
                    if (checkLen < minLen || maxLen < checkLen)
                    {
                        foreach (var netName in colors[checkLen])
                        {
                            errorNetList.Add(new Pair<string, long>(netName, checkLen));
                        }
                    }
                }
                if (errorNetList.Count > 0)
                {
                    // Lengths are non-empty whenever an error exists, so the longest bucket is
                    // always there.
                    errors.Add(new RouteMatchedLengthError
                    {
                        DefaultNetName = colors[lengths.Max()].First(),
                        Tolerance = setting.Tolerance,
                        DefaultLength = defaultLen,
                        ErrorNets = errorNetList
                    });
                }
            }
            return errors;
        }

        /// <summary>
        /// Checks each differential pair's two net lengths against its assigned setting.
        /// </summary>
        public static List<RouteMatchedLengthError> FindDifferencialPairLengthErrors(IPCBDataCore window)
        {
            List<RouteMatchedLengthError> errors = new List<RouteMatchedLengthError>();
            DifferentialPairRule rule = window.Environment.DesignRule.DifferentialPair;
            foreach (var pair in rule.Pair)
            {
                DRCSettingAssign assign = rule.GetAssign(pair.NetName1, pair.NetName2);
                // Pairs without an assignment, or whose setting is missing or has length checks
                // off, are skipped.
                if (assign == null) continue;
                DifferentialPairSetting setting = rule.FindSetting(assign.SettingName) as DifferentialPairSetting;
                if (setting == null || !setting.EnableLengthCheck) continue;
                SafetyNewDictionary<long, List<string>> colors = new SafetyNewDictionary<long, List<string>>();

                // Unrouted nets count with length 0 here, unlike the class check.
                long len1 = CalcRouteLength(window.DataManager.Objects.NetObjects.At(pair.NetName1) ?? new List<AbstractData>());
                colors[len1].Add(pair.NetName1);
                long len2 = CalcRouteLength(window.DataManager.Objects.NetObjects.At(pair.NetName2) ?? new List<AbstractData>());
                colors[len2].Add(pair.NetName2);

                List<long> lengths = colors.Keys.ToList();
                lengths.Sort();

                double defaultLen;
                if (setting.EnableDefaultLength)
                {
                    defaultLen = setting.DefaultLength;
                }
                else
                    defaultLen = lengths.Average();

                double minLen = defaultLen - setting.Tolerance;
                double maxLen = defaultLen + setting.Tolerance;

                var errorNetList = new List<Pair<string, long>>();
                for (int j = 0; j < lengths.Count(); j++)
                {
                    long checkLen = lengths[j];
                    if (checkLen < minLen || maxLen < checkLen)
                    {
                        foreach (var netName in colors[checkLen])
                        {
                            errorNetList.Add(new Pair<string, long>(netName, checkLen));
                        }
                    }
                }
                if (errorNetList.Count > 0)
                {
                    errors.Add(new RouteMatchedLengthError
                    {
                        DefaultNetName = colors[lengths.Max()].First(),
                        Tolerance = setting.Tolerance,
                        DefaultLength = defaultLen,
                        ErrorNets = errorNetList
                    });
                }
            }
            return errors;
        }
        #endregion
        #region その他
        /// <summary>
        /// When stop-at-first-obstacle is on, trims the tail segment and the segment before it at
        /// the first obstacle. The node keeps a tail segment to continue from.
        /// </summary>
        public static void StopAtFirstObstacle(IPCBDataCore window, PCBTempDataManager.RouteNode node, int x, int y)
        {
            if (!window.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting)
            {
                return;
            }
            PCBTempDataManager.RouteSegment tailSegment = node.TailSegment;
            // The segment before the tail; EditingSegments needs at least two entries.
            PCBTempDataManager.RouteSegment item2 = node.EditingSegments[node.EditingSegments.Count - 2];
            ClearanceAccesser ca = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);
            StopAtXY_BeforeHit(window, ca, node, tailSegment, x, y);
            // If the earlier segment was stopped, the tail lies past the stop, so its routes are
            // dropped.
            if (StopAtXY_BeforeHit(window, ca, node, item2, x, y))
            {
                foreach (AbstractData route in tailSegment) window.TempDataManager.Objects.Remove(route);
                tailSegment.Clear();
            }
            // An empty tail is replaced by a zero-length route at the end of the earlier segment,
            // so routing can continue from there.
            if (tailSegment.Count == 0)
            {
                AbstractData tail = item2[item2.Count - 1];
                Route replaced = new Route(tail.SharedNetName, tail.SharedEndPointX, tail.SharedEndPointY, tail.SharedEndPointX, tail.SharedEndPointY, tail.SharedLineThickness, tail.SharedLineCap, tail.SharedLayer);
                window.TempDataManager.Objects.Add(replaced);
                tailSegment.Add(replaced);
            }
        }
        /// <summary>
        /// Moves the centre, start or end point of obj to p; other handle types leave it unchanged.
        /// </summary>
        public static void Move(AbstractData obj, ItemHandleType type, PointL p)
        {
            switch (type)
            {
                case ItemHandleType.Center: obj.SharedPointX = p.X; obj.SharedPointY = p.Y; break;
                case ItemHandleType.Start: obj.SharedStartPointX = p.X; obj.SharedStartPointY = p.Y; break;
                case ItemHandleType.End: obj.SharedEndPointX = p.X; obj.SharedEndPointY = p.Y; break;
                default: break;
            }
        }
        /// <summary>
        /// None means no stop, Street means the moved end point ran into an obstacle, and Side
        /// means a sideways hit or a start that is already blocked.
        /// </summary>
        public enum StopMovingPointAtFirstObstacleHitType
        {
            None, Street, Side
        }
        /// <summary>
        /// Moves a route by (dx, dy) and, when the setting is on, shortens the move so that neither
        /// the route nor the items attached at its ends cross an obstacle. It returns the final
        /// endpoints and the hit kind.
        /// </summary>
        public static Pair<PointL, PointL, StopMovingPointAtFirstObstacleHitType> GetStopedMovingPointAtFirstObstacle(IPCBDataCore window, AbstractData route, ClearanceAccesser clearanceAccesser, List<Pair<AbstractData, ItemHandleType>> startPointObjects, List<Pair<AbstractData, ItemHandleType>> endPointObjects, long dx, long dy, Func<long, long, Pair<PointL, PointL>> getMovedLinePointFunc, int x, int y)
        {
            StopMovingPointAtFirstObstacleHitType hitType = StopMovingPointAtFirstObstacleHitType.None;
            Pair<PointL, PointL> lp = getMovedLinePointFunc(dx, dy);
            // A zero move returns the unmoved points at once.
            if (dx == 0 && dy == 0) return new Pair<PointL, PointL, StopMovingPointAtFirstObstacleHitType>(lp.Type1, lp.Type2, StopMovingPointAtFirstObstacleHitType.None);
            PointL sp = lp.Type1;
            PointL ep = lp.Type2;
            if (window.Environment.PCBRouteSetting.StopAtFirstObstacleDuringRouting)
            {
                // The parallel-shift stop is applied first, and again after the end-item stops
                // have changed the move.
                GetStopped();

                bool isStop = false;
                long stopX = 0, stopY = 0;
                // Each end's attached items are moved with that end and tested for a stop.
                foreach (var p in new Pair<PointL, List<Pair<AbstractData, ItemHandleType>>>[] { new Pair<PointL, List<Pair<AbstractData, ItemHandleType>>>(sp, startPointObjects), new Pair<PointL, List<Pair<AbstractData, ItemHandleType>>>(ep, endPointObjects) })
                {
                    PointL mp = p.Type1;
                    foreach (var obj in p.Type2)
                    {
                        AbstractData d = obj.Type1.Clone(false);
                        Move(d, obj.Type2, mp);
                        PointL d_tp = d.GetStartPoint();
                        // For a via, the sweep starts at its current centre in the committed data.
                        if (d is ViaStack)
                            d_tp = window.DataManager.Objects[d.ID].CenterPoint();
                        Pair<HitState, PointL> hitpointpair = GetHitEndPoint(window, clearanceAccesser, d, d_tp, x, y);
                        if (hitpointpair != null)
                        {
                            // An attached item blocked where it starts cancels the whole move.
                            if (hitpointpair.Type1 == HitState.Contained)
                            {
                                Pair<PointL, PointL> result = getMovedLinePointFunc(0, 0);
                                return new Pair<PointL, PointL, StopMovingPointAtFirstObstacleHitType>(result.Type1, result.Type2, StopMovingPointAtFirstObstacleHitType.Side);
                            }
                            PointL hitpoint = hitpointpair.Type2;
                            // x1, y1 are how far the end passed the hit, so x2, y2 is the move up
                            // to the hit. Example: dx 100, end moved to X 500, hit at 460 gives x2
                            // = 60.
                            long x1 = mp.X - hitpoint.X;
                            long y1 = mp.Y - hitpoint.Y;
                            long x2 = dx - x1;
                            long y2 = dy - y1;
                            // Keeps the stop with the smaller absolute X or Y move across all
                            // attached items.
                            if (!isStop || System.Math.Abs(x2) < System.Math.Abs(stopX) || System.Math.Abs(y2) < System.Math.Abs(stopY))
                            {
                                stopX = x2;
                                stopY = y2;
                                isStop = true;
                            }
                        }
                    }
                }
                if (isStop)
                {
                    Pair<PointL, PointL> result = getMovedLinePointFunc(stopX, stopY);
                    sp = result.Type1;
                    ep = result.Type2;
                    dx = stopX;
                    dy = stopY;
                }
                if (isStop)
                {
                    GetStopped();
                }
            }
            // Coordinates are passed through CorrectError(0) before they are returned.
            sp.X = sp.X.CorrectError(0);
            sp.Y = sp.Y.CorrectError(0);
            ep.X = ep.X.CorrectError(0);
            ep.Y = ep.Y.CorrectError(0);
            return new Pair<PointL, PointL, StopMovingPointAtFirstObstacleHitType>(sp, ep, hitType);

            // Local function that reads and writes sp, ep, dx, dy and hitType of the enclosing
            // call.
            void GetStopped()
            {
                // Only applied when the start moved and the moved line is parallel to the route,
                // in either direction.
                bool east = (route.GetStartPoint() != sp);
                if (east)
                {
                    long southgapA = route.GetLineAngle();
                    long n3 = Math.Instance.GetAngleOfRightAngledTriangle(sp.X, sp.Y, ep.X, ep.Y);
                    east = (southgapA == n3 || southgapA == Math.Instance.NormalizeAngle(n3 + 180000000000));
                }
                if (!east) return;

                //線分が平行移動した時に衝突する座標を取得
                Pair<PointL, ContainedState> Ans = GetHitEndPointParallel(window, clearanceAccesser, route as Route, dx, dy, getMovedLinePointFunc, 0);
                // Null means the parallel shift is free, so the move is kept.
                if (Ans == null) return;
                dx = Ans.Type1.X;
                dy = Ans.Type1.Y;

                Pair<PointL, PointL> yu = getMovedLinePointFunc(dx, dy);
                sp = yu.Type1;
                ep = yu.Type2;
                // The hit kind from the parallel test becomes Street or Side.
                hitType = Ans.Type2 == ContainedState.ContainedEndPoint ? StopMovingPointAtFirstObstacleHitType.Street : StopMovingPointAtFirstObstacleHitType.Side;
            }
        }
        /// <summary>
        /// Shortens the move (dx, dy) so that each point in ps, swept by that move, stops short of
        /// checkHitObjects with the given gap.
        /// </summary>
        public static PointL GetStopedDxy(IPCBDataCore window, Route route, long dx, long dy, long gap, List<AbstractData> checkHitObjects, params PointL[] ps)
        {
            foreach (PointL t in ps)
            {
                // A copy of the route from t to t plus the move serves as the sweep for this
                // point.
                Route first = Route.CreateRoute(route, t, new PointL(t.X + dx, t.Y + dy), false);
                Pair<HitState, PointL> r = GetHitEndPoint(window, gap, first.LineThickness, first, checkHitObjects);
                if (r != null)
                {
                    // Blocked where it starts, so no move is possible.
                    if (r.Type1 == HitState.Contained)
                    {
                        dx = dy = 0;
                        break;
                    }
                    // The move is cut by the part past the hit. Example: dx 100 and a hit 70 along
                    // the sweep give cx 70.
                    long cx = dx - (first.EndPointX - r.Type2.X), cy = dy - (first.EndPointY - r.Type2.Y);
                    // A sign flip in either component would reverse the move, so the move is
                    // dropped instead.
                    if (dx < 0 != cx < 0 || dy < 0 != cy < 0)
                    {
                        dx = dy = 0;
                        break;
                    }
                    else
                    {
                        dx = cx; dy = cy;
                        // The shortened move is tested from the next point.
                        continue;
                    }
                }
            }
            return new PointL(dx, dy);
        }
        /// <summary>
        /// Same as the overload above, but first runs the parallel-shift test on each segment
        /// between consecutive points, so the swept segments are checked as well as the points.
        /// </summary>
        public static PointL GetStopedDxy(IPCBDataCore window, Route route, ClearanceAccesser clearanceAccesser, long dx, long dy, long gap, List<AbstractData> checkHitObjects, params PointL[] ps)
        {
            for (int I_ = 0; I_ < ps.Length - 1; ++I_)
            {
                PointL sp = ps[I_];
                PointL ep = ps[I_ + 1];
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(sp, ep);
                // Obstacles are exactly checkHitObjects; gap is the same-net clearance, so
                // same-net items also block.
                Pair<PointL, ContainedState> result = GetHitEndPointParallel(window, clearanceAccesser, route, angle, dx, dy, GetMovedLinePointFunc(window, Route.CreateRoute(route, sp, ep, true)), GetRouteAffectedAreaForGetHitPointArray(checkHitObjects), 0, gap);
                if (result != null)
                {
                    // A null result means the segment moves freely, so the move is kept.
                    dx = result.Type1.X;
                    dy = result.Type1.Y;
                }
            }
            foreach (PointL t in ps)
            {
                Route first = Route.CreateRoute(route, t, new PointL(t.X + dx, t.Y + dy), false);
                Pair<HitState, PointL> r = GetHitEndPoint(window, gap, first.LineThickness, first, checkHitObjects);
                if (r != null)
                {
                    if (r.Type1 == HitState.Contained)
                    {
                        dx = dy = 0;
                        break;
                    }
                    long cx = dx - (first.EndPointX - r.Type2.X), cy = dy - (first.EndPointY - r.Type2.Y);
                    if (dx < 0 != cx < 0 || dy < 0 != cy < 0)
                    {
                        dx = dy = 0;
                        break;
                    }
                    else
                    {
                        dx = cx; dy = cy;
                        continue;
                    }
                }
            }
            return new PointL(dx, dy);
        }

        /// <summary>
        /// 探索するXY点に達する前に衝突した部分より手前までセグメントを維持する処理
        /// </summary>
        /// <param name="window">ウィンドウを指定</param>
        /// <param name="clearanceAccesser">クリアランスの取得に使用します。</param>
        /// <param name="node">探査に使用するノードを指定</param>
        /// <param name="segment">探査に使用するセグメントを指定</param>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        /// <returns></returns>
        private static bool StopAtXY_BeforeHit(IPCBDataCore window, ClearanceAccesser clearanceAccesser, PCBTempDataManager.RouteNode node, PCBTempDataManager.RouteSegment segment, int x, int y)
        {
            // isViaEnd is true when a tail via exists and the segment is empty or ends at the
            // via's centre.
            ViaStack ts = node.TailVia as ViaStack;
            bool isViaEnd;
            if (ts == null)
            {
                isViaEnd = false;
            }
            else if (segment.Count == 0)
            {
                isViaEnd = true;
            }
            else
            {
                isViaEnd = segment.GetEndPoint() == node.TailVia.CenterPoint();
            }
            bool isNotTail = !(node.TailSegment == segment);
            // The via is swept from the segment start first, because it is the largest item at the
            // end.
            if (isViaEnd)
            {
                AbstractData via = node.TailVia;
                PointL start = segment.GetStartPoint();
                if (GetHitEndPoint(window, clearanceAccesser, via, start, x, y) is Pair<HitState, PointL> hit1)
                {
                    if (hit1.Type1 == HitState.Contained)
                    {
                        // Blocked at the start, so the via goes back to the segment start.
                        if (segment.Count > 0)
                        {
                            PointL segStart = segment.GetStartPoint();
                            via.SharedPointX = segStart.X;
                            via.SharedPointY = segStart.Y;
                        }
                        if (isNotTail)
                        {
                            // A non-tail segment is cut down to one zero-length route at its
                            // start, so the node keeps a joint there.
                            while (segment.Count > 1)
                            {
                                var item2 = segment.TailRoute;
                                segment.Remove(item2);
                                window.TempDataManager.Objects.Remove(item2);
                            }
                            AbstractData route = segment.First();
                            route.SharedEndPointX = route.SharedStartPointX;
                            route.SharedEndPointY = route.SharedStartPointY;
                        }
                        else
                        {
                            // The tail segment is emptied completely.
                            while (segment.Count > 0)
                            {
                                AbstractData item2 = segment.TailRoute;
                                segment.Remove(item2);
                                window.TempDataManager.Objects.Remove(item2);
                            }
                        }
                    }
                    else
                    {
                        // The via moves to the hit point, and routes whose start is at least as
                        // far from the segment start as the hit are removed.
                        via.SharedPointX = hit1.Type2.X;
                        via.SharedPointY = hit1.Type2.Y;
                        long hitDistance = Math.Instance.Diagonal(start.X, start.Y, hit1.Type2.X, hit1.Type2.Y, true);
                        while (segment.Count > 0)
                        {
                            AbstractData item3 = segment.TailRoute;
                            long itemDistance = Math.Instance.Diagonal(start.X, start.Y, item3.SharedStartPointX, item3.SharedStartPointY, true);
                            if (hitDistance <= itemDistance)
                            {
                                segment.Remove(item3);
                                window.TempDataManager.Objects.Remove(item3);
                            }
                            else
                            {
                                // The first route that starts nearer than the hit is ended at the
                                // hit.
                                item3.SharedEndPointX = hit1.Type2.X;
                                item3.SharedEndPointY = hit1.Type2.Y;
                                break;
                            }
                        }
                        // The trimmed segment is checked again, since its own routes may also hit.
                        StopAtXY_BeforeHit(window, clearanceAccesser, node, segment, x, y);
                    }

                    return true;
                }
            }
            // Each route is swept from its own start, in order; the first one that hits decides
            // the stop.
            for (int mm = 0; mm < segment.Count; ++mm)
            {
                AbstractData on = segment[mm];
                if (GetHitEndPoint(window, clearanceAccesser, on, on.GetStartPoint(), x, y) is Pair<HitState, PointL> hit2)
                {
                    if (hit2.Type1 == HitState.Contained)
                    {
                        // Blocked at this route's start, so the tail via moves back to the segment
                        // start.
                        if (node.TailVia != null && segment.Count > 0)
                        {
                            PointL hitPoint = segment.GetStartPoint();
                            node.SetPointToTailVia(hitPoint);
                        }
                        if (isNotTail)
                        {
                            // For a non-tail segment, routes from index mm on are removed but at
                            // least one remains. The first remaining route collapses to its start
                            // when mm is 0, and otherwise ends at the hit point.
                            while (mm < segment.Count && 1 < segment.Count)
                            {
                                var item2 = segment.TailRoute;
                                segment.Remove(item2);
                                window.TempDataManager.Objects.Remove(item2);
                            }
                            AbstractData route = segment.First();
                            if (mm == 0)
                            {
                                route.SharedEndPointX = route.SharedStartPointX;
                                route.SharedEndPointY = route.SharedStartPointY;
                            }
                            else route.SetEndPoint(hit2.Type2);
                        }
                        else
                        {
                            // For the tail segment, every route from index mm on is removed.
                            while (mm < segment.Count)
                            {
                                AbstractData item2 = segment.TailRoute;
                                segment.Remove(item2);
                                window.TempDataManager.Objects.Remove(item2);
                            }
                        }
                        if (segment.Count > 0 && node.TailVia != null)
                        {
                            node.SetPointToTailVia(hit2.Type2);
                            // The via follows the hit point and the segment is checked again.
                            StopAtXY_BeforeHit(window, clearanceAccesser, node, segment, x, y);
                        }
                        return true;
                    }
                    else
                    {
                        // The route is ended at the hit and every later route is removed.
                        on.SharedEndPointX = hit2.Type2.X;
                        on.SharedEndPointY = hit2.Type2.Y;
                        while (mm + 1 < segment.Count)
                        {
                            AbstractData item3 = segment[mm + 1];
                            segment.Remove(item3);
                            window.TempDataManager.Objects.Remove(item3);
                        }
                        if (node.TailVia != null)
                        {
                            node.SetPointToTailVia(hit2.Type2);
                            // The tail via follows the new end and the segment is checked again.
                            StopAtXY_BeforeHit(window, clearanceAccesser, node, segment, x, y);
                        }
                        return true;
                    }
                }
            }
            // No route and no via hit anything, so the segment is unchanged.
            return false;
        }

        /// <summary>
        /// Provider that ignores its argument and always returns the same list.
        /// </summary>
        private static Func<AbstractData, IEnumerable<AbstractData>> GetRouteAffectedAreaForGetHitPointArray(List<AbstractData> checkHitObjects)
        {
            return obj => checkHitObjects;
        }

        /// <summary>
        /// Adds tuning bumps to the last node's two final segments while routing, until the net
        /// reaches its desired length.
        /// </summary>
        public static void TuningRouteLength(IPCBDataCore window)
        {
            bool keepOnSnap = window.Environment.PCBRouteSetting.TuningNetLengthDuringRouting;
            if (!keepOnSnap) return;
            // Square caps and an empty node list are never tuned.
            if (window.Environment.Mode.RouteMode.SharedLineCapType == LineCapType.Square) return;
            if (window.TempDataManager.RouteNodes.Count == 0) return;

            string p1n = window.Environment.TempEnv.EditingNetName;
            if (window.Environment.DesignRule.RouteLength.FindSettingFromNetName(p1n) is RouteLengthSetting setting1 && setting1.EnableLengthCheck)
            {
                // The current length is the committed route length plus the length of the
                // temporary objects on the net.
                long totalLen = window.Environment.TempEnv.ExistNetRouteLengths;

                long p1nlen = 0;
                if (window.TempDataManager.Objects.NetObjects.ContainsKey(p1n)) p1nlen = CalcRouteLength(window.TempDataManager.Objects.NetObjects[p1n]);

                PCBTempDataManager.RouteNode node = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
                List<AbstractData> checkHitObjects = new List<AbstractData>();
                // Obstacles are all temporary routes plus the committed signal tracks of the net.
                foreach (int p in window.TempDataManager.Objects.RouteIDs) checkHitObjects.Add(window.TempDataManager.Objects[p]);
                foreach (var item in window.DataManager.Objects.NetObjects.At(p1n) ?? new List<AbstractData>()) if (item.IsSignalTrack) checkHitObjects.Add(item);

                long desiredLength = setting1.DesiredLength;
                long currentLen = totalLen + p1nlen;
                // currentLen is passed by reference, so the tail segment sees the length already
                // added to the segment before it.
                TuningRouteLength(window, checkHitObjects, node.PreTailSegment, desiredLength, ref currentLen);
                TuningRouteLength(window, checkHitObjects, node.TailSegment, desiredLength, ref currentLen);
            }
        }
        /// <summary>
        /// Replaces each Route in the segment with its tuned pieces and keeps other items.
        /// Temporary data is updated, and the new pieces are added to checkHitObjects, so later
        /// segments avoid them.
        /// </summary>
        public static void TuningRouteLength(IPCBDataCore window, List<AbstractData> checkHitObjects, PCBTempDataManager.RouteSegment seg, long desiredLen, ref long totalLen)
        {
            List<AbstractData> segNew = new List<AbstractData>();
            foreach (AbstractData item in seg)
            {
                if (item is Route route)
                {
                    foreach (var ig in TuningRouteLength(window, route, item.GetEndPoint(), checkHitObjects, desiredLen, ref totalLen))
                    {
                        segNew.Add(ig);
                    }
                }
                else
                {
                    segNew.Add(item);
                }
                // Every old item is removed from the temporary data; the kept and new pieces are
                // added back below.
                window.TempDataManager.Objects.Remove(item);
            }
            seg.Clear();
            seg.AddRange(segNew);
            for (int k = 0; k < segNew.Count; ++k)
            {
                AbstractData item = segNew[k];
                checkHitObjects.Add(item);
                window.TempDataManager.Objects.Add(item);
            }
        }

        /// <summary>
        /// Splits one route into a lead-in, alternating bumps, and a final straight that reaches
        /// the route's end. Each bump is raised until it stops at an obstacle or meets the desired
        /// length. totalLen grows by the length each bump adds.
        /// </summary>
        public static IEnumerable<AbstractData> TuningRouteLength(IPCBDataCore window, Route route, PointL endPoint, List<AbstractData> checkHitObjectsIn, long desiredLength, ref long totalLen)
        {
            PointL sp = route.GetStartPoint();
            ClearanceAccesser clearanceAccesser = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);

            _ = window.ClearanceMap;
            List<AbstractData> returnRoutes = new List<AbstractData>();
            PCBEnvironmentModeTuningNetLengthsMode tune = window.Environment.Mode.TuningNetLengthsMode;
            bool isStopByDesiredLength = window.Environment.PCBRouteSetting.StopByDesiredLength;
            long th = route.LineThickness;

            // dc is the step along the route taken by each bump: the gap plus the line width.
            long dc = tune.Gap + route.SharedLineThickness;

            long gainResultDouble = tune.TrimmingLength;

            // When the corner trim doesn't fit in one step, CornerArc leaves the route unchanged
            // and other shapes tune without trimming.
            if (dc <= gainResultDouble * 2)
            {
                if (tune.SharedTuningShapeType.ToBitType() == TuningShapeType.BitType.CornerArc)
                {
                    returnRoutes.Add(route.Clone(true));
                    return returnRoutes;
                }
                else gainResultDouble = 0;
            }
            // gainResult is the trim length times 1.41421356, and gainResult2 is what one cut
            // corner saves. Example: a trim of 100 gives 141 and a saving of 59.
            long gainResult = (long)(gainResultDouble * 1.41421356);
            long gainResult2 = -(gainResult - (gainResultDouble * 2));

            if (tune.SharedTuningShapeType == TuningShapeType.CornerArc)
            {
                // For corner arcs, the saving is 2 × trim minus the arc length π × trim / 2.
                // Example: a trim of 100 saves 43.
                long NnX = (long)(System.Math.PI * gainResultDouble * 0.5);
                gainResult2 -= NnX - gainResult;
            }
            // Each bump has two cut corners, so gainResult3 is twice that saving.
            long gainResult3 = gainResult2 * 2;
            // vv is the lead-in length at each end, and ne2 is the usable length between them.
            long vv = route.LineThickness * 2 + gainResultDouble;
            //ベースで使用する角度を取得
            long ne = route.GetLineAngle();
            long ne2 = Math.Instance.Diagonal(sp.X, sp.Y, endPoint.X, endPoint.Y, true) - vv * 2;
            long nn = vv;
            PointL n = Math.Instance.GetPointOfRightAngledTriangle(sp.X, sp.Y, vv, ne, false);
            // A route too short to fit the lead-in is returned unchanged.
            if (!CrossTest.Instance.CheckOnLine(route.GetStartPoint(), route.GetEndPoint(), n))
            {
                returnRoutes.Add(route.Clone(true));
                return returnRoutes;
            }
            returnRoutes.Add(Route.CreateRoute(route, route.GetStartPoint(), n, true));
            // n1 and n2 are the route angle offset by +90000000000 and -90000000000; swapping them
            // after each step alternates which side the bumps go to.
            long n1 = Math.Instance.NormalizeAngle(ne + 90000000000);
            long n2 = Math.Instance.NormalizeAngle(ne - 90000000000);
            long n3 = Math.Instance.NormalizeAngle(ne + 180000000000);
            long amp1 = tune.MaximumAmplitude;
            // Arc bumps have a fixed height of half a step.
            if (tune.SharedTuningShapeType == TuningShapeType.Arc) amp1 = dc / 2;
            int consumeResult = 0;

            // Only other items on the route's layer are obstacles.
            List<AbstractData> checkHitObjects = new List<AbstractData>();
            foreach (var item in checkHitObjectsIn)
            {
                if (route != item && route.Layer == item.SharedLayer) checkHitObjects.Add(item);
            }
            while (true)
            {
                long ngX = dc;
                long nem = amp1;
                // Tuning stops when another step would pass the usable length.
                if (nn + ngX + th > ne2) break;
                if (isStopByDesiredLength)
                {
                    if (totalLen >= desiredLength) break;
                    // calc is the length one full-height bump adds: two sides minus the corner
                    // savings.
                    long calc = nem * 2 - gainResult3;
                    if (totalLen + calc + consumeResult >= desiredLength)
                    {
                        if (tune.SharedTuningShapeType == TuningShapeType.Arc) break;
                        // The last bump is lowered so it adds exactly the missing length. Example:
                        // desired 10000, total 9000, gainResult3 118 give height (1000 + 118) / 2
                        // = 559.
                        nem = (desiredLength - totalLen - consumeResult + gainResult3) / 2;
                        if (nem < gainResultDouble * 2) break;
                    }
                }
                // nt is the bump's sideways offset, and nt2 is the base point one step further
                // along the route.
                PointL nt = Math.Instance.GetPointOfRightAngledTriangle(0, 0, nem, n1, false);
                PointL nt2 = Math.Instance.GetPointOfRightAngledTriangle(n.X, n.Y, ngX, ne, false);

                // Zero-length routes at both base points stand for the bump's sides, whose free
                // ends follow the top edge.
                Route Nn1R = Route.CreateRoute(route, n, n, true);
                Route Nn1X = Route.CreateRoute(route, n, nt2, true);
                Route Nn3X = Route.CreateRoute(route, nt2, nt2, true);

                List<Pair<AbstractData, ItemHandleType>> startPointObjects = new List<Pair<AbstractData, ItemHandleType>>();
                List<Pair<AbstractData, ItemHandleType>> endPointObjects = new List<Pair<AbstractData, ItemHandleType>>();
                startPointObjects.Add(new Pair<AbstractData, ItemHandleType>(Nn1R, ItemHandleType.End));
                endPointObjects.Add(new Pair<AbstractData, ItemHandleType>(Nn3X, ItemHandleType.Start));

                // The top edge n to nt2 is pushed by nt, shortened where it would hit obstacles,
                // and then passed through the end-stop test.
                PointL stop = GetStopedDxy(window, route, clearanceAccesser, nt.X, nt.Y, tune.Gap, checkHitObjects, new PointL[] { n, nt2 });
                var aver = GetStopedMovingPointAtFirstObstacle(window, Nn1X, clearanceAccesser, startPointObjects, endPointObjects, stop.X, stop.Y, GetMovedLinePointFunc(window, Nn1X), window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);

                long ny1 = aver.Type1.X - n.X;
                long ny2 = aver.Type1.Y - n.Y;
                // ny is the height actually reached by the top edge.
                long ny = Math.Instance.Diagonal(0, 0, ny1, ny2, true);
                // A bump lower than twice the trim is not built; the straight piece before it is
                // extended to nt2 if it runs along the route.
                if (tune.SharedTuningShapeType != TuningShapeType.Arc && ny < (gainResultDouble * 2))
                {
                    if (returnRoutes.Count > 0)
                    {
                        var last = returnRoutes[returnRoutes.Count - 1];
                        var lastAngle = last.GetLineAngle();
                        if (lastAngle.IsSame(ne))
                        {
                            last.SetEndPoint(nt2);
                        }
                    }
                }
                else
                {
                    // A connector is added when the previous piece doesn't end at this bump's
                    // base.
                    if (returnRoutes[returnRoutes.Count - 1].GetEndPoint() != n)
                    {
                        returnRoutes.Add(Route.CreateRoute(route, returnRoutes[returnRoutes.Count - 1].GetEndPoint(), n, true));
                    }
                    if (tune.SharedTuningShapeType != TuningShapeType.Arc)
                    {
                        // Corner points: n_ and ne_ are trim back from the top corners on each
                        // side edge, and nn_ and nL_ are trim in from them along the top edge.
                        var n_ = Math.Instance.GetPointOfRightAngledTriangle(aver.Type1, gainResultDouble, n2, false);
                        var nn_ = Math.Instance.GetPointOfRightAngledTriangle(aver.Type1, gainResultDouble, ne, false);
                        var nL_ = Math.Instance.GetPointOfRightAngledTriangle(aver.Type2, gainResultDouble, n3, false);
                        var ne_ = Math.Instance.GetPointOfRightAngledTriangle(aver.Type2, gainResultDouble, n2, false);

                        switch (tune.SharedTuningShapeType.ToBitType())
                        {
                            // Base, side, cut corner, top, cut corner, side, back to base.
                            case TuningShapeType.BitType.RightAngle:
                                {
                                    returnRoutes.Add(Route.CreateRoute(route, n, n_, true));
                                    returnRoutes.Add(Route.CreateRoute(route, n_, nn_, true));
                                    returnRoutes.Add(Route.CreateRoute(route, nn_, nL_, true));
                                    returnRoutes.Add(Route.CreateRoute(route, nL_, ne_, true));
                                    returnRoutes.Add(Route.CreateRoute(route, ne_, nt2, true));
                                    break;
                                }
                            case TuningShapeType.BitType.CornerArc:
                                {
                                    ArcRoute NnE = ArcRoute.CreateCornerArc(route.NetName, gainResultDouble, n_, aver.Type1, nn_, route.LineThickness, route.Layer);
                                    ArcRoute NNI = ArcRoute.CreateCornerArc(route.NetName, gainResultDouble, nL_, aver.Type2, ne_, route.LineThickness, route.Layer);
                                    returnRoutes.Add(Route.CreateRoute(route, n, NnE.GetStartPoint(), true));
                                    // With a zero trim the corner arcs are left out and the
                                    // straight pieces meet directly.
                                    if (gainResultDouble > 0) returnRoutes.Add(NnE);
                                    returnRoutes.Add(Route.CreateRoute(route, NnE.GetEndPoint(), NNI.GetStartPoint(), true));
                                    if (gainResultDouble > 0) returnRoutes.Add(NNI);
                                    returnRoutes.Add(Route.CreateRoute(route, NNI.GetEndPoint(), nt2, true));
                                    break;
                                }
                        }

                        // Adds two sides of height ny minus both corner savings.
                        totalLen += ny * 2 - gainResult3;
                    }
                    else
                    {
                        // calc is the middle of the base step, which is the centre of a semicircle
                        // of radius nem.
                        PointL calc = Math.Instance.GetPointOfRightAngledTriangle(n.X, n.Y, nem, ne, false);
                        bool normalization = n1 == Math.Instance.NormalizeAngle(ne + 90000000000);
                        AbstractData arc;
                        // If the stop test shortened the bump, a three-point arc through both base
                        // points and the reached top is used, or a straight line when nothing was
                        // reached.
                        if (nt.X != ny1 || nt.Y != ny2)
                        {
                            if (Math.Instance.Diagonal(0, 0, ny1, ny2, true) == 0)
                            {
                                arc = Route.CreateRoute(route, n, nt2, true);
                            }
                            else
                            {
                                PointL n0 = calc + new PointL(ny1, ny2);

                                Math.Instance.GetArc3Point(n.X, n.Y, nt2.X, nt2.Y, n0.X, n0.Y, out long vx, out long vy, out long vz, out long va, out long vb, out bool vc);
                                arc = new ArcRoute(route.NetName, vx, vy, Math.Instance.Diagonal(n, new PointL(vx, vy)), n.X, n.Y, nt2.X, nt2.Y, route.LineThickness, normalization, route.Layer);
                            }
                        }
                        else
                        {
                            // An unshortened bump is a semicircle between the two base points.
                            arc = new ArcRoute(route.NetName, calc.X, calc.Y, nem, n.X, n.Y, nt2.X, nt2.Y, route.LineThickness, normalization, route.Layer);
                        }
                        returnRoutes.Add(arc);
                        // The gain is the arc length minus the straight step it replaces.
                        if (arc.ItemType == PCBItemType.ArcRoute)
                            totalLen += arc.GetLength() - ngX;
                    }
                }
                nn += ngX;
                n = nt2;
                long t = n1; n1 = n2; n2 = t;
            }
            // At least one piece besides the lead-in exists, so a final straight to the route's
            // end closes the chain.
            if (returnRoutes.Count >= 2)
            {

                returnRoutes.Add(Route.CreateRoute(route, returnRoutes[returnRoutes.Count - 1].GetEndPoint(), route.GetEndPoint(), true));
                if (tune.SharedTuningShapeType != TuningShapeType.Arc && gainResultDouble > 0)
                {
                    for (int I_ = 0; I_ < returnRoutes.Count - 1; ++I_)
                    {
                        AbstractData maeroute = returnRoutes[I_];
                        AbstractData atoroute = returnRoutes[I_ + 1];
                        // Where two neighbouring pieces meet at an angle distance of 90000000000,
                        // both ends are pulled back by the trim and a cut or corner arc is
                        // inserted. Each such corner lowers totalLen by its saving.
                        if (ArcMath.GetDistanceAngleStartToEnd(maeroute.GetLineAngle(), atoroute.GetLineAngle()) == 90000000000)
                        {
                            PointL po = maeroute.GetEndPoint();
                            PointL pomae = Math.Instance.GetPointOfRightAngledTriangle(po, gainResultDouble, Math.Instance.NormalizeAngle(maeroute.GetLineAngle() + 180000000000), false);
                            PointL poato = Math.Instance.GetPointOfRightAngledTriangle(po, gainResultDouble, atoroute.GetLineAngle(), false);
                            maeroute.SetEndPoint(pomae);
                            atoroute.SetStartPoint(poato);
                            AbstractData dummyRoute = null;
                            if (tune.SharedTuningShapeType == TuningShapeType.CornerArc)
                            {
                                dummyRoute = ArcRoute.CreateCornerArc(route.NetName, gainResultDouble, pomae, po, poato, route.LineThickness, route.Layer);
                            }
                            if (dummyRoute == null) dummyRoute = Route.CreateRoute(route, pomae, poato, true);
                            returnRoutes.Insert(I_ + 1, dummyRoute);
                            // Skips the inserted piece so it is not paired with the next one.
                            ++I_;
                            totalLen -= gainResult2;
                        }
                    }
                }
            }
            else
                returnRoutes.Add(Route.CreateRoute(route, n, route.GetEndPoint(), true));

            return returnRoutes;
        }

        /// <summary>
        /// The returned function translates tempRoute's current endpoints by (dx, dy); tempRoute is
        /// read on each call.
        /// </summary>
        private static Func<long, long, Pair<PointL, PointL>> GetMovedLinePointFunc(IPCBDataCore window, Route tempRoute)
        {
            return (dx, dy) => new Pair<PointL, PointL>(new PointL(tempRoute.StartPointX + dx, tempRoute.StartPointY + dy), new PointL(tempRoute.EndPointX + dx, tempRoute.EndPointY + dy));
        }
        /// <summary>
        /// Finds the pair segment whose Route1 line is orthogonally closest to the cursor. Returns
        /// that segment, the PairRoute, and the distance from its Route1 start to the foot point.
        /// </summary>
        public static Pair<TuningDifferentialPairNetLengthsInfo.PairSegment, TuningDifferentialPairNetLengthsInfo.PairRoute, long> GetMostNearOrthogonalPoint(List<TuningDifferentialPairNetLengthsInfo.PairSegment> routePairSegments, PointL cursorPoint)
        {
            Pair<TuningDifferentialPairNetLengthsInfo.PairSegment, TuningDifferentialPairNetLengthsInfo.PairRoute, long> retc = null;
            long d = 0;
            foreach (var item in routePairSegments)
            {
                Pair<int, PointL> ret = GetMostNearOrthogonalPoint(item.Select(vv => vv.Route1), cursorPoint);
                if (ret == null) continue;
                long get2 = Math.Instance.Diagonal(ret.Type2.X, ret.Type2.Y, cursorPoint.X, cursorPoint.Y, true);
                // Strict comparison, so a tie keeps the segment found first.
                if (retc == null || d > get2)
                {
                    TuningDifferentialPairNetLengthsInfo.PairRoute r1 = item[ret.Type1];

                    Route test1 = r1.Route1;
                    long distance = Math.Instance.Diagonal(test1.StartPointX, test1.StartPointY, ret.Type2.X, ret.Type2.Y, true);

                    retc = new Pair<TuningDifferentialPairNetLengthsInfo.PairSegment, TuningDifferentialPairNetLengthsInfo.PairRoute, long>(item, r1, distance);

                    d = get2;
                }
            }
            return retc;
        }
        /// <summary>
        /// Same search over plain segments; returns the segment, the nearest route, and the foot
        /// point itself.
        /// </summary>
        public static Pair<TuningNetLengthsInfo.Segment, Route, PointL> GetMostNearOrthogonalPoint
            (List<TuningNetLengthsInfo.Segment> routesSet, PointL cursorPoint)
        {
            Pair<TuningNetLengthsInfo.Segment, Route, PointL> pair = null;

            long minimumDiagonal = 0;
            foreach (var segment in routesSet)
            {
                Pair<int, PointL> resultPair = GetMostNearOrthogonalPoint((IEnumerable<Route>)segment, cursorPoint);
                if (resultPair == null) continue;
                long currentDiagonal = Math.Instance.Diagonal(resultPair.Type2.X, resultPair.Type2.Y, cursorPoint.X, cursorPoint.Y, true);
                if (pair == null || minimumDiagonal > currentDiagonal)
                {
                    pair = new Pair<TuningNetLengthsInfo.Segment, Route, PointL>(segment, segment[resultPair.Type1], resultPair.Type2);
                    minimumDiagonal = currentDiagonal;
                }
            }
            return pair;
        }
        /// <summary>
        /// Returns the index and foot point of the route nearest to coordinates. Routes where
        /// GetOrthogonalPoint gives no point are skipped, and null means none gave one.
        /// </summary>
        private static Pair<int, PointL> GetMostNearOrthogonalPoint
            (IEnumerable<Route> routeList, PointL coordinates)
        {
            Pair<int, PointL> targetRoute = null;
            long minDiagonal = 0;
            {
                int index = -1;
                foreach (Route ei in routeList)
                {
                    ++index;
                    PointL? orthogonal = Math.Instance.GetOrthogonalPoint(ei.StartPointX, ei.StartPointY, ei.EndPointX, ei.EndPointY, coordinates.X, coordinates.Y, true);
                    if (orthogonal.HasValue)
                    {
                        long diagonal = Math.Instance.Diagonal(orthogonal.Value.X, orthogonal.Value.Y, coordinates.X, coordinates.Y, true);

                        if (targetRoute == null || minDiagonal > diagonal)
                        {
                            targetRoute = new Pair<int, PointL>(index, orthogonal.Value);
                            minDiagonal = diagonal;
                        }
                    }
                }
            }
            return targetRoute;
        }
        public static PointL GetNearSnapPointOnRoute(PointL p, AbstractData obj)
        {
            // Round items use the curve, pads and vias their centre, polylines and rectangles
            // their nearest edge, and other items the line between start and end.
            bool im = obj.ItemType.EqualsAny(PCBItemType.Arc, PCBItemType.ArcRoute, PCBItemType.Circle);
            if (im)
            {
                //軸と円弧の交差点を取る
                PointL gap = obj.GetStartPoint();
                // The nearest point on the chord from start to end sets the direction of a test
                // line through p, extended by the radius both ways.
                PointL get = obj.GetEndPoint();
                PointL point1 = GetDistance.GetNearPointToLine(gap.X, gap.Y, get.X, get.Y, p.X, p.Y);
                AbstractData ad = obj;
                long radius = ad.SharedRadius;
                long angle = Math.Instance.GetAngleOfRightAngledTriangle(p, point1);
                PointL s = Math.Instance.GetPointOfRightAngledTriangle(p, radius, angle, false);
                PointL s2 = Math.Instance.GetPointOfRightAngledTriangle(p, -radius, angle, false);

                // The first crossing of that line with the arc replaces the chord point; with no
                // crossing, the chord point is returned.
                if (HiAccuracyCrossTest.LineToArc(s.X, s.Y, s2.X, s2.Y, ad.SharedPointX, ad.SharedPointY, ad.SharedRadius, gap.X, gap.Y, get.X, get.Y, ad.SharedIsClockwise, HiAccuracyCrossTest.CheckOnLineType.All, out long[] rx, out long[] ry) &&
                    rx.Any() && ry.Any())
                {
                    point1.X = rx.FirstOrDefault();
                    point1.Y = ry.FirstOrDefault();
                }
                return point1;
            }
            if (obj.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack))
            {
                return obj.CenterPoint();
            }
            if (obj.ItemType == PCBItemType.PolyRoute)
            {
                // Nearest point on each polyline edge, keyed by distance, so equal distances keep
                // the later edge and the smallest key wins.
                Dictionary<long, PointL> nearPoints = new Dictionary<long, PointL>();
                for (int i = 0; i < obj.SharedPointXs.Count - 1; i++)
                {
                    PointL ps = new PointL(obj.SharedPointXs[i], obj.SharedPointYs[i]);
                    PointL pe = new PointL(obj.SharedPointXs[i + 1], obj.SharedPointYs[i + 1]);
                    PointL near = GetDistance.GetNearPointToLine(ps.X, ps.Y, pe.X, pe.Y, p.X, p.Y);
                    long distance = Math.Instance.Diagonal(p.X, p.Y, near.X, near.Y, true);
                    nearPoints[distance] = near;
                }
                // A polyline with fewer than two points falls through to the start-to-end line
                // below.
                if (nearPoints.Count > 0)
                {
                    List<long> keys = nearPoints.Keys.ToList();
                    keys.Sort();
                    return nearPoints[keys.First()];
                }
            }
            else if (obj.ItemType == PCBItemType.Rectangle)
            {
                Dictionary<long, PointL> nearPoints = new Dictionary<long, PointL>();
                // Each rectangle edge is turned into an item and queried recursively.
                foreach (AbstractVector outline in (obj as Rectangle).GetOutline())
                {
                    PointL near = GetNearSnapPointOnRoute(p, outline.ToData(obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType));
                    long distance = Math.Instance.Diagonal(p.X, p.Y, near.X, near.Y, true);
                    nearPoints[distance] = near;
                }
                if (nearPoints.Count > 0)
                {
                    List<long> keys = nearPoints.Keys.ToList();
                    keys.Sort();
                    return nearPoints[keys.First()];
                }
            }
            else if (obj is AbstractPad || obj is AbstractDrill || obj is AbstractVoid)
            {
                Dictionary<long, PointL> nearPoints = new Dictionary<long, PointL>();
                // Outlines with zero clearance are the pad or drill shape; a void uses its own
                // clearance vectors.
                Vectors vectors = obj.GetClearanceVectors(obj.SharedLayer, 0);
                if (obj is AbstractVoid)
                {
                    vectors = (obj as AbstractVoid).GetClearanceVectors();
                }
                foreach (AbstractVector vector in vectors)
                {
                    Pair<PointL, PointL> closest = vector.GetClosestPoints(p);
                    long distance = Math.Instance.Diagonal(p.X, p.Y, closest.Type1.X, closest.Type1.Y, true);
                    // When p lies on the outline, the other point from GetClosestPoints is used
                    // instead.
                    if (distance == 0)
                    {
                        distance = Math.Instance.Diagonal(p.X, p.Y, closest.Type2.X, closest.Type2.Y, true);
                        nearPoints[distance] = closest.Type2;
                    }
                    else
                    {
                        nearPoints[distance] = closest.Type1;
                    }
                }
                if (nearPoints.Count > 0)
                {
                    List<long> keys = nearPoints.Keys.ToList();
                    keys.Sort();
                    return nearPoints[keys.First()];
                }
                // An item with no outlines snaps to its centre.
                return obj.CenterPoint();
            }
            PointL start = obj.GetStartPoint();
            PointL end = obj.GetEndPoint();
            // Default for plain lines: the nearest point on the segment from start to end.
            return GetDistance.GetNearPointToLine(start.X, start.Y, end.X, end.Y, p.X, p.Y);
        }
        #endregion
    }
}
