/*
 * Collects the IDs of PCB objects that connect to given seed objects by walking shared endpoints
 * and changing layers at vias and pad stacks. Most public entry points turn their seeds into
 * per-net sets of start points with GetSpreadPoint, index each net's objects by endpoint in a
 * NetChunk, and run the stack-based core walk once per net in parallel; boolean flags decide
 * whether that walk halts at vias, pads, branches or hidden layers. The core walk deletes the web
 * entries it follows from the NetChunk it is given, so each walk needs its own chunk unless that
 * consumption is wanted, as in CreateRouteWeb. The two GetRoutes overloads do a simpler
 * depth-limited search over a net's routes and stacks. Non-electrical lines and arcs go through a
 * per-layer CapSpreadingCalculator instead. SelectSpreadBetweenTwoObjects builds a tree of
 * candidate paths with BackTrackPath and picks one of them, and GetSectionObjects trims objects
 * into copies that it registers as navigation objects in TempDataManager.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Holds only static helpers and nested types, and keeps no state between calls; the state each
    /// search needs lives in locals or in a NetChunk built for that search.
    /// </summary>
    public class SpreadHelper
    {
        /// <summary>
        /// The values are tested as bits with the &amp; operator, so a cast value of 3 asks
        /// GetRoutes to search from both ends of the root route.
        /// </summary>
        public enum SearchPoint
        {
            StartPoint = 1,
            Endpoint = 2,
        }

        //引数のオブジェクトから, 接続されているオブジェクトを取得する!!!
        public static List<AbstractData> GetRoutes(IPCBDataCore window, AbstractData rootRoute, SearchPoint searchPoint, int searchDeep = 0)
        {
            //設定された設定したレイヤー上だけを源流とする。
            var netObjects = window.DataManager.Objects.NetObjects.At(rootRoute.SharedNetName) ?? new List<AbstractData>();

            // The anonymous object is the shared state that the local recursive function reads and
            // writes: the depth limit, the found list, the checked list and the pad and via stacks
            // of the net. The checked list starts with the root, so the root is never reported and
            // is never walked back into.
            var spWork = new
            {
                // 検索する深さ
                searchDeep,

                //見つかったオブジェクト
                foundData = new List<AbstractData>(),

                // すでに確認済みのオブジェクト
                checkedData = new List<AbstractData>(){ rootRoute},

                // 共通Net上のスタック
                padStacks = NetLogic.ExtractPadStacksAndViaStacks(netObjects),
                window,
            };

            // 共通Net上の配線
            var spObjs = NetLogic.ExtractRoutes(netObjects);

            // Both searches share checkedData, so a route reached from the start point is not
            // added a second time when the end point is searched.
            if ((searchPoint & SearchPoint.StartPoint) != 0)
                repeatSpokeCustum(rootRoute.GetStartPoint(), rootRoute.SharedLayer, 0);

            if ((searchPoint & SearchPoint.Endpoint) != 0)
                repeatSpokeCustum(rootRoute.GetEndPoint(), rootRoute.SharedLayer, 0);


            // Routes appear in the order the depth-first recursion discovered them, and the root
            // route is never part of the list.
            return spWork.foundData;

            // The repCounter argument counts route hops from the root, and a negative searchDeep
            // means no limit. With searchDeep 0, the first call tests 0 > 0 (false) and continues
            // with 1, so the routes it finds recurse with 1, and there 1 > 0 returns; only routes
            // that touch the root's own endpoint are collected.
            void repeatSpokeCustum(PointL point, int layer, int repCounter)
            {
                //深さを超えた場合は抜ける。
                if (spWork.searchDeep >= 0)
                {
                    // The post-increment compares the value that was passed in, then raises it by
                    // one for the hops made from this point.
                    if (repCounter++ > spWork.searchDeep) return;
                }

                // 見つかったデータの加筆
                foreach (var route in spObjs)
                {
                    // Skipping checked routes is what keeps the recursion from running around
                    // loops in the net.
                    if (spWork.checkedData.Contains(route)) continue;
                    // Only routes on the layer being searched can join at this point; other layers
                    // are reached through the pad stack loop below.
                    if (layer != route.SharedLayer) continue;
                    // Routes whose GetLength is below 10000 are neither collected nor followed, so
                    // the walk cannot pass through them.
                    if (route.GetLength() < 10000L) continue;

                    if (route is PolyRoute)
                    {
                        // The X and the Y of the point are looked up in the two coordinate lists
                        // separately. When both are present, the poly route is taken and the
                        // search continues from its end point.
                        if (!route.SharedPointXs.Contains(point.X) || !route.SharedPointYs.Contains(point.Y)) continue;
                        spWork.foundData.Add(route);
                        spWork.checkedData.Add(route);
                        repeatSpokeCustum(route.GetEndPoint(), layer, repCounter);
                    }
                    else if (point.Equals(route.SharedStartPointX, route.SharedStartPointY))
                    {
                        // The route starts at this point, so the search goes on from its far end.
                        spWork.foundData.Add(route);
                        spWork.checkedData.Add(route);
                        repeatSpokeCustum(route.GetEndPoint(), layer, repCounter);
                    }
                    else if (point.Equals(route.SharedEndPointX, route.SharedEndPointY))
                    {
                        // The route ends at this point, so the search goes on from its start.
                        spWork.foundData.Add(route);
                        spWork.checkedData.Add(route);
                        repeatSpokeCustum(route.GetStartPoint(), layer, repCounter);
                    }

                }

                // サークルビアスタック上も探索
                foreach (var ps in spWork.padStacks)
                {
                    // Each stack is entered at most once for the whole search, which stops it from
                    // bouncing between its own layers.
                    if (spWork.checkedData.Contains(ps)) continue;
                    // A stack qualifies only when its centre is exactly this point and its inner
                    // objects have an entry for the current layer.
                    if (!(ps.CenterPoint().Equals(point) && ps.SharedInnerObjects.LayerObjects.ContainsKey(layer))) continue;

                    // The stack is marked before recursing, so calls on its other layers see it as
                    // checked and do not re-enter it.
                    spWork.checkedData.Add(ps);
                    // The walk moves to every other electrical physical layer of the stack at the
                    // same point. repCounter was already raised on entry, so passing repCounter -
                    // 1 gives the new call the caller's own count, and a layer change costs no
                    // depth: a call entered with 0 passes 0 on.
                    foreach (var spreadLayers in ((PadStack)ps).GetLayers(spWork.window.Environment.LayerSetting.ElectricalPhysicalLayers))
                    {
                        if (layer != spreadLayers)
                            repeatSpokeCustum(point, spreadLayers, repCounter - 1);
                    }
                }
            }
        }


        /// <summary>
        /// Iterative form of the same search rooted at a pad stack. It uses an explicit stack of
        /// (point, layer, hop count) instead of recursion, has no minimum route length, and changes
        /// layer through GetDrillLayers over all physical layers.
        /// </summary>
        public static List<AbstractData> GetRoutes(IPCBDataCore window, PadStack rootPadStack, int searchDeep = 0)
        {
            // 見つかったデータ
            var foundData = new List<AbstractData>();

            // すでに確認済みのオブジェクト
            var checkedData = new List<AbstractData>() { rootPadStack };

            //設定された設定したレイヤー上だけを源流とする。
            var netObjects = window.DataManager.Objects.NetObjects.At(rootPadStack.SharedNetName) ?? new List<AbstractData>();
            // 共通Net上のオブジェクト
            var netRoutes = NetLogic.ExtractRoutes(netObjects);
            // 共通Net上のオブジェクト
            var padStacks = NetLogic.ExtractPadStacksAndViaStacks(netObjects);


            // Each entry holds the point to search from, the layer to search on, and the number of
            // route hops already taken.
            var st = new Stack<Pair<PointL, int, int>>(); //ポイント,どのレイヤで探しているか,検索回数
            var point = rootPadStack.CenterPoint();

            //最初のループ
            foreach (var rootLayer in rootPadStack.GetLayers(window.Environment.LayerSetting.PhysicalLayers))
            {
                // Each layer of the root stack seeds the stack, which is drained before the next
                // layer is seeded. checkedData persists across the layers, so a route found from
                // one root layer is not reported again from another.
                st.Push(new Pair<PointL, int, int>(point, rootLayer, 0));
                while (st.Count != 0)
                {
                    var pair = st.Pop();
                    var p = pair.Type1;
                    var layer = pair.Type2;
                    int repCount = pair.Type3;

                    //深さを超えた場合は抜ける。
                    if (searchDeep >= 0)
                    {
                        // This uses continue rather than return, because other entries may still
                        // be waiting on the stack. With searchDeep 0, only routes touching the pad
                        // centre are collected, since their far ends are pushed with a count of 1.
                        if (repCount++ > searchDeep) continue;
                    }

                    // 見つかったデータの加筆
                    foreach (var route in netRoutes)
                    {
                        // checkedData already holds the root pad stack and every route or stack
                        // taken so far, which keeps the walk out of loops.
                        if (checkedData.Contains(route)) continue;
                        if (layer != route.SharedLayer) continue;

                        if (route is PolyRoute)
                        {
                            // As in the recursive version, the X and the Y are looked up in the
                            // two coordinate lists separately, and the walk continues from the
                            // poly route's end point.
                            if (!route.SharedPointXs.Contains(p.X) || !route.SharedPointYs.Contains(p.Y)) continue;
                            foundData.Add(route);
                            checkedData.Add(route);
                            // repCount has already been raised above, so the far end is searched
                            // one hop deeper.
                            st.Push(new Pair<PointL, int, int>(route.GetEndPoint(), layer, repCount));
                        }
                        else if (p.X == route.SharedStartPointX && p.Y == route.SharedStartPointY)
                        {
                            foundData.Add(route);
                            checkedData.Add(route);

                            // The route starts at this point, so its end point is pushed next.
                            st.Push(new Pair<PointL, int, int>(route.GetEndPoint(), layer, repCount));
                        }
                        else if (p.X == route.SharedEndPointX && p.Y == route.SharedEndPointY)
                        {
                            foundData.Add(route);
                            checkedData.Add(route);

                            // The route ends at this point, so its start point is pushed next.
                            st.Push(new Pair<PointL, int, int>(route.GetStartPoint(), layer, repCount));
                        }

                    }

                    // サークルビアスタック上の探索
                    foreach (var ps in padStacks)
                    {
                        if (checkedData.Contains(ps)) continue;
                        // The stack's position is compared through SharedPointX and SharedPointY
                        // here, and the stack also needs an inner-object entry for the current
                        // layer.
                        if (!(p.X == ps.SharedPointX && p.Y == ps.SharedPointY && ps.SharedInnerObjects.LayerObjects.ContainsKey(layer))) continue;

                        checkedData.Add(ps);
                        // Pushing repCount - 1 undoes the increment made when this entry was
                        // popped, so a change of layer through a drill does not use up search
                        // depth.
                        foreach (var spreadLayers in ((PadStack)ps).GetDrillLayers(window.Environment.LayerSetting.PhysicalLayers))
                        {
                            if (layer != spreadLayers)
                                st.Push(new Pair<PointL, int, int>(p, spreadLayers, repCount - 1));
                        }
                    }

                }
            }

            // The root pad stack itself is never included, because it was placed in checkedData at
            // the start.
            return foundData;
        }

        /// <summary>
        /// Returns the starting object's ID together with every ID reached by the spread that
        /// includes via stacks. The HashSet drops duplicates, and the list follows the set's
        /// enumeration order rather than the order of discovery.
        /// </summary>
        public static List<int> GetSpreadNodeIDs(IPCBDataCoreInfo core, AbstractData obj)//指定オブジェクトから指定して同じ値を持つオブジェクトを探す
        {
            var nodes = new HashSet<int>();
            nodes.Add(obj.ID);
            foreach (int id in SpreadHelper.SelectRouteSpread_includeViaStackIdEvenStopBeforeViaStack(core, new List<AbstractData> { obj }))
            {
                nodes.Add(id);
            }
            return nodes.ToList();
        }

        /// <summary>
        /// Produces the start points of a walk from one object, grouped by net name: one entry for
        /// each layer the object spans and each of its NetPoints. IsStartPadPoint is set only for
        /// pad stacks, which keeps the core walk from halting at the pad it started from.
        /// </summary>
        private static Dictionary<string, HashSet<DataPointPair>> GetSpreadPoint(IPCBDataCoreInfo core, AbstractData obj)
        {
            // 見つかったデータ
            var points = new Dictionary<string, HashSet<DataPointPair>>();

            var objLayerLength = obj.GetLayerLength();
            // GetLayerIndexs turns the object's layer span into layer numbers, using the layer
            // setting to map the span.
            var layers = objLayerLength.GetLayerIndexs(core.Environment.LayerSetting).ToList();
            // Layer 0 is added on its own when the span includes it.
            if (objLayerLength.In(0))
                layers.Add(0);

            foreach (var layer in layers)
            {
                // An object with several net names gets the same points under each of them, so
                // every one of those nets is searched.
                foreach (var netName in obj.AllNetNames)
                {
                    if (!points.ContainsKey(netName))
                    {
                        points[netName] = new HashSet<DataPointPair>();
                    }

                    HashSet<DataPointPair> pointSet = points[netName];
                    foreach (var p in obj.NetPoints)
                    {
                        // DataPointPair has no value equality of its own, so the HashSet keeps
                        // every new instance, even when two carry the same values.
                        pointSet.Add(new DataPointPair() { Layer = layer, Point = p, IsStartPadPoint = obj.ItemType == PCBItemType.PadStack });
                    }
                }
                // The fallback below is used only when AllNetNames added nothing; it files the
                // points under SharedNetName instead.
                if (points.Any()) continue;

                var spPointSet = new HashSet<DataPointPair>();
                points[obj.SharedNetName] = spPointSet;
                foreach (var p in obj.NetPoints)
                {
                    spPointSet.Add(new DataPointPair() { Layer = layer, Point = p, IsStartPadPoint = obj.ItemType == PCBItemType.PadStack });
                }
            }


            return points;
        }

        /// <summary>
        /// A value key for a line or arc segment, so that CreateSingleLayerSolver adds two segments
        /// with the same geometry, thickness and parent only once.
        /// </summary>
        private class SegmentKey
        {
            private long centerX;
            private long centerY;
            private long startX;
            private long startY;
            private long endX;
            private long endY;
            private long radius;
            /// <summary>
            /// This holds the ID of the owning object, or null when the segment has no ParentData.
            /// </summary>
            private int? parentId;

            public long GetCenterX()
            {
                return centerX;
            }

            public void SetCenterX(long value)
            {
                centerX = value;
            }

            public long GetCenterY()
            {
                return centerY;
            }

            public void SetCenterY(long value)
            {
                centerY = value;
            }

            public long GetStartX()
            {
                return startX;
            }

            public void SetStartX(long value)
            {
                startX = value;
            }

            public long GetStartY()
            {
                return startY;
            }

            public void SetStartY(long value)
            {
                startY = value;
            }

            public long GetEndX()
            {
                return endX;
            }

            public void SetEndX(long value)
            {
                endX = value;
            }

            public long GetEndY()
            {
                return endY;
            }

            public void SetEndY(long value)
            {
                endY = value;
            }

            public long GetRadius()
            {
                return radius;
            }

            public void SetRadius(long value)
            {
                radius = value;
            }

            public long Thickness { get; set; }

            public int? GetParentId()
            {
                return parentId;
            }

            public void SetParentId(int? value)
            {
                parentId = value;
            }

            /// <summary>
            /// Every geometric field and the thickness go into the hash, but the parent ID does
            /// not. Keys that differ only by parent land in the same bucket, and Equals still tells
            /// them apart.
            /// </summary>
            public override int GetHashCode()
            {
                var hash = 0;
                hash = CombineHash(hash, GetCenterX());
                hash = CombineHash(hash, GetCenterY());
                hash = CombineHash(hash, GetStartX());
                hash = CombineHash(hash, GetStartY());
                hash = CombineHash(hash, GetEndX());
                hash = CombineHash(hash, GetEndY());
                hash = CombineHash(hash, GetRadius());
                hash = CombineHash(hash, Thickness);
                return hash;
            }

            /// <summary>
            /// Folds a long in as two 32-bit halves. For example, with hash 0 and value
            /// 0x100000005, the low half gives (0 * 397) ^ 5 = 5, and the high half then gives (5 *
            /// 397) ^ 1 = 1985 ^ 1 = 1984.
            /// </summary>
            private static int CombineHash(int hash, long value)
            {
                // The unchecked block lets the multiplication wrap on overflow instead of
                // throwing, whatever the project's checked-arithmetic setting is.
                unchecked
                {
                    hash = (hash * 397) ^ (int)(0xFFFFFFFFL & value);
                    hash = (hash * 397) ^ (int)(0xFFFFFFFFL & (value >> 32));
                    return hash;
                }
            }

            /// <summary>
            /// Equality requires every field to match, including the parent ID, so identical
            /// segments from different parents stay distinct.
            /// </summary>
            public override bool Equals(object obj)
            {
                var other = obj as SegmentKey;
                if (other == null) return false;

                return GetCenterX() == other.GetCenterX()
                    && GetCenterY() == other.GetCenterY()
                    && GetStartX() == other.GetStartX()
                    && GetStartY() == other.GetStartY()
                    && GetEndX() == other.GetEndX()
                    && GetEndY() == other.GetEndY()
                    && GetRadius() == other.GetRadius()
                    && Thickness == other.Thickness
                    && GetParentId() == other.GetParentId();
            }
        }

        /// <summary>
        /// One seed line or arc passed to SelectLineSpread, together with its start and end points
        /// as DataPointPair records on the object's own layer.
        /// </summary>
        private class AxisSegment
        {
            private DataPointPair firstPoint;
            private DataPointPair secondPoint;
            private AbstractData segmentObject;

            public DataPointPair GetFirstPoint()
            {
                return firstPoint;
            }

            public void SetFirstPoint(DataPointPair value)
            {
                firstPoint = value;
            }

            public DataPointPair GetSecondPoint()
            {
                return secondPoint;
            }

            public void SetSecondPoint(DataPointPair value)
            {
                secondPoint = value;
            }

            public AbstractData GetSegmentObject()
            {
                return segmentObject;
            }

            public void SetSegmentObject(AbstractData value)
            {
                segmentObject = value;
            }
        }

        /// <summary>
        /// Wraps each Line or Arc among the seeds into an AxisSegment; seeds of any other type are
        /// ignored. The result holds the IDs the per-layer solver reports as touching the seeds,
        /// without the seeds themselves.
        /// </summary>
        public static IEnumerable<int> GetSpreadLine(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            var lineThicknessGrous = new List<AxisSegment>();

            foreach (var data in axisObjs)
            {
                if (!data.ItemType.Equals(PCBItemType.Line) &&
                    !data.ItemType.Equals(PCBItemType.Arc)) continue;

                var grou = new AxisSegment();
                grou.SetSegmentObject(data);
                // Both endpoint records copy the same layer, layer type and thickness from the
                // object, so a seed matches a layer set with both of its ends or with neither.
                grou.SetFirstPoint(new DataPointPair()
                {
                    Layer = data.SharedLayer,
                    LayerType = data.SharedLayerType,
                    Point = new PointL(data.SharedStartPointX, data.SharedStartPointY),
                    Thickness = data.SharedLineThickness,
                    IsStartPadPoint = false
                });
                grou.SetSecondPoint(new DataPointPair()
                {
                    Layer = data.SharedLayer,
                    LayerType = data.SharedLayerType,
                    Point = new PointL(data.SharedEndPointX, data.SharedEndPointY),
                    Thickness = data.SharedLineThickness,
                    IsStartPadPoint = false
                });
                lineThicknessGrous.Add(grou);
            }


            return SelectLineSpread(window, lineThicknessGrous);
        }

        /// <summary>
        /// Yields the target first, then the touching lines and arcs that are selectable (when
        /// can_select_only is set), still exist, and have the same ParentData reference as the
        /// target. Because this is an iterator, none of the search runs until the caller starts
        /// enumerating.
        /// </summary>
        public static IEnumerable<int> SelectLineSpread(IPCBDataCore window, AbstractData target, bool can_select_only = true)
        {
            // ToList runs the spread once, when enumeration first reaches this point, so the
            // filters below see a fixed list.
            var axisObjs = GetSpreadLine(window, new AbstractData[] { target })
                .Where(id => !can_select_only || PCBSelectionChecker.CanSelectObject(window, false, id))
                .Select(id => window.DataManager.Objects[id])
                .Where(x => x != null).ToList();

            // The target is always yielded, even when nothing else matches.
            yield return target.ID;
            foreach (var axisObj in axisObjs)
            {
                // 同じ親要素を持つものだけを返す
                if (axisObj.ParentData != target.ParentData) continue;

                // Only objects with the target's parent survive this loop, so lines inside one
                // footprint never pull in lines from another footprint.
                yield return axisObj.ID;
            }
        }

        /// <summary>
        /// Builds one solver for each visible layer set and asks it which objects touch the seed
        /// endpoints on that layer. An empty seed list returns at once, before any solver is built.
        /// </summary>
        private static IEnumerable<int> SelectLineSpread(IPCBDataCoreInfo window, IEnumerable<AxisSegment> lineThicknessGrous)
        {
            var lineThicknessGrous_ = lineThicknessGrous.ToArray();

            // This check runs before any layer work, so an empty seed list costs nothing.
            if (!lineThicknessGrous_.Any()) return new List<int>();

            var selectObjectIDs = new HashSet<int>();
            var layers = window.Environment.LayerSetting.GetVisibleLayers();
            // The comparer makes the solver count a touch only between objects that share a
            // parent.
            var hitChecker = new ParentHitComparer(window);

            foreach (LayerSet set in layers)
            {
                // The using block disposes each layer's solver before the next layer set is
                // handled.
                using (var solver = CreateSingleLayerSolver(window, set))
                {
                    foreach (var grou in lineThicknessGrous_)
                    {
                        // レイヤが一致している時のみ, リストに追加
                        var ps = new List<Pair<int, PointL, long>>(2);

                        // The endpoint is kept only when both the layer number and the layer type
                        // match this layer set; the tuple carries the seed ID, the point and the
                        // line thickness.
                        if (grou.GetFirstPoint().Layer == set.LayerNo && grou.GetFirstPoint().LayerType == set.LayerType)
                            ps.Add(new Pair<int, PointL, long>(grou.GetSegmentObject().ID, grou.GetFirstPoint().Point, grou.GetFirstPoint().Thickness));

                        if (grou.GetSecondPoint().Layer == set.LayerNo && grou.GetSecondPoint().LayerType == set.LayerType)
                            ps.Add(new Pair<int, PointL, long>(grou.GetSegmentObject().ID, grou.GetSecondPoint().Point, grou.GetSecondPoint().Thickness));


                        // The IDs from every layer go into one set, and the seeds are removed by
                        // Except on the return line.
                        selectObjectIDs.AddRange(
                            solver.GetSelectObjects(ps, hitChecker)
                        );
                    }
                }
            }

            // 見つかったデータ
            return selectObjectIDs.Except(lineThicknessGrous_.Select(x => x.GetSegmentObject().ID));
        }


        /// <summary>
        /// 図面の情報からレイヤごとに算出器を作成する
        /// </summary>
        /// <param name="window">図面情報を持つドキュメント</param>
        /// <param name="filterLayer">フィルタ用, 1レイヤに絞った情報</param>
        /// <returns>レイヤ情報付き算出器</returns>
        private static CapSpreadingCalculator CreateSingleLayerSolver(IPCBDataCoreInfo window, LayerSet filterLayer)
        {
            // The solver is filled with every arc and line on the requested layer and layer type;
            // arcs go in before lines. When footprint editing mode is on, the objects come from
            // AllObjectTypeObjects instead of ObjectTypeObjects.
            var means = new CapSpreadingCalculator();

            var arcDatas = window.DataManager.Objects.ObjectTypeObjects(PCBItemType.Arc);
            if (window.Environment.IsEditableFootPrintMode)
            {
                arcDatas = window.DataManager.Objects.AllObjectTypeObjects(PCBItemType.Arc);
            }
            var lineDatas = window.DataManager.Objects.ObjectTypeObjects(PCBItemType.Line);
            if (window.Environment.IsEditableFootPrintMode)
            {
                lineDatas = window.DataManager.Objects.AllObjectTypeObjects(PCBItemType.Line);
            }

            // This set is shared by arcs and lines, so each distinct SegmentKey adds only the
            // first object that produced it.
            var set = new HashSet<SegmentKey>();
            foreach (var data in arcDatas)
            {
                // Objects are skipped unless both the layer number and the layer type match the
                // filter.
                if (filterLayer.LayerNo != data.SharedLayer || filterLayer.LayerType != data.SharedLayerType) continue;
                var point1 = new PointL(data.SharedStartPointX, data.SharedStartPointY);
                var point2 = new PointL(data.SharedEndPointX, data.SharedEndPointY);
                var grou = MakeArcSegmentKey(data);
                // HashSet.Add returns false for a key already present, so a later copy of the same
                // segment is never added to the solver.
                if (set.Add(grou))
                    means.Add(data.ID, point1, point2, data.SharedLineThickness);
            }



            foreach (var data in lineDatas)
            {
                if (filterLayer.LayerNo != data.SharedLayer || filterLayer.LayerType != data.SharedLayerType) continue;
                var point1 = new PointL(data.SharedStartPointX, data.SharedStartPointY);
                var point2 = new PointL(data.SharedEndPointX, data.SharedEndPointY);
                var grou = MakeLineSegmentKey(data);
                if (set.Add(grou))
                    means.Add(data.ID, point1, point2, data.SharedLineThickness);
            }

            // The caller owns the returned solver and is expected to dispose it, as
            // SelectLineSpread does with using.
            return means;
        }

        /// <summary>
        /// Makes a direction-independent key for an arc. A clockwise arc stores its endpoints
        /// swapped, so a clockwise arc from A to B gives the same key as a counter-clockwise arc
        /// from B to A around the same centre.
        /// </summary>
        private static SegmentKey MakeArcSegmentKey(AbstractData p)
        {
            var grou = new SegmentKey();

            if (p.SharedIsClockwise)
            {
                grou.SetStartX(p.SharedEndPointX);
                grou.SetStartY(p.SharedEndPointY);
                grou.SetEndX(p.SharedStartPointX);
                grou.SetEndY(p.SharedStartPointY);
            }
            else
            {
                grou.SetStartX(p.SharedStartPointX);
                grou.SetStartY(p.SharedStartPointY);
                grou.SetEndX(p.SharedEndPointX);
                grou.SetEndY(p.SharedEndPointY);
            }

            // The centre and radius take part in the key, so two arcs with the same endpoints but
            // different centres stay distinct.
            grou.SetCenterX(p.SharedPointX);
            grou.SetCenterY(p.SharedPointY);
            grou.SetRadius(p.SharedRadius);
            grou.Thickness = p.SharedLineThickness;

            grou.SetParentId(p.ParentData?.ID);
            return grou;
        }

        /// <summary>
        /// Makes a direction-independent key for a straight line by ordering its endpoints
        /// according to GetLineAngle. A line and the same line drawn in reverse fall on opposite
        /// sides of the threshold, so both end up with the same start and end in the key.
        /// </summary>
        private static SegmentKey MakeLineSegmentKey(AbstractData p)
        {
            var grou = new SegmentKey();
            var angle = p.GetLineAngle();

            // Below the threshold the stored order is kept; otherwise the endpoints are stored
            // swapped.
            if (angle < 180000000000L)
            {
                grou.SetStartX(p.SharedStartPointX);
                grou.SetStartY(p.SharedStartPointY);
                grou.SetEndX(p.SharedEndPointX);
                grou.SetEndY(p.SharedEndPointY);
            }
            else
            {
                grou.SetStartX(p.SharedEndPointX);
                grou.SetStartY(p.SharedEndPointY);
                grou.SetEndX(p.SharedStartPointX);
                grou.SetEndY(p.SharedStartPointY);
            }
            // Lines never set the centre or radius, which stay 0, so a line key can only equal
            // another line key.
            grou.Thickness = p.SharedLineThickness;

            grou.SetParentId(p.ParentData?.ID);
            return grou;
        }

        /// <summary>
        /// A hit test that links two objects only when they have the same ParentData reference; two
        /// top-level objects (both null) also count as a hit.
        /// </summary>
        private class ParentHitComparer : CapSpreadingCalculator.ICompareHit
        {
            private IPCBDataCoreInfo window;

            public ParentHitComparer(IPCBDataCoreInfo window)
            {
                this.window = window;
            }

            public bool IsHit(int id1, int id2)
            {
                // Both IDs are looked up in the main data manager and the results are dereferenced
                // directly, so both must exist there.
                var data1 = window.DataManager.Objects[id1];
                var data2 = window.DataManager.Objects[id2];

                // 親要素が同じだったらヒットとする
                if (data1.ParentData == data2.ParentData)
                {
                    return true;
                }

                return false;

            }
        }

        /// <summary>
        /// One node of the candidate-path tree built by BackTrackPath. It holds a run of object IDs
        /// plus links to its parent and children, and getCandPath walks the parent links from each
        /// leaf to the root.
        /// </summary>
        private class RouteTreeNode
        {
            private List<int> nodeIds;
            private RouteTreeNode parent;
            private List<RouteTreeNode> children;

            public RouteTreeNode(IEnumerable<int> ids)
            {
                SetChildren(new List<RouteTreeNode>());
                SetNodeIds(ids.ToList());
            }

            public List<int> GetNodeIds()
            {
                return nodeIds;
            }

            private void SetNodeIds(List<int> value)
            {
                nodeIds = value;
            }

            public RouteTreeNode GetParent()
            {
                return parent;
            }

            public void SetParent(RouteTreeNode value)
            {
                parent = value;
            }

            public List<RouteTreeNode> GetChildren()
            {
                return children;
            }

            private void SetChildren(List<RouteTreeNode> value)
            {
                children = value;
            }

            /// <summary>
            /// Setting the parent here is what lets getCandPath climb from a leaf back to the root.
            /// </summary>
            public void AddChild(RouteTreeNode child)
            {
                child.SetParent(this);
                GetChildren().Add(child);
            }
        }

        /// <summary>
        /// A list that keeps insertion order and rejects duplicates through a companion set. The
        /// items passed to the constructor go only into the set, so they can never be added or
        /// returned; the core walk uses this to keep its seed IDs out of the result.
        /// </summary>
        private class UniqueList<T> : IEnumerable<T>
        {
            private List<T> items = new List<T>();
            private HashSet<T> itemSet = new HashSet<T>();

            public UniqueList(IEnumerable<T> ignoreItems)
            {
                itemSet.AddRange(ignoreItems);
            }

            public void AddItem(T item)
            {
                // HashSet.Add returns false for an item already seen or ignored, so the list gets
                // each item once, in first-seen order.
                if (itemSet.Add(item))
                {
                    items.Add(item);
                }
            }

            /// <summary>
            /// This is also true for the ignored items given to the constructor, not just for the
            /// ones added later.
            /// </summary>
            public bool ContainsItem(T item)
            {
                return itemSet.Contains(item);
            }

            public IEnumerable<T> GetItems()
            {
                return items;
            }

            public IEnumerator<T> GetEnumerator()
            {
                return items.GetEnumerator();
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return items.GetEnumerator();
            }
        }

        /// <summary>
        /// One start point for a walk: a point, its layer and layer type, the line thickness, and
        /// whether the walk begins at a pad. The class keeps reference equality, so sets of these
        /// do not merge records that hold equal values.
        /// </summary>
        public class DataPointPair
        {
            public PointL Point { get; set; }

            public int Layer { get; set; }

            public string LayerType { get; set; }

            /// <summary>
            /// When this is set, the core walk does not halt at pads or vias found at this exact
            /// start point.
            /// </summary>
            public bool IsStartPadPoint { get; set; }

            public long Thickness { get; set; }
        }

        /// <summary>
        /// An endpoint index over one net's objects. Lines and arcs go into LineObjects, route
        /// types and jumpers into RouteObjects, and pads and vias go by their centre point. In the
        /// webs, each entry at a point pairs the far point with the object. The core walk removes
        /// entries as it follows them, so a chunk reflects what is left to explore.
        /// </summary>
        public class NetChunk
        {
            public ConnectionWeb<PointLClass, AbstractData> LineObjects { get; private set; }

            public ConnectionWeb<PointLClass, AbstractData> RouteObjects { get; private set; }

            public Dictionary<PointLClass, List<AbstractData>> PadObjects { get; private set; }

            public Dictionary<PointLClass, List<AbstractData>> ViaObjects { get; private set; }

            /// <summary>
            /// This stays empty until CreateBlockPointsFromRoutes is called. It maps a point to the
            /// layers on which a walk must stop.
            /// </summary>
            public Dictionary<PointLClass, HashSet<int>> BlockPoints { get; private set; }

            public NetChunk(IPCBDataCoreInfo window, string netName) : this(window, netName, new HashSet<int>())
            {
            }

            /// <summary>
            /// An unknown net name gives an empty chunk rather than an exception.
            /// </summary>
            public NetChunk(IPCBDataCoreInfo window, string netName, HashSet<int> ignoreIds)
                : this(window.DataManager.Objects.NetObjects.ContainsKey(netName) ? window.DataManager.Objects.NetObjects[netName] : new List<AbstractData>(), ignoreIds)
            {
            }

            /// <summary>
            /// The objects whose ID is in ignoreIds are left out of every index, which is how the
            /// seed objects and already-visited nodes are kept out of the walk.
            /// </summary>
            public NetChunk(IEnumerable<AbstractData> targetObjs, HashSet<int> ignoreIds = null)
            {
                LineObjects = new ConnectionWeb<PointLClass, AbstractData>();
                RouteObjects = new ConnectionWeb<PointLClass, AbstractData>();
                PadObjects = new Dictionary<PointLClass, List<AbstractData>>();
                ViaObjects = new Dictionary<PointLClass, List<AbstractData>>();
                BlockPoints = new Dictionary<PointLClass, HashSet<int>>();

                // ジャンパーの端子位置
                var jumperPoints = new Dictionary<AbstractData, List<PointLClass>>();

                IEnumerable<AbstractData> targets = targetObjs;
                if (ignoreIds != null)
                {
                    // ToArray applies the filter once, so the four queries below do not each run
                    // it again.
                    targets = targetObjs.Where(p => !ignoreIds.Contains(p.ID)).ToArray();
                }

                var lines = targets.Where(p => p.ItemTypeBit == PCBItemType.BitType.Line || p.ItemTypeBit == PCBItemType.BitType.Arc);
                var routes = targets.Where(p => p.ItemTypeBit == PCBItemType.BitType.Route || p.ItemTypeBit == PCBItemType.BitType.ArcRoute || p.ItemTypeBit == PCBItemType.BitType.PolyRoute);
                var pads = targets.Where(p => p.ItemTypeBit == PCBItemType.BitType.PadStack);
                var vias = targets.Where(p => p.ItemTypeBit == PCBItemType.BitType.ViaStack);

                // The four indexes are filled at the same time. Each action writes only its own
                // collection, and jumperPoints is touched only by the pad action. Parallel.ForEach
                // returns only after all four are done, so the jumper loop below sees complete
                // data.
                Parallel.ForEach(new Action[]
                {
                    () =>
                    {
                        foreach (var line in lines)
                        {
                            LineObjects.AddValue(line.GetStartPointClass(), line.GetEndPointClass(), line);
                        }
                    },
                    () =>
                    {
                        foreach (var route in routes)
                        {
                            RouteObjects.AddValue(route.GetStartPointClass(), route.GetEndPointClass(), route);
                        }
                    },
                    () =>
                    {
                        foreach (var pad in pads)
                        {
                            // ジャンパーの端子は配線として扱う
                            if (pad.ParentData != null && pad.ParentData.SharedFootPrintType == FootPrintType.Jumper)
                            {
                                if (!jumperPoints.ContainsKey(pad.ParentData))
                                {
                                    jumperPoints[pad.ParentData] = new List<PointLClass>();
                                }
                                jumperPoints[pad.ParentData].Add(pad.CenterPointClass());
                                continue;
                            }

                            var point = pad.CenterPointClass();
                            if (!PadObjects.ContainsKey(point))
                            {
                                PadObjects[point] = new List<AbstractData>();
                            }
                            PadObjects[point].Add(pad);
                        }
                    },
                    () =>
                    {
                        foreach (var via in vias)
                        {
                            var point = via.CenterPointClass();
                            if (!ViaObjects.ContainsKey(point))
                            {
                                ViaObjects[point] = new List<AbstractData>();
                            }
                            ViaObjects[point].Add(via);
                        }
                    },
                }, action => action());

                foreach (var kvp in jumperPoints)
                {
                    var jumper = kvp.Key;
                    var points = kvp.Value;
                    // A jumper with two or more pads becomes one route entry between its first and
                    // last pad centres, with the footprint as the object; a jumper with a single
                    // pad adds nothing.
                    if (points.Count > 1)
                    {
                        RouteObjects.AddValue(points.First(), points.Last(), jumper);
                    }
                }
            }

            /// <summary>
            /// Marks the points where a walk must stop in route-only mode: points in the route and
            /// line webs with more than two objects, on each layer that has more than two of them,
            /// or that has a via. A via covering the layer sets the count to 3 before the object is
            /// counted, so that layer blocks on its first object.
            /// </summary>
            public void CreateBlockPointsFromRoutes()
            {
                foreach (var kvp in RouteObjects.Concat(LineObjects))
                {
                    var point = kvp.Key;
                    var pairs = kvp.Value;
                    // Points with two or fewer connections are plain pass-through points and are
                    // never blocked.
                    if (pairs.Count <= 2) continue;

                    var layerCounts = new Dictionary<int, int>();
                    var blockLayers = new HashSet<int>();
                    foreach (var pair in pairs)
                    {
                        var layer = pair.Type2.SharedLayer;
                        // Once a layer is blocked at this point, its remaining objects are not
                        // counted.
                        if (blockLayers.Contains(layer)) continue;

                        if (ViaObjects.ContainsKey(point))
                        {
                            foreach (var via in ViaObjects[point])
                            {
                                if (via.GetLayerLength().In(layer))
                                {
                                    // For example, at a point with three routes where one sits on
                                    // layer 2 over a via spanning layer 2, the count becomes 3 + 1
                                    // = 4 and layer 2 is blocked. Three routes on layer 1 with no
                                    // via reach counts of 1, 2 and 3, and layer 1 blocks on the
                                    // third.
                                    layerCounts[layer] = 3;
                                }
                            }
                        }

                        if (layerCounts.ContainsKey(layer))
                        {
                            layerCounts[layer] += 1;
                        }
                        else
                        {
                            layerCounts[layer] = 1;
                        }

                        if (layerCounts[layer] > 2)
                        {
                            blockLayers.Add(layer);
                        }
                    }

                    if (blockLayers.Any())
                    {
                        BlockPoints[point] = blockLayers;
                    }
                }
            }

            /// <summary>
            /// Returns a copy of the web entries at the point, or null when the point has none, so
            /// the caller can change the web while using the result.
            /// </summary>
            public Pair<PointLClass, AbstractData>[] GetInfosFromRouteSafety(PointLClass lastPoint)
            {
                if (RouteObjects.ContainsKey(lastPoint))
                {
                    return RouteObjects[lastPoint].ToArray();
                }
                return null;
            }

            public Pair<PointLClass, AbstractData>[] GetInfosFromLineSafety(PointLClass lastPoint)
            {
                if (LineObjects.ContainsKey(lastPoint))
                {
                    return LineObjects[lastPoint].ToArray();
                }
                return null;
            }
        }

        /// <summary>
        /// 固定点付き検索
        /// </summary>
        public static IEnumerable<int> SelectNetSpread_StopBeforeBranchedRoutes_StopVisibleRoutes(IPCBDataCoreInfo window, string netName, int layer, PointL p)
        {
            // A single start point on the given layer, flagged as a start pad, so that a pad at p
            // does not stop the walk at once. The flags stop at branches, search only visible
            // layers, and stop before pads.
            var points = new Dictionary<string, HashSet<DataPointPair>>()
            {
                [netName] = new HashSet<DataPointPair>()
                {
                    new DataPointPair()
                    {
                        Layer = layer,
                        Point = p,
                        IsStartPadPoint = true,
                    }
                },
            };

            return SelectRouteSpreadSelectMode(window, points, new List<int>(), false, true, true, false, true);
        }
        /// <summary>
        /// Same single-point start as above, but the walk continues through branches, while it
        /// still keeps to visible layers and stops before pads.
        /// </summary>
        public static IEnumerable<int> SelectNetSpread_StopVisibleRoutes(IPCBDataCoreInfo window, string netName, int layer, PointL p)
        {
            var points = new Dictionary<string, HashSet<DataPointPair>>()
            {
                [netName] = new HashSet<DataPointPair>()
                {
                    new DataPointPair()
                    {
                        Layer = layer,
                        Point = p,
                        IsStartPadPoint = true,
                    }
                },
            };

            return SelectRouteSpreadSelectMode(window, points, new List<int>(), false, false, true, false, true);
        }
        /// <summary>
        /// The single start point searches every physical layer that has an electric sublayer. The
        /// walk passes through vias, continues through branches and stops before pads, and it
        /// records the ID of each via it meets.
        /// </summary>
        public static IEnumerable<int> SelectNetSpread_IncludeViaStackIdEvenStopBeforeViaStack(IPCBDataCoreInfo window, string netName, int layer, PointL p)
        {
            var points = new Dictionary<string, HashSet<DataPointPair>>()
            {
                [netName] = new HashSet<DataPointPair>()
                {
                    new DataPointPair()
                    {
                        Layer = layer,
                        Point = p,
                        IsStartPadPoint = true,
                    }
                },
            };
            return SelectRouteSpreadSelectMode(window, points, new List<int>(), false, false, false, true, true);
        }
        /// <summary>
        /// With every flag off, the walk follows routes through branches, vias and pads on every
        /// physical layer that has an electric sublayer.
        /// </summary>
        public static IEnumerable<int> SelectNetSpread_NoStop(IPCBDataCoreInfo window, string netName, int layer, PointL p)
        {
            var points = new Dictionary<string, HashSet<DataPointPair>>()
            {
                [netName] = new HashSet<DataPointPair>()
                {
                    new DataPointPair()
                    {
                        Layer = layer,
                        Point = p,
                        IsStartPadPoint = true,
                    }
                },
            };

            return SelectRouteSpreadSelectMode(window, points, new List<int>(), false, false, false, false, false);
        }

        /// <summary>
        /// Stops at branches and before pads, and keeps to visible layers; vias are passed through.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpreadSelectMode_stopBeforeBranchedRoutes_stopVisibleRoutes_stopBeforePadStack(IPCBDataCoreInfo window, Dictionary<string, HashSet<DataPointPair>> points, IEnumerable<int> noneCheckIds)
        {
            return SelectRouteSpreadSelectMode(window, points, noneCheckIds, false, true, true, false, true);
        }

        /// <summary>
        /// Stops before vias, at branches and before pads, on every physical layer that has an
        /// electric sublayer.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpreadSelectMode_stopBeforeViaStack_stopBeforeBranchedRoutes_stopBeforePadStack(IPCBDataCoreInfo window, Dictionary<string, HashSet<DataPointPair>> points, IEnumerable<int> noneCheckIds)
        {
            return SelectRouteSpreadSelectMode(window, points, noneCheckIds, true, true, false, false, true);
        }

        /// <summary>
        /// Walks each net in points from its start points and merges the IDs found. The IDs in
        /// noneCheckIds are left out of every net's chunk and out of the result.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpreadSelectMode(
            IPCBDataCoreInfo window,
            Dictionary<string, HashSet<DataPointPair>> points,
            IEnumerable<int> noneCheckIds,
            bool stopBeforeViaStack,
            bool stopBeforeBranchedRoutes,
            bool stopVisibleRoutes,
            bool includeViaStackIdEvenStopBeforeViaStack,
            bool stopBeforePadStack,
            bool isTempObjects = false
        )
        {
            // The parameters are bundled into one anonymous object, which the parallel lambda
            // below reads.
            var spSolympiaZwork = new
            {
                window,
                setOfClassOfPoints = points,
                area = window.Environment.LayerSetting,
                noneCheckIds,
                stopBeforeViaStack,
                stopBeforeBranchedRoutes,
                isIncludeViaStackIdEvenStopBeforeViaStack = includeViaStackIdEvenStopBeforeViaStack,
                stopBeforePadStack,
                isTempObjects,
            };


            //空だった場合は空のリストを返す。
            if (!spSolympiaZwork.setOfClassOfPoints.Any())
                return new List<int>();

            // 一時退避
            var foundObjects = new HashSet<int>(spSolympiaZwork.noneCheckIds);


            // 探索対象のレイヤ
            var noneCheckInt = new List<int>();


            // どのレイヤ上にあるか特定
            foreach (var physicalLayer in spSolympiaZwork.area.PhysicalLayers)
            {
                // 非表示のレイヤは除外
                if (stopVisibleRoutes && !physicalLayer.IsVisible)
                    continue;

                // A physical layer is searched only if it has an electric sublayer (the one routes lie on). When
                // stopVisibleRoutes is set, both the physical layer and that sublayer must also be
                // visible. In every non-route-only walk, layers not in this list are skipped
                // entirely.
                foreach (var layer in physicalLayer.GetAllLayers)
                {
                    // Only a sublayer named LT_ELECTRIC makes its physical layer searchable.
                    if (layer.SharedName != AbstractLayer.LT_ELECTRIC) continue;

                    // 非表示のレイヤは除外
                    if (stopVisibleRoutes && !layer.IsVisible)
                        continue;

                    // The layer is recorded and the loop breaks, so each physical layer is added
                    // at most once, however many electric sublayers it has.
                    noneCheckInt.Add(physicalLayer.SharedNo);
                    break;
                }
            }

            // スレッド間で利用される配列を排他制御するための, 同期用オブジェクト
            var locker = new object();

            // Each net is walked on its own thread with its own freshly built NetChunk, because
            // the walk removes entries from the chunk it uses. foundObjects is a plain HashSet, so
            // every write to it is made under the lock.
            Parallel.ForEach(points, (kvp) =>
            {
                var netName = kvp.Key;
                var pointSet = kvp.Value;

                NetChunk chunk;
                // In temporary mode, the chunk is built from the temporary data manager's objects
                // whose SharedNetName equals the net name.
                if (spSolympiaZwork.isTempObjects)
                    chunk = new NetChunk(
                        spSolympiaZwork.window.TempDataManager.Objects.Objects.Where(p => p.SharedNetName == netName),
                        new HashSet<int>(spSolympiaZwork.noneCheckIds));
                else
                    chunk = new NetChunk(spSolympiaZwork.window, netName, new HashSet<int>(spSolympiaZwork.noneCheckIds));

                // ToArray copies the walk's result before the lock is taken, so the lock is held
                // only for the merge.
                var arr =
                    GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(spSolympiaZwork.window,
                        chunk,
                        pointSet,
                        spSolympiaZwork.noneCheckIds,
                        noneCheckInt,
                        spSolympiaZwork.stopBeforeViaStack,
                        spSolympiaZwork.stopBeforeBranchedRoutes,
                        spSolympiaZwork.isIncludeViaStackIdEvenStopBeforeViaStack,
                        spSolympiaZwork.stopBeforePadStack
                    ).ToArray();

                // 一時的配列にIDを貯める
                lock (locker)
                    foundObjects.AddRange(arr);
            });


            // foundObjects was seeded with noneCheckIds, and Except removes them again and also
            // drops repeats; the returned sequence is evaluated lazily.
            return foundObjects.Except(spSolympiaZwork.noneCheckIds);
        }

        /// <summary>
        /// The positional flags for SelectRouteSpread are, in order: stop before vias, stop at
        /// branches, stop at hidden layers, include via IDs, stop before pads, and use temporary
        /// data. This one stops before vias and at branches, includes via IDs and stops before
        /// pads.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, true, true, false, true, true);
        }

        /// <summary>
        /// Stops before vias and at hidden layers, continues through branches, and stops before
        /// pads.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_stopBeforeViaStack_stopVisibleRoutes(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, true, false, true, false, true);
        }

        /// <summary>
        /// Stops before vias, but still records their IDs, and stops before pads; branches and
        /// hidden layers do not stop the walk.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_stopBeforeViaStack_includeViaStackIdEvenStopBeforeViaStack(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, true, false, false, true, true);
        }

        /// <summary>
        /// Passes through vias and records their IDs, continues through branches and hidden layers,
        /// and stops before pads.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_includeViaStackIdEvenStopBeforeViaStack(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, false, false, false, true, true);
        }

        /// <summary>
        /// Every flag is off, so the walk continues through vias, pads and branches on every
        /// physical layer that has an electric sublayer.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_NoStop(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, false, false, false, false, false);
        }

        /// <summary>
        /// Same as the no-stop spread, but the walk runs over the temporary data manager's objects.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread_NoStop_TempData(IPCBDataCoreInfo window, IEnumerable<AbstractData> axisObjs)
        {
            return SelectRouteSpread(window, axisObjs, false, false, false, false, false, true);
        }

        public static IEnumerable<int> SelectRouteNetConnection(IPCBDataCore window, AbstractData target, bool is_temp)
        {
            // Stops before vias and records their IDs, but does not stop before pads, so a pad's
            // layers can be crossed at a point where routes remain.
            var ids = SelectRouteSpread(window, new AbstractData[] { target }, true, false, false, true, false, is_temp).ToArray();

            // IDs are looked up in the manager that matches is_temp, and IDs with no object there
            // are dropped.
            var objs = ids
                .Select(id => is_temp ? window.TempDataManager.Objects[id] : window.DataManager.Objects[id])
                .Where(x => x != null).ToList();

            // The target is yielded first, then every connected object found.
            yield return target.ID;
            foreach (var obj in objs)
            {
                yield return obj.ID;
            }
        }

        /// <summary>
        /// 引数のオブジェクトから, 接続されている配線を取得する!!!
        /// 一回の操作で全ての配線のIDを返す
        /// </summary>
        /// <param name="window">ドキュメント</param>
        /// <param name="target">起点</param>
        public static IEnumerable<int> SelectRouteOneStroke(IPCBDataCore window, AbstractData target, bool can_select_only = true)
        {
            // Targets that are not routes yield only themselves.
            if (!target.ItemType.IsRoute())
            {
                yield return target.ID;
                yield break;
            }

            // Every stop flag is on, so the walk ends at vias, pads, branches and hidden layers;
            // via IDs it records are then removed by the route-type filter below.
            var ids = SelectRouteSpread(window, new AbstractData[] { target }, true, true, true, true, true, false).ToArray();
            var axisObjs = ids
                .Where(id => !can_select_only || PCBSelectionChecker.CanSelectObject(window, false, id))
                .Select(p => window.DataManager.Objects[p])
                .Where(x => x != null && x.ItemType.IsRoute()).ToList();
            yield return target.ID;
            foreach (var axisObj in axisObjs)
            {
                yield return axisObj.ID;
            }
        }


        /// <summary>
        /// 引数のオブジェクトから, 接続されているオブジェクトを取得する!!!
        /// 一回の操作で全てのオブジェクトのIDを返す
        /// </summary>
        /// <param name="window">ドキュメント</param>
        /// <param name="target">起点</param>
        public static IEnumerable<int> SelectRouteSpread(IPCBDataCore window, AbstractData target, bool can_select_only = true)
        {
            // Continues through vias and branches but keeps to visible layers and stops before
            // pads; it records the via IDs it meets.
            var ids = SelectRouteSpread(window, new AbstractData[] { target }, false, false, true, true, true, false).ToArray();
            var axisObjs = ids
                .Where(id => !can_select_only || PCBSelectionChecker.CanSelectObject(window, false, id))
                .Select(p => window.DataManager.Objects[p])
                .Where(x => x != null).ToList();

            yield return target.ID;
            foreach (var axisObj in axisObjs)
            {
                yield return axisObj.ID;
            }
        }




        /// <summary>
        /// Turns the seed objects into start points grouped by net and hands them to
        /// SelectRouteSpreadSelectMode. Every seed ID goes into noneCheckIds, so seeds are left out
        /// of the chunks and the result.
        /// </summary>
        public static IEnumerable<int> SelectRouteSpread(
            IPCBDataCoreInfo window,
            IEnumerable<AbstractData> axisObjs,
            bool stopBeforeViaStack,
            bool stopBeforeBranchedRoutes,
            bool stopVisibleRoutes,
            bool includeViaStackIdEvenStopBeforeViaStack,
            bool stopBeforePadStack = true,
            bool isTempObjects = false
        )
        {
            var points = new Dictionary<string, HashSet<DataPointPair>>();

            // 起点のオブジェクト
            var noneCheckIds = new List<int>();

            foreach (var axisObj in axisObjs)
            {
                // A footprint contributes the start points of its inner pad stacks instead of its
                // own.
                if (axisObj.ItemType != PCBItemType.FootPrint)
                {
                    // A non-footprint seed that is not electrical adds no start points, but it is
                    // still added to noneCheckIds below.
                    if (axisObj.IsElectricObject)
                    {
                        foreach (var kvp in GetSpreadPoint(window, axisObj))
                        {
                            var netName = kvp.Key;
                            if (!points.ContainsKey(netName))
                            {
                                points[netName] = new HashSet<DataPointPair>();
                            }
                            // Points for the same net from several seeds are merged into one set,
                            // so each net is walked once.
                            points[netName].AddRange(kvp.Value);
                        }
                    }
                }
                else
                {
                    foreach (var id in axisObj.SharedInnerObjects.PadStackIDs)
                    {
                        foreach (var kvp in GetSpreadPoint(window, axisObj.SharedInnerObjects[id]))
                        {
                            var netName = kvp.Key;
                            if (!points.ContainsKey(netName))
                            {
                                points[netName] = new HashSet<DataPointPair>();
                            }
                            points[netName].AddRange(kvp.Value);
                        }
                    }
                }

                // Recording the seed here keeps it out of the walk even when it contributed no
                // start points.
                noneCheckIds.Add(axisObj.ID);
            }




            return SelectRouteSpreadSelectMode(window, points, noneCheckIds, stopBeforeViaStack, stopBeforeBranchedRoutes, stopVisibleRoutes, includeViaStackIdEvenStopBeforeViaStack, stopBeforePadStack, isTempObjects);
        }

        // 二点間のオブジェクトをリストで返す
        public static IEnumerable<int> SelectSpreadBetweenTwoObjects(
            IPCBDataCoreInfo window,
            AbstractData obj1,
            AbstractData obj2
        )
        {
            // Both objects must be on the same net, or an ArgumentException is thrown. With no
            // candidate path the result is empty, and with exactly one candidate that path is
            // returned as found.
            var win = window;
            if (obj1.SharedNetName != obj2.SharedNetName)
            {
                throw new ArgumentException("始点と終点のネットが違います");
            }

            var candidatePaths = getCandPath(win, obj1, obj2);

            switch (candidatePaths.Count)
            {
                case 0:
                    return new List<int>();
                case 1:
                    return candidatePaths.FirstOrDefault();
            }

            // ルート候補から配線レイヤ集合を除いたリストを抜き出す
            var candidatePathExcludeLayer = new List<List<int>>();
            // Each candidate is copied and sorted into descending ID order, so paths can be
            // compared element by element regardless of the order they were walked in.
            foreach (var path in candidatePaths)
            {
                var p = path.ToList();
                p.Sort();
                p.Reverse();
                candidatePathExcludeLayer.Add(p);
            }

            // This holds the index of the best candidate so far; each later candidate is compared
            // against it.
            var foundPath = 0;

            // The two sorted lists are compared from their largest IDs. If the best list runs out
            // first, it is kept; if the other runs out first, the other wins. At the first
            // differing ID, a list that is exactly one element longer triggers a second comparison
            // from the tail; otherwise the list with the larger ID at that position is kept as
            // best.
            for (var ci = 1; ci < candidatePathExcludeLayer.Count; ci++)
            {
                var rCount = 0;
                var shortPath = candidatePathExcludeLayer[foundPath];
                var otherPath = candidatePathExcludeLayer[ci];

                var otherIsShortLayer = false;
                var endLayer = 0;
                for (; ; )
                {
                    // The best path is used up with no difference found, so it stays the choice.
                    if (shortPath.Count - rCount < 1)
                    {
                        otherIsShortLayer = false;
                        break;
                    }
                    // The other path is a leading part of the best path, so it is taken as the
                    // better one.
                    if (otherPath.Count - rCount < 1)
                    {
                        //見つかったパスが最初に見つかったパスより短く, 通るレイヤに食い違いがない(短い)
                        otherIsShortLayer = true;
                        break;
                    }
                    var spcL = shortPath[rCount];
                    var ppcL = otherPath[rCount];
                    if (spcL > ppcL)
                    {
                        // The lists differ by one element here, so the extra ID is remembered and
                        // the tails decide.
                        if (otherPath.Count + 1 == shortPath.Count)
                        {
                            endLayer = spcL;
                            break;
                        }
                        otherIsShortLayer = false;
                        break;
                    }
                    if (spcL < ppcL)
                    {
                        if (shortPath.Count + 1 == otherPath.Count)
                        {
                            endLayer = ppcL;
                            break;
                        }
                        otherIsShortLayer = true;
                        break;
                    }
                    rCount++;
                }
                // 一つだけ食い違う場合は後ろから比較する
                if (endLayer != 0)
                {
                    // The second comparison runs from the smallest IDs. For example, best [9, 7,
                    // 5] and other [9, 5] first differ at 7, the remembered value; from the tail,
                    // 5 equals 5, then 7 is compared with 9, and since 9 is not the remembered
                    // value, the other path wins.
                    rCount = 1;
                    while (true)
                    {
                        if (shortPath.Count - rCount < 1)
                        {
                            otherIsShortLayer = false;
                            break;
                        }
                        if (otherPath.Count - rCount < 1)
                        {
                            otherIsShortLayer = true;
                            break;
                        }
                        var spcL = shortPath[shortPath.Count - rCount];
                        var ppcL = otherPath[otherPath.Count - rCount];
                        if (spcL > ppcL)
                        {
                            // The best path holds the remembered extra ID at this position, so the
                            // other path is taken.
                            if (spcL == endLayer)
                            {
                                otherIsShortLayer = true;
                                break;
                            }
                            otherIsShortLayer = false;
                            break;
                        }
                        if (spcL < ppcL)
                        {
                            if (ppcL == endLayer)
                            {
                                otherIsShortLayer = false;
                                break;
                            }
                            otherIsShortLayer = true;
                            break;
                        }
                        rCount++;
                    }
                }
                // The candidate replaces the best only when one of the comparisons above decided
                // for it.
                if (otherIsShortLayer)
                {
                    foundPath = ci;
                }
            }
            // The chosen path is returned in its unsorted order, as collected by getCandPath.
            return candidatePaths[foundPath];
        }

        //始点、終点間のスパンのとりうるパスを求める。
        private static List<List<int>> getCandPath(IPCBDataCoreInfo window, AbstractData obj1, AbstractData obj2)
        {
            // nodes is the visited set shared with the recursion. layers lists every physical
            // layer number and is passed as the visible list, so the core walk can enter any
            // physical layer.
            var nodes = new HashSet<int>();
            var layers = new List<int>();
            foreach (var layer in window.Environment.LayerSetting.PhysicalLayers)
            {
                layers.Add(layer.SharedNo);
            }

            var candidatePath = new List<List<int>>();
            var data = new List<RouteTreeNode>();

            // BackTrackPath adds to data every tree node whose walk reached obj2; these are the
            // leaves turned into paths below.
            BackTrackPath(window, layers, obj1, obj2, nodes, data);

            foreach (var testClass in data)
            {
                // 終点までの逆探索結果を入れる配列
                var arrTmp = new List<int>();
                // Each path is built from a leaf up through its parents. List.Reverse changes each
                // node's own list in place before its IDs are appended.
                for (var stack = testClass; stack != null; stack = stack.GetParent())
                {
                    stack.GetNodeIds().Reverse();
                    arrTmp.AddRange(stack.GetNodeIds());
                }
                candidatePath.Add(arrTmp);
            }
            return candidatePath;
        }
        //始点、終点間のスパンのとりうるパスを求める。
        private static List<RouteTreeNode> BackTrackPath(IPCBDataCoreInfo window, List<int> layers, AbstractData p, AbstractData q, HashSet<int> nodes, List<RouteTreeNode> tmpArray, int repCount = 0)
        {
            // Builds the subtree of paths from p toward q. Each start point of p is walked with
            // the default stopping core walk; a walk that reaches q becomes a leaf, and any other
            // walk branches at its last point and recurses into each branch with a copy of the
            // visited set.
            var foundNodes = new List<RouteTreeNode>();

            //始点と終点が同じだったら終了
            if (p == q)
            {
                // Reaching q directly makes a one-ID leaf, which is recorded both as a result and
                // in tmpArray.
                var testTc = new RouteTreeNode(new int[] { q.ID });
                foundNodes.Add(testTc);
                tmpArray.Add(testTc);
                return foundNodes;
            }

            // p is marked as visited before the chunk is built, so the chunk leaves it out and no
            // walk can come back through it.
            nodes.Add(p.ID);

            var info = new
            {
                netobjects = new NetChunk(window, q.SharedNetName, nodes)
            };

            // 始点から探索する
            var SearchList = GetSpreadPoint(window, p)[q.SharedNetName];

            // Each start point of p on q's net is walked separately, and all of them share the one
            // chunk built above.
            foreach (var pair in SearchList)
            {
                var treeroute = new List<int>() { p.ID };

                // This walk uses the overload that stops before vias, at branches and before pads
                // and records via IDs; all physical layers are allowed, and visited IDs are
                // ignored.
                var ids = GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(window.Environment.LayerSetting, info.netobjects, new DataPointPair[] { pair }, nodes, layers);
                var isEnd = false;
                // とりうるパスをリストに追加
                foreach (int id in ids)
                {
                    // IDs are appended in the order the walk found them, up to and including q
                    // when it appears.
                    treeroute.Add(id);
                    if (id == q.ID)
                    {
                        isEnd = true;
                        break;
                    }
                }
                var tr = new RouteTreeNode(treeroute);

                if (isEnd)
                {
                    // A walk that reached q is a finished path and becomes a leaf.
                    tmpArray.Add(tr);
                }
                else
                {
                    // 引数のnodesに探索した配線idを追加
                    nodes.AddRange(treeroute);

                    Pair<PointLClass, AbstractData>[] result;
                    PointL viaPoint;

                    // 最後に見つかったオブジェクトの, 一つ前のオブジェクトと共有していない点を求める
                    if (treeroute.Count >= 2)
                    {
                        // The walk's end point is the last object's point that the object before
                        // it does not share.
                        var getEndPoint = window.DataManager.Objects[treeroute[treeroute.Count - 1]];
                        var getbeforEndPoint = window.DataManager.Objects[treeroute[treeroute.Count - 2]];

                        var orgPoint = getEndPoint.NetPoints.ToArray();
                        // An object with a single net point, such as a pad or via, uses that
                        // point.
                        if (orgPoint.Length == 1)
                        {
                            viaPoint = orgPoint[0];
                        }
                        else
                        {
                            // If every point is shared with the previous object, FirstOrDefault
                            // gives the default PointL.
                            viaPoint = orgPoint.Except(getbeforEndPoint.NetPoints).FirstOrDefault();
                        }
                    }
                    else
                    {
                        // The walk found nothing beyond p, so branching starts at the start point
                        // itself.
                        viaPoint = pair.Point;
                    }


                    // Branches are looked up among routes first; lines are used only when no route
                    // touches the point.
                    result = info.netobjects.GetInfosFromRouteSafety((PointLClass)viaPoint);

                    if (result == null)
                    {
                        result = info.netobjects.GetInfosFromLineSafety((PointLClass)viaPoint);
                    }

                    if (result != null)
                    {
                        // Pads and vias at the point decide which branches on other layers can be
                        // reached.
                        var viaPadList = new List<AbstractData>();
                        //どのレイヤーと繋がっているか調べる
                        if (info.netobjects.PadObjects.ContainsKey((PointLClass)viaPoint))
                        {
                            viaPadList.AddRange(info.netobjects.PadObjects[(PointLClass)viaPoint]);
                        }
                        if (info.netobjects.ViaObjects.ContainsKey((PointLClass)viaPoint))
                        {
                            viaPadList.AddRange(info.netobjects.ViaObjects[(PointLClass)viaPoint]);
                        }

                        // 分岐先のオブジェクトを探索済みにしておく
                        foreach (var dic in result)
                        {
                            // All reachable branches are marked before any recursion, so no
                            // branch's subtree walks into a sibling branch's start.
                            if (dic.Type2.SharedLayer == pair.Layer)
                            {
                                nodes.Add(dic.Type2.ID);
                            }
                            else
                            {
                                foreach (var viaPad in viaPadList)
                                {
                                    var layers2 = viaPad.GetLayerLength();
                                    // A branch on another layer counts only through a pad or via
                                    // whose span covers both its layer and the current layer.
                                    if (!layers2.In(dic.Type2.SharedLayer) || !layers2.In(pair.Layer))
                                    {
                                        continue;
                                    }
                                    nodes.Add(dic.Type2.ID);
                                }
                            }
                        }
                        // 分岐先ごとに再帰
                        foreach (var dic in result)
                        {
                            if (dic.Type2.SharedLayer == pair.Layer)
                            {
                                // Each recursion gets its own copy of nodes, so objects visited
                                // down one branch stay available to the others.
                                foreach (var result1 in BackTrackPath(window, layers, dic.Type2, q, new HashSet<int>(nodes), tmpArray, repCount + 1))
                                {
                                    tr.AddChild(result1);
                                }
                            }
                            // 別レイヤの場合はビア, パッド経由
                            else
                            {
                                foreach (var viaPad in viaPadList)
                                {
                                    var layers2 = viaPad.GetLayerLength();
                                    if (!layers2.In(dic.Type2.SharedLayer) || !layers2.In(pair.Layer))
                                    {
                                        continue;
                                    }
                                    // The recursion runs through the first pad or via that joins
                                    // both layers, and the break keeps the same branch from being
                                    // expanded twice.
                                    foreach (var result1 in BackTrackPath(window, layers, dic.Type2, q, new HashSet<int>(nodes), tmpArray, repCount + 1))
                                    {
                                        tr.AddChild(result1);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }

                // Dead ends that hold only p's own ID and have no children are dropped; leaves
                // that reached q were already stored in tmpArray.
                if (tr.GetNodeIds().Count >= 2 || tr.GetChildren().Any())
                {
                    foundNodes.Add(tr);
                }
            }
            return foundNodes;
        }

        /// <summary>
        /// Trims objects to the section between pt1 and pt2 and returns the pieces. Type2 and Type3
        /// tell whether target1 and target2 were trimmed. Every trimmed copy is also added to
        /// TempDataManager.NavigationObjects.
        /// </summary>
        public static Pair<List<AbstractData>, bool, bool> GetSectionObjects(List<int> list, AbstractData target1, PointL pt1, AbstractData target2, PointL pt2, IPCBDataCoreInfo pcb)
        {
            List<AbstractData> result = new List<AbstractData>();

            var isTarget1 = false;
            var isTarget2 = false;

            // 始点終点の誤差を補正する
            pt1.X = Long_.CorrectError(pt1.X, 0L);
            // Both points are passed through Long_.CorrectError with 0L before any comparison or
            // split.
            pt1.Y = Long_.CorrectError(pt1.Y, 0L);
            pt2.X = Long_.CorrectError(pt2.X, 0L);
            pt2.Y = Long_.CorrectError(pt2.Y, 0L);

            // When both points lie on one object, that object's outline is cut between them
            // instead of walking the list.
            if (target1.ID == target2.ID)
            {
                // 始点と終点が同一の時
                if (target1 is AbstractPad || target1 is AbstractDrill)
                {
                    // Pads and drills are cut along their clearance outline on their own layer.
                    result.AddRange(DoSplitFromTwoPoints(target1, pt1, pt2, pcb, target1.GetClearanceVectors(target1.SharedLayer)));
                }
                else if (target1 is AbstractVoid)
                {
                    AbstractVoid sv = target1 as AbstractVoid;

                    result.AddRange(DoSplitFromTwoPoints(target1, pt1, pt2, pcb, sv.GetClearanceVectors()));
                }
                else if (target1.ItemType.Equals(PCBItemType.Rectangle))
                {
                    // A rectangle is cut along its outline, and every piece takes the rectangle's
                    // line thickness.
                    Vectors v1 = new Vectors();// 矩形の辺

                    Renrano.Data.PCB.Rectangle rectangle = target1 as Renrano.Data.PCB.Rectangle;
                    v1.AddRange(rectangle.GetOutline());

                    // 矩形の辺から切ってみる
                    foreach (var v in DoSplitFromTwoPoints(target1, pt1, pt2, pcb, v1))
                    {
                        v.SharedLineThickness = target1.SharedLineThickness;
                        result.Add(v);
                    }
                }
                else
                {
                    // 任意線
                    var a1 = DoSplitFromTwoPoints(target1, pt1, pt2);

                    // ターゲットのParentData情報があったら
                    if (target1.ParentData != null)
                    {
                        // The piece keeps the target's parent, so it stays grouped with the same
                        // footprint.
                        a1.ParentData = target1.ParentData;
                    }

                    // 一時退避領域に足場作り
                    pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(a1));
                    result.Add(a1);
                }

                // Both flags are set, since the one object stands for both ends.
                isTarget1 = true;
                isTarget2 = true;
            }
            else
            {
                // 始点-終点-他のオブジェクト
                // で入る。
                HashSet<int> hs2 = new HashSet<int>();
                // IDs that are no longer in the main data manager are skipped.
                foreach (var classId1 in list)
                {
                    if (pcb.DataManager.Objects.ContainsKey(classId1))
                    {
                        var data = pcb.GetData(classId1);

                        // 既に登録済み
                        if (hs2.Contains(data.ID)) continue;

                        // Only objects with a positive length, or the targets themselves, are
                        // checked for contact with the targets.
                        if (data.GetLength() > 0 || data.EqualsAny(target1, target2))
                        {
                            // 選択されたオブジェクトと保存されているオブジェクトが接しているか
                            foreach (var p1 in data.NetPoints)
                            {
                                // 始点探索
                                if (target1.NetPoints.Contains(p1))
                                {
                                    // For each net point where this object touches target1, a copy
                                    // of target1 is cut from pt1 to that contact point; several
                                    // contacts give several pieces.
                                    if (data.ID != target1.ID)
                                    {
                                        // 始点から接点までで切ったオブジェクトを作成
                                        AbstractData a1 = DoSplitFromTwoPoints(target1, pt1, p1);

                                        // ターゲットのParentData情報があったら
                                        if (target1.ParentData != null)
                                        {
                                            a1.ParentData = target1.ParentData;
                                        }

                                        // 一時退避領域に足場作り
                                        pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(a1));
                                        result.Add(a1);

                                        isTarget1 = true;
                                    }
                                }

                                if (target2.NetPoints.Contains(p1))
                                {
                                    // 終点探索
                                    if (data.ID != target2.ID)
                                    {
                                        // Adding target2's ID means that target2 itself is skipped
                                        // if it shows up later in the list.
                                        hs2.Add(target2.ID);

                                        // The copy of target2 runs from pt2 to the shared contact
                                        // point.
                                        AbstractData a1 = DoSplitFromTwoPoints(target2, pt2, p1);

                                        if (target2.ParentData != null)
                                        {
                                            a1.ParentData = target2.ParentData;
                                        }

                                        // 一時退避領域に足場作り
                                        pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(a1));
                                        result.Add(a1);

                                        isTarget2 = true;
                                    }
                                }
                            }
                        }

                        // Objects other than the two targets go in unchanged, and each one only
                        // once.
                        if (!data.ID.EqualsAny(target1.ID, target2.ID))
                        {
                            result.Add(data);
                            hs2.Add(data.ID);
                        }
                    }
                }
            }

            Pair<List<AbstractData>, bool, bool> res = new Pair<List<AbstractData>, bool, bool>();

            res.Type1 = result;
            res.Type2 = isTarget1;
            res.Type3 = isTarget2;

            return res;
        }
        /// <summary>
        /// 始点と終点に近いものは同じ座標にしていく
        /// </summary>
        /// <param name="rt">切る対象</param>
        /// <param name="pt1">始点</param>
        /// <param name="pt2">終点</param>
        /// <param name="pcb">図面情報</param>
        /// <param name="vecs">切る対象に定められた線</param>
        private static List<AbstractData> DoSplitFromTwoPoints(AbstractData rt, PointL pt1, PointL pt2, IPCBDataCoreInfo pcb, Vectors vecs)
        {
            // 線で切る
            List<AbstractData> result = new List<AbstractData>();
            // The flags are set again for every edge, so they describe only the edge being tested.
            var onLine1 = false;
            var onLine2 = false;

            // それぞれの辺で切ってみる
            for (int index = 0; index < vecs.Count; index++)
            {
                var vec = vecs[index];
                // A full circle counts as containing both points; any other non-line edge goes
                // through the arc test.
                if (vec.IsLine)
                {
                    onLine1 = CrossTest.Instance.CheckOnLine(vec.StartPoint(), vec.EndPoint(), pt1);
                    onLine2 = CrossTest.Instance.CheckOnLine(vec.StartPoint(), vec.EndPoint(), pt2);
                }
                else if (vec.IsCircle)
                {
                    onLine1 = true;
                    onLine2 = true;
                }
                else
                {
                    onLine1 = CrossTest.Instance.CheckOnArc(vec.SharedPointX, vec.SharedPointY, vec.SharedStartPointX, vec.SharedStartPointY, vec.SharedEndPointX, vec.SharedEndPointY, vec.SharedRadius, vec.SharedIsClockwise, pt1.X, pt1.Y);
                    onLine2 = CrossTest.Instance.CheckOnArc(vec.SharedPointX, vec.SharedPointY, vec.SharedStartPointX, vec.SharedStartPointY, vec.SharedEndPointX, vec.SharedEndPointY, vec.SharedRadius, vec.SharedIsClockwise, pt2.X, pt2.Y);
                }


                // When both points lie on the same edge, that edge is cut between them. The loop
                // then goes on, so another edge that holds both points gives a further piece.
                if (onLine1 && onLine2)
                {
                    // 始点と終点が同じ辺上にある場合
                    AbstractData a = DoSplitFromTwoPoints(vec.ToData(0, rt.SharedLayer, rt.SharedLayerType), pt1, pt2);

                    if (rt.ParentData != null)
                    {
                        a.ParentData = rt.ParentData;
                    }

                    pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(a));
                    result.Add(a);
                }
                else if (onLine1)
                {
                    // 始点を含む辺から, 終点を含む辺までを順にたどる
                    AbstractData a = DoSplitFromTwoPoints(vec.ToData(0, rt.SharedLayer, rt.SharedLayerType), pt1, vec.EndPoint());

                    // Starting from the edge that holds pt1, the loop adds the following edges in
                    // turn until it reaches the edge that holds pt2.
                    if (rt.ParentData != null)
                    {
                        a.ParentData = rt.ParentData;
                    }

                    pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(a));
                    result.Add(a);

                    for (int i = 1; i < vecs.Count; i++)
                    {
                        // The index wraps around, so the outline is treated as closed. For
                        // example, with 4 edges and pt1 on edge 2, the loop looks at edge 3 and
                        // then at edge 0.
                        var j = index + i;
                        if (j >= vecs.Count)
                        {
                            j -= vecs.Count;
                        }
                        var tmpVec = vecs[j];
                        // In this loop any non-line edge, circles included, goes through the arc
                        // test.
                        if (tmpVec.IsLine)
                        {
                            onLine2 = CrossTest.Instance.CheckOnLine(tmpVec.StartPoint(), tmpVec.EndPoint(), pt2);
                        }
                        else
                        {
                            onLine2 = CrossTest.Instance.CheckOnArc(tmpVec.SharedPointX, tmpVec.SharedPointY, tmpVec.SharedStartPointX, tmpVec.SharedStartPointY, tmpVec.SharedEndPointX, tmpVec.SharedEndPointY, tmpVec.SharedRadius, tmpVec.SharedIsClockwise, pt2.X, pt2.Y);
                        }

                        // Edges between the two points are kept whole; the edge that holds pt2 is
                        // cut from its start to pt2, and the loop ends after it.
                        var astmp = !onLine2
                            ? DoSplitFromTwoPoints(tmpVec.ToData(0, rt.SharedLayer, rt.SharedLayerType), tmpVec.StartPoint(), tmpVec.EndPoint())
                            : DoSplitFromTwoPoints(tmpVec.ToData(0, rt.SharedLayer, rt.SharedLayerType), tmpVec.StartPoint(), pt2);

                        if (!onLine2)
                        {
                            if (rt.ParentData != null)
                            {
                                astmp.ParentData = rt.ParentData;
                            }

                            pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(astmp));
                            result.Add(astmp);
                        }
                        else
                        {
                            if (rt.ParentData != null)
                            {
                                astmp.ParentData = rt.ParentData;
                            }

                            pcb.TempDataManager.NavigationObjects.Add(new NavigationObject(astmp));
                            result.Add(astmp);
                            break;
                        }
                    }

                    // The first edge that holds only pt1 settles the result, and later edges are
                    // not examined.
                    return result;
                }
            }

            // This is reached when no edge held pt1 alone, so the result holds only same-edge
            // pieces or nothing.
            return result;
        }

        /// <summary>
        /// 始点と終点に近いものは同じ座標にしていく
        /// </summary>
        /// <param name="rt">切る対象</param>
        /// <param name="pt1">始点</param>
        /// <param name="pt2">終点</param>
        private static AbstractData DoSplitFromTwoPoints(AbstractData rt, PointL pt1, PointL pt2)
        {
            // A deep copy is trimmed, which leaves the source object untouched.
            var at = rt.Clone(true);

            if (rt.ItemType == PCBItemType.Circle)
            {
                // A circle becomes a counter-clockwise arc with the same ID, centre, radius,
                // endpoints and style, so that it can be cut like an arc.
                at = new Arc(at.ID, rt.SharedPointX, rt.SharedPointY, rt.SharedRadius, rt.SharedStartPointX, rt.SharedStartPointY, rt.SharedEndPointX, rt.SharedEndPointY, rt.SharedLineType, rt.SharedLineThickness, false, rt.SharedLayer, rt.SharedLayerType);
            }

            // When both cut points are the same, an arc cannot be cut, so an arc route becomes a
            // straight route and an arc becomes a line between the points. Any other arc type
            // keeps its copy as it is.
            if (at.ItemType.EqualsAny(PCBItemType.ArcRoute, PCBItemType.Arc, PCBItemType.Circle))
            {
                // 始点と終点が一致する場合は直線にする
                if (GetDistance.PointToPoint(pt1.X, pt1.Y, pt2.X, pt2.Y) == 0)
                {
                    if (at.ItemType == PCBItemType.ArcRoute)
                    {
                        return new Route(at.ID, at.SharedNetName, pt1.X, pt1.Y, pt2.X, pt2.Y, at.SharedLineThickness, at.SharedLineCap, at.SharedLayer);
                    }
                    if (at.ItemType == PCBItemType.Arc)
                    {
                        return new Line(at.ID, pt1.X, pt1.Y, pt2.X, pt2.Y, at.SharedLineType, at.SharedLineThickness, at.SharedLayer, at.SharedLayerType);
                    }
                    return at;
                }
            }

            // ここで始点と終点の長さを求めている。
            // その理由は始点と終点どちらの線の極と一致しているかを確認するためである。
            Int64 disAStart = GetDistance.PointToPoint(at.SharedStartPointX, at.SharedStartPointY, pt1.X, pt1.Y);
            // The distances from each end of the copy to each cut point show which cut point sits
            // nearer to which end.
            Int64 disBStart = GetDistance.PointToPoint(at.SharedStartPointX, at.SharedStartPointY, pt2.X, pt2.Y);
            Int64 disAEnd = GetDistance.PointToPoint(at.SharedEndPointX, at.SharedEndPointY, pt1.X, pt1.Y);
            Int64 disBEnd = GetDistance.PointToPoint(at.SharedEndPointX, at.SharedEndPointY, pt2.X, pt2.Y);

            // 最小の数値を割り出して、近い方を設定
            Int64 min = new List<Int64> { disAStart, disBStart, disAEnd, disBEnd }.Min();

            // The direction is kept when pt1 is nearest the start or pt2 is nearest the end. For
            // example, a copy from (0,0) to (100,0) with pt1 = (90,0) and pt2 = (10,0) gives 90,
            // 10, 10 and 90; the minimum 10 matches neither, so the start becomes (10,0) and the
            // end (90,0).
            if (min == disAStart || min == disBEnd)
            {
                at.SetStartPoint(pt1);
                at.SetEndPoint(pt2);
            }
            else
            {
                at.SetStartPoint(pt2);
                at.SetEndPoint(pt1);
            }
            return at;
        }

        /// <summary>
        /// The walk stops before vias, at branches and before pads, and records the IDs of the vias
        /// it meets; it returns pads and vias as well as routes.
        /// </summary>
        public static IEnumerable<int> GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(
            LayerStack layerSetting,
            NetChunk chunk,
            IEnumerable<DataPointPair> points,
            IEnumerable<int> noneCheckIds, 
            List<int> visibleLayer)
        {
            return GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(layerSetting, chunk, points, noneCheckIds, visibleLayer, true, true, true, true, false, false);
        }

        /// <summary>
        /// Route-only mode: the walk follows routes across layers through vias, and ends at pads
        /// and at blocked layers. It ignores the visible-layer list and removes every route it
        /// takes from the chunk.
        /// </summary>
        public static IEnumerable<int> GetSpreadRouteCore_stopBeforePadStack_isGetRouteOnly(
            LayerStack layerSetting,
            NetChunk chunk,
            IEnumerable<DataPointPair> points,
            IEnumerable<int> noneCheckIds,
            List<int> visibleLayer)
        {
            return GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(layerSetting, chunk, points, noneCheckIds, visibleLayer, false, false, false, true, true, false);
        }

        /// <summary>
        /// Same as the route-only mode, but pads and block points are recorded without ending the
        /// walk.
        /// </summary>
        public static IEnumerable<int> GetSpreadRouteCore_stopBeforePadStack_isGetRouteOnly_isRouteCopy(
            LayerStack layerSetting,
            NetChunk chunk,
            IEnumerable<DataPointPair> points,
            IEnumerable<int> noneCheckIds,
            List<int> visibleLayer)
        {
            return GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(layerSetting, chunk, points, noneCheckIds, visibleLayer, false, false, false, true, true, true);
        }
        private static IEnumerable<int> GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(
            IPCBDataCoreInfo window,
            NetChunk netobjects,
            IEnumerable<DataPointPair> points,
            IEnumerable<int> noneCheckIds,
            List<int> visibleLayer,
            bool stopBeforeViaStack,
            bool stopBeforeBranchedRoutes,
            bool isIncludeViaStackIdEvenStopBeforeViaStack,
            bool stopBeforePadStack)
        {
            return GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(window.Environment.LayerSetting, netobjects, points, noneCheckIds, visibleLayer, stopBeforeViaStack, stopBeforeBranchedRoutes, isIncludeViaStackIdEvenStopBeforeViaStack, stopBeforePadStack, false, false);
        }
        /// <summary>
        /// The core walk. From each start point it runs a depth-first search over the chunk's route
        /// web, changes layer at vias and, where allowed, at pads, and removes each route it
        /// follows from the web at both of its ends. The flags decide where it halts. Results come
        /// in discovery order, without noneCheckIds.
        /// </summary>
        private static IEnumerable<int> GetSpreadRouteCore_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack_stopBeforePadStack(
            LayerStack layerSetting,
            NetChunk netobjects,
            IEnumerable<DataPointPair> points,
            IEnumerable<int> noneCheckIds,
            List<int> visibleLayer,
            bool stopBeforeViaStack,
            bool stopBeforeBranchedRoutes,
            bool isIncludeViaStackIdEvenStopBeforeViaStack,
            bool stopBeforePadStack,
            bool isGetRouteOnly,
            bool isRouteCopy)
        {
            // The ignored IDs only block additions here; they are never returned.
            var zray_foundIds = new UniqueList<int>(noneCheckIds);

            // In normal mode, an empty visible list makes every point on the stack fail the
            // visibility check, so only pads at the start points can be found.
            if(visibleLayer == null)
            {
                visibleLayer = new List<int>();
            }
            // すべての点について解決していき
            // 未解決データがなくなったら探索を終了する。
            foreach (var pair in points)
            {
                // 探索開始点上のパッドを登録する
                if (!isGetRouteOnly && netobjects.PadObjects.ContainsKey((PointLClass)pair.Point))
                {
                    // Pads at the start point are recorded when their layer span covers the start
                    // layer, whatever the stop flags say.
                    foreach (var pad in netobjects.PadObjects[(PointLClass)pair.Point])
                    {
                        if (pad.GetLayerLength().In(pair.Layer))
                        {
                            zray_foundIds.AddItem(pad.ID);
                        }
                    }
                }

                // Each start point has its own stack, but the chunk is shared, so a route taken
                // from one start point is gone for the next one.
                var testStack = new Stack<Pair<PointL, int>>();
                testStack.Push(new Pair<PointL, int>(pair.Point, pair.Layer));
                while (testStack.Count != 0)
                {
                    // 現在地を確認
                    var tmp = testStack.Pop();
                    var cP = tmp.Type1;
                    var cL = tmp.Type2;

                    // Route-only mode ignores visibility; otherwise a point on a layer that is not
                    // in the list is dropped without being examined.
                    if (!isGetRouteOnly && !visibleLayer.Contains(cL)) continue;

                    // Pad存在検査
                    var pads = netobjects.PadObjects.ContainsKey((PointLClass)cP) ? netobjects.PadObjects[(PointLClass)cP] : null;

                    // Via存在検査
                    var vias = netobjects.ViaObjects.ContainsKey((PointLClass)cP) ? netobjects.ViaObjects[(PointLClass)cP] : null;

                    // ブロック点存在検査
                    var theBlockIds = netobjects.BlockPoints.ContainsKey((PointLClass)cP) ? netobjects.BlockPoints[(PointLClass)cP] : null;

                    // 線存在検査
                    var routes = netobjects.RouteObjects.ContainsKey((PointLClass)cP) ? netobjects.RouteObjects[(PointLClass)cP] : null;

                    if (stopBeforePadStack)
                    {
                        // 始点のパッド以外の場合
                        if (!pair.IsStartPadPoint || pair.Point != cP)
                        {
                            // isTopLayer means the walk stops at this point: a pad on this layer
                            // always sets it, and so does a via when the walk stops before vias.
                            var isTopLayer = false;
                            if (pads != null)
                            {
                                foreach (var pad in pads)
                                {
                                    if (pad.GetLayerLength().In(cL))
                                    {
                                        zray_foundIds.AddItem(pad.ID);
                                        isTopLayer = true;
                                        // In route-only mode one matching pad is enough to stop
                                        // the walk, so the rest are not recorded.
                                        if (isGetRouteOnly) break;
                                    }
                                }
                            }

                            if (isGetRouteOnly && !isTopLayer)
                            {
                                // In route-only mode, a block point on this layer also ends the
                                // walk, which is what splits route groups at branches.
                                if (theBlockIds != null && theBlockIds.Contains(cL))
                                    isTopLayer = true;
                            }

                            if ((isGetRouteOnly || stopBeforeViaStack) && vias != null)
                            {
                                foreach (var arg2 in vias)
                                {
                                    if (arg2.GetLayerLength().In(cL))
                                    {
                                        zray_foundIds.AddItem(arg2.ID);
                                        // In route-only mode a via is recorded but does not stop
                                        // the walk; the via section below moves the walk to its
                                        // other layers.
                                        if (!isGetRouteOnly) isTopLayer = true;
                                    }
                                }
                            }

                            // Copy mode records pads, vias and block points but walks on past
                            // them.
                            if (!isRouteCopy && isTopLayer) continue;
                        }
                    }


                    if (routes != null)
                    {
                        if (isGetRouteOnly)
                        {
                            // The snapshot is needed because the live list is changed inside the
                            // loop.
                            var arr = routes.ToArray();

                            foreach (var route in arr)
                            {
                                var from = route.Type2;

                                // Only routes on the current layer that have not been taken yet
                                // are followed.
                                if (from.SharedLayer == cL && !zray_foundIds.ContainsItem(from.ID))
                                {
                                    // Removing the entry here and at the far end means no later
                                    // walk on this chunk can take the route again.
                                    routes.Remove(route);

                                    if (!routes.Any())
                                    {
                                        netobjects.RouteObjects.Remove((PointLClass)cP);
                                        // routes is set to null once the point has no entries
                                        // left, so the pad section at the end sees no routes here.
                                        routes = null;
                                    }

                                    // 反対側の点を求める
                                    var toPoint = default(PointL);
                                    // The far point is found so that the route can also be removed
                                    // from the web entry at its other end.
                                    switch (from.ItemTypeBit)
                                    {
                                        // A poly route is removed at whichever of its first and
                                        // last vertices is not the current point.
                                        case PCBItemType.BitType.PolyRoute:
                                            if (from.SharedPointXs != null && from.SharedPointYs != null)
                                            {
                                                var firstPoint = new PointL(from.SharedPointXs.First(), from.SharedPointYs.First());
                                                var lastPoint = new PointL(from.SharedPointXs.Last(), from.SharedPointYs.Last());
                                                toPoint = firstPoint == cP ? lastPoint : firstPoint;
                                            }
                                            break;
                                        // A jumper footprint was entered between its first and
                                        // last pad centres, so its far end is the other one of
                                        // those two.
                                        case PCBItemType.BitType.FootPrint:
                                            if (from.SharedInnerObjects != null && from.SharedInnerObjects.PadStacks.Count() > 1)
                                            {
                                                var padStackA = from.SharedInnerObjects.PadStacks.First();
                                                var padStackB = from.SharedInnerObjects.PadStacks.Last();
                                                toPoint = padStackA.CenterPoint() == cP ? padStackB.CenterPoint() : padStackA.CenterPoint();
                                            }
                                            break;
                                        default:
                                            toPoint = from.GetStartPoint() == cP ? from.GetEndPoint() : from.GetStartPoint();
                                            break;
                                    }

                                    if (netobjects.RouteObjects.ContainsKey((PointLClass)toPoint))
                                    {
                                        var toRoute = netobjects.RouteObjects[(PointLClass)toPoint];
                                        foreach (var route2 in toRoute)
                                        {
                                            if (route2.Type2 != from) continue;

                                            toRoute.Remove(route2);

                                            if (!toRoute.Any())
                                            {
                                                netobjects.RouteObjects.Remove((PointLClass)toPoint);
                                            }
                                            break;
                                        }
                                    }

                                    zray_foundIds.AddItem(from.ID);
                                    // The next point comes from the web entry itself, which holds
                                    // the route's far point.
                                    testStack.Push(new Pair<PointL, int>((PointL)route.Type1, from.SharedLayer));
                                }
                            }
                        }
                        else
                        {
                            // length counts the ways onward from this point: routes usable on this
                            // layer, one via that reaches another layer (when vias are passed
                            // through), and each pad not limited to this layer (when pads are
                            // passed through). The route the walk arrived by was already removed
                            // here, and seeds are not in the chunk. So a plain continuation counts
                            // 1 and a T junction counts 2.
                            var length = 0;

                            foreach (var route in routes)
                            {
                                if (route.Type2.IsEnableLayer(cL))
                                {
                                    length++;
                                }
                            }

                            if (!stopBeforeViaStack && vias != null)
                            {
                                foreach (var arg2 in vias)
                                {
                                    var viaLen = arg2.GetLayerLength();
                                    if (viaLen.In(cL))
                                    {
                                        // A via spanning only this layer leads nowhere else, so it
                                        // adds nothing to the count.
                                        if (viaLen.Type1 == cL && viaLen.Type2 == cL) break;
                                        length++;
                                        break;
                                    }
                                }
                            }

                            if (!stopBeforePadStack && pads != null)
                            {
                                foreach (var arg in pads)
                                {
                                    var padLen = arg.GetLayerLength();
                                    // A pad counts as a way onward unless its span is exactly this
                                    // one layer.
                                    if (padLen.Type1 != cL || padLen.Type2 != cL)
                                    {
                                        length++;
                                    }
                                }
                            }

                            // At a branch the point is dropped without its routes, vias or pads
                            // being recorded; only the routes up to the branch remain in the
                            // result.
                            if (stopBeforeBranchedRoutes && length >= 2)
                            {
                                continue;
                            }

                            var arr = routes.ToArray();

                            foreach (var route in arr)
                            {
                                var from = route.Type2;

                                if (from.SharedLayer == cL)
                                {
                                    // A route that was already found is still removed from the
                                    // web, but it is not followed again.
                                    var isEditedFrom = zray_foundIds.ContainsItem(from.ID);

                                    routes.Remove(route);

                                    if (!routes.Any())
                                    {
                                        netobjects.RouteObjects.Remove((PointLClass)cP);
                                        routes = null;
                                    }

                                    // 反対側の点からも同じ配線を取り除く
                                    var toPoint = from.GetStartPoint() == cP ? from.GetEndPoint() : from.GetStartPoint();
                                    // Here the far end always comes from the start and end points,
                                    // since poly routes and jumpers are handled by the route-only
                                    // branch.
                                    if (netobjects.RouteObjects.ContainsKey((PointLClass)toPoint))
                                    {
                                        var toRoute = netobjects.RouteObjects[(PointLClass)toPoint];
                                        foreach (var route2 in toRoute)
                                        {
                                            if (route2.Type2 != from) continue;

                                            toRoute.Remove(route2);

                                            if (!toRoute.Any())
                                            {
                                                netobjects.RouteObjects.Remove((PointLClass)toPoint);
                                            }
                                            break;
                                        }
                                    }

                                    if (isEditedFrom) continue;

                                    zray_foundIds.AddItem(from.ID);
                                    testStack.Push(new Pair<PointL, int>((PointL)route.Type1, from.SharedLayer));
                                }


                            }
                        }
                    }

                    // The first via at this point on this layer is recorded, even when the walk
                    // does not pass through it.
                    if (isIncludeViaStackIdEvenStopBeforeViaStack && vias != null)
                    {
                        foreach (var arg2 in vias)
                        {
                            if (arg2.GetLayerLength().In(cL))
                            {
                                zray_foundIds.AddItem(arg2.ID);
                                break;
                            }
                        }
                    }

                    // The first pad here on this layer is recorded when the walk does not stop
                    // before pads.
                    if (!stopBeforePadStack && pads != null)
                    {
                        foreach (var pad in pads)
                        {
                            if (pad.GetLayerLength().In(cL))
                            {
                                zray_foundIds.AddItem(pad.ID);
                                break;
                            }
                        }
                    }

                    // ビア複数があり得るので線形でやってしまう
                    if (vias != null)
                    {
                        // In route-only mode each via on this layer is recorded and the walk
                        // continues on its other layers at the same point. Removing the via from
                        // the chunk's list means it is crossed once; repeated Remove calls on the
                        // same via do nothing.
                        if (isGetRouteOnly)
                        {
                            var arr = vias.ToArray();

                            // ビアを取る場合は層分壊しておく
                            foreach (var via in arr)
                            {
                                var layerLength = via.GetLayerLength();
                                if (!(layerLength.In(cL))) continue;

                                if (!zray_foundIds.ContainsItem(via.ID))
                                {
                                    zray_foundIds.AddItem(via.ID);
                                }

                                foreach (var layerIndexs in layerLength.GetLayerIndexs(layerSetting))
                                {
                                    if (cL == layerIndexs) continue;

                                    vias.Remove(via);

                                    testStack.Push(new Pair<PointL, int>(cP, layerIndexs));
                                }
                            }
                        }
                        else
                        {
                            // When the walk stops before vias, this point ends here, and the pad
                            // crossing below is skipped as well.
                            if (stopBeforeViaStack) continue;

                            var arr = vias.ToArray();
                            foreach (var via in arr)
                            {
                                var layerLength = via.GetLayerLength();

                                // Only vias that span the current layer can carry the walk to
                                // their other layers.
                                if (!(layerLength.In(cL))) continue;

                                zray_foundIds.AddItem(via.ID);

                                foreach (var layerIndexs in layerLength.GetLayerIndexs(layerSetting))
                                {
                                    if (cL == layerIndexs) continue;

                                    vias.Remove(via);
                                    testStack.Push(new Pair<PointL, int>(cP, layerIndexs));
                                }
                            }
                        }


                    }



                    // Pads carry the walk to other layers only when no stop flag is set and this
                    // point still has route entries left after the route loop.
                    if (!stopBeforePadStack && routes != null && pads != null && !stopBeforeViaStack)
                    {
                        var arr = pads.ToArray();
                        foreach (var pad in arr)
                        {
                            var layerLength = pad.GetLayerLength();

                            if (!(layerLength.In(cL))) continue;

                            zray_foundIds.AddItem(pad.ID);

                            // パッドの場合は壊しながら分裂
                            foreach (var layerIndexs in layerLength.GetLayerIndexs(layerSetting))
                            {
                                if (cL == layerIndexs) continue;

                                // The pad is removed from the chunk's list, so later points do not
                                // cross it again.
                                pads.Remove(pad);

                                testStack.Push(new Pair<PointL, int>(cP, layerIndexs));
                            }
                        }
                    }

                }
            }

            // The returned list holds the found IDs in discovery order, and the ignored IDs are
            // not in it.
            return zray_foundIds.GetItems();
        }

        /// <summary>
        /// Splits one net's routes into groups. It takes any route still in the web, removes it at
        /// both ends, and runs a route-only walk from both of its ends; that walk uses up every
        /// route it reaches. The loop ends when the web is empty, and each route lands in exactly
        /// one group.
        /// </summary>
        public static List<List<int>> CreateRouteWeb(IPCBDataCore window, string netName)
        {
            //配線のネット
            var info = new NetChunk(window, netName);

            // The block points must exist before the walks, since a route-only walk stops at a
            // layer blocked at a branch point, and that is where one group ends.
            info.CreateBlockPointsFromRoutes();

            var arr = new List<List<int>>();

            while (info.RouteObjects.Any())
            {
                // 残っている配線から一つ取り出す
                var s = info.RouteObjects.First();


                // Type1 of the pair is the route's far end, which is the second point the walk
                // starts from.
                var foundPair = s.Value.First();
                var tmp = info.RouteObjects[foundPair.Type1];



                // The seed route is removed at both ends before the walk, so the walk cannot find
                // it; it is appended by hand after the walk.
                s.Value.Remove(foundPair);

                if (!s.Value.Any())
                    info.RouteObjects.Remove(s.Key);

                tmp.RemoveAt(tmp.FindIndex(p => p.Type2 == foundPair.Type2));

                // 同じ点が残っていない場合は
                if (!tmp.Any()) // 残り配線がないなら
                    info.RouteObjects.Remove(foundPair.Type1);  // 共通空間から切り離す

                // 見つかったパスは登録する
                var points = new HashSet<DataPointPair>
                    {
                        new DataPointPair()
                        {
                            // Both ends start on the seed's layer, and IsStartPadPoint stays
                            // false, so a pad at either end stops the walk there.
                            Layer = foundPair.Type2.SharedLayer,
                            Point = (PointL)s.Key,
                        },
                       new DataPointPair()
                       {
                           Layer = foundPair.Type2.SharedLayer,
                           Point = (PointL)foundPair.Type1,
                       },
                    };



                var route = new List<int>();
                // The empty lists are harmless: route-only mode skips the visibility check, and no
                // IDs need to be ignored.
                route.AddRange(SpreadHelper.GetSpreadRouteCore_stopBeforePadStack_isGetRouteOnly
                    (
                        window.Environment.LayerSetting,
                        info,
                        points,
                        new List<int>(),
                        new List<int>()
                    ));

                // The seed route goes last, after the routes found from its two ends.
                route.Add(foundPair.Type2.ID);
                arr.Add(route);

            }

            return arr;

        }

        /// <summary>
        /// Orders the given IDs into one chain of connected routes. The chain starts from the first
        /// usable node and, on each pass over the list, grows at its tail or head where endpoints
        /// meet and the layers join. A side stops growing once it reaches a block point. A pass
        /// that adds nothing returns an empty list.
        /// </summary>
        public static List<int> ConnectSortRouteNode(IPCBDataCore window, string netName, List<int> node)
        {
            var info = new
            {
                netobjects = new NetChunk(window, netName),
            };

            // Block points are built here so that neither end of the chain grows past a branch.
            info.netobjects.CreateBlockPointsFromRoutes();
            var spRoute = new List<int>();
            // pA and pB are the free points at the head and tail of the chain, and layerA and
            // layerB are the layers of the routes that end there.
            PointL pA = new PointL();
            PointL pB = new PointL();
            int layerA = -1;
            int layerB = -1;
            var isBlockedA = false;
            var isBlockedB = false;

            // The loop makes at most one pass for each node, and each pass adds at least one node
            // or gives up.
            for (var k = 0; k < node.Count; k++)
            {
                // The chain length before the pass tells whether this pass connected anything.
                var count = spRoute.Count;
                // This counts the usable nodes seen in this pass, so the loop can stop once all of
                // them are in the chain.
                var route = 0;

                foreach (var nodeId in node)
                {
                    var nodeObj = window.GetData(nodeId);

                    // Only routes, arc routes, poly routes and footprints can join; other IDs, and
                    // IDs with no object, are skipped in every pass.
                    if (nodeObj == null || !nodeObj.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute, PCBItemType.PolyRoute, PCBItemType.FootPrint)) continue;

                    route++;

                    PointL pC = nodeObj.GetStartPoint();
                    PointL pD = nodeObj.GetEndPoint();

                    // A poly route's ends are its first and last vertices; one with no vertices is
                    // skipped.
                    if (nodeObj.ItemType == PCBItemType.PolyRoute)
                    {
                        if (nodeObj.SharedPointXs == null || nodeObj.SharedPointYs == null || nodeObj.SharedPointXs.Count < 1 || nodeObj.SharedPointYs.Count < 1) continue;

                        pC = new PointL(nodeObj.SharedPointXs.First(), nodeObj.SharedPointYs.First());
                        pD = new PointL(nodeObj.SharedPointXs.Last(), nodeObj.SharedPointYs.Last());
                    }

                    // Only a jumper footprint with at least two pads can join, and its first and
                    // last pad centres serve as its ends.
                    if (nodeObj.ItemType == PCBItemType.FootPrint)
                    {
                        if (!nodeObj.SharedFootPrintType.Equals(FootPrintType.Jumper) || nodeObj.SharedInnerObjects == null || !(nodeObj.SharedInnerObjects.PadStacks.Count() >= 2)) continue;
                        AbstractData padStackA = nodeObj.SharedInnerObjects.PadStacks.First();
                        AbstractData padStackB = nodeObj.SharedInnerObjects.PadStacks.Last();

                        pC = padStackA.CenterPoint();
                        pD = padStackB.CenterPoint();
                    }

                    // The first usable node becomes the chain, with both ends on its layer.
                    if (spRoute.Count < 1)
                    {
                        // 始点の設定
                        pA = pC;
                        pB = pD;
                        layerA = nodeObj.SharedLayer;
                        layerB = nodeObj.SharedLayer;
                        spRoute.Add(nodeObj.ID);
                        continue;
                    }

                    // The tail is tried before the head, and continue lets a node join at most one
                    // side per pass. For example, with A (0,0)-(10,0), B (10,0)-(20,0) and C
                    // (20,0)-(30,0) given as [B, A, C], B starts the chain, A joins at the head at
                    // (10,0), and C joins at the tail at (20,0).
                    if (!isBlockedB && (pB == pC || pB == pD))
                    {
                        // A node on another layer joins only through a plated via or pad at the
                        // shared point, as viaPointCheck decides.
                        if (layerB != nodeObj.SharedLayer && !viaPointCheck(info.netobjects.ViaObjects, info.netobjects.PadObjects, (PointLClass)pB, layerB, nodeObj))
                        {
                            continue;
                        }

                        if (spRoute.Contains(nodeObj.ID))
                        {
                            continue;
                        }

                        // The new tail is the node's end that is not the shared one.
                        pB = pB == pC ? pD : pC;
                        layerB = nodeObj.SharedLayer;
                        spRoute.Add(nodeObj.ID);
                        // Reaching a block point freezes the tail for the rest of the call.
                        if (
                        info.netobjects.BlockPoints.ContainsKey((PointLClass)pB)
                        )
                        {
                            isBlockedB = true;
                        }
                        continue;
                    }

                    if (!isBlockedA && (pA == pC || pA == pD))
                    {
                        if (layerA != nodeObj.SharedLayer && !viaPointCheck(info.netobjects.ViaObjects, info.netobjects.PadObjects, (PointLClass)pA, layerA, nodeObj))
                        {
                            continue;
                        }

                        if (spRoute.Contains(nodeObj.ID))
                        {
                            continue;
                        }

                        pA = pA == pC ? pD : pC;
                        layerA = nodeObj.SharedLayer;
                        // Head nodes are inserted at the front, which keeps the chain in order
                        // from head to tail.
                        spRoute.Insert(0, nodeObj.ID);
                        if (
                            info.netobjects.BlockPoints.ContainsKey((PointLClass)pA))
                        {
                            isBlockedA = true;
                        }
                    }

                }

                // A pass with no growth means the remaining usable nodes cannot be reached, and
                // the whole result becomes empty.
                if (count == spRoute.Count)
                {
                    return new List<int>();
                }

                // Every usable node seen in this pass is in the chain, so the ordering is
                // finished.
                if (route == spRoute.Count)
                {
                    break;
                }
            }

            return spRoute;
        }

        /// <summary>
        /// The same chain ordering as ConnectSortRouteNode, run over the temporary data manager.
        /// Layer changes are checked against temporary vias only, and there are no block points, so
        /// both ends may keep growing.
        /// </summary>
        public static List<int> ConnectSortTempRouteNode(IPCBDataCore window, string netName, List<int> node)
        {
            // The temporary vias are indexed by their centre, in the same form that viaPointCheck
            // expects.
            var via = new Dictionary<PointLClass, List<AbstractData>>();
            // 一時データ上のビア
            foreach (var obj in window.TempDataManager.Objects.ViaStacks)
            {
                var viaObj = obj;
                var pointC = viaObj.CenterPoint();
                if (!via.ContainsKey((PointLClass)pointC))
                {
                    via[(PointLClass)pointC] = new List<AbstractData>();
                }

                via[(PointLClass)pointC].Add(viaObj);
            }

            var spRoute = new List<int>();
            PointL pA = new PointL();
            PointL pB = new PointL();
            int layerA = -1;
            int layerB = -1;

            for (var k = 0; k < node.Count; k++)
            {
                var count = spRoute.Count;

                foreach (var nodeId in node)
                {
                    var nodeObj = window.TempDataManager.Objects[nodeId];

                    // IDs missing from the temporary data, or of other types, are skipped in every
                    // pass.
                    if (nodeObj == null || !nodeObj.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.ArcRoute, PCBItemType.PolyRoute, PCBItemType.FootPrint)) continue;

                    PointL pC = nodeObj.GetStartPoint();
                    PointL pD = nodeObj.GetEndPoint();

                    if (nodeObj.ItemType == PCBItemType.PolyRoute)
                    {
                        if (nodeObj.SharedPointXs == null || nodeObj.SharedPointYs == null || nodeObj.SharedPointXs.Count < 1 || nodeObj.SharedPointYs.Count < 1) continue;

                        pC = new PointL(nodeObj.SharedPointXs.First(), nodeObj.SharedPointYs.First());
                        pD = new PointL(nodeObj.SharedPointXs.Last(), nodeObj.SharedPointYs.Last());
                    }

                    if (nodeObj.ItemType == PCBItemType.FootPrint)
                    {
                        if (!nodeObj.SharedFootPrintType.Equals(FootPrintType.Jumper) || nodeObj.SharedInnerObjects == null || !(nodeObj.SharedInnerObjects.PadStacks.Count() >= 2)) continue;
                        AbstractData padStackA = nodeObj.SharedInnerObjects.PadStacks.First();
                        AbstractData padStackB = nodeObj.SharedInnerObjects.PadStacks.Last();

                        pC = padStackA.CenterPoint();
                        pD = padStackB.CenterPoint();
                    }

                    if (spRoute.Count < 1)
                    {
                        // 始点の設定
                        pA = pC;
                        pB = pD;
                        layerA = nodeObj.SharedLayer;
                        layerB = nodeObj.SharedLayer;
                        spRoute.Add(nodeObj.ID);
                        continue;
                    }

                    if (pB == pC || pB == pD)
                    {
                        // No pad index is passed, so only a temporary via can join two layers
                        // here.
                        if (layerB != nodeObj.SharedLayer && !viaPointCheck(via, null, (PointLClass)pB, layerB, nodeObj))
                        {
                            continue;
                        }

                        if (spRoute.Contains(nodeObj.ID))
                        {
                            continue;
                        }

                        // The new node is added at the tail, and the tail moves to its far end.
                        spRoute.Add(nodeObj.ID);
                        pB = pB == pC ? pD : pC;
                        layerB = nodeObj.SharedLayer;
                        continue;
                    }

                    if (pA == pC || pA == pD)
                    {
                        if (layerA != nodeObj.SharedLayer && !viaPointCheck(via, null, (PointLClass)pA, layerA, nodeObj))
                        {
                            continue;
                        }

                        if (spRoute.Contains(nodeObj.ID))
                        {
                            continue;
                        }

                        // The new node is inserted at the head, and the head moves to its far end.
                        spRoute.Insert(0, nodeObj.ID);
                        pA = pA == pC ? pD : pC;
                        layerA = nodeObj.SharedLayer;
                    }
                }

                // 接続できる配線が増えなければ接続配線は存在しない
                if (count == spRoute.Count)
                {
                    // The pass added nothing, so some nodes cannot be joined and the result is
                    // empty.
                    return new List<int>();
                }

                // This compares against every ID given, so an ID that can never join keeps the
                // loop running until a pass adds nothing and an empty list is returned.
                if (node.Count == spRoute.Count)
                {
                    // 全ての配線が配線経路に入ったら探索終了
                    break;
                }
            }

            return spRoute;
        }

        /// <summary>
        /// 指定点に, 指定レイヤと対象オブジェクトのレイヤを繋ぐPlated付きのビアがある場合はtrueを返します。
        /// ビアが無い場合は, 指定点にPlated付きでドリルを持つパッドがあればtrueを返します。
        /// </summary>
        /// <param name="via">点ごとのビア</param>
        /// <param name="pad">点ごとのパッド</param>
        /// <param name="ptLayer">検査する点</param>
        /// <param name="layer">接続元のレイヤ</param>
        /// <param name="obj">接続先のオブジェクト</param>
        /// <returns>レイヤ間が繋がっている場合はtrue</returns>
        private static bool viaPointCheck(Dictionary<PointLClass, List<AbstractData>> via, Dictionary<PointLClass, List<AbstractData>> pad, PointLClass ptLayer, int layer, AbstractData obj)
        {
            // When the via index has any entry at the point, the vias alone decide, and pads are
            // never consulted.
            if (via != null && via.ContainsKey(ptLayer))
            {
                foreach (var viaObj in via[ptLayer])
                {
                    // A via without plating never joins layers.
                    if (!viaObj.SharedPlated) continue;
                    var ppcls = viaObj.GetLayerLength();
                    // The via's span must cover both the layer the chain arrives on and the layer
                    // of the joining object.
                    if (!ppcls.In(layer)) continue;
                    if (ppcls.In(obj.SharedLayer))
                    {
                        return true;
                    }
                }

                // Vias exist here but none joins the two layers, so the pads are not checked.
                return false;
            }

            if (pad != null)
            {
                if (pad.ContainsKey(ptLayer))
                {
                    foreach (var padObj in pad[ptLayer])
                    {
                        // Any plated pad with a drill at the point joins the layers; its layer
                        // span is not checked.
                        if (!padObj.SharedPlated || padObj.SharedDrill == null)
                            continue;

                        return true;
                    }
                }
            }

            return false;
        }
    }
}
