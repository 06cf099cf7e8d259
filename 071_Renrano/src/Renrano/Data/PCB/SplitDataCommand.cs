/*
 * Cuts vector outlines (lines, arcs and circles) at the points where they cross each other, then
 * drops pieces by testing one point on each piece against other shapes. CollectCrossMap puts every
 * segment into a spatial tree and numbers the segments by group. It collects crossing points for
 * each pair of segments from different groups and merges crossing segments into connected groups.
 * SplitByCrossPoints then cuts each segment at its points into sub-lines or sub-arcs. The Delete
 * methods remove pieces whose test point lies inside or outside other shapes, and the
 * copper/cutout methods chain split, prune and OutlineToCopperCommand.CreateCoppers to rebuild
 * closed shapes. These methods overwrite ID and Group on the vectors they are given, so callers
 * see changed values afterwards.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Reached only through Instance. Besides that instance it holds no fields the methods below
    /// use; all working data lives in locals or on the vectors passed in.
    /// </summary>
    public class SplitDataCommand
    {
        /// <summary>
        /// Created on the first read of Instance and reused by every later read.
        /// </summary>
        private static SplitDataCommand _command;

        public bool test = false;

        /// <summary>
        /// Private so that Instance is the only way to obtain an object.
        /// </summary>
        private SplitDataCommand()
        {
        }

        /// <summary>
        /// For Singleton
        /// </summary>
        public static SplitDataCommand Instance
        {
            get
            {
                // Lazy creation: the first caller builds the instance and every later caller gets
                // the same one.
                if (_command == null)
                {
                    _command = new SplitDataCommand();
                }

                return _command;
            }
        }

        public void DeleteVectorInOtherVectors(RectangleL area, List<Vectors> crearances, List<HashSet<AbstractVector>> vectorGroups)
        {
            // Wraps the list in IVectorsList so it can be passed as List<IVectors> to the overload
            // that builds a ClearanceTree.
            DeleteVectorInOtherVectors(area, new IVectorsList(crearances), vectorGroups);
        }

        /// <summary>
        /// もしも、拡張前の図形のグループに属していた同じグループIDを持つ図形だった場合、
        /// 拡張後も交差していないかを判定。
        /// </summary>
        public void DeleteVectorInOtherVectors(RectangleL area, List<IVectors> clearances, List<HashSet<AbstractVector>> vectorGroups)
        {
            // Works group by group. Each vector's test point is checked against clearances from
            // other groups. A vector whose point passes Contains on any hit is removed, and the
            // two group ids are linked. Lines whose point only lies on a hit clearance's outline
            // line are set aside and decided after the loop.
            var tree = new ClearanceTree(area, clearances);

            foreach (var vectors in vectorGroups)
            {
                // 中点が内包されたグループIDの対応表
                var hitGroups = new SafetyNewDictionary<int, HashSet<int>>();
                // Pairs of an on-outline line and the ID of the clearance whose outline it lies
                // on; filled in the first pass, pruned in the second.
                var onlineLines = new List<(VectorLine line, int id)>();

                // Iterate a copy because vectors.Remove below edits the HashSet, and changing a
                // HashSet during its own foreach throws.
                var vectors_ary = vectors.ToArray();

                foreach (var vector in vectors_ary)
                {
                    // Only clearances whose ID differs from the vector's group and whose outline
                    // contains the vector's test point are returned, so the vector's own clearance
                    // never counts.
                    var hits = tree.GetHitClearances(vector).ToArray();

                    bool isInside = false;
                    // Same point GetHitClearances used internally, recomputed here for the
                    // Contains and IsOnLine tests.
                    var (x, y) = tree.GetMidPoint(vector);
                    var point = new PointLClass(x, y);

                    foreach (var hitVec in hits)
                    {
                        if (hitVec.Contains(point.X, point.Y, false))
                        {
                            isInside = true;
                            // Recorded in both directions so either id can later be looked up to
                            // find the other.
                            hitGroups[vector.Group].Add(hitVec.ID);
                            hitGroups[hitVec.ID].Add(vector.Group);
                        }
                        else if (vector is VectorLine line)
                        {
                            // 外形線上に乗っている直線
                            foreach (var outline in hitVec.Outlines.OfType<VectorLine>())
                            {
                                if (outline.IsOnLine((PointL)point))
                                {
                                    onlineLines.Add((line, hitVec.ID));
                                    // One matching outline line is enough; stop so the same line
                                    // isn't added twice for this clearance.
                                    break;
                                }
                            }
                        }
                    }

                    // Removal happens after all hits are tested so every hit still gets its ids
                    // recorded in hitGroups.
                    if (isInside)
                    {
                        vectors.Remove(vector);
                    }
                }

                // Counts, per clearance ID, how many on-outline lines of this group lie on it.
                var linesById = onlineLines.GroupBy(t => t.id).ToDictionary(g => g.Key, g => g.ToArray());

                foreach (var (line, id) in onlineLines)
                {
                    // Lines whose group already had a point inside that same clearance are kept;
                    // only unlinked groups are pruned here.
                    if (!hitGroups.ContainsKey(line.Group) || !hitGroups[line.Group].Contains(id))
                    {
                        // Keeps the lines when every vector left in the group lies on that
                        // outline. vectors.Count shrinks as lines are removed. Example: a group of
                        // 6 with 2 lines on clearance 3 gives 2 != 6, so the first line is
                        // removed; the count is then 5, 2 != 5, so the second is removed too. A
                        // group of 4 with all 4 on the outline gives 4 == 4, so all are kept.
                        if (linesById.At(id)?.Length != vectors.Count)
                        {
                            vectors.Remove(line);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cuts the copper outline at the cutouts that hit it. Copper pieces lying in an odd number
        /// of hit cutouts are dropped, and cutout pieces outside the copper are dropped. The rest
        /// is rebuilt into closed shapes. hitCutouts_ receives every sub-vectors of each hit set;
        /// with no hit the result is an empty list.
        /// </summary>
        public List<Vectors> DeleteVectorInOtherVectors(Vectors copper, List<Vectors> cutouts, out List<Vectors> hitCutouts_, bool isOnline)
        {
            var hitSets = new List<VectorsSet>();
            hitCutouts_ = new List<Vectors>();

            // A set is taken whole once any one of its sub-vectors hits the copper; the break
            // keeps it from being added twice.
            foreach (var set in Vectors.CreateVectorsSets(cutouts))
            {
                foreach (var sub_vectors in set.EnumAllVectors)
                {
                    if (sub_vectors.IsHitWithoutOnline(copper))
                    {
                        hitSets.Add(set);
                        hitCutouts_.AddRange(set.EnumAllVectors);
                        break;
                    }
                }
            }

            if (hitSets.Count == 0)
            {
                return new List<Vectors>();
            }

            // maxAreaの計算
            var tmpbuild = new MaximalAreaBuilder();
            tmpbuild.AddArea(copper.GetArea());
            foreach (var set in hitSets)
            {
                tmpbuild.AddArea(set.GetArea());
            }

            var objs = new List<IVectors>() { copper };
            foreach (var set in hitSets)
            {
                objs.Add(set);
            }

            // Copper gets 0 and cutouts count up from 1. Split's CollectCrossMap renumbers per
            // entry of objs with copper first, so copper stays 0 and every cutout piece gets a
            // non-zero Group; the copperID test below relies on that.
            int copperID = 0;
            int cutoutID = 1;

            copper.ID = copperID;
            foreach (var item in copper)
            {
                item.ID = item.Group = copperID;
            }

            foreach (var set in hitSets)
            {
                foreach (var sub_vectors in set.EnumAllVectors)
                {
                    sub_vectors.ID = cutoutID;

                    foreach (var item in sub_vectors)
                    {
                        item.ID = item.Group = cutoutID;
                    }

                    // One id per sub-vectors: two sets with 2 and 1 sub-vectors get ids 1, 2 and
                    // 3.
                    cutoutID++;
                }
            }

            // Cuts everything at the shared crossings; only the first connected group of pieces
            // returned by Split is used.
            var vectors = Instance.Split(tmpbuild.Build(), objs, true, true, false).First();

            // Copy because pieces are removed from the set while looping.
            foreach (var vector in vectors.ToArray())
            {
                // Test point: the centre for a circle, GetThirdPoint for an arc, CenterPoint for
                // anything else, so the point lies on the piece itself.
                PointL point;
                if (vector is VectorCircle)
                {
                    point = (vector as VectorCircle).CenterPoint();
                }
                else if (vector is VectorArc)
                {
                    point = (vector as VectorArc).GetThirdPoint();
                }
                else
                {
                    point = vector.CenterPoint();
                }

                if (vector.Group == copperID)
                {
                    // 奇数個のカットアウトに含まれる銅は削除
                    int count = 0;
                    foreach (var set in hitSets)
                    {
                        if (set.Contains(point, isOnline))
                        {
                            count++;
                        }
                    }

                    // Parity test: a piece inside 1 cutout (count 1) is removed, while a piece
                    // inside 2 overlapping cutouts (count 2) is kept.
                    if ((count & 1) == 1)
                    {
                        vectors.Remove(vector);
                    }
                }
                else if (!copper.Contains(point, isOnline))
                {
                    vectors.Remove(vector);
                }
            }

            // Stays null unless the corner check below finds a point; CreateCoppers receives it as
            // its last argument.
            PointL? startPoint = null;

            if (vectors.Count > 0)
            {
                var startPoints = new List<PointL>();
                foreach (var vector in vectors)
                {
                    startPoints.Add(vector.StartPoint());
                }

                // startPoints[0] is the first point under PointLComparerY's ordering.
                startPoints.Sort(PointLComparerY.Instance);

                var top = startPoints[0];
                var copperArea = copper.GetArea();

                // Only when that first point sits on the copper area's Left/Top corner is another
                // start chosen: the first start point in sorted order that is not the start of any
                // hit cutout outline.
                if (copperArea.Left == top.X && copperArea.Top == top.Y)
                {
                    var cutoutPoints = new HashSet<PointL>();
                    foreach (var set in hitSets)
                    {
                        foreach (var outline in set.Outlines)
                        {
                            cutoutPoints.Add(outline.StartPoint());
                        }
                    }

                    foreach (var p in startPoints)
                    {
                        if (!cutoutPoints.Contains(p))
                        {
                            startPoint = p;
                            break;
                        }
                    }
                }
            }

            // Rebuilds closed shapes from the remaining pieces with the MinArea merge type.
            return OutlineToCopperCommand.Instance.CreateCoppers(vectors.ToList(), OutlineToCopperCommand.MargeType.MinArea, true, false, false, startPoint);
        }

        public List<Vectors> SplitVectorsWithOtherVectors(Vectors copper, Vectors cutout)
        {
            // The cutout is cloned so the IDs written below don't change the caller's cutout; the
            // copper is not cloned, so its ID and its items' ID and Group are rewritten.
            cutout = cutout.Clone();

            var tmpbuild = new MaximalAreaBuilder();
            tmpbuild.AddArea(copper.GetArea());
            tmpbuild.AddArea(cutout.GetArea());

            var objs = new List<IVectors>() { copper, cutout };

            int copperID = 0;
            int cutoutID = 1;

            copper.ID = copperID;
            foreach (var item in copper)
            {
                item.ID = item.Group = copperID;
            }

            foreach (var item in cutout)
            {
                item.ID = item.Group = cutoutID;
            }

            // Split renumbers the two entries in order, so copper pieces get Group 0 and cutout
            // pieces Group 1.
            var splits = Instance.Split(tmpbuild.Build(), objs, true, true, false);

            var copperVectors = new List<AbstractVector>();
            var cutoutVectors = new List<AbstractVector>();

            // Only the first group returned by Split is sorted into copper and cutout pieces.
            foreach (var vector in splits.First())
            {
                if (vector.Group == copperID)
                {
                    copperVectors.Add(vector);
                }
                else if (copper.Contains(vector.StartPoint(), false))
                {
                    cutoutVectors.Add(vector);
                }
                else if (copper.Contains(vector.EndPoint(), false))
                {
                    cutoutVectors.Add(vector);
                }
                else if (copper.ContainsCenterPointWithoutOnline(vector))
                {
                    cutoutVectors.Add(vector);
                }
            }

            var result = new List<Vectors>();

            // Builds shapes repeatedly from the unused copper pieces plus all kept cutout pieces.
            // Copper pieces that appear in a built shape are taken out, and the loop runs until
            // none are left.
            while (copperVectors.Count > 0)
            {
                var coppers = OutlineToCopperCommand.Instance.CreateCoppers(copperVectors.Concat(cutoutVectors).ToList(), OutlineToCopperCommand.MargeType.MinArea, true, false, false, null);

                if (coppers == null || coppers.Count == 0)
                {
                    break;
                }

                bool removed = false;
                foreach (var vectors in coppers)
                {
                    foreach (var vector in vectors)
                    {
                        // List.Contains/Remove match by Equals, so only pieces that compare equal
                        // to a piece in a built shape are consumed.
                        if (copperVectors.Contains(vector))
                        {
                            removed = true;
                            copperVectors.Remove(vector);
                        }
                    }
                }

                result.AddRange(coppers);

                // Stops when a round used no copper piece, since another round would get the same
                // input and never end.
                if (!removed)
                {
                    break;
                }
            }

            return result;
        }

        public void DeleteVectorInOtherVectors(RectangleL area, Vectors copper, List<Vectors> crearances, List<HashSet<AbstractVector>> vectorGroups)
        {
            // Compares each piece only with clearances on the other side of the copper/non-copper
            // divide and skips clearances of its own group. A copper piece is removed if its point
            // is inside any non-copper clearance. A non-copper piece is removed if its point is
            // outside a clearance whose ID equals copper.ID.
            foreach (var vectors in vectorGroups)
            {
                // Copy because pieces are removed from the set while looping.
                var vectors_ary = vectors.ToArray();

                foreach (var vector in vectors_ary)
                {
                    // True when the piece comes from the copper; this decides which clearances it
                    // is tested against and which rule removes it.
                    bool isCenterCopper = copper.ID == vector.Group;
                    PointL point;
                    if (vector is VectorCircle)
                    {
                        point = (vector as VectorCircle).CenterPoint();
                    }
                    else if (vector is VectorArc)
                    {
                        point = (vector as VectorArc).GetThirdPoint();
                    }
                    else
                    {
                        point = vector.CenterPoint();
                    }

                    foreach (var hitVec in crearances)
                    {
                        if (vector.Group == hitVec.ID)
                        {// 同グループは判定しない
                            continue;
                        }

                        bool isHitCopper = copper.ID == hitVec.ID;

                        // Copper pieces are tested only against non-copper clearances, and other
                        // pieces only against copper.
                        if (isCenterCopper == isHitCopper)
                            continue;

                        bool isHit = false;

                        // A cheap bounding-box test first; Contains is called only when the point
                        // lies inside the clearance's area.
                        if (!hitVec.GetArea().Contains(point.X, point.Y))
                        {
                            // この時点で当たってない。
                            isHit = false;
                        }
                        else if (hitVec.Contains(point, false))
                        {
                            // 中身も当たっている
                            isHit = true;
                        }

                        if (isCenterCopper)
                        {
                            // 中心点が銅；削除対象は当たり
                            if (!isHit)
                            {
                                continue;
                            }

                            vectors.Remove(vector);
                            // Once removed, the piece needs no further tests, so the loop over
                            // clearances stops.
                            break;
                        }

                        // 中心点が空白；削除対象ははみ出し

                        if (!isHit)
                        {
                            vectors.Remove(vector);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// もしも、拡張前の図形のグループに属していた同じグループIDを持つ図形だった場合、
        /// 拡張後も交差していないかを判定。
        /// </summary>
        public void DeleteVectorOutOtherVectors(RectangleL area, List<IVectors> crearances, List<HashSet<AbstractVector>> vectorGroups, int voidID)
        {

            // Keeps the void clearance plus every clearance that IsHit reports touching it. The
            // void shape is read as crearances[voidID], so the entry at index voidID must be the
            // one whose ID is voidID, as when ids are numbered in list order.
            var hitcres = new List<IVectors>();

            foreach (var vec in crearances)
            {
                if (vec.ID == voidID)
                {
                    hitcres.Add(vec); continue;
                }
                if (crearances[voidID].IsHit(vec))
                {
                    hitcres.Add(vec); continue;
                }
            }

            foreach (var vectors in vectorGroups)
            {
                var vectors_ary = vectors.ToArray();

                foreach (var vector in vectors_ary)
                {
                    PointL point;
                    if (vector is VectorCircle)
                    {
                        point = (vector as VectorCircle).CenterPoint();
                    }
                    else if (vector is VectorArc)
                    {
                        point = (vector as VectorArc).GetThirdPoint();
                    }
                    else
                    {
                        point = vector.CenterPoint();
                    }

                    // A piece is removed if it lies wholly inside or on the void's outline. It is
                    // also removed if its test point is outside any other hit clearance of a
                    // different group. The first removal ends the loop.
                    foreach (var hitVec in hitcres)
                    {
                        if (hitVec.ID == voidID)
                        {
                            if (vector.Group == hitVec.ID)
                            {// 同グループは判定しない
                                continue;
                            }

                            //出力削除の場合内包していれば削除
                            if (hitVec.Outlines.ContainsOrOnlineAllVector(vector))
                            {
                                vectors.Remove(vector);
                                break;
                            }
                        }
                        else
                        {
                            if (vector.Group == hitVec.ID)
                            {// 同グループは判定しない
                                continue;
                            }

                            //空白の場合持っていなければ削除
                            if (!hitVec.Contains(point, false))
                            {
                                vectors.Remove(vector);
                                break;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Finds where l and r cross and writes the points into the caller's crosses buffer,
        /// snapping each new point to a nearby known point when snapNearPoint is set. Returns false
        /// when GetHit gives null, and otherwise reports whether any point was produced.
        /// </summary>
        public bool CheckCrossPoints(AbstractVector l, AbstractVector r, List<PointL> crosses, UsedPointClass usedPoints, bool snapNearPoint)
        {
            List<PointL> cross_points = null;

            if (!l.IsCircle && !r.IsCircle)
            {
                // && binds tighter than ||, so this is start-start or start-end. If the lines
                // share both ends, only the start point is taken.
                if (l.SharedStartPointX == r.SharedStartPointX && l.SharedStartPointY == r.SharedStartPointY || l.SharedStartPointX == r.SharedEndPointX && l.SharedStartPointY == r.SharedEndPointY)
                {
                    // 始点同士が判定の交点になる可能性ある。
                    cross_points = new List<PointL>() { l.StartPoint() };
                }
                else if (l.SharedEndPointX == r.SharedStartPointX && l.SharedEndPointY == r.SharedStartPointY || l.SharedEndPointX == r.SharedEndPointX && l.SharedEndPointY == r.SharedEndPointY)
                {
                    // 終点同士が判定の交点になる可能性ある。
                    cross_points = new List<PointL>() { l.EndPoint() };
                }
            }

            // No shared endpoint (or a circle is involved): fall back to the full hit test.
            if (cross_points == null)
            {
                cross_points = l.GetHit(r, true);
            }
            else
            {
                // 円弧が絡む場合は当たり判定する
                if (l.VectorType == AbstractVector.EnumVectorType.Arc || r.VectorType == AbstractVector.EnumVectorType.Arc)
                {
                    var pointsSub = l.GetHit(r, true);

                    if (pointsSub != null)
                    {
                        cross_points = cross_points.Union(pointsSub).ToList();
                    }
                }
            }

            if (cross_points is null)
            {
                return false;
            }

            // それぞれの角に結線がかかっており、それを伝搬した結果のデータかの可能性もあるので、スナップをする。
            crosses.Clear();
            foreach (var l_p in cross_points)
            {
                // A point that isn't already a known point is replaced by what SearchPoint finds
                // near it. If nothing is found, it is registered so later pairs snap onto it.
                if (snapNearPoint && !usedPoints.Contains(l_p))
                {
                    var tp = usedPoints.SearchPoint(l_p);

                    if (tp.HasValue)
                    {
                        crosses.Add(tp.Value);
                    }
                    else
                    {
                        usedPoints.Add(l_p);
                        crosses.Add(l_p);
                    }
                }
                else
                {
                    crosses.Add(l_p);
                }
            }

            // 分割座標が抽出できたかどうか
            return crosses.Count > 0;
        }
        internal List<Dictionary<AbstractVector, HashSet<PointL>>> CollectCrossMap(RectangleL area, IVectors vectors, bool snapNearPoint)
        {
            // Single object with per-segment groups (last argument false), so segments of the same
            // object are checked against each other for self-crossings.
            var vectorsSet = new List<IVectors>() { vectors };

            return CollectCrossMap(area, vectorsSet, snapNearPoint, false);
        }
        internal List<Dictionary<AbstractVector, HashSet<PointL>>> CollectCrossMap(RectangleL area, List<IVectors> vectorsList, bool snapNearPoint)
        {
            // List form with per-entry groups, so segments of the same entry are never checked
            // against each other.
            return CollectCrossMap(area, vectorsList, snapNearPoint, true);
        }
        /// <summary>
        /// cross_dicが是正対象と交差している点の一覧。
        /// </summary>
        internal List<Dictionary<AbstractVector, HashSet<PointL>>> CollectCrossMap(RectangleL area, List<IVectors> vectorsList, bool snapNearPoint, bool unCheckSameGroupVector)
        {
            // Maps a group ID to the segments currently in that group; ProcessCrossPair merges
            // entries as segments are found to cross.
            var dic = new Dictionary<int, List<AbstractVector>>();

            var vectors_set = new List<Vectors>();

            foreach (var s in vectorsList)
            {
                vectors_set.AddRange(s.EnumAllVectors);
            }

            // Total segment count, used to size the tree.
            int s0_c = 0;
            foreach (var item in vectors_set)
            {
                s0_c += item.Count;
            }

            // treeに登録
            var tree = UseTree<AbstractVector>.CreateTree(s0_c, area);

            int groupid = 0;

            // Every segment of one list entry shares that entry's number as both ID and Group.
            if (unCheckSameGroupVector)
            { // グループのみチェック
                foreach (var vectors in vectorsList)
                {
                    vectors.ID = groupid;

                    foreach (var sub_vectors in vectors.EnumAllVectors)
                    {
                        sub_vectors.ID = groupid;

                        foreach (var item in sub_vectors)
                        {
                            item.ID = item.Group = groupid;

                            tree.AddObject(item);
                        }
                    }

                    groupid++;
                }
            }
            else
            {
                // 図形のみチェック
                foreach (var vectors in vectors_set)
                {
                    vectors.ID = groupid;

                    foreach (var sub_vectors in vectors.EnumAllVectors)
                    {
                        sub_vectors.ID = groupid;

                        foreach (var item in sub_vectors)
                        {
                            item.ID = item.Group = groupid++;
                            tree.AddObject(item);
                        }
                    }
                }
            }

            // crossing_pointsをリセット
            var crossDic = new Dictionary<AbstractVector, HashSet<PointL>>();

            // An empty set for every segment, so crossDic[l] and crossDic[r] in ProcessCrossPair
            // always find an entry.
            foreach (var item in vectors_set)
            {
                foreach (var sub_item in item)
                {
                    crossDic[sub_item] = new HashSet<PointL>();
                }
            }

            // 辞書作成
            foreach (var item in vectors_set)
            {
                foreach (var sub_item in item)
                {
                    if (!dic.ContainsKey(sub_item.ID))
                    {
                        dic[sub_item.ID] = new List<AbstractVector>();
                    }

                    dic[sub_item.ID].Add(sub_item);
                }
            }

            var crosses = new List<PointL>();
            var usedPoints = new UsedPointClass();

            // 開いている端点情報を登録
            foreach (var item in vectors_set)
            {
                foreach (var sub_item in item)
                {
                    if (sub_item.VectorType == AbstractVector.EnumVectorType.Circle)
                    {
                        usedPoints.Add(new PointL(sub_item.SharedPointX, sub_item.SharedPointY));
                    }
                    else
                    {
                        usedPoints.Add(sub_item.StartPoint());
                        usedPoints.Add(sub_item.EndPoint());
                    }
                }
            }

            // The tree calls ProcessCrossPair for its pairs of segments; that fills crossDic and
            // merges entries of dic.
            tree.BruteForce(ProcessCrossPair);

            var tmp1 = new List<Dictionary<AbstractVector, HashSet<PointL>>>();

            // One dictionary per remaining entry of dic, each holding a connected group of
            // crossing segments, or a single segment that crossed nothing.
            foreach (var vectors in dic.Values)
            {
                var tmp2 = new Dictionary<AbstractVector, HashSet<PointL>>();
                tmp1.Add(tmp2);

                foreach (var vector in vectors)
                {
                    if (!tmp2.ContainsKey(vector))
                    {
                        var cross = crossDic[vector];

                        // A segment's own endpoints are not cut points, so they are removed;
                        // circles have no endpoints to remove.
                        if (!vector.IsCircle)
                        {
                            cross.Remove(vector.StartPoint());
                            cross.Remove(vector.EndPoint());
                        }

                        // For an arc or circle that has any crossing, a point at x = SharedPointX
                        // and y = the area's Y is added whenever that Y is smaller than both
                        // endpoint Y values, giving the curve one more cut there.
                        if (vector.VectorType != AbstractVector.EnumVectorType.Line)
                        {
                            if (cross.Count > 0)
                            {
                                //最上部に交点できている時
                                var yt = vector.GetArea().Y;
                                if (yt < vector.SharedStartPointY && yt < vector.SharedEndPointY)
                                {
                                    cross.Add(new PointL(vector.SharedPointX, yt));
                                }
                            }
                        }

                        // The stored set is the same object as cross, so the removals and
                        // additions above are part of it.
                        tmp2.Add(vector, crossDic[vector]);
                    }
                }
            }

            return tmp1;

            void ProcessCrossPair(AbstractVector l, AbstractVector r)
            {
                // Pairs in the same group are never checked; this is how per-entry mode ignores
                // crossings within one object.
                if (l.Group == r.Group)
                {
                    return;
                }

                if (!CheckCrossPoints(l, r, crosses, usedPoints, snapNearPoint))
                {
                    return;
                }

                // 円弧の範囲外の交点は除外
                if (l.VectorType == AbstractVector.EnumVectorType.Arc)
                {
                    foreach (var p in crosses.ToArray())
                    {
                        if (l.SharedStartAngle != l.SharedEndAngle)
                        {
                            var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(l.SharedPointX, l.SharedPointY, p.X, p.Y);
                            if (!ArcMath.WithInArc(l.SharedStartAngle, l.SharedEndAngle, l.SharedIsClockwise, angle))
                            {
                                crosses.Remove(p);
                            }
                        }
                    }
                }

                if (r.VectorType == AbstractVector.EnumVectorType.Arc)
                {
                    foreach (var p in crosses.ToArray())
                    {
                        if (r.SharedStartAngle != r.SharedEndAngle)
                        {
                            var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(r.SharedPointX, r.SharedPointY, p.X, p.Y);
                            if (!ArcMath.WithInArc(r.SharedStartAngle, r.SharedEndAngle, r.SharedIsClockwise, angle))
                            {
                                crosses.Remove(p);
                            }
                        }
                    }
                }

                // Both segments get every remaining point, so each one is cut there.
                crossDic[l].AddRange(crosses);
                crossDic[r].AddRange(crosses);

                // Merges r's group into l's: every segment under r.ID takes l.ID and moves into
                // l's list. Example: l.ID 2 and r.ID 5 holding 3 segments leaves those 3 with ID 2
                // and removes key 5. rID is saved first because r itself is relabelled inside the
                // loop. Group is left unchanged, so the same-group check still uses the original
                // numbering.
                if (l.ID != r.ID)
                {
                    // 交差した図形を同じグループにまとめる
                    int rID = r.ID;

                    foreach (var v in dic[r.ID])
                    {
                        v.ID = l.ID;
                    }

                    dic[l.ID].AddRange(dic[rID]);
                    dic.Remove(rID);
                }
            }
        }
        public List<HashSet<AbstractVector>> Split(RectangleL maxArea, List<IVectors> objs)
        {
            // Snapping on, per-entry groups, non-strict calculation.
            return Split(maxArea, objs, true);
        }
        /// <summary>
        /// 一つのオブジェクトに対して自信との交点で分ける。
        /// </summary>
        public List<HashSet<AbstractVector>> Split(RectangleL maxArea, IVectors obj, bool snapNearPoint)
        {
            // The tree is bounded by obj's own area, with per-segment groups so the object is cut
            // where it crosses itself.
            var d = CollectCrossMap((RectangleL)obj.GetArea(), obj, snapNearPoint);

            return SplitByCrossPoints(d);
        }
        /// <summary>
        /// オブジェクトの交わった座標を求め、おぶじぇくとの四角を分割する処理
        /// </summary>
        /// <param name="unCheckSameGroupVector">アース抜けなどで同一グループを検出したくない場合、</param>
        public List<HashSet<AbstractVector>> Split(RectangleL maxArea, List<IVectors> objs, bool snapNearPoint, bool unCheckSameGroupVector = true, bool strict_calculation = false)
        {

            // 計算精度をライトにする
            using (CalcSetting.CreateSection_StrictCalculation(strict_calculation))
            {
                var splits = CollectCrossMap(maxArea, objs, snapNearPoint, unCheckSameGroupVector);

                return SplitByCrossPoints(splits);
            }
        }
        /// <summary>
        /// Turns each segment's crossing points into pieces that keep the segment's Group; a
        /// segment with too few points is kept whole. One output set is made per group.
        /// </summary>
        private List<HashSet<AbstractVector>> SplitByCrossPoints(List<Dictionary<AbstractVector, HashSet<PointL>>> crossMaps)
        {
            var p = new List<HashSet<AbstractVector>>();

            foreach (var splits in crossMaps)
            {
                var tmp = new HashSet<AbstractVector>();
                p.Add(tmp);

                foreach (var vector in splits.Keys)
                {
                    var crosses = splits[vector].ToList();
                    //Formのエリア分割用に分割をする。

                    if (vector.VectorType == AbstractVector.EnumVectorType.Line)
                    {
                        // No crossings: the line is kept whole.
                        if (crosses.Count == 0)
                        {
                            tmp.Add(vector);
                            continue;
                        }

                        var line = vector as VectorLine;

                        // もしもstart/end座標と交点では、近似座標などの細かい部分での誤差許容の違いにより差分が起こりえる
                        // よって、startとendに近い座標の交点は削除する
                        crosses.Remove(new PointL(line.StartPointX, line.StartPointY));
                        crosses.Remove(new PointL(line.EndPointX, line.EndPointY));

                        var s0 = new PointL(line.StartPointX, line.StartPointY);
                        var s1 = new PointL(line.EndPointX, line.EndPointY);

                        foreach (var point in crosses.ToList())
                        {
                            if (point.IsSame(s0) || point.IsSame(s1))
                            {
                                // 近似してる点削除
                                crosses.Remove(point);
                            }
                        }

                        crosses.Add(new PointL(line.StartPointX, line.StartPointY));
                        crosses.Add(new PointL(line.EndPointX, line.EndPointY));

                        // Sorting by distance from the start makes consecutive points neighbours
                        // along the line. Example: (0,0)-(10,0) with crossings (7,0),(4,0) gives
                        // pieces (0,0)-(4,0), (4,0)-(7,0), (7,0)-(10,0).
                        crosses.Sort(PointLDistanceComparer.Instance(new PointL(line.StartPointX, line.StartPointY)));

                        // 当たり判定に成功してる
                        for (int i = 0; i < crosses.Count - 1; i++)
                        {
                            tmp.Add(new VectorLine(crosses[i].X, crosses[i].Y, crosses[i + 1].X, crosses[i + 1].Y) { Group = vector.Group });
                        }
                    }
                    else
                    {
                        var route = new List<PointL>();

                        bool doNewRoute = false;

                        AngleArcPropertySet angle = default;
                        if (vector is VectorArc)
                        {
                            angle = (vector as VectorArc).GetAngleArcPropertys();
                        }
                        else
                        {
                            angle = (vector as VectorCircle).GetAngleArcPropertys();
                        }

                        // 完全に円な場合の複数交点判定をしなくて済む。
                        if (vector.VectorType == AbstractVector.EnumVectorType.Arc && (angle.StartPointX != angle.EndPointX || angle.StartPointY != angle.EndPointY))
                        {
                            if (crosses.Count < 1)
                            {
                                tmp.Add(vector);
                                continue;
                            }

                            route.Add(vector.StartPoint());
                            route.Add(vector.EndPoint());
                        }
                        else
                        {
                            if (crosses.Count < 2)
                            {
                                tmp.Add(vector);
                                continue;
                            }
                            doNewRoute = true;
                        }

                        foreach (var hitPoint in crosses)
                        {
                            route.Add(hitPoint);
                        }

                        // Orders the route along the curve using its centre, endpoints, radius,
                        // angles and direction, so consecutive points bound one arc piece.
                        route.Sort(PointLAngleComparer.Instance(new PointL(vector.SharedPointX, vector.SharedPointY), vector.StartPoint(), vector.EndPoint(), vector.SharedRadius, vector.SharedStartAngle, vector.SharedEndAngle, vector.SharedIsClockwise));

                        // Two equal route points give back a whole circle instead of a zero-span
                        // arc.
                        if (route.Count == 2 && route[0] == route[1])
                        {// 2つの交点が同じ交点であり、元の図形が円の場合
                            tmp.Add(new VectorCircle(angle.X, angle.Y, angle.Radius) { Group = vector.Group });
                        }
                        else
                        {
                            for (int i = 0; i < route.Count - 1; i++)
                            {
                                PointL s = route[i], e = route[i + 1];
                                tmp.Add(new VectorArc(angle.X, angle.Y, angle.Radius, s.X, s.Y, e.X, e.Y, vector.SharedIsClockwise) { Group = vector.Group });
                            }

                            // Closing piece of a closed curve. Example: a circle cut at A and B
                            // gives A→B from the loop and B→A here.
                            if (doNewRoute)
                            {
                                var s = route[route.Count - 1];
                                var e = route[0];
                                tmp.Add(new VectorArc(angle.X, angle.Y, angle.Radius, s.X, s.Y, e.X, e.Y, vector.SharedIsClockwise) { Group = vector.Group });
                            }
                        }
                    }
                }
            }

            return p;
        }

        /// <summary>
        /// 銅オブジェクトの境界で他のオブジェクトを分割する
        /// </summary>
        public List<List<AbstractVector>> Split(Vectors baseVectors, List<Vectors> otherVectorsList, bool snapNearPoint)
        {
            var result = new List<List<AbstractVector>>();
            var tmp_area_build = new MaximalAreaBuilder();

            // baseVectors is added to the caller's list itself, as its last entry. Split then
            // numbers it last, and DeleteVectorInOtherVectors compares pieces against that copper
            // ID.
            otherVectorsList.Add(baseVectors);

            foreach (var vectors in otherVectorsList)
            {
                tmp_area_build.AddArea(vectors.GetArea());
            }

            // Area covering every shape, used both for the tree in Split and for the later
            // pruning.
            var hitArea = tmp_area_build.Build();

            //切る対象をleftbottomが返ってきたときに左、交差判定のみ
            var splits = Split(hitArea, new IVectorsList(otherVectorsList), snapNearPoint);

            //copperの内部全Vectors除外（すり抜けは切りとる事、外内依存どちらも対応）
            DeleteVectorInOtherVectors(hitArea, baseVectors, otherVectorsList, splits);

            foreach (var split in splits)
            {
                result.Add(split.ToList());
            }


            return result;
        }

        /// <summary>
        /// クリアランスの当たり判定用ツリー
        /// </summary>
        private class ClearanceTree
        {
            private AbstractTree<IVectors> _tree;

            public ClearanceTree(RectangleL area, IEnumerable<IVectors> clearances)
            {
                var clearanceArray = clearances.ToArray();

                // maxAreaの計算
                var tmpbuild = new MaximalAreaBuilder();
                tmpbuild.AddArea(area);
                foreach (var clearance in clearanceArray)
                {
                    tmpbuild.AddArea(clearance.GetArea());
                }

                // Tree bounds cover the given area and every clearance, so each clearance fits
                // inside the tree.
                _tree = UseTree<IVectors>.CreateTree(clearanceArray.Length, tmpbuild.Build());
                _tree.AddObject(clearanceArray);
            }

            public IEnumerable<IVectors> GetHitClearances(AbstractVector vector)
            {
                // Same point GetMidPoint returns, so the hits and the caller's later tests agree
                // on the point.
                var midPoint = CalcMidPoint(vector);

                // Candidates from the tree at that point, then narrowed to other groups whose
                // outline contains the point.
                IEnumerable<IVectors> hits = _tree.GetHits(midPoint.x, midPoint.y);
                hits = FilterOtherGroups(hits, vector).ToArray();
                hits = FilterByMidPoint(hits, midPoint).ToArray();

                foreach (var hit in hits)
                {
                    yield return hit;
                }
            }

            public (long x, long y) GetMidPoint(AbstractVector vector)
            {
                return CalcMidPoint(vector);
            }

            private IEnumerable<IVectors> FilterByMidPoint(IEnumerable<IVectors> source, (long x, long y) midPoint)
            {
                foreach (var clearance in source)
                {
                    if (clearance.Outlines.Contains(midPoint.x, midPoint.y))
                    {
                        yield return clearance;
                    }
                }
            }

            private IEnumerable<IVectors> FilterOtherGroups(IEnumerable<IVectors> sourceVectors, AbstractVector referenceVector)
            {
                foreach (var clearance in sourceVectors)
                {
                    if (clearance.ID != referenceVector.Group)
                    {
                        yield return clearance;
                    }
                }
            }

            /// <summary>
            /// Line: start plus half the difference, using an arithmetic shift that rounds toward
            /// negative infinity. From 0 to 5 this gives 0 + (5 &gt;&gt; 1) = 2, and from 0 to -5
            /// it gives -5 &gt;&gt; 1 = -3. Circle: its start point. Anything else is read through
            /// IArc.GetThirdPoint.
            /// </summary>
            private (long x, long y) CalcMidPoint(AbstractVector vector)
            {
                long x, y;

                switch (vector.VectorType)
                {
                    case AbstractVector.EnumVectorType.Line:
                        x = vector.SharedStartPointX + ((vector.SharedEndPointX - vector.SharedStartPointX) >> 1);
                        y = vector.SharedStartPointY + ((vector.SharedEndPointY - vector.SharedStartPointY) >> 1);
                        break;

                    case AbstractVector.EnumVectorType.Circle:
                        x = vector.SharedStartPointX;
                        y = vector.SharedStartPointY;
                        break;

                    default:
                        var point = (vector as IArc).GetThirdPoint();
                        x = point.X;
                        y = point.Y;
                        break;
                }

                return (x, y);
            }
        }
    }
}
