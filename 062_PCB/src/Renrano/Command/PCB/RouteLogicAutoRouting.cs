/*
 * Finds an obstacle-avoiding trace from the end of the route being drawn to a target point on the
 * snap grid, and turns it into signal objects on one layer. TryAutoRouting takes the net and width
 * from the temporary route and passes the last route segment to CreateAutoRoutingObjects. That
 * method runs the step search in CreateAutoRoutingPoints, then tidies the resulting polyline with
 * CombinationLine, UncrossArc and UncrossCommon. The search grows a tree of SearchNode steps along
 * the direction codes from DegreeToCode, using CreateRouteTreeAndComputeCenter to place and
 * classify each step and CheckCrossInterrupt to test each segment against the clearance outlines
 * of other objects. Dead-end locations go into the static CrossInterruptCache, which is cleared
 * before each search, and visit counts go into a CountDictionary local to one search; angles use a
 * scale on which 360000000000 is a full turn.
 */
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using UtilityMath = Renrano.Utility.Math;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// Every member is static, and the only state kept between calls is CrossInterruptCache.
    /// </summary>
    public class RouteLogicAutoRouting
    {
        /// <summary>
        /// Side a branch keeps to while sweeping round a blockage; None means the node chooses
        /// headings by closeness to the end point instead.
        /// </summary>
        private enum TurnDirection
        {
            None,
            Right,
            Left,
        }

        /// <summary>
        /// One step of the search tree. Its location is reached from the parent's location, or from
        /// NextPoint when set, along its angle. Untried candidate headings stay in its angle list,
        /// so the search can return to it and try the next one.
        /// </summary>
        private class SearchNode
        {
            private SearchNode parent;
            /// <summary>
            /// Candidate headings not yet tried from this node, in the order they are tried; filled
            /// on first need and consumed from the front.
            /// </summary>
            private List<long> angles;
            /// <summary>
            /// Point on the parent's incoming segment where this step really starts after
            /// CreateRouteTreeAndComputeCenter re-aligned a turn to the grid; GetResult uses it in
            /// place of the parent's location.
            /// </summary>
            private PointL? nextPoint;
            private PointL location;
            private long angle;
            /// <summary>
            /// Signed rotation summed while following a blockage; a Right follow ends at
            /// 90000000000 or more and a Left follow at -90000000000 or less, and the sum then
            /// resets to zero.
            /// </summary>
            private long turn;
            private TurnDirection direction;
            /// <summary>
            /// The root is 0 and each child is one deeper; only parents of depth 1 or more get
            /// their turns re-aligned to the grid.
            /// </summary>
            private int depth;
            /// <summary>
            /// True while every step from the root has kept one heading; the root starts false when
            /// a start angle is given.
            /// </summary>
            private bool straight;
            /// <summary>
            /// Marks both children of a left/right split; upward backtracking and the Revisited
            /// ancestor walk stop at such a node, so one branch does not unwind into the other.
            /// </summary>
            private bool terminal;

            /// <summary>
            /// Children inherit the parent's accumulated turn and straight flag; the caller sets
            /// angle and location afterwards.
            /// </summary>
            public SearchNode(SearchNode parent, TurnDirection direction, int depth)
            {
                SetParent(parent);
                SetDirection(direction);
                SetDepth(depth);
                SetStraight(true);
                if (parent != null)
                {
                    SetTurn(parent.GetTurn());
                    SetStraight(parent.IsStraight());
                }
            }

            public SearchNode GetParent()
            {
                return parent;
            }

            private void SetParent(SearchNode value)
            {
                parent = value;
            }

            /// <summary>
            /// Created on first use, so nodes that are never expanded hold no list.
            /// </summary>
            public List<long> GetAngles()
            {
                if (angles == null)
                {
                    angles = new List<long>();
                }
                return angles;
            }

            public PointL? GetNextPoint()
            {
                return nextPoint;
            }

            public void SetNextPoint(PointL? value)
            {
                nextPoint = value;
            }

            public PointL GetLocation()
            {
                return location;
            }

            public void SetLocation(PointL value)
            {
                location = value;
            }

            public long GetAngle()
            {
                return angle;
            }

            public void SetAngle(long value)
            {
                angle = value;
            }

            public long GetTurn()
            {
                return turn;
            }

            public void SetTurn(long value)
            {
                turn = value;
            }

            public TurnDirection GetDirection()
            {
                return direction;
            }

            public void SetDirection(TurnDirection value)
            {
                direction = value;
            }

            public int GetDepth()
            {
                return depth;
            }

            public void SetDepth(int value)
            {
                depth = value;
            }

            public bool IsStraight()
            {
                return straight;
            }

            public void SetStraight(bool value)
            {
                straight = value;
            }

            public bool IsTerminal()
            {
                return terminal;
            }

            public void SetTerminal(bool value)
            {
                terminal = value;
            }
        }

        /// <summary>
        /// Outcome of placing and testing one candidate step.
        /// </summary>
        private enum SearchResult2
        {
            /// <summary>
            /// The step segment is clear and its end point is new, so the search may advance to the
            /// node.
            /// </summary>
            Open,
            /// <summary>
            /// The step segment meets the clearance outline of another object.
            /// </summary>
            Blocked,
            /// <summary>
            /// The end point is a known dead end, or was visited before without the loop enclosing
            /// the start or the end.
            /// </summary>
            Revisited,
            /// <summary>
            /// The step closes a loop around the end point or the path's first point, and the whole
            /// search is abandoned.
            /// </summary>
            Crossed,
        }

        /// <summary>
        /// Locations found to lead nowhere during the current search; a step landing on one is
        /// reported Revisited. The set is static and shared by all calls, and it is cleared at the
        /// top of CreateAutoRoutingObjects.
        /// </summary>
        private static HashSet<PointL> CrossInterruptCache = new HashSet<PointL>();

        #region public methods

        /// <summary>
        /// Routes toward the same-net point nearest to start_point. Returns null when there are no
        /// same-net points or the nearest one is empty; otherwise returns the result of the
        /// two-point overload.
        /// </summary>
        public static bool? TryAutoRouting(IPCBDataCore window, PointL start_point)
        {
            if (window.Environment.SameNetPoints.Count > 0)
            {
                var near = start_point.GetMostNearPoint(window.Environment.SameNetPoints);
                if (!near.IsEmpty)
                {
                    return TryAutoRouting(window, start_point, near);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null unless the Control key is held, true when routed objects were appended to
        /// the temporary route, and false when nothing was added. The route starts from the end
        /// point of the last route node's backward segment; start_point only has to differ from
        /// end_point.
        /// </summary>
        public static bool? TryAutoRouting(IPCBDataCore window, PointL start_point, PointL end_point)
        {
            var ctrl = KeyState.Instance.IsControlKeyDown;
            string net_name;
            long line_thickness;
            if (ctrl)
            {
                // Net name and line width come from the first object listed in RouteIDs, so every
                // auto-routed segment matches the route being drawn.
                var st_obj = window.TempDataManager.Objects[window.TempDataManager.Objects.RouteIDs.First()];
                net_name = st_obj.SharedNetName;
                line_thickness = st_obj.SharedLineThickness;
            }
            else
            {
                return null;
            }

            if (start_point != end_point)
            {
                // The last route node is the tail that new segments are attached to.
                var data_node = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
                // Prefer the first backward route for which IsHaveLengthLine holds, else take the
                // first one; with no backward route the call returns false.
                var end_data = data_node.RoutesBackward.FirstOrDefault(p => p.IsHaveLengthLine());
                if (end_data == null)
                {
                    end_data = data_node.RoutesBackward.FirstOrDefault();
                }
                if (end_data != null)
                {
                    // The search starts at the backward route's end point and uses its heading as
                    // the start angle.
                    List<AbstractData> add_objects = CreateAutoRoutingObjects(window, end_data, end_data.GetEndPoint(), end_point, window.Environment.CurrentLayer, net_name, line_thickness);
                    if (add_objects != null && add_objects.Count > 0)
                    {
                        window.TempDataManager.Objects.AddRange(add_objects);
                        // The same objects are added both to the temporary object list and to the
                        // node's TailSegment.
                        data_node.TailSegment.AddRange(add_objects);

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Turns the routed polyline into signal objects with the given net, width and layer, and
        /// returns an empty list when the search finds no path. When spObj is a line of nonzero
        /// length, its angle is passed as the start angle, so candidate headings are ordered
        /// relative to that segment.
        /// </summary>
        public static List<AbstractData> CreateAutoRoutingObjects(IPCBDataCore window, AbstractData spObj, PointL sp, PointL ep, int layer, string netName, long thickness)
        {
            // Each search starts with no remembered dead ends.
            CrossInterruptCache.Clear();

            var clearanceAccesser = window.Environment.DesignRule.GetClearanceAccesser(window.DesignRuleMap);

            long? arc_angle = null;
            if (spObj.IsLineShape)
            {
                // A zero-length line has no heading, so the search then starts without a base
                // angle and considers all eight directions.
                if (spObj.GetStartPoint() != spObj.GetEndPoint())
                {
                    arc_angle = spObj.GetLineAngle();
                }
            }

            // Null means no path was found; no objects are created in that case.
            List<PointL> points = CreateAutoRoutingPoints(window, clearanceAccesser, sp, ep, layer, netName, thickness, arc_angle);

            if (points == null)
            {
                return new List<AbstractData>();
            }

            List<AbstractVector> vectors = new List<AbstractVector>();
            // Consecutive equal points are skipped. The search can list the end point twice, and
            // that pair produces no vector.
            for (int i = 0; i < points.Count - 1; i++)
            {
                if (points[i] != points[i + 1])
                {
                    vectors.Add(new VectorLine(points[i], points[i + 1]));
                }
            }

            // Merges consecutive vectors with the same angle before the corner passes compare
            // neighbours.
            CombinationLine(vectors);
            // Cuts corners of a quarter turn or more with a short diagonal wherever that diagonal
            // is clear.
            UncrossArc(window, clearanceAccesser, vectors, layer, netName, thickness);
            // Replaces a detour between two parallel vectors with a direct meeting point when both
            // new legs are clear.
            UncrossCommon(window, clearanceAccesser, vectors, layer, netName, thickness);

            var objects = new List<AbstractData>();
            foreach (var vec in vectors)
            {
                objects.Add(vec.ToSignalData(netName, thickness, layer));
            }

            return objects;
        }

        /// <summary>
        /// Maps an angle to a direction code whose components are -1, 0 or 1. Multiples of 45
        /// degrees map to their exact direction, and any other angle in range maps to the diagonal
        /// of its quadrant; for example, 30000000000 gives (1,1) and 100000000000 gives (-1,1).
        /// </summary>
        public static PointL DegreeToCode(long degree)
        {
            switch (degree)
            {
                case 0:
                case 360000000000:
                    return new PointL(1, 0);
                case 45000000000:
                    return new PointL(1, 1);
                case 90000000000:
                    return new PointL(0, 1);
                case 135000000000:
                    return new PointL(-1, 1);
                case 180000000000:
                    return new PointL(-1, 0);
                case 225000000000:
                    return new PointL(-1, -1);
                case 270000000000:
                    return new PointL(0, -1);
                case 315000000000:
                    return new PointL(1, -1);
            }

            // Each component's sign follows the half-plane the angle lies in; angles outside 0 to
            // 360000000000 leave y at 0.
            long x = 0;
            long y = 0;
            if (degree > 0 && degree < 180000000000)
            {
                y = 1;
            }
            else if (degree > 180000000000 && degree < 360000000000)
            {
                y = -1;
            }

            if (degree < 90000000000 || degree > 270000000000)
            {
                x = 1;
            }
            else if (degree > 90000000000 && degree < 270000000000)
            {
                x = -1;
            }

            return new PointL(x, y);
        }

        /// <summary>
        /// Inverse of DegreeToCode for the eight directions. Only the signs of the components
        /// count, so (5,-3) gives 315000000000, and a zero code falls through to 270000000000.
        /// </summary>
        public static long CodeToDegree(PointL code)
        {
            if (code.X == 0)
            {
                if (code.Y > 0)
                {
                    return 90000000000;
                }
                else
                {
                    return 270000000000;
                }
            }

            if (code.Y == 0)
            {
                if (code.X > 0)
                {
                    return 0;
                }
                return 180000000000;
            }

            if (code.X > 0)
            {
                if (code.Y > 0)
                {
                    return 45000000000;
                }
                else
                {
                    return 315000000000;
                }
            }

            if (code.Y > 0)
            {
                return 135000000000;
            }
            else
            {
                return 225000000000;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Shortens detours. For each pair vec1, vec2 with different angles, it finds the first
        /// later vector vec3 with vec2's angle and gets the hit that GetHit reports between vec1
        /// and vec3. If the hit passes all checks, the vectors in between are dropped and vec1 and
        /// vec3 are joined at the hit; any failed check ends the search for that vec1.
        /// </summary>
        private static void UncrossCommon(IPCBDataCore window, ClearanceAccesser clearanceAccesser, List<AbstractVector> vectors, int layer, string netName, long thickness)
        {
            int i = 0;
            while (i + 2 < vectors.Count)
            {
                AbstractVector vec1 = vectors[i];
                AbstractVector vec2 = vectors[i + 1];
                long angle1 = vec1.GetLineAngle();
                long angle2 = vec2.GetLineAngle();
                // A straight continuation has no corner to shortcut.
                if (angle1 == angle2)
                {
                    i++;
                    continue;
                }

                for (int j = i + 2; j < vectors.Count; j++)
                {
                    AbstractVector vec3 = vectors[j];
                    long angle3 = vec3.GetLineAngle();
                    if (angle2 != angle3)
                    {
                        continue;
                    }

                    // With no hit between vec1 and vec3 there is nothing to join, and later
                    // parallel vectors are not tried.
                    List<PointL> hit_points = vec1.GetHit(vec3, false);
                    if (hit_points == null)
                    {
                        break;
                    }
                    PointL hit = hit_points.First();
                    // The hit must lie on the same side of vec1's start as vec1's end, and on the
                    // same side of vec3's end as vec3's start, axis by axis. A hit on either outer
                    // end point, or a blocked new leg, also rejects the join.
                    if ((
                            (vec1.SharedStartPointX < vec1.SharedEndPointX) != (vec1.SharedStartPointX < hit.X)
                            || (vec1.SharedStartPointY < vec1.SharedEndPointY) != (vec1.SharedStartPointY < hit.Y)
                            || (vec3.SharedEndPointX < vec3.SharedStartPointX) != (vec3.SharedEndPointX < hit.X)
                            || (vec3.SharedEndPointY < vec3.SharedStartPointY) != (vec3.SharedEndPointY < hit.Y)
                        )
                        || (vec1.SharedStartPointX == hit.X && vec1.SharedStartPointY == hit.Y)
                        || (vec3.SharedEndPointX == hit.X && vec3.SharedEndPointY == hit.Y)
                        || CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, vec1.StartPoint(), hit)
                        || CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, hit, vec3.EndPoint())
                    )
                    {
                        break;
                    }

                    //----NOTE 交点に集約する. これでクロスは解除されるか？（基本的には解除されるはず）
                    while (vectors[i + 1] != vec3)
                    {
                        vectors.RemoveAt(i + 1);
                    }
                    // vectors[i + 1] is now vec3, and both vectors are cut to meet at the hit.
                    vec1.SetEndPoint(hit);
                    vec3.SetStartPoint(hit);
                    // Cancelled by the i++ below, so the same vec1 is checked again against its
                    // new neighbour.
                    i--;
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Merges each run of consecutive vectors whose angles match by IsSame: the first vector is
        /// stretched to the run's last end point and the rest are removed. Runs are collected first
        /// and removed afterwards, so indices stay valid during the scan. For example, angles 0, 0,
        /// 0, 90 leave two vectors, the first spanning the three east pieces.
        /// </summary>
        private static void CombinationLine(List<AbstractVector> vectors)
        {
            List<List<AbstractVector>> merge_list = new List<List<AbstractVector>>();
            int skip = 0;
            // skip counts the vectors already absorbed into a run, so i + skip is the next vector
            // not yet in any run.
            for (int i = 0; i + skip < vectors.Count; i++)
            {
                int count = i + skip;
                AbstractVector base_vec = vectors[count];
                long angle = base_vec.GetLineAngle();
                List<AbstractVector> combination = new List<AbstractVector>();
                for (int k = count + 1; k < vectors.Count; k++)
                {
                    AbstractVector vec = vectors[k];
                    if (!angle.IsSame(vec.GetLineAngle()))
                    {
                        break;
                    }

                    combination.Add(vec);
                    skip++;
                }
                // A vector with no same-angle follower forms no run.
                if (combination.Count < 1)
                {
                    continue;
                }
                combination.Insert(0, base_vec);
                merge_list.Add(combination);
            }

            foreach (var merges in merge_list)
            {
                var start = merges.First();
                var end = merges[merges.Count - 1];
                start.SetEndPoint(end.EndPoint());
                for (int i = 1; i < merges.Count; i++)
                {
                    vectors.Remove(merges[i]);
                }
            }
        }

        /// <summary>
        /// Chamfers sharp corners. For each adjacent pair whose angle distance from ArcMath is
        /// 90000000000 or more, it cuts back one step from the corner along both vectors and joins
        /// the two cut points with a new vector when that segment is clear. For example, with the
        /// corner at (10,0), base heading east, next heading north and step 2, p1 is (8,0) and p2
        /// is (10,2).
        /// </summary>
        private static void UncrossArc(IPCBDataCore window, ClearanceAccesser clearanceAccesser, List<AbstractVector> vectors, int layer, string netName, long thickness)
        {
            int i = 0;
            // Any exception ends the pass and keeps the vectors as already changed.
            try
            {
                while (i + 1 < vectors.Count)
                {
                    AbstractVector base_vec = vectors[i];
                    long base_angle = base_vec.GetLineAngle();
                    //----NOTE ひとつ先のベクタのみを考慮.
                    AbstractVector vec = vectors[i + 1];
                    long angle = vec.GetLineAngle();
                    long length_angle = ArcMath.GetDistanceAngleStartToEnd(base_angle, angle);
                    if (length_angle >= 90000000000)
                    {
                        // The corner shared by the two vectors.
                        PointL offset1 = base_vec.EndPoint();
                        //----NOTE この 2 つのベクタの角度（方向）
                        PointL code = DegreeToCode(UtilityMath.Instance.NormalizeAngle(base_angle + 180000000000));
                        // code points back along the base vector, and code2 points forward along
                        // the next vector.
                        PointL code2 = DegreeToCode(angle);

                        // The step starts at the snap step but may not exceed any nonzero axis
                        // extent of either vector; both axes then take the smaller value.
                        PointL snap_step = window.Environment.GridSetting.CurrentSnapStep;
                        long base_diff_x = Long_.Difference(base_vec.SharedStartPointX, base_vec.SharedEndPointX);
                        if (base_diff_x != 0 && snap_step.X > base_diff_x)
                        {
                            snap_step.X = base_diff_x;
                        }
                        long base_diff_y = Long_.Difference(base_vec.SharedStartPointY, base_vec.SharedEndPointY);
                        if (base_diff_y != 0 && snap_step.Y > base_diff_y)
                        {
                            snap_step.Y = base_diff_y;
                        }
                        long diff_x = Long_.Difference(vec.SharedStartPointX, vec.SharedEndPointX);
                        if (diff_x != 0 && snap_step.X > diff_x)
                        {
                            snap_step.X = diff_x;
                        }
                        long diff_y = Long_.Difference(vec.SharedStartPointY, vec.SharedEndPointY);
                        if (diff_y != 0 && snap_step.Y > diff_y)
                        {
                            snap_step.Y = diff_y;
                        }
                        snap_step.X = snap_step.Y = System.Math.Min(snap_step.X, snap_step.Y);

                        PointL p1 = new PointL(offset1.X + (code.X * snap_step.X), offset1.Y + (code.Y * snap_step.Y));
                        PointL p2 = new PointL(offset1.X + (code2.X * snap_step.X), offset1.Y + (code2.Y * snap_step.Y));

                        // The corner is left as is when the chamfer segment would be blocked.
                        if (!CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, p1, p2))
                        {
                            // Heading expected for the chamfer: base plus 45 degrees for a
                            // distance of exactly a quarter turn, base minus 45 degrees otherwise.
                            // It is used only to decide whether the following vector can absorb
                            // the chamfer.
                            long arc_angle = length_angle == 90000000000 ? UtilityMath.Instance.NormalizeAngle(base_angle + 45000000000) : UtilityMath.Instance.NormalizeAngle(base_angle - 45000000000);

                            var arc = new VectorLine(p1, p2);
                            // If the cut uses up the whole base vector, the base is removed;
                            // otherwise it is shortened to end at p1.
                            if (base_vec.StartPoint() == p1)
                            {// optimize
                                vectors.Remove(base_vec);
                                i--;
                            }
                            else
                            {
                                base_vec.SetEndPoint(p1);
                            }
                            // If the cut uses up the whole next vector, that vector is removed.
                            // The chamfer is then either inserted or, when the vector after it
                            // already has the chamfer heading, merged by moving that vector's
                            // start to p1.
                            if (vec.EndPoint() == p2)
                            {// optimize
                                if (i + 2 < vectors.Count)
                                {
                                    var next = vectors[i + 2];
                                    if (arc_angle == next.GetLineAngle())
                                    {
                                        next.SetStartPoint(p1);
                                    }
                                    else
                                    {
                                        vectors.Insert(i + 1, arc);
                                    }
                                }
                                else
                                {
                                    vectors.Insert(i + 1, arc);
                                }
                                vectors.Remove(vec);
                            }
                            else
                            {
                                // Partial cut: the chamfer goes between the two vectors, and the
                                // next vector now starts at p2.
                                vectors.Insert(i + 1, arc);
                                vec.SetStartPoint(p2);
                            }
                            // Together with the i++ below, the pair at the same index is checked
                            // again, so the new chamfer and its neighbours are tested too.
                            i--;
                        }
                    }

                    i++;
                    // Removing the base at index 0 plus the decrement can bring i to -1 here; the
                    // scan restarts from the first pair.
                    if (i < 0)
                    {
                        i = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when segment p1-p2, drawn with the given width on the layer, would break
        /// clearance to an object that ClearanceMap finds near it. Objects of the same net are
        /// ignored, except pads whose parent ID is RoutingStartPadStackID. Those pads block only a
        /// segment that runs from outside their clearance outline into it.
        /// </summary>
        private static bool CheckCrossInterrupt(IPCBDataCore window, ClearanceAccesser clearanceAccesser, string netName, long thickness, int layer, PointL p1, PointL p2)
        {
            bool hit = false;
            // Half the width is added to the search area and to each clearance.
            long margin = thickness / 2;
            AbstractVector vector = new VectorLine(p1, p2);
            var vec_signal = vector.ToSignalData(netName, thickness, layer);
            var area = vec_signal.GetArea().ToMargin(margin);
            var hit_objects = window.ClearanceMap.GetObjectsWithinTheSameArea(vec_signal, false, layer).ToArray();
            for (int i = 0; i < hit_objects.Length; i++)
            {
                var data = hit_objects[i];
                bool connected_pad = false;
                // Same-net objects are skipped, except pads belonging to the pad stack the routing
                // started from.
                if (data.SharedNetName == netName)
                {
                    if (data is AbstractPad && window.Environment.RoutingStartPadStackID == data.ParentData.ID)
                    {
                        connected_pad = true;
                    }
                    else
                    {
                        continue;
                    }
                }
                // A pair with no clearance rule is skipped, unless the object is that start pad.
                var clearance = clearanceAccesser.GetClearance(vec_signal, data, layer, false);
                if (!connected_pad && clearance == null)
                {
                    continue;
                }
                // The rule value plus half the width, reduced by 1000000 when nonzero; a start pad
                // without a rule uses 0.
                long clearance_value = clearance == null ? 0 : clearance.Value + margin;
                if (clearance_value != 0)
                {
                    clearance_value -= 1000000;
                }
                // Cheap area test before the outline vectors are built.
                if (!area.IsHit(data.GetArea(), -clearance_value))
                {
                    continue;
                }
                // The object's clearance outline, grown by clearance_value.
                Vectors own = data.GetClearanceVectors(layer, clearance_value);
                // For the start pad, a segment that starts inside it or stays outside it is
                // allowed; only a segment starting outside and ending inside blocks.
                if (connected_pad)
                {
                    if (own.Contains(p1, true) || !own.Contains(p2, true))
                    {
                        continue;
                    }
                    hit = true;
                    break;
                }
                // For any other object, the segment blocks if it meets the outline or lies wholly
                // inside or on it.
                if (own.GetHit(vector, false) != null)
                {
                    hit = true;
                    break;
                }
                if (own.ContainsOrOnlineAllVector(vector))
                {
                    hit = true;
                    break;
                }
            }
            return hit;
        }

        /// <summary>
        /// Rebuilds the point path from the root to current by walking up the parents and then
        /// reversing. A node's NextPoint replaces its parent's location, which cuts a re-aligned
        /// turn short. The root location always comes first, because children of the root never get
        /// a NextPoint. For example, root A, child B and grandchild C with NextPoint F give A, F,
        /// C.
        /// </summary>
        private static List<PointL> GetResult(SearchNode current)
        {
            List<PointL> list = new List<PointL>();
            list.Add(current.GetLocation());

            while (current.GetParent() != null)
            {
                if (current.GetNextPoint() != null)
                {
                    list.Add(current.GetNextPoint().Value);
                }
                else //存在しない場合もあり得る.
                {
                    list.Add(current.GetParent().GetLocation());
                }
                current = current.GetParent();
            }

            list.Reverse();

            return list;
        }

        /// <summary>
        /// Searches for a path of grid steps from start to end and returns its points. It returns
        /// null when the snap step is zero, when a loop encloses the start or the end, or when
        /// every branch dies. Each iteration expands the current node: it first tries a direct
        /// finish within one snap step of end, then tries candidate headings in order until one
        /// step is Open. When the preferred heading fails, it may start following the blockage to
        /// the left and, if both sides are open, also to the right as a queued branch; once
        /// branches are queued, iterations rotate through them one step at a time.
        /// </summary>
        private static List<PointL> CreateAutoRoutingPoints(IPCBDataCore window, ClearanceAccesser clearanceAccesser, PointL start, PointL end, int layer, string netName, long thickness, long? start_angle)
        {
            // Visit counts per point for this search; a key already present means a step would
            // land on an earlier point.
            CountDictionary<PointL> pointl_queue = new CountDictionary<PointL>();

            PointL snap = window.Environment.GridSetting.CurrentSnapStep;
            if (snap.X == 0 || snap.Y == 0)
            {
                return null;
            }

            // Steps are square: both axes use the smaller snap value.
            snap.X = snap.Y = System.Math.Min(snap.X, snap.Y);

            var rsv = new SearchNode(null, TurnDirection.None, 0);
            rsv.SetLocation(start);
            var root = rsv;
            var current = root;

            if (start_angle != null)
            {
                current.SetAngle(start_angle.Value);
            }

            // With a start angle the root is not straight, which lets blockage following start
            // from the root's children. Without a start angle, a node stays straight until its
            // heading differs from a non-root ancestor's heading.
            if (start_angle != null)
            {
                root.SetStraight(false);
            }

            // Sibling branches from left/right splits, served in turn with the current branch.
            Queue<SearchNode> queue = new Queue<SearchNode>();

            while (true)
            {
                // Runs only while a node has no pending headings (its first visit, or after they
                // were cleared or used up): try to finish, then update the straight flag.
                if (current.GetAngles().Count == 0)
                {
                    long next_length_x = Long_.Difference(end.X, current.GetLocation().X);
                    long next_length_y = Long_.Difference(end.Y, current.GetLocation().Y);

                    PointL addpoint = new PointL();
                    bool add = false;
                    // Within one snap step of end on either axis, finish with at most two legs.
                    // For example, with current (0,0), end (3,10) and snap 5, x is within reach
                    // and addpoint is (3,3). The candidates are then 45 degrees to (3,3) and up to
                    // end, or 0 degrees to (3,0) and up to end.
                    if (next_length_x <= snap.X)
                    {
                        add = true;
                        addpoint.Y = addpoint.X = next_length_x;
                    }
                    if (next_length_y <= snap.Y)
                    {
                        add = true;
                        addpoint.Y = addpoint.X = next_length_y;
                    }

                    if (add)
                    {
                        //角度候補下記２通り
                        PointL code = new PointL(end.X - current.GetLocation().X, end.Y - current.GetLocation().Y);
                        // The first candidate heads toward end by sign. The second zeroes an axis
                        // that is already within reach, giving an axis-parallel first leg; the set
                        // drops the second when the two are equal.
                        HashSet<long> angles = new HashSet<long>() { CodeToDegree(code) };
                        if (next_length_x <= snap.X)
                        {
                            code.Y = 0;
                        }
                        else if (next_length_y <= snap.Y)
                        {
                            code.X = 0;
                        }
                        angles.Add(CodeToDegree(code));

                        foreach (long add_angle in angles)
                        {
                            PointL add_point = GetPointCoord(current.GetLocation(), add_angle, addpoint);
                            if (!CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, current.GetLocation(), add_point) &&
                                !CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, add_point, end))
                            {
                                // The path so far, plus the corner and the end.
                                var pointL_list = GetResult(current);
                                pointL_list.Add(add_point);
                                pointL_list.Add(end);
                                return pointL_list;
                            }
                        }
                    }

                    if (current != root)
                    {
                        // A node stays straight only while its heading equals the heading of every
                        // non-root ancestor.
                        bool add_only = current.IsStraight();
                        if (add_only)
                        {
                            long prev = current.GetAngle();
                            for (var angle_tree = current.GetParent(); angle_tree != null && angle_tree.GetDepth() > 0; angle_tree = angle_tree.GetParent())
                            {
                                if (prev != angle_tree.GetAngle())
                                {
                                    add_only = false;
                                    break;
                                }
                            }
                            current.SetStraight(add_only);
                        }
                    }
                }

                // A root without a start angle has no base heading, so its candidates cover all
                // eight directions.
                long? base_angle = current.GetAngle();
                if (current == root && start_angle == null)
                {
                    base_angle = null;
                }

                // Candidates are filled only when the list is empty; a node returned to after
                // backtracking keeps the ones it has left.
                if (current.GetAngles().Count == 0)
                {
                    current.GetAngles().AddRange(GetPointListWithChecked(current.GetLocation(), end, snap, base_angle, current.GetDirection()).ToList());
                }

                // The preferred heading, kept for the blockage-following turns below.
                long first = current.GetAngles().First();
                SearchNode next = null;
                bool is_first_check = true;
                bool restart = false;
                List<PointL> uncross = new List<PointL>();
                // Try headings in order; Blocked ones are simply dropped.
                while (current.GetAngles().Count > 0)
                {
                    long next_angle = current.GetAngles().First();
                    current.GetAngles().RemoveAt(0);

                    // The child inherits current's follow direction, with depth one greater.
                    SearchNode tree = new SearchNode(current, current.GetDirection(), current.GetDepth() + 1);

                    tree.SetAngle(next_angle);
                    SearchResult2 crossed = CreateRouteTreeAndComputeCenter(window, clearanceAccesser, pointl_queue, start, end, layer, netName, thickness, tree);

                    if (crossed == SearchResult2.Open)
                    {
                        // Landing exactly on end finishes the route; end is then listed twice, and
                        // the vector builder skips the zero-length pair.
                        if (tree.GetLocation() == end)
                        {
                            List<PointL> res = GetResult(tree);
                            res.Add(end);
                            return res;
                        }
                        next = tree;
                        break;
                    }
                    else if (crossed == SearchResult2.Crossed)
                    {
                        // A loop around the start or the end abandons the whole search.
                        return null;
                    }
                    else if (crossed == SearchResult2.Revisited)
                    {
                        // If the revisited location belongs to an ancestor within the current
                        // branch, that ancestor is marked as a dead end. The search then backs up
                        // to its parent, whose remaining headings are tried next.
                        for (SearchNode revert_tree = current; revert_tree != null && !revert_tree.IsTerminal(); revert_tree = revert_tree.GetParent())
                        {
                            if (revert_tree.GetLocation() == tree.GetLocation())
                            {
                                if (revert_tree.GetParent() != null)
                                {
                                    CrossInterruptCache.Add(revert_tree.GetLocation());
                                    current = revert_tree.GetParent();
                                    restart = true;
                                }
                                break;
                            }
                        }
                        if (restart)
                        {
                            break;
                        }
                        // Revisited points that are not on the ancestor chain are kept for the
                        // neighbour check below.
                        uncross.Add(tree.GetLocation());
                    }

                    // Reached only after a candidate failed, so is_first_check stays true only
                    // when the preferred heading was Open.
                    is_first_check = false;
                }

                if (restart)
                {
                    continue;
                }

                if ((next != null) && (uncross.Count > 0))
                {
                    PointL last = next.GetLocation();
                    PointL plus_x = new PointL(last.X + snap.X, last.Y);
                    PointL plus_y = new PointL(last.X, last.Y + snap.Y);
                    PointL minus_x = new PointL(last.X - snap.X, last.Y);
                    PointL minus_y = new PointL(last.X, last.Y - snap.Y);

                    //----NOTE 角度が失敗した場合, 周辺と交差する場合がある. その場合は処理失敗とする.
                    if (uncross.Contains(plus_x) || uncross.Contains(plus_y) || uncross.Contains(minus_x) || uncross.Contains(minus_y))
                    {
                        // If a revisited point lies one orthogonal snap step from the chosen node,
                        // this branch fails: switch to a queued branch, or give up when none is
                        // left.
                        if (queue.Count > 0)
                        {
                            current = queue.Dequeue();
                            continue;
                        }
                        return null;
                    }
                }

                // The preferred heading was not Open, so consider following the blockage.
                if (next != null && !is_first_check)
                {
                    bool to_uncross = false;
                    // Only a goal-seeking node that is not straight qualifies, and only when its
                    // parent is also goal-seeking and not straight.
                    if (current.GetDirection() == TurnDirection.None && !current.IsStraight())
                    {
                        if (current.GetParent() == null || !current.GetParent().IsStraight())
                        {
                            if (current.GetParent() != null && current.GetParent().GetDirection() == TurnDirection.None)
                            {
                                to_uncross = true;
                            }
                        }
                    }
                    if (to_uncross)
                    {
                        List<SearchNode> angles = new List<SearchNode>();

                        // Reverse of the incoming heading; the turning sweeps stop before reaching
                        // it.
                        long back_angle = UtilityMath.Instance.NormalizeAngle((base_angle ?? first) + 180000000000);

                        // Left side: rotate the preferred heading by +45 degrees up to three times
                        // and keep the first Open step.
                        for (int i = 1; i <= 3; i++)//vector左いくつで許容するか
                        {
                            long first_angle = UtilityMath.Instance.NormalizeAngle(first + i * 45000000000);
                            if (back_angle == first_angle)
                            {
                                break;
                            }
                            SearchNode res = new SearchNode(current, current.GetDirection(), current.GetDepth() + 1);
                            res.SetAngle(first_angle);
                            if (CreateRouteTreeAndComputeCenter(window, clearanceAccesser, pointl_queue, start, end, layer, netName, thickness, res) == SearchResult2.Open)
                            {
                                res.SetDirection(TurnDirection.Left);
                                angles.Add(res);
                                break;
                            }
                        }
                        // Right side: the same, with -45 degree steps.
                        for (int i = 1; i <= 3; i++)//vector右いくつで許容するか
                        {
                            long first_angle = UtilityMath.Instance.NormalizeAngle(first - i * 45000000000);
                            if (back_angle == first_angle)
                            {
                                break;
                            }
                            SearchNode res = new SearchNode(current, current.GetDirection(), current.GetDepth() + 1);
                            res.SetAngle(first_angle);
                            if (CreateRouteTreeAndComputeCenter(window, clearanceAccesser, pointl_queue, start, end, layer, netName, thickness, res) == SearchResult2.Open)
                            {
                                res.SetDirection(TurnDirection.Right);
                                angles.Add(res);
                                break;
                            }
                        }

                        // Left wins when both sides are Open. The right branch is queued, and both
                        // children become terminal, so backtracking in one branch stops before the
                        // split.
                        if (angles.Count > 0)
                        {
                            next = angles.First();
                            if (angles.Count == 2)
                            {
                                queue.Enqueue(angles[1]);
                                pointl_queue.IncCount(angles[1].GetLocation());
                                foreach (var dir in angles)
                                {
                                    dir.SetTerminal(true);
                                }
                            }
                        }

                        // Current's remaining headings are dropped, so it is not tried again
                        // through its angle list.
                        current.GetAngles().Clear();
                    }
                }

                if (next != null)
                {
                    // Count the new location as visited.
                    pointl_queue.IncCount(next.GetLocation());

                    current = next;

                    // From the second step of a follow onward, add the signed rotation from the
                    // previous heading.
                    if (current.GetDirection() != TurnDirection.None && current.GetParent().GetDirection() != TurnDirection.None)
                    {
                        long rotation_angle = ArcMath.GetDistanceAngleStartToEnd(base_angle.Value, current.GetAngle(), false);
                        // Maps rotations of 180 degrees or more to negative values; for example,
                        // 315000000000 becomes -45000000000.
                        if (rotation_angle >= 180000000000)
                        {
                            rotation_angle -= 360000000000;
                        }
                        current.SetTurn(current.GetTurn() + rotation_angle);
                        // Following stops, and the node goes back to goal-seeking, once the summed
                        // turn reaches a quarter turn in the follow's own sign.
                        if (current.GetDirection() == TurnDirection.Right)
                        {
                            if (current.GetTurn() >= 90000000000)
                            {
                                current.SetDirection(TurnDirection.None);
                            }
                        }
                        else
                        {
                            if (current.GetTurn() <= -90000000000)
                            {
                                current.SetDirection(TurnDirection.None);
                            }
                        }
                        if (current.GetDirection() == TurnDirection.None)
                        {
                            current.SetTurn(0);
                        }
                    }
                }
                else
                {
                    // No step was Open. Unless current ends a branch, walk up marking each
                    // ancestor as a dead end until one still has untried headings, stopping at a
                    // terminal node.
                    if (!current.IsTerminal())
                    {
                        bool resume = false;
                        current = current.GetParent();
                        while (current != null)
                        {
                            if (current.IsTerminal())
                            {
                                break;
                            }
                            CrossInterruptCache.Add(current.GetLocation());
                            if (current.GetAngles().Count > 0)
                            {
                                resume = true;
                                break;
                            }
                            current = current.GetParent();
                            if (current != null)
                            {
                                // The visit count is decremented for each ancestor stepped up to.
                                pointl_queue.DecCount(current.GetLocation());
                            }
                        }
                        if (resume)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // A terminal node with no way forward ends its branch.
                        current = null;
                    }
                }

                // With queued branches, the current branch goes to the back and the oldest branch
                // is served, so branches advance alternately. With none queued and no current
                // node, the search has failed.
                if (queue.Count > 0)
                {
                    if (current != null)
                    {
                        queue.Enqueue(current);
                    }
                    current = queue.Dequeue();
                }
                else
                {
                    if (current == null)
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Places node one step from its parent along its angle, tests the step and records visits.
        /// Returns Blocked, Revisited or Crossed as defined by SearchResult2. Otherwise returns
        /// Open, after moving the parent's visit count to the shifted start when one was used.
        /// </summary>
        private static SearchResult2 CreateRouteTreeAndComputeCenter(IPCBDataCore window, ClearanceAccesser clearanceAccesser, CountDictionary<PointL> pointl_queue, PointL start, PointL end, int layer, string netName, long thickness, SearchNode node)
        {
            long cross_x = 0;
            long cross_y = 0;
            SearchNode parent = node.GetParent();
            PointL before = start;
            long? before_angle = null;
            if (parent != null)
            {
                before = parent.GetLocation();
                before_angle = parent.GetAngle();
            }

            long angle = node.GetAngle();
            // The grid offset gives the parent's position relative to the grid lines.
            PointL snap = window.Environment.GridSetting.CurrentSnapStep;
            PointL offset = window.Environment.GridSetting.CurrentGridOffset;
            snap.X = snap.Y = System.Math.Min(snap.X, snap.Y);

            PointL from = before;
            PointL to = GetPointCoord(from, angle, snap);
            // Only a turning step from a non-root parent that lies off the grid is re-aligned.
            // Such a step may start from an earlier point on the parent's incoming segment, so
            // that it ends on a multiple of snap along its moving axis.
            if (parent.GetDepth() >= 1 && before_angle.Value != angle)
            {
                PointL code = DegreeToCode(angle);
                PointL relative = new PointL(before.X - offset.X, before.Y - offset.Y);
                // Remainders of the parent's offset position by snap. Integer division truncates
                // toward zero, so negative positions give negative remainders.
                long mod_x = relative.X - relative.X / snap.X * snap.X;
                long mod_y = relative.Y - relative.Y / snap.Y * snap.Y;
                if (mod_x != 0 || mod_y != 0)
                {
                    PointL prev = parent.GetParent().GetLocation();
                    // For a positive direction the remainder is pulled back by one step, so before
                    // minus mod lands on the next grid line ahead. For example, with snap 10,
                    // offset 0 and before (15,20) heading east, mod_x 5 becomes -5 and grid_from
                    // is (20,20).
                    if (code.X > 0)
                    {
                        mod_x -= snap.X;
                    }
                    if (code.Y > 0)
                    {
                        mod_y -= snap.Y;
                    }
                    PointL grid_from = new PointL(before.X - mod_x, before.Y - mod_y);
                    PointL grid_to = new PointL(to.X - mod_x, to.Y - mod_y);
                    // The grid-aligned step line is tried as is, then shifted one step up and one
                    // step down in Y, looking for where it crosses the parent's incoming segment
                    // prev-before.
                    foreach (PointL shift in new PointL[] { new PointL(), snap, new PointL(-snap.X, -snap.Y) })
                    {
                        PointL line_from = new PointL(grid_from.X, grid_from.Y + shift.Y);
                        PointL line_to = new PointL(grid_to.X, grid_to.Y + shift.Y);
                        if (CrossTest.Instance.LineToLine(prev, before, line_from, line_to, default(HiAccuracyCrossTest.CheckOnLineType), out cross_x, out cross_y))
                        {
                            PointL cross = new PointL(cross_x, cross_y);
                            // A crossing at the line's own start is ignored; a crossing on the
                            // incoming segment becomes the new start of the step.
                            if (!PointL_.IsSame(line_from, cross) && CrossTest.Instance.CheckOnLine(prev, before, cross))
                            {
                                from = cross;
                                PointL length = new PointL();
                                // The length reaches the next multiple of snap along the moving
                                // axis; for from.X 15 heading east with snap 10, the remainder is
                                // 5 and the length 10 - 5 = 5, so to lands on x 20. Only one axis
                                // gets a length, so a diagonal code moves along that axis alone.
                                if (code.X != 0)
                                {
                                    length.X = from.X - from.X / snap.X * snap.X;
                                    if (code.X > 0)
                                    {
                                        length.X = snap.X - length.X;
                                    }
                                }
                                else
                                {
                                    length.Y = from.Y - from.Y / snap.Y * snap.Y;
                                    if (code.Y > 0)
                                    {
                                        length.Y = snap.Y - length.Y;
                                    }
                                }
                                to = GetPointCoord(from, angle, length);
                                break;
                            }
                        }
                    }
                }
            }

            // The location is set before the tests, so callers can read it whatever the result.
            node.SetLocation(to);
            // The segment runs from the actual start, which may be the shifted one, to the new
            // point.
            if (CheckCrossInterrupt(window, clearanceAccesser, netName, thickness, layer, from, to))
            {
                return SearchResult2.Blocked;
            }
            if (CrossInterruptCache.Contains(to))
            {
                return SearchResult2.Revisited;
            }
            // Landing on a point already counted: trace the path from that earlier visit to here.
            // If the loop's Contains reports the end point or the path's first point, the result
            // is Crossed.
            if (pointl_queue.ContainsKey(to))
            {
                List<PointL> points = GetResult(parent);
                int index = points.LastIndexOf(to);
                if (index >= 0)
                {
                    points.Add(to);
                    Vectors loop = new Vectors();
                    for (; index + 1 < points.Count; index++)
                    {
                        loop.Add(new VectorLine(points[index], points[index + 1]));
                    }
                    if (loop.Contains(end, true) || loop.Contains(points.First(), true))
                    {
                        return SearchResult2.Crossed;
                    }
                }
                return SearchResult2.Revisited;
            }

            // Move the visit from the parent's location to the shifted start, and keep that start
            // for GetResult.
            if (from != before)
            {
                node.SetNextPoint(from);
                pointl_queue.DecCount(before);
                pointl_queue.IncCount(from);
            }

            return SearchResult2.Open;
        }

        /// <summary>
        /// Moves from pointCoord by length on each axis, in the sign given by DegreeToCode; a zero
        /// component in either the code or the length leaves that axis unchanged.
        /// </summary>
        private static PointL GetPointCoord(PointL pointCoord, long angle, PointL length)
        {
            var direction = DegreeToCode(angle);
            return new PointL(pointCoord.X + (length.X * direction.X), pointCoord.Y + (length.Y * direction.Y));
        }

        /// <summary>
        /// Builds the candidate headings for a node, added in order of preference; the caller tries
        /// them as the set enumerates them. With no base angle: the axis toward end along the
        /// larger distance, the other axis toward end, the two axes away, then the four diagonals.
        /// With a follow direction: a sweep of five headings from one side of the base angle round
        /// to the other. Otherwise: the heading that gets closest to end, then its neighbours by
        /// closeness, without the back heading and its two neighbours.
        /// </summary>
        private static IEnumerable<long> GetPointListWithChecked(PointL start, PointL end, PointL snap, long? angle, TurnDirection direction)
        {
            HashSet<long> points = new HashSet<long>();

            long length_x = end.X - start.X;
            long length_y = end.Y - start.Y;

            if (angle == null)
            {
                long forward_x;
                long backward_x;
                if (length_x < 0)
                {
                    forward_x = 180000000000;
                    backward_x = 0;
                }
                else
                {
                    forward_x = 0;
                    backward_x = 180000000000;
                }
                long forward_y;
                long backward_y;
                if (length_y < 0)
                {
                    forward_y = 270000000000;
                    backward_y = 90000000000;
                }
                else
                {
                    forward_y = 90000000000;
                    backward_y = 270000000000;
                }
                // Ties go to the Y axis first.
                if (System.Math.Abs(length_x) > System.Math.Abs(length_y))
                {
                    points.Add(forward_x);
                    points.Add(forward_y);
                    points.Add(backward_x);
                    points.Add(backward_y);
                }
                else
                {
                    points.Add(forward_y);
                    points.Add(forward_x);
                    points.Add(backward_y);
                    points.Add(backward_x);
                }
                // Diagonals come after all four axes, in a fixed order wherever end lies.
                points.Add(45000000000);
                points.Add(135000000000);
                points.Add(225000000000);
                points.Add(315000000000);
                return points;
            }

            if (direction != TurnDirection.None)
            {
                long revert = UtilityMath.Instance.NormalizeAngle(angle.Value + 180000000000);
                // A Right sweep for base 0 gives 45, 0, 315, 270 and 225 degrees; a Left sweep
                // mirrors it, starting at 315. The reverse heading is never included.
                if (direction == TurnDirection.Right)
                {
                    long point = UtilityMath.Instance.NormalizeAngle(angle.Value + 90000000000);
                    while (true)
                    {
                        point = UtilityMath.Instance.NormalizeAngle(point - 45000000000);
                        if (point == revert)
                        {
                            break;
                        }

                        points.Add(point);
                    }
                }
                else
                {
                    long point = UtilityMath.Instance.NormalizeAngle(angle.Value - 90000000000);
                    while (true)
                    {
                        point = UtilityMath.Instance.NormalizeAngle(point + 45000000000);
                        if (point == revert)
                        {
                            break;
                        }

                        points.Add(point);
                    }
                }
                return points;
            }

            // When end lies on the same vertical or horizontal line, head straight at it.
            long point_add;
            if (length_x == 0)
            {
                point_add = (length_y > 0 ? 90000000000 : 270000000000);
            }
            else if (length_y == 0)
            {
                point_add = (length_x > 0 ? 0 : 180000000000);
            }
            else
            {
                // Among the base heading and its two 45-degree neighbours, pick the one whose
                // single step lands nearest to end by UtilityMath.Diagonal; earlier candidates win
                // ties.
                long result_angle = angle.Value;
                long min_result = 0;
                foreach (long check_angle in new long[] { angle.Value, UtilityMath.Instance.NormalizeAngle(angle.Value - 45000000000), UtilityMath.Instance.NormalizeAngle(angle.Value + 45000000000) })
                {
                    long this_angle = check_angle;
                    PointL this_code = DegreeToCode(this_angle);
                    PointL point = GetPointCoord(start, this_angle, snap);

                    //縦 or 横 0 度対した候補を消す
                    if (this_code.X != 0 && (start.X != end.X) && ((start.X < end.X) != (point.X < end.X)))
                    {
                        // A step that would pass end on X while its Y still heads toward end is
                        // made vertical. The same test on Y makes a step horizontal, so the chosen
                        // heading does not overshoot end on that axis.
                        if ((end.Y - start.Y > 0) == (this_code.Y > 0))
                        {
                            this_code.X = 0;
                            this_angle = CodeToDegree(this_code);
                        }
                    }
                    else if (this_code.Y != 0 && (start.Y != end.Y) && ((start.Y < end.Y) != (point.Y < end.Y)))
                    {
                        if ((end.X - start.X > 0) == (this_code.X > 0))
                        {
                            this_code.Y = 0;
                            this_angle = CodeToDegree(this_code);
                        }
                    }

                    long result = UtilityMath.Instance.Diagonal(GetPointCoord(start, this_angle, snap), end);
                    if (min_result == 0 || min_result > result)
                    {
                        min_result = result;
                        result_angle = this_angle;
                    }
                }

                point_add = result_angle;
            }

            points.Add(point_add);

            long angle_tmp = point_add;
            long angle_tmp2 = point_add;

            // Three rounds add the pairs at ±45, ±90 and ±135 degrees from the chosen heading,
            // with the member whose step lands nearer end first.
            for (int i = 0; i < 3; i++)
            {
                angle_tmp = UtilityMath.Instance.NormalizeAngle(angle_tmp - 45000000000);
                angle_tmp2 = UtilityMath.Instance.NormalizeAngle(angle_tmp2 + 45000000000);
                if (UtilityMath.Instance.Diagonal(GetPointCoord(start, angle_tmp, snap), end) < UtilityMath.Instance.Diagonal(GetPointCoord(start, angle_tmp2, snap), end))
                {
                    points.Add(angle_tmp);
                    points.Add(angle_tmp2);
                }
                else
                {
                    points.Add(angle_tmp2);
                    points.Add(angle_tmp);
                }
            }
            // After three rounds angle_tmp is 135 degrees back, so this adds the chosen heading's
            // reverse.
            points.Add(UtilityMath.Instance.NormalizeAngle(angle_tmp - 45000000000));

            //Back angle
            if (angle != null)
            {
                // Drop the reverse of the incoming heading and its two neighbours, so the search
                // never doubles straight back.
                points.Remove(UtilityMath.Instance.NormalizeAngle(angle.Value + 180000000000));
                points.Remove(UtilityMath.Instance.NormalizeAngle(angle.Value + 135000000000));
                points.Remove(UtilityMath.Instance.NormalizeAngle(angle.Value + 225000000000));
            }

            return points;
        }

        #endregion

    }
}
