/*
 * Works out where a dragged position meets a chain of connected route segments, and rewrites the
 * affected Route to match. The chain is held in points (its vertices) and routes, indexed so that
 * routes[k-1] spans points[k-1] to points[k]; segmentIndex k names that segment. TrySnapToLine and
 * TrySnapToTwoPointLine only record segmentIndex and anchorPoint, which ApplyPendingMove later
 * hands to SetSegmentRoutes. ApplyMoveToRoutes and TryAdjustAnchoredSegment pick the segment and
 * write it at once, calling RestoreRoutes first. Crossing tests go through CrossTest and
 * InterpolationMoveRouteCommand, often on lines stretched by 20 or 100 times their length so that
 * more distant crossings are caught.
 */
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using static Renrano.Data.PCB.PadStack;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        private partial class RouteChain
        {
            /// <summary>
            /// 始めと終わりを直線でつないだ時に交点が存在するかどうか
            /// </summary>
            /// <param name="iX1"></param>
            /// <param name="iY1"></param>
            /// <param name="iX2"></param>
            /// <param name="iY2"></param>
            /// <param name="oX"></param>
            /// <param name="oY"></param>
            /// <returns>交点の存在しているマスの開始地点</returns>
            public int FindCrossedSegmentIndex(long iX1, long iY1, long iX2, long iY2, out long oX, out long oY)
            {
                // With no crossing, the outputs keep the query line's start point, so callers
                // always receive defined coordinates.
                oX = iX1;
                oY = iY1;

                // Walks consecutive vertex pairs. Pass i tests the segment points[i-1]..points[i],
                // so the returned i is the segmentIndex convention used by the rest of the class.
                // For example, with vertices A, B, C and a query line crossing only B–C, the loop
                // returns 2.
                for (int i = 1; i < points.Count; i++)
                {
                    long lsx1 = points[i - 1].X;
                    long lsy1 = points[i - 1].Y;
                    long lsx2 = points[i].X;
                    long lsy2 = points[i].Y;

                    long iX3, iY3;
                    // The first crossing in chain order wins, even if a later segment is also
                    // crossed.
                    if (CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, lsx1, lsy1, lsx2, lsy2, out iX3, out iY3))
                    {
                        oX = iX3;
                        oY = iY3;
                        return i;
                    }
                }
                // -1 means no segment was crossed; a chain with fewer than two points never enters
                // the loop and also ends here.
                return -1;
            }
            /// <summary>
            /// 交差するかどうか
            /// </summary>
            /// <param name="iX1">交差判定線 始点</param>
            /// <param name="iY1"></param>
            /// <param name="iX2">交差判定線 終点</param>
            /// <param name="iY2"></param>
            /// <param name="_ptStartPoint"></param>
            /// <param name="_ptEndPoint"></param>
            /// <param name="data1"></param>
            /// <param name="data2"></param>
            /// <returns>交差する/true</returns>
            public bool IsLineCrossingRoutes(long iX1, long iY1, long iX2, long iY2, long _ptStartPoint, long _ptEndPoint, Route data1, Route data2)
            {
                // data1's endpoints are the origins of two probe lines, one at its start and one
                // at its end.
                long StartX = data1.SharedStartPointX;
                long StartY = data1.SharedStartPointY;
                long EndX = data1.SharedEndPointX;
                long EndY = data1.SharedEndPointY;

                // Each probe runs from a data1 endpoint through the matching data2 endpoint and on
                // to 101 times that distance. For example, data1 start (0,0) and data2 start
                // (10,0) give dx = 10, so the probe runs from (0,0) to (1010,0).
                long lsx1 = data2.SharedStartPointX;
                long lsy1 = data2.SharedStartPointY;
                long lsx2 = data2.SharedEndPointX;
                long lsy2 = data2.SharedEndPointY;

                // 100倍して比較
                long dx = lsx1 - StartX;
                long dy = lsy1 - StartY;
                lsx1 += dx * 100;
                lsy1 += dy * 100;

                dx = lsx2 - EndX;
                dy = lsy2 - EndY;
                lsx2 += dx * 100;
                lsy2 += dy * 100;

                long oriX, oriY;
                // Both probes must cross the query line; if either misses, the query line does not
                // span the two routes and the answer is false.
                if (!CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, StartX, StartY, lsx1, lsy1, out oriX, out oriY))
                { return false; }
                long ltX, ltY;
                if (!CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, EndX, EndY, lsx2, lsy2, out ltX, out ltY))
                { return false; }

                // Sorts the query line's X and Y bounds so the range checks below work whichever
                // way the line was drawn.
                long targetMinX = iX1;
                long targetMaxX = iX2;
                if (iX1 > iX2)
                {
                    targetMinX = iX2;
                    targetMaxX = iX1;
                }

                long targetMinY = iY1;
                long targetMaxY = iY2;
                if (iY1 > iY2)
                {
                    targetMinY = iY2;
                    targetMaxY = iY1;
                }

                #region リバース配線防止
                //重なるとき
                if (iX1 == iX2)
                {
                    // For a vertical query line the X range collapses to the single value iX1, so
                    // only these Y checks reject crossings that fall beyond its ends.
                    if (oriY < targetMinY)
                    {
                        return false;
                    }
                    if (oriY > targetMaxY)
                    {
                        return false;
                    }
                    if (ltY < targetMinY)
                    {
                        return false;
                    }
                    if (ltY > targetMaxY)
                    {
                        return false;
                    }
                }
                #endregion

                // Both crossing points must lie inside the query line's X span. For a non-vertical
                // line this is the only range test applied; Y is not checked.
                if (oriX < targetMinX)
                {
                    return false;
                }
                if (oriX > targetMaxX)
                {
                    return false;
                }
                if (ltX < targetMinX)
                {
                    return false;
                }
                if (ltX > targetMaxX)
                {
                    return false;
                }
                // Both probes crossed the query line inside its extent.
                return true;
            }
            /// <summary>
            /// すべてのマスに対して交点を算出する
            /// </summary>
            /// <param name="pcbData"></param>
            /// <param name="iX1">判定線 始点</param>
            /// <param name="iY1">判定線 始点</param>
            /// <param name="iX2">判定線 終点</param>
            /// <param name="iY2">判定線 終点</param>
            /// <param name="iX3">移動方向</param>
            /// <param name="iY3">移動方向</param>
            /// <param name="bType"></param>
            /// <param name="outRot">交点座標</param>
            /// <returns></returns>
            public bool TryAdjustAnchoredSegment(IPCBDataCore pcbData, long iX1, long iY1, long iX2, long iY2, long iX3, long iY3, bool bType, out PointL outRot)
            {
                // arivelPoint becomes the output. It stays at the original (iX1, iY1) when no
                // segment is adjusted.
                PointL arivelPoint = new PointL(iX1, iY1);

                int lsnum = points.Count;
                // At least one segment is needed. With fewer points the method returns false
                // without touching routes.
                if (lsnum < 2)
                {
                    outRot = arivelPoint;
                    return false;
                }

                PointL pt0 = points[0];
                long lsx1 = points[0].X;
                long lsy1 = points[0].Y;
                long lsx2 = points[1].X;
                long lsy2 = points[1].Y;
                long dx = (lsx2 - lsx1) * 100;
                long dy = (lsy2 - lsy1) * 100;
                lsx1 -= dx;
                lsy1 -= dy;
                points[0] = new PointL(lsx1, lsy1);

                long oX, oY;
                bool ret = false;

                bool bBefFlg = false;
                bool bAftFlg = false;
                // dx and dy now hold the test line's direction, which the parallel check below
                // reuses. The test line itself is stretched by 100 times its length at both ends.
                dx = iX2 - iX1;
                dy = iY2 - iY1;
                iX1 -= dx * 100;
                iY1 -= dy * 100;
                iX2 += dx * 100;
                iY2 += dy * 100;

                // Visits each segment in order and stops at the first one that yields a crossing.
                for (int p = 1; p < lsnum; p++)
                {
                    PointL p1 = points[p - 1];
                    PointL p2 = points[p];
                    long dx2 = p2.X - p1.X;
                    long dy2 = p2.Y - p1.Y;

                    bool b2p2 = false;
                    // b2p2 is set when the segment is parallel to the test line: both vertical,
                    // both horizontal, or slope ratio within 1%. For example, a test slope of 2/1
                    // against a segment slope of 4/2 gives gw = 1.0, which counts as parallel.
                    if (dx == 0 && dx2 == 0)
                    {
                        b2p2 = true;
                    }
                    else if (dy == 0 && dy2 == 0)
                    {
                        b2p2 = true;
                    }
                    else
                    {
                        double gw = (double)dy / (double)dx / ((double)dy2 / (double)dx2);
                        if (0.99 < gw && gw < 1.01)
                        {
                            b2p2 = true;
                        }
                    }

                    // A parallel segment cannot give a useful crossing, so the following segment
                    // points[p]..points[p+1] is tried first. This needs p + 1 to exist.
                    if (b2p2 && p < lsnum - 1)
                    {
                        PointL p1_3 = points[p];
                        PointL p2_3 = points[p + 1];
                        bAftFlg = CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, p1_3.X, p1_3.Y, p2_3.X, p2_3.Y, out oX, out oY);

                        bool flg = true;
                        long dx_1_1 = p2_3.X - p1_3.X;
                        long dy_1_1 = p2_3.Y - p1_3.Y;
                        // flg decides whether to stretch the next segment backwards before
                        // retesting. For a purely vertical move (iX3 == 0), the stretch is skipped
                        // when the move and the next segment's Y delta have the same sign; a
                        // purely horizontal move checks X the same way. For a diagonal move, the
                        // stretch only happens when the unstretched next segment already crosses.
                        if (iX3 == 0)
                        {
                            if ((double)iY3 * (double)dy_1_1 > 0)
                            {
                                flg = false;
                            }
                        }
                        else if (iY3 == 0)
                        {
                            if ((double)iX3 * (double)dx_1_1 > 0)
                            {
                                flg = false;
                            }
                        }
                        else if (!bAftFlg)
                        {
                            flg = false;
                        }

                        if (flg)
                        {
                            // Pulls the next segment's start back by 100 times its delta and
                            // retests. A crossing then selects segment p + 1.
                            p1_3.X = p1_3.X - 100 * dx_1_1;
                            p1_3.Y = p1_3.Y - 100 * dy_1_1;
                            bAftFlg = CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, p1_3.X, p1_3.Y, p2_3.X, p2_3.Y, out oX, out oY);
                            if (bAftFlg)
                            {
                                // segmentIndex must be set before UpdateActiveRoute, which reads
                                // it to choose which Route to rewrite. RestoreRoutes runs first so
                                // the write starts from the restored routes.
                                segmentIndex = p + 1;
                                RestoreRoutes(pcbData);
                                UpdateActiveRoute(pcbData, oX, oY);
                                arivelPoint.X = oX; arivelPoint.Y = oY;
                                ret = true;
                                break;
                            }
                        }
                    }

                    // Reached when the segment is not parallel, or when the look-ahead found
                    // nothing. The current segment p itself is tested.
                    bBefFlg = CrossTest.Instance.LineToLine(iX1, iY1, iX2, iY2, p1.X, p1.Y, p2.X, p2.Y, out oX, out oY);

                    if (bBefFlg)
                    {
                        segmentIndex = p;
                        RestoreRoutes(pcbData);
                        UpdateActiveRoute(pcbData, oX, oY);
                        arivelPoint.X = oX; arivelPoint.Y = oY;
                        ret = true;
                        break;
                    }
                }

                // Runs after the loop on every path past the size check, including after break, so
                // the 100x stretch of the first vertex never outlives the call.
                points[0] = pt0;
                outRot = arivelPoint;
                return ret;
            }
            /// <summary>
            /// 移動量を配線に反映する
            /// </summary>
            /// <param name="pcbData"></param>
            /// <param name="iX">移動先 X</param>
            /// <param name="iY">移動先 Y</param>
            /// <param name="viaStack"></param>
            /// <param name="bForce"></param>
            public void ApplyMoveToRoutes(IPCBDataCore pcbData, long iX, long iY, ViaStack viaStack, bool bForce)
            {
                // An empty chain leaves everything unchanged.
                int iPointNum = points.Count;
                if (iPointNum < 1)
                {
                    return;
                }

                PointL ptStart = points[0];
                PointL ptFirst = ptStart;

                #region 座標がひとつしか取得できない時
                // With a single vertex, SetSegmentRoutes connects the pointer straight to that
                // vertex, using whatever segmentIndex is already set.
                if (iPointNum < 2)
                {
                    RestoreRoutes(pcbData);
                    SetSegmentRoutes(iX, iY, points[0].X, points[0].Y, false);
                    return;
                }
                #endregion

                long oX, oY;
                PointL ptTarget;
                // A two-point chain always uses segment 1. Its target comes from
                // GetAnyAngleTo135Path, anchored at the far vertex pt2 toward the pointer. No
                // RestoreRoutes call is made on this path.
                if (iPointNum == 2)
                {
                    PointL pt1 = points[0];
                    PointL pt2 = points[1];
                    InterpolationMoveRouteCommand.Instance.GetAnyAngleTo135Path(pt2.X, pt2.Y, iX, iY, pt1, pt2, out oX, out oY);
                    ptTarget = new PointL(oX, oY);
                    segmentIndex = 1;
                    SetSegmentRoutes(iX, iY, ptTarget.X, ptTarget.Y, false);
                    return;
                }

                // A lone route that IsMarked reports false for is moved rigidly: its start goes to
                // the pointer and its length and direction are kept. For example, (0,0)->(100,0)
                // moved to (50,50) becomes (50,50)->(150,50).
                if (routes.Count == 1 && !IsMarked())
                {
                    long lDx = routes[0].SharedEndPointX - routes[0].SharedStartPointX;
                    long lDy = routes[0].SharedEndPointY - routes[0].SharedStartPointY;
                    routes[0].SharedStartPointX = iX;
                    routes[0].SharedStartPointY = iY;
                    routes[0].SharedEndPointX = iX + lDx;
                    routes[0].SharedEndPointY = iY + lDy;
                    return;
                }

                // When a via stack is given, when there are fewer than two routes, or when bForce
                // is set, the cross point is searched over the whole chain. Otherwise the
                // probe-line search in the else branch is used.
                if (viaStack != null || routes.Count < 2 || bForce)
                {
                    ptFirst.X += (points[0].X - points[1].X) * 20;
                    ptFirst.Y += (points[0].Y - points[1].Y) * 20;
                    points[0] = ptFirst;
                    // A result below 1 means no cross point was found, and a fallback target is
                    // picked below.
                    segmentIndex = InterpolationMoveRouteCommand.Instance.Get135DegCrossPointInTerritory(points, iX, iY, out ptTarget);
                    if (segmentIndex < 1)
                    {
                        if (routes.Count > 1)
                        {
                            double dMinDist = double.MaxValue;
                            int iNearest = -1;
                            // Fallback for multi-route chains: picks the vertex nearest the
                            // pointer by squared distance. At this stage index 0 is the stretched
                            // first vertex, not the real one.
                            for (int i = 0; i < iPointNum; i++)
                            {
                                double ddx = points[i].X - iX;
                                double ddy = points[i].Y - iY;
                                double dDist = ddx * ddx + ddy * ddy;
                                if (dDist < dMinDist)
                                {
                                    dMinDist = dDist;
                                    iNearest = i;
                                }
                            }
                            if (iNearest >= 0)
                            {
                                ptTarget = new PointL(points[iNearest].X, points[iNearest].Y);
                                // The nearest vertex is treated as the start of the segment after
                                // it. When it is the last vertex, it is treated as the end of the
                                // final segment instead, so segmentIndex stays within
                                // 1..iPointNum-1.
                                if (iNearest < iPointNum - 1)
                                {
                                    segmentIndex = iNearest + 1;
                                }
                                else
                                {
                                    segmentIndex = iNearest;
                                }
                            }
                        }
                        else
                        {
                            // A single-route chain falls back to the far end of segment 1.
                            ptTarget = new PointL(points[1].X, points[1].Y);
                            segmentIndex = 1;
                        }
                    }

                    int iLast = iPointNum - 1;
                    // When the last segment is chosen, the target is recomputed by
                    // GetAnyAngleTo135Path, anchored at the chain's final vertex.
                    if (segmentIndex == iLast)
                    {
                        PointL ptLastPrev = points[iLast - 1];
                        PointL ptLast = points[iLast];
                        InterpolationMoveRouteCommand.Instance.GetAnyAngleTo135Path(ptLast.X, ptLast.Y, iX, iY, ptLastPrev, ptLast, out oX, out oY);
                        ptTarget = new PointL(oX, oY);
                    }
                }
                else
                {
                    #region マウスポインタと始点を移動させた分
                    // Builds a probe point. The shift from the start vertex to the pointer is
                    // added to points[1], and the result is pushed 20 times further from the
                    // pointer. For example, start (0,0), points[1] (10,0) and pointer (5,5) give
                    // (15,5), then (15,5) + (10,0)*20 = (215,5).
                    long lMoveX = iX - ptStart.X;
                    long lMoveY = iY - ptStart.Y;
                    long lNextX = points[1].X + lMoveX;
                    long lNextY = points[1].Y + lMoveY;
                    lNextX += (lNextX - iX) * 20;
                    lNextY += (lNextY - iY) * 20;
                    #endregion

                    // Searches the chain for the shortest cross point between the pointer and the
                    // probe line. A result below 1 triggers the fallbacks below.
                    segmentIndex = InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(points, iX, iY, lNextX, lNextY, out ptTarget);
                    if (segmentIndex < 1)
                    {
                        if (iPointNum > 2)
                        {
                            // With three or more points, the result depends on whether the first
                            // two selected routes overlap.
                            Route firstRoute = FindSelectedRoute(pcbData, 0);
                            Route secondRoute = FindSelectedRoute(pcbData, 1);
                            if (MoveObjectCommand.AreRoutesOverlapping(firstRoute, secondRoute))
                            {
                                PointL ptBase = points[0];
                                PointL ptFar = points[2];
                                PointL ptMid = points[1];
                                // Overlapping case: the line from points[0] to points[2] is
                                // stretched backwards by 10 times its length. The target lands on
                                // segment 1 when it lies on points[0]..points[1], and on segment 2
                                // otherwise.
                                ptBase.X -= (ptFar.X - ptBase.X) * 10;
                                ptBase.Y -= (ptFar.Y - ptBase.Y) * 10;
                                InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(ptBase, ptFar, iX, iY, out ptTarget);
                                if (CrossTest.Instance.CheckOnLine(ptBase.X, ptBase.Y, ptMid.X, ptMid.Y, ptTarget.X, ptTarget.Y))
                                {
                                    segmentIndex = 1;
                                }
                                else
                                {
                                    segmentIndex = 2;
                                }
                            }
                            else
                            {
                                // Non-overlapping case: only segment 2 is used, stretched back
                                // from points[1] by 10 times its length.
                                PointL ptBase = points[1];
                                PointL ptFar = points[2];
                                ptBase.X -= (ptFar.X - ptBase.X) * 10;
                                ptBase.Y -= (ptFar.Y - ptBase.Y) * 10;
                                InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(ptBase, ptFar, iX, iY, out ptTarget);
                                segmentIndex = 2;
                            }
                        }
                        else
                        {
                            ptTarget = new PointL(points[1].X, points[1].Y);
                            segmentIndex = 1;
                        }
                    }
                    else if (segmentIndex > 1)
                    {
                        // When the chosen segment and the one before it overlap, and the target
                        // also lies on the earlier segment, the earlier segment is preferred.
                        Route routePrev = FindSelectedRoute(pcbData, segmentIndex - 2);
                        Route routeCur = FindSelectedRoute(pcbData, segmentIndex - 1);
                        if (MoveObjectCommand.AreRoutesOverlapping(routePrev, routeCur))
                        {
                            PointL ptPrev = points[segmentIndex - 2];
                            PointL ptCur = points[segmentIndex - 1];
                            if (CrossTest.Instance.CheckOnLine(ptPrev.X, ptPrev.Y, ptCur.X, ptCur.Y, ptTarget.X, ptTarget.Y))
                            {
                                segmentIndex--;
                            }
                        }
                    }
                }

                // Routes are restored before any write, so each call starts from the same route
                // geometry rather than compounding earlier moves.
                RestoreRoutes(pcbData);
                // With no usable segment, segment 1 is forced and the pointer is joined to the
                // real start vertex.
                if (segmentIndex <= 0)
                {
                    segmentIndex = 1;
                    SetSegmentRoutes(iX, iY, ptStart.X, ptStart.Y, false);
                }
                else
                {
                    // When segmentIndex reaches the last route, the target is recomputed by
                    // GetAnyAngleTo135Path from points[segmentIndex].
                    if (segmentIndex >= routes.Count)
                    {
                        PointL ptEndPrev = points[segmentIndex - 1];
                        PointL ptEnd = points[segmentIndex];
                        InterpolationMoveRouteCommand.Instance.GetAnyAngleTo135Path(ptEnd.X, ptEnd.Y, iX, iY, ptEndPrev, ptEnd, out oX, out oY);
                        ptTarget = new PointL(oX, oY);
                    }
                    SetSegmentRoutes(iX, iY, ptTarget.X, ptTarget.Y, false);
                }
                points[0] = ptStart;
            }
            /// <summary>
            /// 移動先を配線上にスナップする
            /// </summary>
            /// <param name="pcbData"></param>
            /// <param name="iX">移動先 X</param>
            /// <param name="iY">移動先 Y</param>
            /// <returns></returns>
            public bool TrySnapToLine(IPCBDataCore pcbData, long iX, long iY)
            {
                #region 座標がひとつしか取得できない時
                // An empty chain cannot snap.
                if (points.Count < 1)
                {
                    return false;
                }
                // A single vertex is joined directly, but this still reports false because no snap
                // was recorded.
                if (points.Count < 2)
                {
                    RestoreRoutes(pcbData);
                    SetSegmentRoutes(iX, iY, points[0].X, points[0].Y, false);
                    return false;
                }
                #endregion

                // Two-point chains use their own parallel-line snap.
                if (points.Count == 2)
                {
                    return TrySnapToTwoPointLine(pcbData, iX, iY);
                }

                PointL pt0 = points[0];
                // A lone route that IsMarked reports false for is translated rigidly, as in
                // ApplyMoveToRoutes, and no snap is recorded.
                if (routes.Count == 1 && !IsMarked())
                {
                    long lDx = routes[0].SharedEndPointX - routes[0].SharedStartPointX;
                    long lDy = routes[0].SharedEndPointY - routes[0].SharedStartPointY;
                    routes[0].SharedStartPointX = iX;
                    routes[0].SharedStartPointY = iY;
                    routes[0].SharedEndPointX = iX + lDx;
                    routes[0].SharedEndPointY = iY + lDy;
                    return false;
                }

                #region マウスポインタと始点を移動させた分
                // Same probe as ApplyMoveToRoutes: points[1] is shifted by the pointer's offset
                // from the start, then pushed 20 times further from the pointer.
                long dx = iX - pt0.X;
                long dy = iY - pt0.Y;

                long dx2 = points[1].X + dx;
                long dy2 = points[1].Y + dy;

                dx2 += (dx2 - iX) * 20;
                dy2 += (dy2 - iY) * 20;

                int iRes;
                PointL otPt;
                iRes = InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(points, iX, iY, dx2, dy2, out otPt);

                // No cross point: segmentIndex is left at -88 and false is returned. anchorPoint
                // is left unchanged.
                if (iRes < 1)
                {
                    segmentIndex = -88;
                    return false;
                }

                long _dx = points[1].X - pt0.X;
                long _dy = points[1].Y - pt0.Y;
                long _dx2 = otPt.X - iX;
                long _dy2 = otPt.Y - iY;

                // Rejects a snap point where either axis of pointer-to-snap runs opposite to the
                // first segment's direction. A zero component always passes. For example, a first
                // segment along +X (dx 10) with a snap 5 left of the pointer gives 10 * -5 < 0, so
                // the snap is rejected.
                if ((double)_dx * (double)_dx2 < 0 || (double)_dy * (double)_dy2 < 0)
                {
                    points[0] = pt0;
                    return false;
                }
                #endregion

                // On success, only segmentIndex and anchorPoint change; the routes are written
                // later by ApplyPendingMove.
                segmentIndex = iRes;
                anchorPoint = otPt;
                points[0] = pt0;
                return true;
            }
            /// <summary>
            /// 2点の配線で移動先をスナップする
            /// </summary>
            /// <param name="pcbData"></param>
            /// <param name="iX">移動先 X</param>
            /// <param name="iY">移動先 Y</param>
            /// <returns></returns>
            public bool TrySnapToTwoPointLine(IPCBDataCore pcbData, long iX, long iY)
            {
                // Only exactly two points are handled. Otherwise false is returned with no state
                // change.
                if (points.Count != 2)
                {
                    return false;
                }

                PointL pt0 = points[0];
                PointL pt1 = points[1];
                PointL ptStart = pt0;
                PointL ptEnd = pt1;

                // Moves a copy of the segment so that its start sits on the pointer. For example,
                // pt0 (0,0), pt1 (100,0) and pointer (0,50) give (0,50)->(100,50).
                long dx = iX - pt0.X;
                long dy = iY - pt0.Y;
                ptStart.X += dx;
                ptStart.Y += dy;
                ptEnd.X += dx;
                ptEnd.Y += dy;

                // Stretches that copy by 100 times the segment's length at each end. In the
                // example it becomes (-10000,50)->(10100,50).
                dx = pt1.X - pt0.X;
                dy = pt1.Y - pt0.Y;
                ptStart.X -= dx * 100;
                ptStart.Y -= dy * 100;
                ptEnd.X += dx * 100;
                ptEnd.Y += dy * 100;

                int iRes;
                PointL otPt;
                // The cross point is sought from the original end vertex pt1 onto the shifted
                // line.
                iRes = InterpolationMoveRouteCommand.Instance.GetShortestCrossPointInc135Line(ptEnd, ptStart, pt1.X, pt1.Y, out otPt);

                // Only the results 90 and 135 are accepted. Any other result leaves segmentIndex
                // at -66.
                if (iRes != 90 && iRes != 135)
                {
                    segmentIndex = -66;
                    return false;
                }

                long _dx = points[1].X - points[0].X;
                long _dy = points[1].Y - points[0].Y;
                long _dx2 = otPt.X - iX;
                long _dy2 = otPt.Y - iY;

                // Same direction rule as TrySnapToLine. A snap point behind the pointer relative
                // to the segment leaves segmentIndex at -55.
                if ((double)_dx * (double)_dx2 < 0 || (double)_dy * (double)_dy2 < 0)
                {
                    segmentIndex = -55;
                    return false;
                }

                // A two-point chain has only one segment, so a successful snap always uses segment
                // 1.
                segmentIndex = 1;
                anchorPoint = otPt;
                return true;
            }
            /// <summary>
            /// 指定したルートに座標を代入
            /// </summary>
            /// <param name="pcbData"></param>
            /// <param name="iNo">配線番号</param>
            /// <param name="iX">指定View位置 横</param>
            /// <param name="iY">指定View位置 縦</param>
            public void UpdateRouteEndpoints(IPCBDataCore pcbData, int iNo, long iX, long iY)
            {
                // iNo must name an existing route, from 1 to routes.Count. Values outside that
                // range return without setting segmentIndex.
                if (iNo <= 0)
                {
                    return;
                }
                if (iNo > routes.Count)
                {
                    return;
                }

                segmentIndex = iNo;
                Route route = routes[segmentIndex - 1];
                // The end of the route that sits on points[iNo] stays pinned there, and the other
                // end moves to (iX, iY). For example, a route whose GetEndPoint equals points[iNo]
                // gets its start moved.
                if (points[segmentIndex] == route.GetEndPoint())
                {
                    route.SharedStartPointX = iX;
                    route.SharedStartPointY = iY;
                    route.SharedEndPointX = points[segmentIndex].X;
                    route.SharedEndPointY = points[segmentIndex].Y;
                    return;
                }
                // Otherwise points[iNo] is the route's start, so the end is the one moved to (iX,
                // iY).
                route.SharedEndPointX = iX;
                route.SharedEndPointY = iY;
                route.SharedStartPointX = points[segmentIndex].X;
                route.SharedStartPointY = points[segmentIndex].Y;
            }
            private void UpdateActiveRoute(IPCBDataCore pcbData, long iX, long iY)
            {
                // Applies to whichever segment segmentIndex currently names, so callers must set
                // it first.
                UpdateRouteEndpoints(pcbData, segmentIndex, iX, iY);
            }
            /// <summary>
            /// 指定した移動中配線を固定化する
            /// </summary>
            /// <param name="iX"></param>
            /// <param name="iY"></param>
            /// <param name="bLastApply"></param>
            public void ApplyPendingMove(long iX, long iY, bool bLastApply = false)
            {
                // Joins the given position to the anchorPoint stored by a successful snap, on the
                // segment the snap recorded.
                SetSegmentRoutes(iX, iY, anchorPoint.X, anchorPoint.Y, false);
                // For two-point chains a final apply forces segment 1, so a negative failure value
                // left by TrySnapToTwoPointLine does not carry over.
                if (points.Count == 2 && bLastApply)
                {
                    segmentIndex = 1;
                }
            }
            private void SetSegmentRoutes(long iX1, long iY1, long iX2, long iY2, bool bFromStart = false)
            {
                // With no selected segment (zero or negative), only LinkedRoutes[0] is updated.
                if (segmentIndex > 0)
                {
                    Route route = routes[segmentIndex - 1];
                    // This path keeps the segment's earlier vertex and moves its end to (iX2,
                    // iY2). It applies only to two-point chains when bFromStart is true.
                    if (points.Count == 2 && bFromStart)
                    {
                        route.SharedStartPointX = points[segmentIndex - 1].X;
                        route.SharedStartPointY = points[segmentIndex - 1].Y;
                        route.SharedEndPointX = iX2;
                        route.SharedEndPointY = iY2;
                    }
                    else
                    {
                        // Default: the segment now runs from the meeting point (iX2, iY2) to
                        // points[segmentIndex], which drops the part of the segment before the
                        // meeting point.
                        route.SharedStartPointX = iX2;
                        route.SharedStartPointY = iY2;
                        route.SharedEndPointX = points[segmentIndex].X;
                        route.SharedEndPointY = points[segmentIndex].Y;
                    }
                }
                // LinkedRoutes is created on first use. Its first entry is cloned from routes[0]
                // so that it carries that route's other properties.
                if (LinkedRoutes == null)
                {
                    LinkedRoutes = new List<Route>();
                }
                if (LinkedRoutes.Count < 1)
                {
                    Route candidate = (Route)routes[0].Clone(true);
                    candidate.SharedStartPointX = iX1;
                    candidate.SharedEndPointX = iX2;
                    candidate.SharedStartPointY = iY1;
                    candidate.SharedEndPointY = iY2;
                    LinkedRoutes.Add(candidate);
                }
                // LinkedRoutes[0] always ends up as the piece from (iX1, iY1) to the meeting point
                // (iX2, iY2).
                LinkedRoutes[0].SharedStartPointX = iX1;
                LinkedRoutes[0].SharedEndPointX = iX2;
                LinkedRoutes[0].SharedStartPointY = iY1;
                LinkedRoutes[0].SharedEndPointY = iY2;
            }
            /// <summary>
            /// Sets LinkedRoutes[0] to (iX1, iY1)-&gt;(iX2, iY2) in the same way as
            /// SetSegmentRoutes, but leaves every Route in routes unchanged. Cloning needs routes
            /// to have at least one entry when LinkedRoutes is empty.
            /// </summary>
            public void RebuildShadowRoutes(long iX1, long iY1, long iX2, long iY2)
            {
                if (LinkedRoutes == null)
                {
                    LinkedRoutes = new List<Route>();
                }
                if (LinkedRoutes.Count < 1)
                {
                    Route route = (Route)routes[0].Clone(true);
                    route.SharedStartPointX = iX1;
                    route.SharedEndPointX = iX2;
                    route.SharedStartPointY = iY1;
                    route.SharedEndPointY = iY2;
                    LinkedRoutes.Add(route);
                    return;
                }
                LinkedRoutes[0].SharedStartPointX = iX1;
                LinkedRoutes[0].SharedEndPointX = iX2;
                LinkedRoutes[0].SharedStartPointY = iY1;
                LinkedRoutes[0].SharedEndPointY = iY2;
            }
            /// <summary>
            /// 指定した配線上に重なる座標を取得する
            /// </summary>
            /// <param name="lineThickness">線幅</param>
            /// <param name="iNo">配線番号</param>
            /// <param name="iX1">始点x</param>
            /// <param name="iY1">始点y</param>
            /// <param name="iX2">終点x</param>
            /// <param name="iY2">終点y</param>
            /// <param name="oX"></param>
            /// <param name="oY"></param>
            public bool TryGetOverlapPoint(long lineThickness, int iNo, long iX1, long iY1, long iX2, long iY2, out long oX, out long oY)
            {
                // On a false result the outputs hold the query start.
                oX = iX1;
                oY = iY1;
                // iNo must name a segment with both vertices present, from 1 to points.Count-1.
                if (iNo < 1)
                {
                    return false;
                }
                if (iNo >= points.Count)
                {
                    return false;
                }

                // The segment's line width is compared with lineThickness below. It decides which
                // segment end is returned when the query line only partly overlaps the segment.
                long ls = routes[iNo - 1].SharedLineThickness;  // 配線の線幅
                long lsx1 = points[iNo - 1].X;
                long lsy1 = points[iNo - 1].Y;
                long lsx2 = points[iNo].X;
                long lsy2 = points[iNo].Y;

                #region 線が縦方向に伸びているとき
                // Vertical segment: both query ends must share its X, and the Y ranges must
                // overlap.
                if (lsx1 == lsx2)
                {
                    // A query line that does not lie on the segment's X can never overlap it.
                    if (iX1 != lsx1 || iX2 != lsx1)
                    {
                        return false;
                    }
                    long dx_a = lsy1;
                    long dy_a = lsy2;
                    if (lsy2 < lsy1)
                    {
                        dx_a = lsy2;
                        dy_a = lsy1;
                    }
                    long _dx_a1 = iY1;
                    long _dy_a1 = iY2;
                    if (_dx_a1 > _dy_a1)
                    {
                        _dx_a1 = iY2;
                        _dy_a1 = iY1;
                    }
                    // Disjoint Y ranges mean there is no overlap. Touching ranges still count.
                    if (_dy_a1 < dx_a)
                    {
                        return false;
                    }
                    if (_dx_a1 > dy_a)
                    {
                        return false;
                    }
                    // When the query lies wholly inside the segment, the query end is returned.
                    // For example, segment (0,0)-(0,100) with query (0,20)-(0,80) gives (0,80).
                    if (iY1 >= dx_a && iY1 <= dy_a && iY2 >= dx_a && iY2 <= dy_a)
                    {
                        oX = iX2;
                        oY = iY2;
                        return true;
                    }
                    // On partial overlap, a different width gives the segment's first vertex and
                    // an equal width gives its second. For example, query (0,50)-(0,150) with an
                    // equal width gives (0,100).
                    if (ls != lineThickness)
                    {
                        oX = lsx1;
                        oY = lsy1;
                        return true;
                    }
                    oX = lsx2;
                    oY = lsy2;
                    return true;
                }
                #endregion
                #region 線が横方向に伸びているとき
                // Horizontal segment: handled like the vertical case with the X and Y roles
                // swapped.
                if (lsy1 == lsy2)
                {
                    if (iY1 != lsy1 || iY2 != lsy1)
                    {
                        return false;
                    }
                    long _dx_a2 = lsx1;
                    long _dx_a3 = lsx2;
                    if (lsx2 < lsx1)
                    {
                        _dx_a2 = lsx2;
                        _dx_a3 = lsx1;
                    }
                    long _dy_a1 = iX1;
                    long _dy_a2 = iX2;
                    if (_dy_a1 > _dy_a2)
                    {
                        _dy_a1 = iX2;
                        _dy_a2 = iX1;
                    }
                    if (_dy_a2 < _dx_a2)
                    {
                        return false;
                    }
                    if (_dy_a1 > _dx_a3)
                    {
                        return false;
                    }
                    // Query fully inside the segment's X range: the query end is returned.
                    if (iX1 >= _dx_a2 && iX1 <= _dx_a3 && iX2 >= _dx_a2 && iX2 <= _dx_a3)
                    {
                        oX = iX2;
                        oY = iY2;
                        return true;
                    }
                    if (ls != lineThickness)
                    {
                        oX = lsx1;
                        oY = lsy1;
                        return true;
                    }
                    oX = lsx2;
                    oY = lsy2;
                    return true;
                }
                #endregion

                // Oblique segment: it is stretched by 100 times its length each way, so that the
                // on-line test accepts query points beyond its ends; the range checks below then
                // bound the overlap.
                double dxa = lsx1;
                double dya = lsy1;
                double dxb = lsx2;
                double dyb = lsy2;
                double dxdy = (dxb - dxa) * 100.0;
                double dydx = (dyb - dya) * 100.0;
                dxa -= dxdy;
                dya -= dydx;
                dxb += dxdy;
                dyb += dydx;
                // Both query ends must lie on the segment's line.
                bool Touch1 = CrossTest.Instance.CheckOnLine(dxa, dya, dxb, dyb, (double)iX1, (double)iY1);
                bool Touch2 = CrossTest.Instance.CheckOnLine(dxa, dya, dxb, dyb, (double)iX2, (double)iY2);
                if (!Touch1 || !Touch2)
                {
                    return false;
                }

                // Sorted bounds for the segment and the query on both axes. Disjoint ranges on
                // either axis mean there is no overlap.
                long lineMinY = lsy1;
                long lineMaxY = lsy2;
                if (lsy2 < lsy1)
                {
                    lineMinY = lsy2;
                    lineMaxY = lsy1;
                }
                long inMinY = iY1;
                long inMaxY = iY2;
                if (inMinY > inMaxY)
                {
                    inMinY = iY2;
                    inMaxY = iY1;
                }
                long lineMinX = lsx1;
                long lineMaxX = lsx2;
                if (lsx2 < lsx1)
                {
                    lineMinX = lsx2;
                    lineMaxX = lsx1;
                }
                long inMinX = iX1;
                long inMaxX = iX2;
                if (inMinX > inMaxX)
                {
                    inMinX = iX2;
                    inMaxX = iX1;
                }
                if (inMaxX < lineMinX)
                {
                    return false;
                }
                if (inMinX > lineMaxX)
                {
                    return false;
                }
                if (inMaxY < lineMinY)
                {
                    return false;
                }
                if (inMinY > lineMaxY)
                {
                    return false;
                }

                // Containment is judged on X alone here. Since both query points are already on
                // the segment's line, the X range is enough to place them.
                if (iX1 >= lineMinX && iX1 <= lineMaxX && iX2 >= lineMinX && iX2 <= lineMaxX)
                {
                    oX = iX2;
                    oY = iY2;
                    return true;
                }

                // Partial overlap uses the same width rule as the axis-aligned cases.
                if (ls != lineThickness)
                {
                    oX = lsx1;
                    oY = lsy1;
                    return true;
                }
                oX = lsx2;
                oY = lsy2;
                return true;
            }
        }
    }
}
