/*
 * Finds an orthogonal wire path between two points on a Route's node grid and tidies it. The
 * two-point Excecute first replays a template kept in the static tmplateSigPath, then tries
 * PathOptimization.PreAutoRoute, and only then runs a cost search. In that search route.ResetNode
 * is called, the start gets cost 0, and nodes popped from the static priority queue relax their
 * neighbours with penalties for bends, existing wires and steps away from the goal. The resulting
 * point list passes through RmRedundant, RmSmallUturn and MoveUturnSegWithError, and the
 * three-point overload joins two such routes at a relay point. Both static fields are shared by
 * every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Drawing;
using Renrano.Utility;
using Math = System.Math;

namespace Renrano.AutoRouter.Engine
{
    public class SAREngine
    {
        /// <summary>
        /// Shared by every instance and replaced with a new queue at the start of each search.
        /// </summary>
        private static PriorityQueue<Node> priQue = null;

        /// <summary>
        /// Shared template path. When it holds more than three points as a two-point Excecute
        /// starts, that call routes by the template and, on success, leaves its result here;
        /// otherwise the call empties it. Each new SAREngine replaces it with an empty list.
        /// </summary>
        public static List<PointL> tmplateSigPath = null;

        private PointL relayPoint = new PointL();

        public SAREngine()
        {
            initialize();
        }

        public void initialize()
        {
            tmplateSigPath = new List<PointL>();
        }

        /// <summary>
        /// Routes through a relay point. Both ends are routed to the relay separately, and the real
        /// start and goal are taken out of both halves; List.Remove drops only the first match and
        /// ignores a missing one. The goal half is then reversed and appended, so the points run
        /// start, relay, goal. The joined list is given drawer points, simplified on the snap step
        /// and bonded.
        /// </summary>
        public ReadOnlyCollection<PointL> Excecute(Route route, PointL start, PointL relay, PointL goal)
        {
            ReadOnlyCollection<PointL> sigPathStart = Excecute(route, start, relay);
            ReadOnlyCollection<PointL> sigPathGoal = Excecute(route, goal, relay);

            List<PointL> arySigPathStart = new List<PointL>(sigPathStart);
            List<PointL> arySigPathGoal = new List<PointL>(sigPathGoal);

            arySigPathStart.Remove(route.RealStart);
            arySigPathGoal.Remove(route.RealStart);

            arySigPathStart.Remove(route.RealGoal);
            arySigPathGoal.Remove(route.RealGoal);

            arySigPathStart.AddRange(PathOptimization.Revers(arySigPathGoal));

            PathOptimization.AddDrawerPoints(arySigPathStart, route);

            return PathOptimization.BondPoint(PathOptimization.Simplnize(arySigPathStart, route.SnapStep), true).AsReadOnly();
        }

        /// <summary>
        /// Routes between the two nodes' points.
        /// </summary>
        public ReadOnlyCollection<PointL> Excecute(Route route, Node start, Node goal)
        {
            return Excecute(route, start.Point, goal.Point);
        }

        /// <summary>
        /// Tries three strategies in turn: a template route, PathOptimization.PreAutoRoute, and
        /// finally a full cost search over route.Nodes. Paths from the pre-route and from a search
        /// yielding more than three points are tidied by the helpers below.
        /// </summary>
        public ReadOnlyCollection<PointL> Excecute(Route route, PointL start, PointL goal)
        {
            List<PointL> pnts = SAREngine.tmplateSigPath;
            if (pnts != null)
            {
                if(tmplateSigPath.Count > 3)
                {
                    bool tmpBool;
                    if (PathOptimization.isCompactTyp)
                    {
                        tmpBool = true;
                    }
                    else
                    {
                        tmpBool = false;
                    }
                    ReadOnlyCollection<PointL> tmpPoints = PathOptimization.TemplateAutoRoute(route, tmplateSigPath, route.RealStart, route.RealGoal, tmpBool).AsReadOnly();
                    // The template is used up here. A result of one point or fewer leaves the list
                    // empty and falls through to normal routing.
                    tmplateSigPath.Clear();
                    if (tmpPoints.Count() > 1)
                    {
                        for (int i = 0; i < tmpPoints.Count; i++)
                        {
                            tmplateSigPath.Add(tmpPoints[i]);
                        }
                        return tmpPoints;
                    }                    
                }                
            }

            // From here on the template list exists and is empty, so the next call will not replay
            // it unless something refills it.
            if(tmplateSigPath == null)
            {
                tmplateSigPath = new List<PointL>();
            }
            else
            {
                tmplateSigPath.Clear();
            }

            // When the logic goal is offset from the real goal along one row or column, and a
            // zero-length wire at the logic goal reports an error, the logic goal is pulled back
            // onto the real goal and goal follows it.
            if (route.RealGoal != route.LogicGoal)
            {
                if (route.RealGoal.X == route.LogicGoal.X ||
                route.RealGoal.Y == route.LogicGoal.Y
                   )
                {
                    if (route.HasErrorForWire(route.LogicGoal, route.LogicGoal, true, false))
                    {
                        route.MoveLogicGoal(route.RealGoal);
                        goal = route.LogicGoal;
                    }
                }
            }

            // Same correction for the start end.
            if (route.RealStart != route.LogicStart)
            {
                if (route.RealStart.X == route.LogicStart.X ||
                route.RealStart.Y == route.LogicStart.Y
                   )
                {
                    if (route.HasErrorForWire(route.LogicStart, route.LogicStart, true, false))
                    {
                        route.MoveLogicStart(route.RealStart);
                        start = route.LogicStart;
                    }
                }
            }

            // When the pre-route yields more than one point, its duplicates and collinear corners
            // are removed and the result is copied back into the same list. U-turns within a
            // quarter snap step are then flattened; for example, SnapStep 40 gives a limit of 10.
            var syoukanpath = PathOptimization.PreAutoRoute(route, start, goal);
            if (syoukanpath.Count() > 1)
            {
                List<PointL> tmp1 = RmRedundant(syoukanpath);
                syoukanpath.Clear();
                for (int i = 0; i < tmp1.Count; i++)
                {
                    syoukanpath.Add(tmp1[i]);
                }
                tmp1.Clear();
                return RmSmallUturn(syoukanpath, route.SnapStep / 4).AsReadOnly();
            }

            // Called only for its effect on route; the returned flag is not used.
            if (route.IsGoalPinObj && route.GoalNetName == "" && route.RealGoal != route.LogicGoal)
            {
                route.HasErrorForWire(route.SnapGoal, route.LogicGoal, true, false);
            }
            if (route.IsStartPinObj && route.StartNetName == "" && route.RealStart != route.LogicStart)
            {
                route.HasErrorForWire(route.SnapStart, route.LogicStart, true, false);
            }


            // The endpoints are moved to node key points and stored as the logic start and goal,
            // which the cost functions read. Wire links and the start and target nodes are set
            // only after this, so they see the final endpoints.
            start = route.GetNodeKeyPoint(start);
            route.LogicStart = start;
            goal = route.GetNodeKeyPoint(goal);
            route.LogicGoal = goal;

            route.UpdateLinkForWires();
            route.SetStartTargetNode(start, goal);

            priQue = new PriorityQueue<Node>();

            bool isExistStart = false;
            bool isExistGoal = false;
            bool isLinkableStart = false;
            bool isLinkableGoal = false;

            // The search needs both endpoints to be linkable nodes. Otherwise, or when start
            // equals goal, the path comes straight from GetShortestPath without running the
            // search.
            isExistStart = route.Nodes.Keys.Contains(start);
            isExistGoal = route.Nodes.Keys.Contains(goal);
            if (isExistStart)
            {
                isLinkableStart = route.Nodes[start].Linkable;
            }
            if (isExistGoal)
            {
                isLinkableGoal = route.Nodes[goal].Linkable;
            }

            if (!isExistStart || !isExistGoal || !isLinkableStart || !isLinkableGoal || start == goal)
            {
                return PathOptimization.GetShortestPath(route, start, goal).AsReadOnly();
            }

            // Dijkstra-style pass: the start is seeded with cost 0, and each popped node that is
            // not a barricade is marked done and relaxes its neighbours. The loop has no goal test
            // and runs until the queue is empty, so every reachable node gets a cost.
            route.ResetNode();
            route.Nodes[start].Cost = 0;
            priQue.Push(route.Nodes[start]);

            while (!priQue.IsEmpty)
            {
                Node pWire = priQue.Pop();
                if (false == pWire.IsBaricade)
                {
                    route.SetIsDone(pWire);
                    Subroutine(route, pWire);
                }
            }

            // Paths of more than three points are tidied in order: redundant points dropped,
            // U-turns within a quarter snap step flattened, then U-turn segments that report an
            // error moved.
            List<PointL> tmpps = PathOptimization.GetShortestPath(route, start, goal);
            if (tmpps.Count > 3)
            {
                List<PointL> tmp2 = RmRedundant(tmpps);
                tmpps = RmSmallUturn(tmp2, route.SnapStep / 4);
                return MoveUturnSegWithError(route, tmpps).AsReadOnly();
            }

            return tmpps.AsReadOnly();
        }

        /// <summary>
        /// Relaxes the neighbours of pNode. A neighbour is skipped when it is a barricade, an
        /// existing horizontal wire entered along the same row, or an existing vertical wire
        /// entered along the same column. It is also skipped when route reports an obstacle between
        /// the two nodes. Otherwise its candidate cost is pNode.Cost plus the step cost; if lower
        /// and the neighbour is not done, it takes that cost, records pNode as From and joins the
        /// queue if absent.
        /// </summary>
        private void Subroutine(Route route, Node pNode)
        {
            if (pNode.IsBaricade)
                return;

            foreach (Node item in pNode.To)
            {
                if (item.IsBaricade)
                    continue;
                else if (item.IsSignalHWire)
                {
                    if (item.Point.Y == pNode.Point.Y)
                        continue;
                }
                if (item.IsSignalVWire)
                {
                    if (item.Point.X == pNode.Point.X)
                        continue;
                }
                if (Subroutine(route, pNode, item))
                    continue;

                int cost = pNode.Cost + Subroutine(route, pNode.From, pNode, item);
                if (!item.IsDone && cost < item.Cost)
                {
                    route.SetNodeCost(item, cost);
                    item.From = pNode;
                    if (!priQue.Contain(item))
                        priQue.Push(item);
                }
            }
        }

        /// <summary>
        /// Step cost for moving from now to next, given the previous node before; it starts from a
        /// base of 10.
        /// </summary>
        private int Subroutine(Route route, Node before, Node now, Node next)
        {
            int edgeCost = 10;

            // First step from the start. Moving along the start's preferred axis is free: same X
            // when IsStartVal is set, same Y otherwise. Any other direction costs 10. Example:
            // IsStartVal true, now (100,100), next (100,140) gives 0.
            if (before == null)
            {
                if (route.IsStartVal)
                {
                    if (now.Point.X == next.Point.X)
                    {
                        return 0;
                    }
                }
                else if (now.Point.Y == next.Point.Y)
                {
                    return 0;
                }

                return edgeCost;
            }

            bool isLSVal = Subroutine(route, now, route.LogicStart, route.LogicGoal);
            // Passing through a node that lies on an existing wire adds 6.
            if (now.IsSignalHWire || now.IsSignalVWire)
            {
                edgeCost += 6;
            }

            // When PathOptimization.IsVertical holds for before, now and next, the step adds 2 if
            // isLSVal is true and now shares an X or Y with the logic start or goal; otherwise it
            // adds 10. When IsParallel holds instead, the step adds 1 unless now shares an X or Y
            // with either endpoint.
            if (PathOptimization.IsVertical(before.Point, now.Point, next.Point))
            {
                if((now.Point.X == route.LogicStart.X && isLSVal) ||
                   (now.Point.X == route.LogicGoal.X && isLSVal) ||
                   (now.Point.Y == route.LogicStart.Y && isLSVal) ||
                   (now.Point.Y == route.LogicGoal.Y && isLSVal))
                {
                    edgeCost += 2;
                }
                else
                {
                    edgeCost += 10;
                }       
            }
            else if (PathOptimization.IsParallel(before, now, next))
            {
                if (now.Point.X == route.LogicStart.X ||
                    now.Point.X == route.LogicGoal.X ||
                    now.Point.Y == route.LogicStart.Y ||
                    now.Point.Y == route.LogicGoal.Y)
                {
                    edgeCost = edgeCost;
                }
                else
                {
                    edgeCost += 1;
                }
            }

            // Goal-direction term comparing Manhattan distances to the logic goal from now and
            // from next. A step that ends farther away adds 2; a step that gets closer or keeps
            // the distance subtracts 2. Example: goal (0,0), now (40,0), next (80,0): 40 < 80, so
            // +2. With only the base 10, a step toward the goal costs 8.
            PointL pG = route.LogicGoal;

            PointL p11 = now.Point;
            PointL p12 = next.Point;

            double dpx = Math.Abs(pG.X - p11.X) + Math.Abs(pG.Y - p11.Y);
            double dpxOld = Math.Abs(pG.X - p12.X) + Math.Abs(pG.Y - p12.Y);

            if(dpx < dpxOld)
            {
                edgeCost += 2;
            }
            else
            {
                edgeCost -= 2;
            }

            return edgeCost;
        }

        /// <summary>
        /// Decides from now's distance to G whether now lies in the preferred zone. With IsStartVal
        /// and IsGoalVal both set, the vertical distance must be strictly between 40% and 60% of
        /// the vertical span; for S.Y 0 and G.Y 200 that means 80 &lt; dy &lt; 120. With exactly
        /// one set, it is true only at (LogicStart.X, LogicGoal.Y) or (LogicGoal.X, LogicStart.Y).
        /// With neither set, the 40–60% test runs on X.
        /// </summary>
        private bool Subroutine(Route route, Node now, PointL S, PointL G)
        {
            PointL tmpVal = PathOptimization.Subtraction(G, now.Point);
            long dx = Math.Abs(tmpVal.X);
            long dy = Math.Abs(tmpVal.Y);
            bool isSubVal = false;

            long max = 0;
            long min = 0;

            max = Math.Max(S.X, G.X);
            min = Math.Min(S.X, G.X);
            long xSub = max - min;

            max = Math.Max(S.Y, G.Y);
            min = Math.Min(S.Y, G.Y);
            long ySub = max - min;

            if (route.IsStartVal && route.IsGoalVal)
            {
                isSubVal = (ySub * 0.4 < dy && dy < (ySub * 0.6));
            }
            else if (route.IsStartVal ^ route.IsGoalVal)
            {
                if (now.Point.X == route.LogicStart.X && now.Point.Y == route.LogicGoal.Y)
                {
                    isSubVal = true;
                }
                else if (now.Point.X == route.LogicGoal.X)
                {
                    isSubVal = (now.Point.Y == route.LogicStart.Y);
                }
            }
            else
            {
                isSubVal = (xSub * 0.4 < dx && dx < (xSub * 0.6));
            }

            return isSubVal;
        }

        /// <summary>
        /// True when route reports an obstacle between the two nodes; the caller then skips that
        /// neighbour.
        /// </summary>
        private bool Subroutine(Route route, Node now, Node next)
        {
            bool isVal = route.IsIncObstaclePoint(now, next);

            return isVal;
        }

        /// <summary>
        /// Tidies a point list in at most two passes. Each pass drops consecutive duplicates and
        /// middle points lying on one vertical or horizontal line with both neighbours. It also
        /// turns a diagonal first or last segment into an axis-aligned corner. The caller's list is
        /// rewritten when the first pass changes it, and the returned list holds the final result,
        /// so callers copy the return value back. pnts must hold at least one point, since pnts[0]
        /// is read first.
        /// </summary>
        public List<PointL> RmRedundant(List<PointL> pnts)
        {
            List<PointL> tmpPT_RM = new List<PointL>();
            int MAX_RMSTPNUM = 2;
            int pCnt = 0;
            bool tmpRMVal = false;

            while (pCnt < MAX_RMSTPNUM)
            {
                tmpRMVal = false;
                // Consecutive duplicates are filtered into tmpPT_RM and copied back into pnts only
                // when some were found.
                int tmpPTCnt = pnts.Count();
                // 同一座標の集合体
                tmpPT_RM.Add(pnts[0]);
                for (int j = 1; j < tmpPTCnt; j++)
                {
                    if (pnts[j - 1] == pnts[j])
                    {
                        // 何もない（スキップ）
                    }
                    else
                    {
                        tmpPT_RM.Add(pnts[j]);
                    }
                }
                // 同一座標の削除
                if (tmpPT_RM.Count != tmpPTCnt)
                {
                    pnts.Clear();
                    for (int rLoop = 0; rLoop < tmpPT_RM.Count; rLoop++)
                    {
                        pnts.Add(tmpPT_RM[rLoop]);
                    }
                    tmpPTCnt = pnts.Count();
                }
                // tmpPT_RM is emptied and rebuilt point by point in the next loop; tmpRMVal
                // records whether anything changed.
                tmpPT_RM.Clear();

                // 冗長な角計算
                for (int j = 0; j < tmpPTCnt; j++)
                {
                    if (j < tmpPTCnt - 1)
                    {
                        if (pnts[j] == pnts[j + 1])
                        {
                            // 何もない（スキップ）
                            continue;
                        }

                        if (j > 0)
                        {
                            // A middle point in the same column or row as both neighbours adds
                            // nothing and is dropped. Example: (0,0),(10,0),(20,0),(20,30) loses
                            // (10,0).
                            if ((pnts[j - 1].X == pnts[j].X) && (pnts[j].X == pnts[j + 1].X))
                            {
                                // 何もない（スキップ）
                                tmpRMVal = true;
                                continue;
                            }
                            if ((pnts[j - 1].Y == pnts[j].Y) && (pnts[j].Y == pnts[j + 1].Y))
                            {
                                // 何もない（スキップ）
                                tmpRMVal = true;
                                continue;
                            }
                        }
                    }

                    // A diagonal first segment gets a corner inserted before pnts[1]. The corner
                    // is (p0.X, p1.Y) when the next segment is vertical or the list has only two
                    // points, and (p1.X, p0.Y) when the next segment is horizontal.
                    if (j == 1)
                    {   // 斜めの冗長処理
                        if ((pnts[j - 1].X != pnts[j].X) && (pnts[j - 1].Y != pnts[j].Y))
                        {
                            if (j < tmpPTCnt - 1)
                            {
                                if (pnts[j].X == pnts[j + 1].X)
                                {
                                    PointL tmpP = new PointL();
                                    tmpP.X = pnts[j - 1].X;
                                    tmpP.Y = pnts[j].Y;
                                    tmpPT_RM.Add(tmpP);
                                    tmpRMVal = true;
                                }
                                else if (pnts[j].Y == pnts[j + 1].Y)
                                {
                                    PointL tmpP = new PointL();
                                    tmpP.Y = pnts[j - 1].Y;
                                    tmpP.X = pnts[j].X;
                                    tmpPT_RM.Add(tmpP);
                                    tmpRMVal = true;
                                }
                            }
                            else
                            {
                                PointL tmpP = new PointL();
                                tmpP.X = pnts[j - 1].X;
                                tmpP.Y = pnts[j].Y;
                                tmpPT_RM.Add(tmpP);
                                tmpRMVal = true;
                                //取れたwireアンカーへの対処
                            }
                        }
                    }
                    // The second-to-last point is kept. A diagonal last segment gets a corner
                    // after it that continues the previous direction: (X of j, Y of last) after a
                    // vertical segment or with only two points, (X of last, Y of j) after a
                    // horizontal one.
                    if (j == tmpPTCnt - 2)
                    {
                        tmpPT_RM.Add(pnts[j]);
                        if ((pnts[j].X != pnts[j + 1].X) && (pnts[j].Y != pnts[j + 1].Y))
                        {
                            if (j > 0)
                            {
                                if (pnts[j - 1].X == pnts[j].X)
                                {
                                    PointL tmpP = new PointL();
                                    tmpP.X = pnts[j].X;
                                    tmpP.Y = pnts[j + 1].Y;
                                    tmpPT_RM.Add(tmpP);
                                    tmpRMVal = true;
                                }
                                else if (pnts[j - 1].Y == pnts[j].Y)
                                {
                                    PointL tmpP = new PointL();
                                    tmpP.Y = pnts[j].Y;
                                    tmpP.X = pnts[j + 1].X;
                                    tmpPT_RM.Add(tmpP);
                                    tmpRMVal = true;
                                }
                            }
                            else
                            {
                                PointL tmpP = new PointL();
                                tmpP.X = pnts[j].X;
                                tmpP.Y = pnts[j + 1].Y;
                                tmpPT_RM.Add(tmpP);
                                tmpRMVal = true;
                                //取れたwireアンカーへの対処
                            }
                        }
                    }
                    else
                    {
                        tmpPT_RM.Add(pnts[j]);
                    }
                }

                // No change means the list is stable, so the loop stops early; tmpPT_RM then holds
                // the same points as pnts.
                if (tmpRMVal == false)
                {
                    break;
                }

                // Only the first pass's result is copied back into pnts for the second pass; after
                // the last pass tmpPT_RM is returned as is. Tracing the example above: pass one
                // yields (0,0),(20,0),(20,30), and pass two finds nothing and stops.
                if (pCnt < MAX_RMSTPNUM - 1)
                {
                    pnts.Clear();
                    for (int rLoop = 0; rLoop < tmpPT_RM.Count; rLoop++)
                    {
                        pnts.Add(tmpPT_RM[rLoop]);
                    }
                    tmpPT_RM.Clear();
                }
                tmpRMVal = false;
                pCnt++;
            }

            return tmpPT_RM;
        }

        /// <summary>
        /// Flattens short U-turns in lists of at least four points; shorter lists are returned
        /// untouched. After normalising with RmRedundant, each inner segment p1–p2 is checked
        /// against its outer neighbours p0 and p3. When both neighbours lie on the same side, the
        /// segment moves onto the nearer of their coordinates if its length or the shift is at most
        /// maxUval. Later iterations see earlier moves.
        /// </summary>
        public List<PointL> RmSmallUturn(List<PointL> pnts, long maxUval)
        {
            bool isFin = false;
            int loopCnt = pnts.Count();
            int minPntCnt = 4;
            if (loopCnt >= minPntCnt)
            {
                // 冗長な角線を削除
                List<PointL> tmppntsX = RmRedundant(pnts);
                // The normalised points are copied back only when the count changed.
                if(tmppntsX.Count != loopCnt)
                {
                    pnts.Clear();
                    for (int rLoop = 0; rLoop < tmppntsX.Count; rLoop++)
                    {
                        pnts.Add(tmppntsX[rLoop]);
                    }
                    tmppntsX.Clear();
                    loopCnt = pnts.Count();
                }

                for (int i = 1; i < loopCnt - 2; i++)
                {
                    PointL p0 = pnts[i - 1];
                    PointL p1 = pnts[i];
                    PointL p2 = pnts[i + 1];
                    PointL p3 = pnts[i + 2];

                    if (p0 == p1 || p1 == p2 || p2 == p3)
                    {
                        continue;
                    }
                    // Vertical segment case. Example with maxUval 10: p0 (0,0), p1 (30,0), p2
                    // (30,8), p3 (20,8). Both X values are below 30 and 20 is nearer, so Ushift is
                    // 20. The length 8 is within 10, so p1 becomes (20,0) and p2 becomes (20,8),
                    // which equals p3 and is removed by the final RmRedundant.
                    if (pnts[i].X == pnts[i + 1].X)
                    {
                        if (pnts[i].Y == pnts[i + 1].Y)
                        {
                            continue;
                        }
                        long tmpUturn = pnts[i].X;
                        long Ushift = pnts[i - 1].X;
                        // A segment in line with p0 or p3 is not a U-turn, and neither is one
                        // whose neighbours sit on opposite sides; that case reaches the continue
                        // below.
                        if (tmpUturn == p0.X || tmpUturn == p3.X)
                        {
                            continue;
                        }
                        if (pnts[i - 1].X < tmpUturn && pnts[i + 2].X < tmpUturn)
                        {
                            if (pnts[i - 1].X < pnts[i + 2].X)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else if (pnts[i - 1].X > tmpUturn && pnts[i + 2].X > tmpUturn)
                        {
                            if (pnts[i - 1].X > pnts[i + 2].X)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else
                        {
                            continue;
                        }
                        long dV = pnts[i + 1].Y - pnts[i].Y;
                        if (dV < 0)
                        {
                            dV = dV * -1;
                        }
                        long diffUval=Ushift- tmpUturn;
                        if (diffUval < 0)
                        {
                            diffUval = diffUval * -1;
                        }
                        if (dV <= maxUval || diffUval <= maxUval)
                        {
                            p1.X = Ushift;
                            p2.X = Ushift;
                            pnts[i] = p1;
                            pnts[i + 1] = p2;
                            isFin = true;
                        }
                    }
                    else if (pnts[i].Y == pnts[i + 1].Y)
                    {
                        // Horizontal segment case, the mirror of the vertical one on Y.
                        long tmpUturn = pnts[i].Y;
                        long Ushift = pnts[i - 1].Y;
                        if (tmpUturn == p0.Y || tmpUturn == p3.Y)
                        {
                            continue;
                        }
                        if (pnts[i - 1].Y < tmpUturn && pnts[i + 2].Y < tmpUturn)
                        {
                            if (pnts[i - 1].Y < pnts[i + 2].Y)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else if (pnts[i - 1].Y > tmpUturn && pnts[i + 2].Y > tmpUturn)
                        {
                            if (pnts[i - 1].Y > pnts[i + 2].Y)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else
                        {
                            continue;
                        }
                        long dH = pnts[i + 1].X - pnts[i].X;
                        if (dH < 0)
                        {
                            dH = dH * -1;
                        }
                        long diffUval = Ushift - tmpUturn;
                        if (diffUval < 0)
                        {
                            diffUval = diffUval * -1;
                        }
                        if (diffUval <= maxUval || dH <= maxUval)
                        {
                            p1.Y = Ushift;
                            p2.Y = Ushift;
                            pnts[i] = p1;
                            pnts[i + 1] = p2;
                            isFin = true;
                        }
                    }
                }
                // A move can leave duplicates or collinear points, so the list is normalised
                // again.
                if (isFin)
                {
                    return RmRedundant(pnts);
                }
            }
            return pnts;
        }

        /// <summary>
        /// Moves a U-turn segment that route reports as an error toward its outer neighbours by up
        /// to one snap step. The move is kept only if the segment reports no error at its new
        /// place. The point-count requirement and the normalising steps match RmSmallUturn.
        /// </summary>
        public List<PointL> MoveUturnSegWithError(Route route, List<PointL> pnts)
        {
            bool isFin = false;
            int loopCnt = pnts.Count();
            int minPntCnt = 4;
            if (loopCnt >= minPntCnt)
            {
                // 冗長な角線を削除
                List<PointL> tmppntsX = RmRedundant(pnts);
                if (tmppntsX.Count != loopCnt)
                {
                    pnts.Clear();
                    for (int rLoop = 0; rLoop < tmppntsX.Count; rLoop++)
                    {
                        pnts.Add(tmppntsX[rLoop]);
                    }
                    tmppntsX.Clear();
                    loopCnt = pnts.Count();
                }

                for (int i = 1; i < loopCnt - 2; i++)
                {
                    PointL p0 = pnts[i - 1];
                    PointL p1 = pnts[i];
                    PointL p2 = pnts[i + 1];
                    PointL p3 = pnts[i + 2];

                    if (p0 == p1 || p1 == p2 || p2 == p3)
                    {
                        continue;
                    }

                    if (pnts[i].X == pnts[i + 1].X
                        && route.HasErrorForVWire(p1, p2, false, false)
                        )
                    {
                        if (pnts[i].Y == pnts[i + 1].Y)
                        {
                            continue;
                        }
                        long opeUval = pnts[i].X;
                        long Ushift = pnts[i - 1].X;
                        if (opeUval == p0.X || opeUval == p3.X)
                        {
                            continue;
                        }
                        // Vertical case. When both neighbours lie left of the segment, Ushift
                        // becomes GetSnapValue(p0.X - SnapStep), raised to at least p0.X and p3.X.
                        // When both lie right, it becomes GetSnapValue(p0.X + SnapStep), lowered
                        // to at most both.
                        if (pnts[i - 1].X < opeUval && pnts[i + 2].X < opeUval)
                        {
                            Ushift = route.GetSnapValue(Ushift - route.SnapStep);
                            if (pnts[i - 1].X > Ushift)
                            {
                                Ushift = pnts[i - 1].X;
                            }
                            if (pnts[i + 2].X > Ushift)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else if (pnts[i - 1].X > opeUval && pnts[i + 2].X > opeUval)
                        {
                            Ushift = route.GetSnapValue(Ushift + route.SnapStep);
                            if (pnts[i - 1].X < Ushift)
                            {
                                Ushift = pnts[i - 1].X;
                            }
                            if (pnts[i + 2].X < Ushift)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else
                        {
                            continue;
                        }

                        p1.X = Ushift;
                        p2.X = Ushift;

                        // The move is kept only when the check with both flags true reports no
                        // error.
                        if (!route.HasErrorForVWire(p1, p2, true, true))
                        {
                            pnts[i] = p1;
                            pnts[i + 1] = p2;
                            isFin = true;
                        }
                    }
                    else if (pnts[i].Y == pnts[i + 1].Y
                        && route.HasErrorForHWire(p1, p2, false, false)
                        )
                    {
                        long opeUval = pnts[i].Y;
                        // The horizontal case starts from the segment's own Y: one snap step
                        // toward the neighbours, but not beyond the nearer one. Example with
                        // SnapStep 40, a segment at Y 120 and neighbours at Y 0 and 100: the
                        // candidate is GetSnapValue(80), raised to 100 if lower because p3 lies at
                        // 100.
                        long Ushift = opeUval;

                        if (opeUval == p0.Y || opeUval == p3.Y)
                        {
                            continue;
                        }
                        if (pnts[i - 1].Y < opeUval && pnts[i + 2].Y < opeUval)
                        {
                            Ushift = route.GetSnapValue(Ushift - route.SnapStep);
                            if (pnts[i - 1].Y > Ushift)
                            {
                                Ushift = pnts[i - 1].Y;
                            }
                            if (pnts[i + 2].Y > Ushift)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else if (pnts[i - 1].Y > opeUval && pnts[i + 2].Y > opeUval)
                        {
                            Ushift = route.GetSnapValue(Ushift + route.SnapStep);
                            if (pnts[i - 1].Y < Ushift)
                            {
                                Ushift = pnts[i - 1].Y;
                            }
                            if (pnts[i + 2].Y < Ushift)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else
                        {
                            continue;
                        }

                        p1.Y = Ushift;
                        p2.Y = Ushift;

                        if (!route.HasErrorForHWire(p1, p2, true, true))
                        {
                            pnts[i] = p1;
                            pnts[i + 1] = p2;
                            isFin = true;
                        }
                    }
                }
                if (isFin)
                {
                    return RmRedundant(pnts);
                }
            }
            return pnts;
        }

        /// <summary>
        /// Collapses the first U-turn it can. The middle pair is replaced by a segment on the
        /// nearer outer coordinate, running from p0's other coordinate to p3's; the loop then stops
        /// and the list is normalised. The vertical case checks the new segment with both flags
        /// false, the horizontal case with both true; an error skips that candidate and the scan
        /// goes on.
        /// </summary>
        public List<PointL> RmUturn(Route route, List<PointL> pnts)
        {
            bool isFin = false;
            int loopCnt = pnts.Count();
            int minPntCnt = 4;
            if (loopCnt >= minPntCnt)
            {
                // 冗長な角線を削除
                List<PointL> tmppntsX = RmRedundant(pnts);
                if (tmppntsX.Count != loopCnt)
                {
                    pnts.Clear();
                    for (int rLoop = 0; rLoop < tmppntsX.Count; rLoop++)
                    {
                        pnts.Add(tmppntsX[rLoop]);
                    }
                    tmppntsX.Clear();
                    loopCnt = pnts.Count();
                }

                for (int i = 1; i < loopCnt - 2; i++)
                {
                    PointL p0 = pnts[i - 1];
                    PointL p1 = pnts[i];
                    PointL p2 = pnts[i + 1];
                    PointL p3 = pnts[i + 2];

                    if (p0 == p1 || p1 == p2 || p2 == p3)
                    {
                        continue;
                    }
                    if (pnts[i].X == pnts[i + 1].X)
                    {
                        if (pnts[i].Y == pnts[i + 1].Y)
                        {
                            continue;
                        }
                        long tmpUturn = pnts[i].X;
                        long Ushift = pnts[i - 1].X;
                        if (tmpUturn == p0.X || tmpUturn == p3.X)
                        {
                            continue;
                        }
                        if (pnts[i - 1].X < tmpUturn && pnts[i + 2].X < tmpUturn)
                        {
                            if (pnts[i - 1].X < pnts[i + 2].X)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else if (pnts[i - 1].X > tmpUturn && pnts[i + 2].X > tmpUturn)
                        {
                            if (pnts[i - 1].X > pnts[i + 2].X)
                            {
                                Ushift = pnts[i + 2].X;
                            }
                        }
                        else
                        {
                            continue;
                        }

                        // Example: p0 (0,0), p1 (30,0), p2 (30,50), p3 (20,50) gives Ushift 20 and
                        // new points (20,0) and (20,50). The second equals p3 and is dropped by
                        // RmRedundant.
                        p0.X = Ushift;
                        p3.X = Ushift;

                        if (route.HasErrorForVWire(p0, p3, false, false))
                        {
                            continue;
                        }

                        pnts[i] = p0;
                        pnts[i + 1] = p3;
                        isFin = true;
                        break;
                    }
                    else if (pnts[i].Y == pnts[i + 1].Y)
                    {
                        long tmpUturn = pnts[i].Y;
                        long Ushift = pnts[i - 1].Y;
                        if (tmpUturn == p0.Y || tmpUturn == p3.Y)
                        {
                            continue;
                        }
                        if (pnts[i - 1].Y < tmpUturn && pnts[i + 2].Y < tmpUturn)
                        {
                            if (pnts[i - 1].Y < pnts[i + 2].Y)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else if (pnts[i - 1].Y > tmpUturn && pnts[i + 2].Y > tmpUturn)
                        {
                            if (pnts[i - 1].Y > pnts[i + 2].Y)
                            {
                                Ushift = pnts[i + 2].Y;
                            }
                        }
                        else
                        {
                            continue;
                        }

                        p0.Y = Ushift;
                        p3.Y = Ushift;

                        if (route.HasErrorForHWire(p0, p3, true, true))
                        {
                            continue;
                        }

                        pnts[i] = p0;
                        pnts[i + 1] = p3;
                        isFin = true;
                        break;
                    }
                }
                if (isFin)
                {
                    return RmRedundant(pnts);
                }
            }
            return pnts;
        }
    }
}
