/*
 * Keeps a union of rectangular areas (object, edgy or cross, vertical, horizontal and grouped
 * signal-pin areas) and turns it lazily into outline points. Add and remove calls fill the
 * base-class lists and a pending list, then set dirty flags. On the next read after a flag is set,
 * the Points getter runs ToOutlines. ToOutlines intersects the pending rectangles with each other
 * and with the current outline edges, cuts every edge at its crossings and hands the pieces to
 * LinesToOutPoints. MaxArea is rebuilt lazily in the same way from AllAreas.
 */
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano;
using VectorHelper = Renrano.Utility.Calc.VectorHelper;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    using System;
    using System.Collections.Generic;

    public class SignalAreaUnion : AbstractAreaUnion
    {
        /// <summary>
        /// グループと配置物の面積のマッピング
        /// </summary>
        private Dictionary<MoveWireInterpolationGroup, List<RectangleL>> _groupAreas = new Dictionary<MoveWireInterpolationGroup, List<RectangleL>>();
        /// <summary>
        /// 外周点に未反映の面積
        /// </summary>
        private List<RectangleL> _nonePointedAreas = new List<RectangleL>();
        /// <summary>
        /// 最大面積
        /// </summary>
        private RectangleL _maxArea;

        /// <summary>
        /// 全ての外周線
        /// </summary>
        public List<Utility.Pair<PointL, PointL>> _lines;

        /// <inheritdoc/>
        public override List<PointL> Points
        {
            //点の取得
            get
            {
                // The outline is rebuilt only when an add or remove has set the flag; otherwise
                // the cached list is returned unchanged.
                if (_mustRecalcPoints)
                {
                    // ToOutlines reads the current _points as the existing edges, so it must run
                    // before the list is cleared. Clearing the pending areas afterwards keeps them
                    // from being intersected again on the next rebuild.
                    List<PointL> p = ToOutlines();
                    _points.Clear();
                    _points.AddRange(p);
                    _nonePointedAreas.Clear();
                    _mustRecalcPoints = false;
                    // AfterChangePoints runs after the flag is reset, so a Points read made from
                    // inside it returns the new list instead of rebuilding again.
                    AfterChangePoints();
                }
                return _points;
            }
        }

        /// <summary>
        /// Public wrapper over the backing field. The field starts true, so the first Points read
        /// builds the outline even if nothing was added.
        /// </summary>
        public bool _mustRecalcPoints
        {
            get
            {
                return __mustRecalcPoints;
            }
            set
            {
                __mustRecalcPoints = value;
            }
        }
        private bool __mustRecalcPoints = true;
        private bool _mustRecalcMaxArea = true;

        /// <inheritdoc/>
        public override RectangleL MaxArea
        {
            get
            {
                // A cached rectangle of zero width also forces a rebuild, so a zero-width result
                // is rebuilt on every read instead of being cached.
                if (_mustRecalcMaxArea || _maxArea.Width == 0)
                {
                    MaximalAreaBuilder builder = new MaximalAreaBuilder();
                    foreach (RectangleL area in AllAreas)
                    {
                        builder.AddArea(area);
                    }
                    // The result is built from everything AllAreas yields, independent of the
                    // pending list that Points consumes.
                    _maxArea = builder.Build();
                    _mustRecalcMaxArea = false;
                }
                return _maxArea;
            }
        }

        /// <summary>
        /// Union between areas
        /// </summary>
        private RectangleL UnionBounds(RectangleL a, RectangleL b)
        {
            // Returns the bounding box of both rectangles: X and Y are pulled to the smaller
            // start, then Width and Height are stretched to reach the larger right and bottom
            // edge. Example: a at X 0 width 10 and b at X 5 width 10 give a right edge of 15, so X
            // stays 0 and Width becomes 15.
            long one = a.Right > b.Right ? a.Right : b.Right;
            if (a.X > b.X)
            {
                a.X = b.X;
            }
            if (a.Right < one)
            {
                a.Width = one - a.X;
            }
            long two = a.Bottom > b.Bottom ? a.Bottom : b.Bottom;
            if (a.Y > b.Y)
            {
                a.Y = b.Y;
            }
            if (a.Bottom < two)
            {
                a.Height = two - a.Y;
            }
            return a;
        }

        /// <summary>
        /// Add object area
        /// </summary>
        public void AddObjectArea(RectangleL area)
        {
            AddArea(area, VectorHelper.LineVector.Both, true);
        }
        public void AddEdgyArea(RectangleL area)
        {
            // An identical area is ignored, so adding the same rectangle twice keeps one copy.
            if (_crossAreas.Contains(area))
            {
                return;
            }
            // Only the first cross area that overlaps the new one is merged. The break is also
            // required, because removing from _crossAreas while enumerating it would make the next
            // step of the foreach throw.
            foreach (RectangleL cArea in _crossAreas)
            {
                if (cArea.IsHitWithoutOnline(area))
                {
                    _crossAreas.Remove(cArea);
                    area = UnionBounds(area, cArea);
                    break;
                }
            }
            // Edgy areas change only the cross list and its sort flag; the points and max-area
            // flags are not set here.
            _crossAreas.Add(area);
            _mustSortCrossArea = true;
        }

        /// <summary>
        /// Add area
        /// </summary>
        public void AddArea(RectangleL area, VectorHelper.LineVector vector)
        {
            AddArea(area, vector, true);
        }

        /// <summary>
        /// Add area
        /// </summary>
        public void AddArea(RectangleL area, VectorHelper.LineVector vector, bool doMarge)
        {
            // Vertical and horizontal areas are stored as given and never merged. None returns
            // before any flag or pending list changes.
            switch (vector)
            {
                case VectorHelper.LineVector.Vertical:
                    //垂直方向
                    _verticalAreas.Add(area);
                    _mustSortVerticalCrossArea = true;
                    break;
                case VectorHelper.LineVector.Horizontal:
                    //水平方向
                    _horizontalAreas.Add(area);
                    _mustSortHorizontalCrossArea = true;
                    break;
                case VectorHelper.LineVector.Both:

                    // Merging runs only when doMarge is true; otherwise the area is stored as an
                    // object area exactly as passed.
                    bool b = doMarge;
                    if (b)
                    {
                        //障害物への追加拡張
                        foreach (RectangleL aArea in _objectAreas)
                        {
                            // At most one overlapping object area is absorbed, and the grown area
                            // is then checked against the cross areas, where at most one more is
                            // absorbed. For example, a new area overlapping object area A and
                            // cross area C ends as one object area spanning all three, with C
                            // taken out of the cross list.
                            if (aArea.IsHitWithoutOnline(area))
                            {
                                _objectAreas.Remove(aArea);
                                area = UnionBounds(area, aArea);
                                break;
                            }
                        }
                        foreach (RectangleL aArea in _crossAreas)
                        {
                            if (aArea.IsHitWithoutOnline(area))
                            {
                                _crossAreas.Remove(aArea);
                                area = UnionBounds(area, aArea);
                                break;
                            }
                        }
                    }
                    // The result is stored as an object area even when it absorbed a cross area.
                    _objectAreas.Add(area);
                    _mustSortObjectArea = true;
                    break;
                case VectorHelper.LineVector.None:
                    return;
                default:
                    break;
            }
            // Every orientation except None reaches here, so vertical and horizontal areas also
            // enter the pending list and are outlined on the next Points read.
            if (!_mustRecalcPoints)
            {
                _mustRecalcPoints = true;
            }
            if (!_mustRecalcMaxArea)
            {
                _mustRecalcMaxArea = true;
            }
            _nonePointedAreas.Add(area);
        }

        /// <summary>
        /// Add signal pin area
        /// </summary>
        public void AddSignalPinArea(RectangleL area, MoveWireInterpolationGroup group)
        {
            // The pin area is recorded both in the shared pin list and under its group, so
            // RemoveSignalPinArea can later find it by group alone.
            SignalPinAreas.Add(area);
            if (!_groupAreas.ContainsKey(group))
            {
                _groupAreas[group] = new List<RectangleL>();
            }
            _groupAreas[group].Add(area);
            _nonePointedAreas.Add(area);
            // Only the max-area flag is set here. The pin area waits in the pending list until
            // another change sets _mustRecalcPoints and Points is read.
            _mustRecalcMaxArea = true;
        }

        /// <summary>
        /// Remove signal pin area
        /// </summary>
        public void RemoveSignalPinArea(MoveWireInterpolationGroup group)
        {
            if (!_groupAreas.ContainsKey(group))
            {
                return;
            }
            // List.Remove works by value, so only the first equal rectangle in each list is
            // removed per entry.
            foreach (RectangleL area in _groupAreas[group])
            {
                SignalPinAreas.Remove(area);
                _nonePointedAreas.Remove(area);
            }
            _groupAreas.Remove(group);
            // Both caches are invalidated so the next reads rebuild points and the maximal area
            // without this group.
            _mustRecalcPoints = true;
            _mustRecalcMaxArea = true;
        }

        /// <summary>
        /// Tests two axis-aligned segments for a crossing; a segment counts as vertical when its
        /// two X values match. Two segments of the same kind return false with both outputs at
        /// zero, even when they overlap. Otherwise the candidate is the vertical segment's X with
        /// the other segment's first Y, and both must fall within the other segment's range, ends
        /// included. Example: (0,0)-(10,0) against (5,-3)-(5,4) gives true at (5,0).
        /// </summary>
        public bool NonSkewLineToNonSkewLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
        {
            crossX = 0;
            crossY = 0;
            bool a = line1X1 == line1X2;
            bool b = line2X1 == line2X2;
            if (a == b)
            {
                return false;
            }
            bool line1X1IsSmall, line1Y1IsSmall;
            if (a)
            {
                crossX = line1X1;
                crossY = line2Y1;
                line1X1IsSmall = line2X1 < line2X2 ? line2X1 <= line1X1 && line1X1 <= line2X2 : line2X2 <= line1X1 && line1X1 <= line2X1;
                line1Y1IsSmall = line1Y1 < line1Y2 ? line1Y1 <= line2Y1 && line2Y1 <= line1Y2 : line1Y2 <= line2Y1 && line2Y1 <= line1Y1;
                return line1X1IsSmall && line1Y1IsSmall;
            }
            // The outputs are filled before the range checks, so a false result can still leave
            // the candidate point in them.
            crossX = line2X1;
            crossY = line1Y1;
            //変数の最大値と最小値の判定
            //Judgment of maximum and minimum values of variables
            bool line1X2_BigLine2X1_line2X2_LessThan_line1X1;
            // Line1's X range is accepted in either direction: the first branch handles X1 below
            // X2, the second handles X2 at most X1.
            if (line1X1 < line1X2)
            {
                line1X2_BigLine2X1_line2X2_LessThan_line1X1 = line1X1 <= line2X1 ? line2X1 <= line1X2 : false;
            }
            else if (line1X2 <= line2X1)
            {
                line1X2_BigLine2X1_line2X2_LessThan_line1X1 = line2X1 <= line1X1;
            }
            else
            {
                line1X2_BigLine2X1_line2X2_LessThan_line1X1 = false;
            }
            line1Y1IsSmall = line2Y1 < line2Y2 ? line2Y1 <= line1Y1 && line1Y1 <= line2Y2 : line2Y2 <= line1Y1 && line1Y1 <= line2Y1;
            return line1X2_BigLine2X1_line2X2_LessThan_line1X1 && line1Y1IsSmall;
        }

        /// <summary>
        /// 領域外周点の取得
        /// </summary>
        public List<PointL> ToOutlines()
        {
            long crossX = 0, crossY = 0;
            // sorted_areas is the pending list itself, so the in-place sort below also reorders
            // _nonePointedAreas.
            List<RectangleL> sorted_areas = _nonePointedAreas;
            List<RectangleL> p_currentAreas = new List<RectangleL>();
            Dictionary<int, HashSet<PointL>> cross_points = new Dictionary<int, HashSet<PointL>>();
            const int linePointCount = 4;
            List<Utility.Pair<PointL, PointL>> otherLines = new List<Utility.Pair<PointL, PointL>>();
            // Builds the current outline's edges by pairing each point with the point at the index
            // GetLoopInc returns. These edges are later split where the new areas cross them.
            for (int num1 = 0; num1 < _points.Count; ++num1)
            {
                int num2 = num1.GetLoopInc(_points.Count);
                otherLines.Add(new Utility.Pair<PointL, PointL>(_points[num1], _points[num2]));
            }
            sorted_areas.Sort(Utility.Collection.RectangleLComparer.Instance);
            // With no pending area the sweep start is irrelevant, so zero is used.
            long currentX = sorted_areas.Count > 0 ? sorted_areas.First().X : 0;
            //Decrease Areas -> Increase Undecieded Points (One cross -> two point, when onevertex -> zero points, intarval -> zero points)
            foreach (RectangleL area in sorted_areas)
            {
                PointL[] linePoints = area.GetOutlines();
                // currentX keeps the first pending area's X, so pruning runs for every area whose
                // X differs from it. Pruning drops active areas lying wholly to the left of the
                // new one.
                if (currentX != area.X)
                {
                    foreach (RectangleL oldArea in p_currentAreas.ToArray())
                    {
                        if (oldArea.Right < area.X)
                        {
                            p_currentAreas.Remove(oldArea);
                        }
                    }
                }
                foreach (RectangleL oldArea in p_currentAreas)
                {
                    // Bounds are compared inclusively, so rectangles that only touch along an edge
                    // or at a corner are still tested for crossings.
                    if (oldArea.Right >= area.X && area.Right >= oldArea.X && oldArea.Bottom >= area.Y && area.Bottom >= oldArea.Y)
                    {
                        for (int index1 = 0; index1 < linePointCount; ++index1)
                        {
                            int index2 = index1 >= linePointCount - 1 ? 0 : index1 + 1;
                            PointL old1 = linePoints[index1];
                            PointL old2 = linePoints[index2];
                            PointL[] oldLinePoints = oldArea.GetOutlines();
                            // Edge index1 of the incoming area is paired only with active-area
                            // edges of the other index parity: edges 0 and 2 meet 1 and 3, while 1
                            // and 3 meet 0 and 2. Here old1 and old2 come from the incoming area,
                            // and new1 and new2 from the active one.
                            for (int index3 = (index1 & 1) == 0 ? 1 : 0; index3 < linePointCount; index3 += 2)
                            {
                                PointL new1 = oldLinePoints[index3];
                                PointL new2 = oldLinePoints[index3 >= linePointCount - 1 ? 0 : index3 + 1];
                                if (CrossTest.Instance.NonSkewLineToNonSkewLine(old1.X, old1.Y, old2.X, old2.Y, new1.X, new1.Y, new2.X, new2.Y, out crossX, out crossY))
                                {
                                    // The crossing is filed under both rectangles' hash codes, so
                                    // each can later split its own edges at it. The HashSet drops
                                    // repeats.
                                    PointL crossPoint = new PointL(crossX, crossY);
                                    // HACK: GetHashCodeを継承していないRectangleの場合HashCodeが被る可能性がある 
                                    int oldRectHashCode = area.GetHashCode();
                                    if (!cross_points.ContainsKey(oldRectHashCode))
                                    {
                                        cross_points.Add(oldRectHashCode, new HashSet<PointL>());
                                    }
                                    cross_points[oldRectHashCode].Add(crossPoint);
                                    // HACK: GetHashCodeを継承していないRectangleの場合HashCodeが被る可能性がある 
                                    int newRectHashCode = oldArea.GetHashCode();
                                    if (!cross_points.ContainsKey(newRectHashCode))
                                    {
                                        cross_points.Add(newRectHashCode, new HashSet<PointL>());
                                    }
                                    cross_points[newRectHashCode].Add(crossPoint);
                                }
                            }
                        }
                    }
                }
                // The area joins the active set only after being tested, so it is never tested
                // against itself.
                p_currentAreas.Add(area);
                for (int pointIndex = 0; pointIndex < linePointCount; ++pointIndex)
                {
                    int pointIndex2 = pointIndex.GetLoopInc(linePointCount);
                    // Each edge of the area is also tested against every current outline edge, and
                    // hits are filed under both the area and that outline edge.
                    foreach (Utility.Pair<PointL, PointL> pair in otherLines)
                    {
                        if (CrossTest.Instance.LineToLine(linePoints[pointIndex], linePoints[pointIndex2], pair.Type1, pair.Type2, out crossX, out crossY))
                        {
                            PointL crossPoint = new PointL(crossX, crossY);
                            // HACK: GetHashCodeを継承していないRectangleの場合HashCodeが被る可能性がある 
                            int oldRectHashCode = area.GetHashCode();
                            if (!cross_points.ContainsKey(oldRectHashCode))
                            {
                                cross_points.Add(oldRectHashCode, new HashSet<PointL>());
                            }
                            cross_points[oldRectHashCode].Add(crossPoint);
                            // HACK: GetHashCodeを継承していないRectangleの場合HashCodeが被る可能性がある 
                            int pairHashCode = pair.GetHashCode();
                            if (!cross_points.ContainsKey(pairHashCode))
                            {
                                cross_points.Add(pairHashCode, new HashSet<PointL>());
                            }
                            cross_points[pairHashCode].Add(crossPoint);
                        }
                    }
                }
            }

            //Undecieded Points -> Lines
            Utility.Pair<PointL, PointL>[] array = otherLines.ToArray();
            // The loop walks a snapshot, so pieces appended to otherLines here are not split
            // again. Each edge with crossings is reset to the first two of its sorted points, and
            // every later consecutive pair becomes a new edge. Example: if PointLComparer orders
            // (0,0),(4,0),(10,0), the edge (0,0)-(10,0) yields (0,0)-(4,0) and (4,0)-(10,0).
            for (int i = 0; i < array.Length; i++)
            {
                Utility.Pair<PointL, PointL> line = array[i];
                int lineHashCode = line.GetHashCode();
                if (cross_points.ContainsKey(lineHashCode))
                {
                    List<PointL> points = cross_points[lineHashCode].ToList<PointL>();
                    points.Add(line.Type1);
                    points.Add(line.Type2);
                    points.Sort(Utility.Collection.PointLComparer.Instance);
                    line.Type1 = points[0];
                    line.Type2 = points[1];
                    for (int index = 1; index < points.Count - 1; ++index)
                    {
                        otherLines.Add(new Utility.Pair<PointL, PointL>(points[index], points[index + 1]));
                    }
                }
            }

            //Undecieded Lines -> Decieded Points
            List<PointL> new_points = new List<PointL>();
            // Every pending area contributes its four edges, each cut at the crossings filed under
            // that area that lie on the edge.
            foreach (RectangleL area in sorted_areas)
            {
                int num = area.GetHashCode();
                PointL[] outlines = area.GetOutlines();
                for (int index1 = 0; index1 < linePointCount; ++index1)
                {
                    int index2 = index1.GetLoopInc(linePointCount);
                    PointL p1 = outlines[index1];
                    PointL p2 = outlines[index2];
                    new_points.Add(p1);
                    new_points.Add(p2);
                    // Without crossings the two corners stay unsorted and form one segment. With
                    // any, the corners and on-edge crossings are sorted and linked in order, and a
                    // point already listed is skipped so repeats add no zero-length piece.
                    if (cross_points.ContainsKey(num))
                    {
                        foreach (PointL p in cross_points[num])
                        {
                            if (CrossTest.Instance.CheckOnLine(p1, p2, p) && !new_points.Contains(p))
                            {
                                new_points.Add(p);
                            }
                        }
                        new_points.Sort(Utility.Collection.PointLComparer.Instance);
                    }
                    for (int index = 0; index < new_points.Count - 1; ++index)
                    {
                        otherLines.Add(new Utility.Pair<PointL, PointL>(new_points[index], new_points[index + 1]));
                    }
                    // The buffer is cleared per edge, so a segment never joins points from two
                    // different edges.
                    new_points.Clear();
                }
            }
            // _lines is replaced on each call with fresh pairs copied from every segment,
            // including outline edges that had no crossings.
            _lines = new List<Utility.Pair<PointL, PointL>>();
            foreach (Utility.Pair<PointL, PointL> otherLine in otherLines)
            {
                _lines.Add(new Utility.Pair<PointL, PointL>(otherLine.Type1, otherLine.Type2));
            }

            // The full set of split segments, old outline pieces and new area pieces, is turned
            // into the resulting point list.
            return LinesToOutPoints(otherLines);
        }
    }
}
