/*
 * Turns PCB shapes into closed outline paths for voids. Rectangles and circles each become a path
 * of their own. Lines and arcs on the same layer and layer type are chained end to end into one
 * path per group. ExecuteFromSelectedShape reads the current selection and returns ReplaceVoidInfo
 * records holding the layer, the vertices and the IDs each path consumed. ExecuteFromArgShape
 * works on the objects passed in, keeps only closed line/arc loops, and converts every path with
 * DataCalculator.GetClearanceVectorsAsVoid. One SearchState per call carries the used-ID list from
 * one path search to the next, so a line or arc whose ID has been recorded is not picked up again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;


namespace Renrano.Command.PCB.DetailCommand
{
    public class GetReplaceVoidInfoFromSelectedShapeCommand
    {
        /// <summary>
        /// Result record for one void path: the layer and layer type it lies on, its vertices, and
        /// the IDs of the shapes that produced it.
        /// </summary>
        public class ReplaceVoidInfo
        {
            private readonly int FLayer;
            private readonly string FLayerType;
            private readonly List<AbstractPathVertex> FPathVertices;
            private readonly HashSet<int> FUsedIDs;

            public int Layer
            {
                get { return FLayer; }
            }

            public string LayerType
            {
                get { return FLayerType; }
            }

            public List<AbstractPathVertex> PathVertexes
            {
                get { return FPathVertices; }
            }

            public HashSet<int> UsedIDs
            {
                get { return FUsedIDs; }
            }

            /// <summary>
            /// Keeps references to the passed list and set rather than copying them.
            /// </summary>
            public ReplaceVoidInfo(int layer, string layer_type, List<AbstractPathVertex> path_vertices, HashSet<int> used_ids)
            {
                FLayer = layer;
                FLayerType = layer_type;
                FPathVertices = path_vertices;
                FUsedIDs = used_ids;
            }
        }

        /// <summary>
        /// Mutable working state for the line/arc path search. It is created once per Execute call;
        /// the path list, loop flag and point maps are replaced for each path, while the used-ID
        /// list grows across all paths.
        /// </summary>
        private class SearchState
        {
            /// <summary>
            /// Maps each endpoint to the shapes that start or end there. Entries are removed as the
            /// walk consumes shapes, and a point whose set empties is dropped.
            /// </summary>
            private Dictionary<PointL, HashSet<AbstractData>> FPointShapes;
            /// <summary>
            /// Maps each endpoint to the nearest other endpoint found in DictionaryProcess. The
            /// walk uses it to jump over gaps between shapes that do not touch.
            /// </summary>
            private Dictionary<PointL, PointL> FPointLinks;
            /// <summary>
            /// Vertices of the path being built. Line vertices are single points, while arc
            /// vertices carry a center, a radius, start and end points and a direction.
            /// </summary>
            private List<AbstractPathVertex> FPathVertexes;
            /// <summary>
            /// IDs consumed so far, in the order they were added. ExecuteFromSelectedShape relies
            /// on this order to slice out the IDs of the latest path by index.
            /// </summary>
            private List<int> FUsedIds;
            /// <summary>
            /// The same HashSet instance as the start point's entry in the point map, so removing a
            /// shape from one removes it from the other. It stays null until a start point is
            /// chosen.
            /// </summary>
            private HashSet<AbstractData> FShapeSet;
            /// <summary>
            /// Set by TracePath only when the walk comes back to the start point.
            /// </summary>
            private bool FIsLoopClosed;
            private PointL FStartPoint;
            private PointL FCurrentPoint;

            public SearchState()
            {
                SetPointShapes(new Dictionary<PointL, HashSet<AbstractData>>());
                SetPointLinks(new Dictionary<PointL, PointL>());
                SetPathVertexes(new List<AbstractPathVertex>());
                SetUsedIds(new List<int>());
                SetShapeSet(new HashSet<AbstractData>());
                SetLoopClosed(false);
                SetStartPoint(default(PointL));
                SetCurrentPoint(default(PointL));
            }

            public Dictionary<PointL, HashSet<AbstractData>> GetPointShapes()
            {
                return FPointShapes;
            }

            public void SetPointShapes(Dictionary<PointL, HashSet<AbstractData>> point_shapes)
            {
                FPointShapes = point_shapes;
            }

            public Dictionary<PointL, PointL> GetPointLinks()
            {
                return FPointLinks;
            }

            public void SetPointLinks(Dictionary<PointL, PointL> point_links)
            {
                FPointLinks = point_links;
            }

            public List<AbstractPathVertex> GetPathVertexes()
            {
                return FPathVertexes;
            }

            public void SetPathVertexes(List<AbstractPathVertex> path_vertexes)
            {
                FPathVertexes = path_vertexes;
            }

            public List<int> GetUsedIds()
            {
                return FUsedIds;
            }

            public void SetUsedIds(List<int> used_ids)
            {
                FUsedIds = used_ids;
            }

            public HashSet<AbstractData> GetShapeSet()
            {
                return FShapeSet;
            }

            public void SetShapeSet(HashSet<AbstractData> shape_set)
            {
                FShapeSet = shape_set;
            }

            public bool IsLoopClosed()
            {
                return FIsLoopClosed;
            }

            public void SetLoopClosed(bool is_loop_closed)
            {
                FIsLoopClosed = is_loop_closed;
            }

            public PointL GetStartPoint()
            {
                return FStartPoint;
            }

            public void SetStartPoint(PointL start_point)
            {
                FStartPoint = start_point;
            }

            public PointL GetCurrentPoint()
            {
                return FCurrentPoint;
            }

            public void SetCurrentPoint(PointL current_point)
            {
                FCurrentPoint = current_point;
            }
        }

        /// <summary>
        /// Both Execute methods overwrite this flag, so the default only matters to a caller that
        /// reads it before either runs.
        /// </summary>
        public GetReplaceVoidInfoFromSelectedShapeCommand()
        {
            IsCloseShapeOnly = false;
        }

        /// <summary>
        /// 閉じている図形のみを取得するか
        /// </summary>
        public bool IsCloseShapeOnly
        {
            get;
            set;
        } 
        
        #region  Execute

        /// <summary>
        /// 選択した図形からパスベクターを取得する
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public List<ReplaceVoidInfo> ExecuteFromSelectedShape(IPCBDataCore window)
        {
            IsCloseShapeOnly = false;
            List<ReplaceVoidInfo> ans = new List<ReplaceVoidInfo>();
            // The loop below visits every selected object, not just rectangles and circles. Other
            // item types produce no vertices and are skipped by the empty check.
            if (window.TempDataManager.SelectedObjects.RectangleIDs.Count() > 0 || window.TempDataManager.SelectedObjects.CircleIDs.Count() > 0)
            {
                //長方形と円の処理
                foreach (AbstractData tar in window.TempDataManager.SelectedObjects.Objects)
                {
                    var path_vertices = new List<AbstractPathVertex>();
                    if (tar.ItemType.Equals(PCBItemType.Rectangle))
                    {
                        path_vertices.AddRange(getRectanglePathVertices(tar));
                    }
                    else if (tar.ItemType.Equals(PCBItemType.Circle))
                    {
                        path_vertices.AddRange(getCirclePathVertices(tar));
                    }
                    if (path_vertices.IsEmpty())
                    {
                        continue;
                    }
                    // A rectangle or circle forms its own path, so its ID set holds only its own
                    // ID.
                    var ids = new HashSet<int> { { tar.ID } };
                    ans.Add(new ReplaceVoidInfo(tar.SharedLayer, tar.SharedLayerType, path_vertices, ids));
                }
            }

            //線と円弧の処理
            if (window.TempDataManager.SelectedObjects.LineIDs.Concat(window.TempDataManager.SelectedObjects.ArcIDs).Count() > 0)
            {
                // One state for the whole loop, so IDs consumed by an earlier path are excluded
                // from later searches.
                var filter = new SearchState();
                foreach (int id in window.TempDataManager.SelectedObjects.LineIDs.Concat(window.TempDataManager.SelectedObjects.ArcIDs))
                {
                    // A line or arc already absorbed into an earlier path would otherwise start a
                    // duplicate path.
                    if (filter.GetUsedIds().Contains(id))
                    {
                        continue;
                    }
                    var target = window.TempDataManager.SelectedObjects[id];
                    // Remembers how many IDs were used before this search. The IDs appended after
                    // this index belong to the new path.
                    int cnt = filter.GetUsedIds().Count;
                    // The candidates include the current target itself, because it is on its own
                    // layer and not yet used.
                    AbstractData[] target_objects = GetExecuteTargetObjects(window, target.SharedLayer, target.SharedLayerType, filter);
                    List<AbstractPathVertex> path_vertices = GetPathVertices(target_objects, target, filter);
                    // When a path is rejected here, the IDs recorded during the attempt remain in
                    // the used list, so those shapes are not tried again by later iterations.
                    if (IsInvalidPathVertices(path_vertices))
                    {
                        continue;
                    }
                    // Example: the used list holds 2 IDs before the search and 5 after, so
                    // GetRange(2, 3) takes the three IDs added by this path.
                    var ids = new HashSet<int>(filter.GetUsedIds().GetRange(cnt, filter.GetUsedIds().Count - cnt));
                    ans.Add(new ReplaceVoidInfo(target.SharedLayer, target.SharedLayerType, path_vertices, ids));
                }
            }
            return ans;
        }

        /// <summary>
        /// 引数の対象オブジェクトからパスベクターを取得する
        /// </summary>
        /// <param name="target_objects"></param>
        /// <returns></returns>
        public List<Vectors> ExecuteFromArgShape(IEnumerable<AbstractData> target_objects)
        {
            // Set before any search because DictionaryProcess, the loop-closed check below and the
            // start-point choice all read it.
            IsCloseShapeOnly = true;
            var ans = new List<Vectors>();

            //長方形と円の処理
            if (target_objects.Any(x => x.ItemType.EqualsAny(PCBItemType.Rectangle, PCBItemType.Circle)))
            {
                foreach (AbstractData tar in target_objects)
                {
                    var path_vertices = new List<AbstractPathVertex>();
                    if (tar.ItemType.Equals(PCBItemType.Rectangle))
                    {
                        path_vertices.AddRange(getRectanglePathVertices(tar));
                    }
                    else if (tar.ItemType.Equals(PCBItemType.Circle))
                    {
                        path_vertices.AddRange(getCirclePathVertices(tar));
                    }
                    if (path_vertices.IsEmpty())
                    {
                        continue;
                    }
                    // Rectangles and circles are converted at once. Other item types produce no
                    // vertices and are skipped.
                    ans.Add(DataCalculator.GetClearanceVectorsAsVoid(path_vertices));
                }
            }

            //線と円弧の処理
            var lines_arcs = target_objects.Where(x => x.ItemType.EqualsAny(PCBItemType.Line, PCBItemType.Arc));
            {
                // This block runs even when no lines or arcs are present. The loop then simply has
                // nothing to do.
                var filter = new SearchState();
                foreach (AbstractData tar in lines_arcs)
                {
                    // Skips shapes that an earlier path has already consumed.
                    if (filter.GetUsedIds().Contains(tar.ID))
                    {
                        continue;
                    }
                    // Candidates are drawn only from the lines and arcs passed in, on the same
                    // layer and layer type, excluding IDs already used.
                    AbstractData[] target_objects_add_circle = GetExecuteTargetObjects(lines_arcs, tar.SharedLayer, tar.SharedLayerType, filter);
                    List<AbstractPathVertex> path_vertices = GetPathVertices(target_objects_add_circle, tar, filter);
                    // Only loops traced back to their start point are kept. A path returned by the
                    // full-circle shortcut in GetPathVertices leaves this flag false, so it is
                    // also skipped here.
                    if (IsCloseShapeOnly && !filter.IsLoopClosed())
                    {
                        continue;
                    }
                    // The IDs of a rejected path still stay in the used list, so they are not
                    // searched again.
                    if (!IsInvalidPathVertices(path_vertices))
                    {
                        ans.Add(DataCalculator.GetClearanceVectorsAsVoid(path_vertices));
                    }
                }
            }
            return ans;
        }

        /// <summary>
        /// Decides whether a vertex list can become a void outline.
        /// </summary>
        private bool IsInvalidPathVertices(List<AbstractPathVertex> path_vertices)
        {
            const int MIN_VERTEX_COUNT = 3;
            if (path_vertices.Count < MIN_VERTEX_COUNT)
            {
                // Fewer than three vertices is accepted only when the first one is an arc, as with
                // a single full-circle ArcPathVertex. Two line vertices describe a bare segment,
                // and an empty list has nothing to outline.
                if (path_vertices.Count < 1 || path_vertices.First() is LinePathVertex)
                {
                    return true;
                }
            }
            // Any result returned by PathVertexLogic.IsHitAllVertexes with false also marks the
            // path invalid, so a caller adds it only when that check finds nothing.
            return PathVertexLogic.IsHitAllVertexes(path_vertices, false).Any();
        }

        #endregion Execute

        /// <summary>
        /// Candidates are the selected line and arc IDs minus the used ones, resolved through the
        /// selection and limited to the given layer and layer type.
        /// </summary>
        private AbstractData[] GetExecuteTargetObjects(IPCBDataCore window, int layer, string layer_type, SearchState filter)
        {
            Func<int, AbstractData> sel_func = x => window.TempDataManager.SelectedObjects[x];
            Func<AbstractData, bool> obj_filter = x => (x.SharedLayer == layer && x.SharedLayerType == layer_type);
            return window.TempDataManager.SelectedObjects.LineIDs.Concat(window.TempDataManager.SelectedObjects.ArcIDs).Except(filter.GetUsedIds()).ToArray().Select(sel_func).Where(obj_filter).ToArray();
        }

        private AbstractData[] GetExecuteTargetObjects(IEnumerable<AbstractData> target_objects, int layer, string layer_type, SearchState filter)
        {
            // The used-ID test is evaluated lazily inside Where but then materialized by ToArray,
            // so the candidate set is fixed at the moment of the call.
            Func<AbstractData, bool> obj_filter = x => (x.SharedLayer == layer && x.SharedLayerType == layer_type && !filter.GetUsedIds().Contains(x.ID));
            return target_objects.Where(obj_filter).ToArray();
        }

        /// <summary>
        /// Builds one path starting from start_arc. A full-circle arc among the candidates
        /// short-circuits the search; otherwise the endpoints are indexed, a start point is chosen,
        /// the chain is walked and the result tidied. The order matters because each step reads the
        /// state the previous one left in the filter.
        /// </summary>
        private List<AbstractPathVertex> GetPathVertices(AbstractData[] target_objects, AbstractData start_arc, SearchState filter)
        {
            // Fresh path and cleared loop flag for every path, while the used IDs carry over from
            // earlier paths.
            filter.SetPathVertexes(new List<AbstractPathVertex>());
            filter.SetLoopClosed(false);
            // The first full circle found becomes the whole path, even when start_arc is a
            // different shape.
            bool searchResult = SearchPathVertices(target_objects, filter);
            if (searchResult)
            {
                return filter.GetPathVertexes();
            }
            // The point map is rebuilt from the current candidates, because shapes consumed
            // earlier are no longer among them.
            filter.SetPointShapes(DictionaryInitialize(target_objects));
            DictionaryProcess(start_arc, filter);
            TracePath(filter);
            FinishPathVertices(filter);
            return filter.GetPathVertexes();
        }

        #region Search

        /// <summary>
        /// 全周の円弧からパスを検索し、見つかったかを返す
        /// </summary>
        /// <param name="targetObjects"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        private bool SearchPathVertices(IEnumerable<AbstractData> targetObjects, SearchState filter)
        {
            // Equal start and end angles mark an arc that runs all the way round.
            List<AbstractData> full_arc_targets = targetObjects.Where(x => x.ItemType.Equals(PCBItemType.Arc) && x.SharedStartAngle == x.SharedEndAngle).ToList();
            foreach (AbstractData tar in full_arc_targets)
            {
                List<AbstractPathVertex> path_vertices = filter.GetPathVertexes();
                // The filter's list is empty here after the reset in GetPathVertices, so the count
                // rises only if the circle yielded a vertex. A zero-radius arc yields nothing, and
                // the next full arc is tried.
                path_vertices.AddRange(getCirclePathVertices(tar));
                if (filter.GetPathVertexes().Count > 0)
                {
                    filter.GetUsedIds().Add(tar.ID);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each endpoint gets its own set of the shapes that touch it. Shapes sharing an endpoint
        /// end up in the same set, and a shape whose two ends coincide is stored once at that
        /// point.
        /// </summary>
        private Dictionary<PointL, HashSet<AbstractData>> DictionaryInitialize(AbstractData[] targetObjects)
        {
            var ans = new Dictionary<PointL, HashSet<AbstractData>>();
            foreach (AbstractData target in targetObjects)
            {
                foreach (PointL p in new List<PointL> { target.GetStartPoint(), target.GetEndPoint() })
                {
                    if (!ans.ContainsKey(p))
                    {
                        ans[p] = new HashSet<AbstractData>();
                    }
                    ans[p].Add(target);
                }
            }
            return ans;
        }

        /// <summary>
        /// 存在する最も近くのオブジェクトまで移動させる
        /// </summary>
        /// <param name="first_obj"></param>
        /// <param name="filter"></param>
        private void DictionaryProcess(AbstractData first_obj, SearchState filter)
        {
            // Compares every pair of distinct endpoints once. Each point remembers its nearest
            // partner as a link, and the globally closest pair sets the start point and its shape
            // set. With fewer than two points nothing is set, the start stays at the default point
            // and the shape set stays null, so the walk finds nothing.
            var pointDic = filter.GetPointShapes();
            List<PointL> points = pointDic.Keys.ToList();
            int cnt = points.Count;
            //最小距離を思えておく変数
            long min_distance = long.MaxValue;
            //開始点
            filter.SetStartPoint(new PointL());
            //次の接続点検索対象のオブジェクト群
            filter.SetShapeSet(null);
            //点ごとの接続先
            filter.SetPointLinks(new Dictionary<PointL, PointL>(cnt));

            for (int i = 0; i < cnt; i++)
            {
                PointL p1 = points[i];
                HashSet<AbstractData> p1set = pointDic[p1];
                for (int j = i + 1; j < cnt; j++)
                {
                    PointL p2 = points[j];
                    HashSet<AbstractData> p2set = pointDic[p2];
                    if (p1set == p2set)
                    {
                        continue;
                    }
                    // In closed-only mode a link may join only the two ends of one shape, so gaps
                    // between different shapes are never bridged.
                    if (IsCloseShapeOnly && !p1set.Overlaps(p2set))
                    {
                        continue;
                    }
                    long p_distance = GetDistance.PointToPoint(p1.X, p1.Y, p2.X, p2.Y);
                    // Each point keeps its link to the nearest other endpoint seen so far.
                    PointL pp;
                    // Strict less-than keeps the first partner found when distances tie. Example:
                    // if A is farther from B than B is from C, B ends up linked to C, while A
                    // stays linked to its own nearest point.
                    if (!filter.GetPointLinks().TryGetValue(p1, out pp) || p_distance < GetDistance.PointToPoint(p1.X, p1.Y, pp.X, pp.Y))
                    {
                        filter.GetPointLinks()[p1] = p2;
                    }
                    PointL p2_search;
                    if (!filter.GetPointLinks().TryGetValue(p2, out p2_search) || p_distance < GetDistance.PointToPoint(p2.X, p2.Y, p2_search.X, p2_search.Y))
                    {
                        filter.GetPointLinks()[p2] = p1;
                    }
                    // Ties keep the earlier pair. Of the closest pair, p1 becomes the start point,
                    // the first of the two in key order.
                    if (p_distance >= min_distance)
                    {
                        continue;
                    }
                    min_distance = p_distance;
                    filter.SetStartPoint(p1);
                    filter.SetShapeSet(pointDic[p1]);
                }
            }
            // In closed-only mode the walk always starts at the first object's start point. That
            // point is a key because the object is among the candidates.
            if (IsCloseShapeOnly)
            {
                filter.SetStartPoint(first_obj.GetStartPoint());
                filter.SetShapeSet(pointDic[filter.GetStartPoint()]);
            }
        }

        #endregion

        /// <summary>
        /// Walks from the start point, appending one connected shape per step. It stops when no
        /// shape can be appended, when the current point has no link to follow, or when the next
        /// point is the start point, which marks the loop closed.
        /// </summary>
        private void TracePath(SearchState filter)
        {
            var added_ids = new List<int>();
            filter.SetCurrentPoint(filter.GetStartPoint());
            // AppendConnectedShapes has already moved the current point to the far end of the
            // shape it appended.
            while (AppendConnectedShapes(filter, added_ids))
            {
                // A point whose link was dropped has no route to continue on, so the walk ends
                // there.
                if (!filter.GetPointLinks().ContainsKey(filter.GetCurrentPoint()))
                {
                    break;
                }
                PointL next_point = GetNextPoint(filter);
                // Coming back to the start means every step chained round into a closed outline.
                if (filter.GetStartPoint().IsSame(next_point))
                {
                    filter.SetLoopClosed(true);
                    break;
                }
                filter.SetCurrentPoint(next_point);
            }
            // IDs are published only after the walk, in the order the shapes were appended.
            filter.GetUsedIds().AddRange(added_ids);
        }

        /// <summary>
        /// Appends the first shape at the current point that actually extends the path. A shape is
        /// rejected when the path does not grow, for instance a zero-length one or a duplicate. A
        /// rejected shape is dropped from the point, and when the point runs empty the search moves
        /// to that shape's other end. Returns true after moving to the far end of the appended
        /// shape, and false when the point has no shapes or the map is exhausted.
        /// </summary>
        private bool AppendConnectedShapes(SearchState filter, List<int> added_ids)
        {
            var point_shapes = filter.GetPointShapes();
            if (!point_shapes.ContainsKey(filter.GetCurrentPoint()))
            {
                return false;
            }
            if (point_shapes[filter.GetCurrentPoint()].IsEmpty())
            {
                point_shapes.Remove(filter.GetCurrentPoint());
                return false;
            }
            // Which shape is taken first depends on HashSet enumeration order.
            AbstractData target = point_shapes[filter.GetCurrentPoint()].First();
            int old_cout = filter.GetPathVertexes().Count;
            do
            {
                if (target.ItemType.Equals(PCBItemType.Line))
                {
                    filter.SetPathVertexes(DeleteSmallLineVector(filter.GetPathVertexes(), target));
                }
                else if (target.ItemType.Equals(PCBItemType.Arc))
                {
                    filter.SetPathVertexes(DeleteSmallArcVector(filter.GetPathVertexes(), target));
                }
                // Growth in the vertex count is the only sign that the shape was accepted.
                if (filter.GetPathVertexes().Count > old_cout)
                {
                    added_ids.Add(target.ID);
                    // The shape set aliases the start point's entry, so this also clears the shape
                    // from the point map at the start point.
                    filter.GetShapeSet().Remove(target);
                    break;
                }
                // The rejected shape is removed so that it is not offered again at this point.
                var used_targets = point_shapes[filter.GetCurrentPoint()];
                used_targets.Remove(target);
                if (used_targets.IsEmpty())
                {
                    point_shapes.Remove(filter.GetCurrentPoint());
                    if (point_shapes.IsEmpty())
                    {
                        break;
                    }
                    // With the current point exhausted, the search continues from the rejected
                    // shape's other end.
                    PointL start_point = target.GetStartPoint();
                    PointL end_point = target.GetEndPoint();
                    filter.SetCurrentPoint(filter.GetCurrentPoint().Equals(start_point) ? end_point : start_point);
                }
                // Stops when the new current point has no shapes, or when the current one still
                // has shapes but none left to try.
                if (!point_shapes.ContainsKey(filter.GetCurrentPoint()))
                {
                    break;
                }
                if (!point_shapes[filter.GetCurrentPoint()].IsEmpty())
                {
                    target = point_shapes[filter.GetCurrentPoint()].First();
                    continue;
                }
                break;
            } while (true);
            // When the map has emptied, there is nothing left to move towards, and the walk ends
            // without stepping to the far end.
            if (point_shapes.IsEmpty())
            {
                return false;
            }
            // Reached both after an accepted shape and after a break on a rejected one.
            MoveToOtherEnd(filter, target);
            return true;
        }

        /// <summary>
        /// Steps the current point to the end of target opposite the current one and removes target
        /// from both endpoints. The departure point loses its link when it empties, while the
        /// arrival point keeps its link so that GetNextPoint can jump on from it.
        /// </summary>
        private void MoveToOtherEnd(SearchState filter, AbstractData target)
        {
            PointL start_point = target.GetStartPoint();
            PointL end_point = target.GetEndPoint();
            if (filter.GetCurrentPoint().Equals(start_point))
            {
                filter.SetCurrentPoint(end_point);
                RemoveShapeFromPoint(filter, target, start_point);
                RemoveShapeIfContained(filter, target, end_point);
                return;
            }
            filter.SetCurrentPoint(start_point);
            RemoveShapeFromPoint(filter, target, end_point);
            RemoveShapeIfContained(filter, target, start_point);
        }

        /// <summary>
        /// Removes target from a point, dropping both the point and its link once no shapes remain.
        /// A point missing from the map loses its link as well.
        /// </summary>
        private void RemoveShapeFromPoint(SearchState filter, AbstractData target, PointL point)
        {
            if (!filter.GetPointShapes().ContainsKey(point))
            {
                filter.GetPointLinks().Remove(point);
                return;
            }
            filter.GetPointShapes()[point].Remove(target);
            if (filter.GetPointShapes()[point].IsEmpty())
            {
                filter.GetPointShapes().Remove(point);
                filter.GetPointLinks().Remove(point);
            }
        }

        /// <summary>
        /// Like RemoveShapeFromPoint, but it keeps the link when the point empties. This lets the
        /// arrival point still lead across a gap.
        /// </summary>
        private void RemoveShapeIfContained(SearchState filter, AbstractData target, PointL point)
        {
            if (!filter.GetPointShapes().ContainsKey(point))
            {
                filter.GetPointLinks().Remove(point);
                return;
            }
            if (!filter.GetPointShapes()[point].Contains(target))
            {
                return;
            }
            filter.GetPointShapes()[point].Remove(target);
            if (filter.GetPointShapes()[point].IsEmpty())
            {
                filter.GetPointShapes().Remove(point);
            }
        }

        /// <summary>
        /// Chooses where the walk goes next. It stays on the current point while shapes remain
        /// there, then tries the linked point, then any point linked to or from that linked point
        /// that still has shapes. The caller checks that the current point has a link, so the
        /// indexer cannot miss.
        /// </summary>
        private PointL GetNextPoint(SearchState filter)
        {
            // Several shapes meeting at one point are taken one after another without leaving it.
            if (filter.GetPointShapes().ContainsKey(filter.GetCurrentPoint()))
            {
                return filter.GetCurrentPoint();
            }
            // The nearest other endpoint still has shapes, so the path bridges the gap to it.
            if (filter.GetPointShapes().ContainsKey(filter.GetPointLinks()[filter.GetCurrentPoint()]))
            {
                return filter.GetPointLinks()[filter.GetCurrentPoint()];
            }
            foreach (var sp in filter.GetPointLinks())
            {
                if (sp.Key == filter.GetPointLinks()[filter.GetCurrentPoint()])
                {
                    if (filter.GetPointShapes().ContainsKey(sp.Value))
                    {
                        return sp.Value;
                    }
                    continue;
                }
                if (sp.Value == filter.GetPointLinks()[filter.GetCurrentPoint()])
                {
                    if (filter.GetPointShapes().ContainsKey(sp.Key))
                    {
                        return sp.Key;
                    }
                }
            }
            // No candidate is left. Returning the current point makes the next
            // AppendConnectedShapes call find nothing, which ends the walk, or flags a closed loop
            // when the current point is the start.
            return filter.GetCurrentPoint();
        }

        /// <summary>
        /// Tidies the traced path. The closing check runs first, and the gap pass runs only for an
        /// open walk that had a start shape set.
        /// </summary>
        private void FinishPathVertices(SearchState filter)
        {
            if (!filter.GetPathVertexes().Any())
            {
                return;
            }
            CloseLastVertex(filter);
            // The shape set is null when no start point was chosen in DictionaryProcess.
            if (filter.GetShapeSet() == null)
            {
                return;
            }
            if (!filter.IsLoopClosed())
            {
                MarkGapShapesAsUsed(filter);
            }
        }

        /// <summary>
        /// When the last vertex ends where the first begins, the closing duplicate is resolved.
        /// </summary>
        private void CloseLastVertex(SearchState filter)
        {
            AbstractPathVertex first_path = filter.GetPathVertexes().First();
            AbstractPathVertex end_path = filter.GetPathVertexes().Last();
            if (!first_path.SharedStartPointX.IsSame(end_path.SharedEndPointX) || !first_path.SharedStartPointY.IsSame(end_path.SharedEndPointY))
            {
                return;
            }
            // A closing line vertex repeats the first point and is removed, because the polygon
            // closes on its own.
            if (end_path is LinePathVertex)
            {
                filter.GetPathVertexes().Remove(end_path);
                return;
            }
            // A closing arc keeps its sweep but takes the first vertex's start coordinates so that
            // both ends match exactly.
            if (end_path is ArcPathVertex)
            {
                end_path.SharedEndPointX = first_path.SharedStartPointX;
                end_path.SharedEndPointY = first_path.SharedStartPointY;
            }
        }

        /// <summary>
        /// For an open walk, finds a remaining start-point shape that spans the join from one
        /// vertex's end to the next vertex's start, in either direction, and records its ID as
        /// used. It stops after the first shape it records.
        /// </summary>
        private void MarkGapShapesAsUsed(SearchState filter)
        {
            PointL end_point = default(PointL);
            PointL next_start_point = default(PointL);
            foreach (AbstractData target in filter.GetShapeSet())
            {
                // The count is taken before the used check, so an already-used shape leaves it
                // unchanged and the scan moves on.
                int old_count = filter.GetUsedIds().Count;
                if (filter.GetUsedIds().Contains(target.ID))
                {
                    continue;
                }
                for (int i = 0; i < filter.GetPathVertexes().Count; i++)
                {
                    AbstractPathVertex now_vertex = filter.GetPathVertexes()[i];
                    AbstractPathVertex next_vertex = filter.GetPathVertexes()[i.GetLoopInc(filter.GetPathVertexes().Count)];
                    end_point.X = now_vertex.SharedEndPointX;
                    end_point.Y = now_vertex.SharedEndPointY;
                    next_start_point.X = next_vertex.SharedStartPointX;
                    next_start_point.Y = next_vertex.SharedStartPointY;
                    // A shape fits when its two ends match the gap's two sides, in either
                    // orientation.
                    if ((target.GetStartPoint().Equals(end_point.X, end_point.Y) && target.GetEndPoint().Equals(next_start_point.X, next_start_point.Y)) ||
                        (target.GetEndPoint().Equals(end_point.X, end_point.Y) && target.GetStartPoint().Equals(next_start_point.X, next_start_point.Y)))
                    {
                        filter.GetUsedIds().Add(target.ID);
                        break;
                    }
                }
                // Only one gap shape is recorded. Its ID then belongs to the current path's ID
                // slice in ExecuteFromSelectedShape.
                if (old_count != filter.GetUsedIds().Count)
                {
                    return;
                }
            }
        }

        #region  Vertex削除

        /// <summary>
        /// Adds a line to a path of point vertices and returns the list, which may be a new list
        /// instance. The list is returned unchanged for a zero-length line, for a path that is
        /// already closed, or for a line whose two points already sit next to each other in the
        /// path. Otherwise the line attaches at whichever path end it touches or, failing that,
        /// lies nearest to.
        /// </summary>
        private List<AbstractPathVertex> DeleteSmallLineVector(List<AbstractPathVertex> path_vertices, AbstractData t)
        {
            if (path_vertices == null)
            {
                path_vertices = new List<AbstractPathVertex>(1);
            }
            var s = t.GetStartPoint();
            var e = t.GetEndPoint();
            if (s.X.IsSame(e.X) && s.Y.IsSame(e.Y))
            {
                return path_vertices;
            }
            // The first line of a path contributes both of its points.
            if (path_vertices.Count == 0)
            {
                path_vertices.Add(new LinePathVertex(s.X, s.Y));
                path_vertices.Add(new LinePathVertex(e.X, e.Y));
                return path_vertices;
            }
            bool is_push_start_point = true;
            bool is_push_end_point = true;
            var first_path = path_vertices.First();
            var end_path = path_vertices.Last();
            //既に閉じている
            if (first_path.SharedStartPointX.IsSame(end_path.SharedEndPointX) && first_path.SharedStartPointY.IsSame(end_path.SharedEndPointY))
            {
                return path_vertices;
            }
            //間のベクターを取る
            var cp_vertex = new List<AbstractPathVertex>(path_vertices);
            // A segment already present between adjacent point vertices, in either direction, is
            // not added twice.
            for (int i = 0; i < cp_vertex.Count - 1; i++)
            {
                if (cp_vertex[i] is LinePathVertex && cp_vertex[i + 1] is LinePathVertex)
                {
                    var start = cp_vertex[i];
                    var end = cp_vertex[i + 1];
                    if (start.SharedPointX.IsSame(s.X) && start.SharedPointY.IsSame(s.Y) &&
                        end.SharedPointX.IsSame(e.X) && end.SharedPointY.IsSame(e.Y))
                    {
                        return path_vertices;
                    }
                    if (start.SharedPointX.IsSame(e.X) && start.SharedPointY.IsSame(e.Y) &&
                        end.SharedPointX.IsSame(s.X) && end.SharedPointY.IsSame(s.Y))
                    {
                        return path_vertices;
                    }
                }
            }
            //終端点が始点または終点のベクターを取る
            if (end_path.SharedEndPointX.IsSame(s.X) && end_path.SharedEndPointY.IsSame(s.Y))
            {
                if (is_push_end_point)
                {
                    path_vertices.Add(new LinePathVertex(e.X, e.Y));
                }
                return path_vertices;
            }
            else if (end_path.SharedEndPointX.IsSame(e.X) && end_path.SharedEndPointY.IsSame(e.Y))
            {
                if (is_push_start_point)
                {
                    path_vertices.Add(new LinePathVertex(s.X, s.Y));
                }
                return path_vertices;
            }
            else if (first_path.SharedStartPointX.IsSame(s.X) && first_path.SharedStartPointY.IsSame(s.Y))
            {
                if (is_push_end_point)
                {
                    var vt = new List<AbstractPathVertex> { new LinePathVertex(e.X, e.Y) };
                    vt.AddRange(path_vertices);
                    path_vertices = vt;
                }
                return path_vertices;
            }
            else if (first_path.SharedStartPointX.IsSame(e.X) && first_path.SharedStartPointY.IsSame(e.Y))
            {
                if (is_push_start_point)
                {
                    var vt = new List<AbstractPathVertex> { new LinePathVertex(s.X, s.Y) };
                    vt.AddRange(path_vertices);
                    path_vertices = vt;
                }
                return path_vertices;
            }
            // No shared endpoint, so the path end closest to either line end decides the side.
            // Ties go in the order of these checks.
            long posStart = GetDistance.PointToPoint(first_path.SharedStartPointX, first_path.SharedStartPointY, s.X, s.Y);
            long posE = GetDistance.PointToPoint(first_path.SharedStartPointX, first_path.SharedStartPointY, e.X, e.Y);
            long posEnd = GetDistance.PointToPoint(end_path.SharedEndPointX, end_path.SharedEndPointY, s.X, s.Y);
            long posEndE = GetDistance.PointToPoint(end_path.SharedEndPointX, end_path.SharedEndPointY, e.X, e.Y);

            long minLength = System.Math.Min(System.Math.Min(posStart, posE), System.Math.Min(posEnd, posEndE));
            // Example: the path ends at (10,0) and the line runs from (12,0) to (20,0). The last
            // end is nearest to s, so (12,0) and then (20,0) are appended, and the gap from (10,0)
            // to (12,0) becomes an implicit edge.
            if (minLength == posEnd)
            {
                if (is_push_start_point)
                {
                    path_vertices.Add(new LinePathVertex(s.X, s.Y));
                }
                if (is_push_end_point)
                {
                    path_vertices.Add(new LinePathVertex(e.X, e.Y));
                }
            }
            else if (minLength == posEndE)
            {
                if (is_push_end_point)
                {
                    path_vertices.Add(new LinePathVertex(e.X, e.Y));
                }
                if (is_push_start_point)
                {
                    path_vertices.Add(new LinePathVertex(s.X, s.Y));
                }
            }
            else if (minLength == posStart)
            {
                var vt = new List<AbstractPathVertex>();
                if (is_push_end_point)
                {
                    vt.Add(new LinePathVertex(e.X, e.Y));
                }
                if (is_push_start_point)
                {
                    vt.Add(new LinePathVertex(s.X, s.Y));
                }
                vt.AddRange(path_vertices);
                path_vertices = vt;
            }
            else if (minLength == posE)
            {
                var vt = new List<AbstractPathVertex>();
                if (is_push_start_point)
                {
                    vt.Add(new LinePathVertex(s.X, s.Y));
                }
                if (is_push_end_point)
                {
                    vt.Add(new LinePathVertex(e.X, e.Y));
                }
                vt.AddRange(path_vertices);
                path_vertices = vt;
            }
            else
            {
                if (is_push_start_point)
                {
                    path_vertices.Add(new LinePathVertex(s.X, s.Y));
                }
                if (is_push_end_point)
                {
                    path_vertices.Add(new LinePathVertex(e.X, e.Y));
                }
            }
            return path_vertices;
        }

        /// <summary>
        /// Adds an arc vertex at the path end it touches or lies nearest to, reversing its
        /// direction when it has to be walked from end to start. Returns the list, which may be a
        /// new instance. Zero-length arcs that are not full circles and arcs already in the path
        /// leave the list unchanged.
        /// </summary>
        private List<AbstractPathVertex> DeleteSmallArcVector(List<AbstractPathVertex> path_vertices, AbstractData t)
        {
            if (path_vertices == null)
            {
                path_vertices = new List<AbstractPathVertex>();
            }
            var s = t.GetStartPoint();
            var e = t.GetEndPoint();
            long sp_x = t.SharedPointX;
            long sp_y = t.SharedPointY;
            var center = new PointL(sp_x, sp_y);
            if (s.X.IsSame(e.X) && s.Y.IsSame(e.Y))
            {
                // Equal endpoints with equal angles form a full circle, which is appended as one
                // circle vertex.
                if (t.SharedStartAngle == t.SharedEndAngle)
                {
                    path_vertices.AddRange(getCirclePathVertices(t));
                }
                return path_vertices;
            }
            // The first arc of a path is taken exactly as drawn.
            if (path_vertices.Count == 0)
            {
                path_vertices.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, s.X, s.Y, e.X, e.Y, t.SharedIsClockwise));
                return path_vertices;
            }
            //同じ円弧が既にある
            foreach (AbstractPathVertex vertex in path_vertices)
            {
                // The same arc counts as present when it has the same center and the same
                // endpoints, either in the same direction, or with swapped endpoints and the
                // opposite direction flag, which covers the same sweep.
                if (!(vertex is ArcPathVertex) || !vertex.SharedPointX.IsSame(center.X) || !vertex.SharedPointY.IsSame(center.Y))
                {
                    continue;
                }
                if ((vertex.SharedStartPointX.IsSame(s.X) && vertex.SharedStartPointY.IsSame(s.Y) &&
                     vertex.SharedEndPointX.IsSame(e.X) && vertex.SharedEndPointY.IsSame(e.Y) &&
                     vertex.SharedIsClockwise == t.SharedIsClockwise) ||
                    (vertex.SharedEndPointX.IsSame(s.X) && vertex.SharedEndPointY.IsSame(s.Y) &&
                     vertex.SharedStartPointX.IsSame(e.X) && vertex.SharedStartPointY.IsSame(e.Y) &&
                     vertex.SharedIsClockwise != t.SharedIsClockwise))
                {
                    return path_vertices;
                }
            }
            var first_path = path_vertices.First();
            var end_path = path_vertices.Last();
            long posStart = GetDistance.PointToPoint(first_path.SharedStartPointX, first_path.SharedStartPointY, s.X, s.Y);
            long posE = GetDistance.PointToPoint(first_path.SharedStartPointX, first_path.SharedStartPointY, e.X, e.Y);
            long posEnd = GetDistance.PointToPoint(end_path.SharedEndPointX, end_path.SharedEndPointY, s.X, s.Y);
            long posEndE = GetDistance.PointToPoint(end_path.SharedEndPointX, end_path.SharedEndPointY, e.X, e.Y);

            long minLength = System.Math.Min(System.Math.Min(posStart, posE), System.Math.Min(posEnd, posEndE));
            // A distance of zero means the arc touches the path. The touching end then takes the
            // path's own coordinates, so the joint matches exactly.
            bool is_connected = minLength.IsSame(0L);
            // The arc is appended from s to e after the last vertex, keeping its direction.
            if (minLength == posEnd)
            {
                if (is_connected)
                {
                    path_vertices.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, end_path.SharedEndPointX, end_path.SharedEndPointY, e.X, e.Y, t.SharedIsClockwise));
                }
                else
                {
                    path_vertices.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, s.X, s.Y, e.X, e.Y, t.SharedIsClockwise));
                }
            }
            else if (minLength == posEndE)
            {
                // e meets the path end, so the arc is walked from e to s. Flipping the direction
                // flag keeps the same sweep.
                if (is_connected)
                {
                    path_vertices.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, end_path.SharedEndPointX, end_path.SharedEndPointY, s.X, s.Y, !t.SharedIsClockwise));
                }
                else
                {
                    path_vertices.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, e.X, e.Y, s.X, s.Y, !t.SharedIsClockwise));
                }
            }
            else if (minLength == posStart)
            {
                // s meets the path start, so the reversed arc from e to s is put in front, ending
                // where the path begins.
                var vt = new List<AbstractPathVertex>();
                if (is_connected)
                {
                    vt.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, e.X, e.Y, first_path.SharedStartPointX, first_path.SharedStartPointY, !t.SharedIsClockwise));
                }
                else
                {
                    vt.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, e.X, e.Y, s.X, s.Y, !t.SharedIsClockwise));
                }
                vt.AddRange(path_vertices);
                path_vertices = vt;
            }
            else if (minLength == posE)
            {
                // e meets the path start, so the arc is put in front unchanged, ending where the
                // path begins.
                var vt = new List<AbstractPathVertex>();
                if (is_connected)
                {
                    vt.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, s.X, s.Y, first_path.SharedStartPointX, first_path.SharedStartPointY, t.SharedIsClockwise));
                }
                else
                {
                    vt.Add(new ArcPathVertex(center.X, center.Y, t.SharedRadius, s.X, s.Y, e.X, e.Y, t.SharedIsClockwise));
                }
                vt.AddRange(path_vertices);
                path_vertices = vt;
            }
            return path_vertices;
        }

        #endregion

        #region PathVertex取得

        /// <summary>
        /// A circle becomes one arc vertex that starts and ends at the same point, offset by the
        /// radius along +X from the center. Example: center (100,50) with radius 20 gives start and
        /// end (120,50). A zero radius yields no vertex.
        /// </summary>
        private IEnumerable<AbstractPathVertex> getCirclePathVertices(AbstractData target)
        {
            long radius = target.SharedRadius;
            if (radius.IsSame(0L))
            {
                yield break;
            }
            var s = new PointL(target.SharedPointX + radius, target.SharedPointY);
            yield return new ArcPathVertex(target.SharedPointX, target.SharedPointY, radius, s.X, s.Y, s.X, s.Y, target.SharedIsClockwise);
        }

        /// <summary>
        /// Converts the rectangle's outline into path vertices. A target that is not a Rectangle
        /// yields none.
        /// </summary>
        private IEnumerable<AbstractPathVertex> getRectanglePathVertices(AbstractData target)
        {
            var rectangle = target as Renrano.Data.PCB.Rectangle;
            if (rectangle == null)
            {
                yield break;
            }
            foreach (AbstractVector v in rectangle.GetOutline())
            {
                // A straight edge contributes only its start point, because the following vertex
                // supplies where it ends.
                if (v.IsLine == true)
                {
                    yield return new LinePathVertex(v.SharedStartPointX, v.SharedStartPointY);
                    continue;
                }
                // Outline arcs with zero radius add no vertex, so the neighbouring edges meet
                // directly.
                if (v.SharedRadius == 0)
                {
                    continue;
                }
                yield return new ArcPathVertex(v.SharedPointX, v.SharedPointY, v.SharedRadius, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, v.SharedIsClockwise);
            }
        }

        #endregion
    }
}
