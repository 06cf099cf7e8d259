/*
 * Computes where a dragged route segment's endpoints land on the board, working from the unchanged
 * OriginalRoute and writing the result into movedRoute. MoveRouteBy turns a relative drag offset
 * into an absolute target point and passes it to MoveRouteForward. TryMoveRoute places the
 * segment's two ends according to which ends are free, and pushes the new corner points to the
 * neighbouring routes. AdjustEndpoints limits a target so it does not pass a crossing with the
 * attached start or end chain, using ResolveIntersection and its two geometry helpers.
 * TryGetAnchorPoint and IsCrossingSegment are standalone geometric tests over the same shared
 * state.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        private partial class MoveObjectInfo
        {
            /// <summary>
            /// Places movedRoute for a drag target (x, y) and returns whether new endpoints were
            /// written. If both ends are free, the whole segment is translated. If neither end is
            /// free, each end slides to the nearest point of the offset line. If only one end is
            /// free, that end lands at the foot of a perpendicular on the offset line, and the held
            /// end slides as in the neither-free case. If no branch applies, it returns false, but
            /// the zero-length check at the end still runs.
            /// </summary>
            private bool TryMoveRoute(IPCBDataCore dataCore, long x, long y)
            {
                long sx = OriginalRoute.SharedStartPointX;
                long sy = OriginalRoute.SharedStartPointY;
                long ex = OriginalRoute.SharedEndPointX;
                long ey = OriginalRoute.SharedEndPointY;

                // ddx and ddy are the translation applied to the original segment in every branch
                // except the fixed-point, both-free case.
                FindIntersectionPoint(OriginalRoute, x, y, out long ddx, out long ddy);

                PointL s, e;
                bool moved = false;

                // With both ends free, the segment keeps its length and direction and no neighbour
                // is updated.
                if (BothSidesFree())
                {
                    if (HasFixedPoint())
                    {
                        // With a fixed point, the start goes exactly onto (x, y). For example, a
                        // start of (10, 20) and a target of (15, 20) give a delta of (5, 0).
                        ddx = x - sx;
                        ddy = y - sy;
                    }
                    movedRoute.SharedStartPointX = sx + ddx;
                    movedRoute.SharedEndPointX = ex + ddx;
                    movedRoute.SharedStartPointY = sy + ddy;
                    movedRoute.SharedEndPointY = ey + ddy;
                    return true;
                }
                else
                {
                    s.X = sx;
                    s.Y = sy;
                    e.X = ex;
                    e.Y = ey;
                }

                // sp135 and ep135 are the translated endpoints pushed 100 segment-lengths outward
                // on each side, so they form a long line parallel to the original. Projections
                // onto this line then fall between its ends.
                PointL sp135,ep135;
                sp135.X = sx + ddx;
                sp135.Y = sy + ddy;
                ep135.X = ex + ddx;
                ep135.Y = ey + ddy;

                // This is the segment's direction vector scaled by 100. Its rotated form (-angleY,
                // angleX) is used below as the perpendicular direction.
                long  angleX = (ex - sx)*100;
                long  angleY = (ey - sy)*100;


                sp135.X -= angleX;
                sp135.Y -= angleY;
                ep135.X += angleX;
                ep135.Y += angleY;

                PointL sc, ec;

                // Neither end may move freely, so each original end is joined to the offset line
                // at its nearest point: sc from the start and ec from the end. ep135 and sp135 are
                // swapped in the second call, so the search runs from the other side.
                if(NeitherSideFree())
                {

                    InterpolationMoveRouteCommand.Instance.
                        GetShortestCrossPointInc135Line(sp135, ep135, s.X, s.Y, out sc);
                    InterpolationMoveRouteCommand.Instance.
                        GetShortestCrossPointInc135Line(ep135, sp135, e.X, e.Y, out ec);

                    // If the joining segment from the start crosses the one from the end, both
                    // corners are collapsed onto the crossing point. This keeps the two joining
                    // legs from passing over each other.
                    if(CrossTest.Instance.LineToLine(s.X,s.Y,sc.X,sc.Y,
                                                            e.X,e.Y,ec.X,ec.Y,
                                                            out long px,out long py))
                    {
                        sc.X = ec.X = px;
                        sc.Y = ec.Y = py;
                    }

                    // The neighbours receive the new corners before movedRoute is written, so they
                    // use the same sc and ec values that the route itself gets.
                    UpdateEndNeighbor(dataCore, sc.X, sc.Y);
                    UpdateStartNeighbor(dataCore, ec.X, ec.Y);

                    movedRoute.SharedStartPointX = sc.X;
                    movedRoute.SharedStartPointY = sc.Y;
                    movedRoute.SharedEndPointX = ec.X;
                    movedRoute.SharedEndPointY = ec.Y;

                    return true;
                }

                // Only the start is free. Its new position is where the offset line meets a
                // perpendicular line. That perpendicular passes through the original start, or
                // through the target when a fixed point exists.
                if (StartFree)
                {
                    long p1x,p1y,p2x,p2y;

                    // p1 and p2 lie 100 segment-lengths to either side of the centre point along
                    // the perpendicular. For example, a segment (0,0)-(10,0) gives p1=(0,1000) and
                    // p2=(0,-1000).
                    if (!HasFixedPoint())
                    {
                        p1x = sx - angleY;
                        p1y = sy + angleX;
                        p2x = sx + angleY;
                        p2y = sy - angleX;
                    }
                    else
                    {
                        p1x = x - angleY;
                        p1y = y + angleX;
                        p2x = x + angleY;
                        p2y = y - angleX;
                    }

                    // lx, ly is the foot of the perpendicular on the offset line; the boolean
                    // result is not used. With the example segment and ddx,ddy=(0,5), the offset
                    // line is y=5 and the foot is (0,5).
                    CrossTest.Instance.LineToLine(sp135.X, sp135.Y,ep135.X, ep135.Y, p1x, p1y, p2x, p2y,
                                                        out long lx, out long ly);
                    e.X = ex;
                    e.Y = ey;

                    InterpolationMoveRouteCommand.Instance.
                        GetShortestCrossPointInc135Line(ep135, sp135, e.X, e.Y, out ec);

                    // If the start's path to the foot crosses the end's joining segment, both are
                    // set to the crossing point.
                    if (CrossTest.Instance.LineToLine(s.X, s.Y, lx, ly, e.X, e.Y,ec.X,ec.Y,
                                                        out long cx, out long cy))
                    {
                        lx = ec.X = cx;
                        ly = ec.Y = cy;
                    }

                    // The held end is the only one joined to a neighbour here, so only the
                    // start-side neighbour update runs. It receives ec, the moved end corner.
                    UpdateStartNeighbor(dataCore, ec.X, ec.Y);

                    movedRoute.SharedStartPointX = lx;
                    movedRoute.SharedStartPointY = ly;
                    movedRoute.SharedEndPointX =ec.X;
                    movedRoute.SharedEndPointY =ec.Y;

                    moved = true;
                }
                else if (EndFree)
                {
                    // This mirrors the start-free case with the ends swapped. The end lands at the
                    // perpendicular foot, and the held start slides to its nearest point on the
                    // offset line.
                    long p1x, p1y, p2x, p2y;


                    if (!HasFixedPoint())
                    {
                        p1x = ex - angleY;
                        p1y = ey + angleX;
                        p2x = ex + angleY;
                        p2y = ey - angleX;
                    }
                    else
                    {
                        p1x = x - angleY;
                        p1y = y + angleX;
                        p2x = x + angleY;
                        p2y = y - angleX;
                    }

                    CrossTest.Instance.LineToLine(sp135.X, sp135.Y, ep135.X, ep135.Y, p1x, p1y, p2x, p2y,
                                                        out long lx, out long ly);

                    InterpolationMoveRouteCommand.Instance.
                        GetShortestCrossPointInc135Line(sp135, ep135, s.X, s.Y, out sc);

                    // This tests the start's joining segment against the end's path to its foot. A
                    // crossing sets both to the crossing point.
                    if (CrossTest.Instance.LineToLine(s.X,s.Y,sc.X,sc.Y,e.X,e.Y,lx,ly,
                                                            out long cx,out long cy))
                    {
                        lx = sc.X = cx;
                        ly = sc.Y = cy;
                    }

                    s.X = sx;
                    s.Y = sy;

                    UpdateEndNeighbor(dataCore, sc.X, sc.Y);

                    movedRoute.SharedEndPointX = lx;
                    movedRoute.SharedEndPointY = ly;
                    movedRoute.SharedStartPointX = sc.X;
                    movedRoute.SharedStartPointY = sc.Y;

                    moved = true;
                }

                // With a fixed point, a result of zero length (start equals end) is handed to
                // ProjectRouteEnds together with the target.
                s = movedRoute.GetStartPoint();
                e = movedRoute.GetEndPoint();
                if (HasFixedPoint())
                {
                    if (s == e)
                    {
                        ProjectRouteEnds(dataCore, x, y, s);
                    }
                }
                return moved;
            }


            /// <summary>
            /// Returns the drag target in kx, ky, possibly clamped onto the crossing with the
            /// attached chain. Clamping happens only when exactly one chain exists, the delta from
            /// FindIntersectionPoint is non-zero, and the move is purely horizontal or purely
            /// vertical. Diagonal moves come back unchanged.
            /// </summary>
            private void AdjustEndpoints(long x, long y, out long kx, out long ky)
            {
                long mx = x;
                long my = y;

                // If both chains or neither chain is present, the target is returned as given.
                if (StartChain != null && EndChain != null)
                {
                    kx = mx;
                    ky = my;
                    return;
                }

                if (StartChain == null && EndChain == null)
                {
                    kx = mx;
                    ky = my;
                    return;
                }

                long sx = OriginalRoute.SharedStartPointX;
                long sy = OriginalRoute.SharedStartPointY;
                long ex = OriginalRoute.SharedEndPointX;
                long ey = OriginalRoute.SharedEndPointY;

                FindIntersectionPoint(OriginalRoute, x, y, out long ddx, out long ddy);

                if (ddx == 0 && ddy == 0)
                {
                    kx = mx;
                    ky = my;
                    return;
                }

                bool endCross = false;
                bool startCross = false;
                PointL n, m;

                // The start chain is attached. A probe segment runs from the original end toward a
                // point derived from the delta, and a crossing with the chain is searched along
                // it. The probe uses the exact cross-point construction only when the end is not
                // free.
                if (StartChain != null)
                {
                    if (!EndFree)
                        startCross = true;

                    ResolveIntersection(ex, ey, sx, sy, ddx, ddy, startCross, out long tx, out long ty);

                    n.X = ex;
                    n.Y = ey;
                    m.X = tx;
                    m.Y = ty;

                    // The target is clamped to the crossing only if the crossing lies between the
                    // original start and the target in the direction of motion. For example, with
                    // ddy>0, sy=0, cy=40 and y=60, the result becomes (cx, 40).
                    if (StartChain.FindCrossedSegmentIndex(n.X, n.Y, m.X, m.Y, out long cx, out long cy) > 0)
                    {
                        if (ddx == 0)
                        {
                            if (ddy > 0 && y >= cy && sy <= cy)
                            {
                                mx = cx;
                                my = cy;
                            }
                            else if (ddy < 0 && y <= cy && sy >= cy)
                            {
                                mx = cx;
                                my = cy;
                            }
                        }
                        else if (ddy == 0)
                        {
                            if (ddx > 0 && x >= cx && sx <= cx)
                            {
                                mx = cx;
                                my = cy;
                            }
                            else if (ddx < 0 && x <= cx && sx >= cx)
                            {
                                mx = cx;
                                my = cy;
                            }
                        }
                    }

                    kx = mx;
                    ky = my;
                    return;
                }

                // Only the end chain is attached. The probe runs from the original start, and it
                // uses the cross-point construction when the start is not free.
                if (!StartFree)
                    endCross = true;

                ResolveIntersection(sx, sy, ex, ey, ddx, ddy, endCross, out long ux, out long uy);

                n.X = sx;
                n.Y = sy;
                m.X = ux;
                m.Y = uy;

                // Unlike the start-chain test, only the target is compared with the crossing, so
                // any crossing behind the target in the direction of motion clamps it.
                if (EndChain.FindCrossedSegmentIndex(n.X, n.Y, m.X, m.Y, out long qx, out long qy) > 0)
                {
                    if (ddx == 0)
                    {
                        if (ddy > 0 && y >= qy)
                        {
                            mx = qx;
                            my = qy;
                        }
                        else if (ddy < 0 && y <= qy)
                        {
                            mx = qx;
                            my = qy;
                        }
                    }
                    else if (ddy == 0)
                    {
                        if (ddx > 0 && x >= qx)
                        {
                            mx = qx;
                            my = qy;
                        }
                        else if (ddx < 0 && x <= qx)
                        {
                            mx = qx;
                            my = qy;
                        }
                    }
                }

                kx = mx;
                ky = my;
            }


            /// <summary>
            /// Chooses how the probe's far point is built: an exact construction when useCrossPoint
            /// is set, otherwise a plain offset.
            /// </summary>
            private void ResolveIntersection(long x1, long y1, long x2, long y2,
                long dx, long dy, bool useCrossPoint, out long kx, out long ky)
            {
                if (!useCrossPoint)
                {
                    ComputeOffsetPoint(x1, y1, x2, y2, dx, dy, out kx, out ky);
                    return;
                }

                ComputeIntersection(x1, y1, x2, y2, dx, dy, out kx, out ky);
            }

            /// <summary>
            /// Builds a far point from (x1, y1) for probing chain crossings, with the method
            /// depending on the direction of the segment (x1,y1)-(x2,y2). A zero delta returns (x1,
            /// y1).
            /// </summary>
            private void ComputeIntersection(long x1, long y1, long x2, long y2, long dx, long dy,
                out long kx, out long ky)
            {
                long xx, yy;

                if (dx == 0 && dy == 0)
                {
                    kx = x1;
                    ky = y1;
                    return;
                }

                long sx = x2 - x1;
                long sy = y2 - y1;

                if (sx < 0)
                    sx *= -1;
                if (sy < 0)
                    sy *= -1;

                double before, delta;
                // For a vertical segment, the point moves sideways by dx and along the segment by
                // |dx| toward (x2, y2). For example, (0,0)-(0,10) with dx=-3 gives (-3, 3). A dx
                // of 0 gives back (x1, y1).
                if (x1 == x2)
                {
                    long p1x = dx;

                    if (p1x < 0)
                        p1x *= -1;

                    if (dx > 0)
                    {
                        xx = x1 + p1x;
                    }
                    else
                    {
                        xx = x1 - p1x;
                    }

                    if (y1 < y2)
                    {
                        yy = y1 + p1x;
                    }
                    else
                    {
                        yy = y1 - p1x;
                    }

                    kx = xx;
                    ky = yy;

                    return;
                }
                else if (y1 == y2)
                {
                    // This is the horizontal counterpart: it moves vertically by dy and along the
                    // segment by |dy| toward (x2, y2).
                    long q1y = dy;

                    if (q1y < 0)
                        q1y *= -1;

                    if (dy > 0)
                    {
                        yy = y1 + q1y;
                    }
                    else
                    {
                        yy = y1 - q1y;
                    }

                    if (x1 < x2)
                    {
                        xx = x1 + q1y;
                    }
                    else
                    {
                        xx = x1 - q1y;
                    }

                    kx = xx;
                    ky = yy;

                    return;
                }

                // The slope is taken in double precision. A magnitude between 0.99 and 1.01 is
                // treated as a 45-degree segment.
                before = (double)(y2 - y1) / (double)(x2 - x1);
                delta = before;

                if (delta < 0)
                    delta *= -1;

                // For a 45-degree segment, the point lies 100·|dx| from (x1, y1) along either the
                // x or the y axis. The slope sign, the segment's direction and the sign of dx pick
                // the axis and the side. For example, a rising segment with x1<x2 and dx=2 gives
                // (x1+200, y1).
                if (delta > 0.99 && delta < 1.01)
                {
                    long t1x = dx;
                    if (t1x < 0)
                        t1x *= -1;

                    if (before > 0)
                    {
                        if (x1 < x2)
                        {
                            if (dx > 0)
                            {
                                yy = y1;
                                xx = x1 + (t1x * 100);
                            }
                            else
                            {
                                xx = x1;
                                yy = y1 + (t1x * 100);
                            }
                        }
                        else
                        {
                            if (dx > 0)
                            {
                                xx = x1;
                                yy = y1 - (t1x * 100);
                            }
                            else
                            {
                                yy = y1;
                                xx = x1 - (t1x * 100);
                            }
                        }
                    }
                    else
                    {
                        if (x1 < x2)
                        {
                            if (dx > 0)
                            {
                                xx = x1 + (t1x * 100);
                                yy = y1;
                            }
                            else
                            {
                                xx = x1;
                                yy = y1 - (t1x * 100);
                            }
                        }
                        else
                        {
                            if (dx > 0)
                            {
                                xx = x1;
                                yy = y1 + (t1x * 100);
                            }
                            else
                            {
                                xx = x1 - (t1x * 100);
                                yy = y1;
                            }
                        }
                    }

                    kx = xx;
                    ky = yy;

                    return;
                }

                // For other angles, a line parallel to the segment is built, offset by 10 times
                // the delta and stretched 100 segment-lengths each way. Then the nearest point d
                // from (x1, y1) onto that line is found.
                PointL a;

                a.X = x1 + dx * 10;
                a.Y = y1 + dy * 10;
                PointL b;
                b.X = x2 + dx * 10;
                b.Y = y2 + dy * 10;

                sx = (x2 - x1) * 100;
                sy = (y2 - y1) * 100;

                a.X -= sx;
                a.Y -= sy;
                b.X += sx;
                b.Y += sy;

                PointL d = default(PointL);

                CrossTest.Instance.GetShortestCrossPointInc135Line(a, b, x1, y1, out d);

                // If d forms an acute angle at (x1, y1) toward b, the search is repeated with the
                // line's ends swapped. The second IsAcute result is not used.
                if (CrossTest.IsAcute(d.X, d.Y, x1, y1, b.X, b.Y, true))
                {
                    CrossTest.Instance.GetShortestCrossPointInc135Line(b, a, x1, y1, out d);
                    CrossTest.IsAcute(d.X, d.Y, x1, y1, b.X, b.Y, true);
                }
                // The result extends the ray from (x1, y1) through d to 100 times its length,
                // giving a far point for the crossing search.
                long ox = (d.X - x1) * 100;
                long oy = (d.Y - y1) * 100;


                xx = x1 + ox;
                yy = y1 + oy;

                kx = xx;
                ky = yy;
            }

            /// <summary>
            /// Returns (x1, y1) shifted by the delta: every branch gives (x1+dx, y1+dy). For
            /// example, (5,5) with a delta of (0,-3) gives (5,2).
            /// </summary>
            private void ComputeOffsetPoint(long x1, long y1, long x2, long y2, long dx, long dy, out long kx, out long ky)
            {

                if (dx == 0 && dy == 0)
                {
                    kx = x1;
                    ky = y1;
                    return;
                }

                if (dx == 0)
                {
                    long q1y = dy;
                    if (q1y < 0)
                        q1y *= -1;

                    kx = x1;
                    if (dy > 0)
                    {
                        ky = y1 + q1y;
                    }
                    else
                    {
                        ky = y1 - q1y;
                    }
                    return;
                }
                else if (dy == 0)
                {
                    long q1x = dx;
                    if (q1x < 0)
                        q1x *= -1;

                    ky = y1;
                    if (dx > 0)
                        kx = x1 + q1x;
                    else
                        kx = x1 - q1x;

                    return;
                }

                kx = x1 + dx;
                ky = y1 + dy;
            }

            /// <summary>
            /// Returns true only when the two direction vectors are parallel and point in opposite
            /// ways. That covers both vertical, both horizontal, or slopes with a ratio within 1
            /// percent. Products are taken in double to avoid long overflow. For example,
            /// (0,0)-(10,10) against (5,5)-(0,0) gives a=b=1 and w1·w2=-50, so the result is true.
            /// </summary>
            public bool IsCrossingSegment(long x1, long y1, long x2, long y2, long x3, long y3, long x4, long y4)
            {
                long w1 = x2 - x1;
                long h1 = y2 - y1;
                long w2 = x4 - x3;
                long h2 = y4 - y3;

                double a, b;
                if (w1 == 0)
                {
                    if (w2 != 0)
                    {
                        return false;
                    }
                    if ((double)h1 * (double)h2 < 0)
                        return true;

                    return false;
                }
                else if (h1 == 0)
                {
                    if (h2 != 0)
                        return false;

                    if ((double)w1 * (double)w2 < 0)
                        return true;

                    return false;
                }

                // Slopes of opposite sign can never be parallel, so that case returns false before
                // the ratio is checked.
                a = (double)h1 / (double)w1;
                b = (double)h2 / (double)w2;
                if (a * b < 0)
                {
                    return false;
                }

                double agl = a / b;
                if(!(agl < 0.99))
                {
                    if(!(agl > 1.01))
                    {
                        if ((double)w1 * (double)w2 < 0)
                        {
                            return true;
                        }
                        if ((double)h1 * (double)h2 < 0)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Looks for a point where the excluded route meets the first route of an attached
            /// chain at right angles. The point is returned in set. Without an excluded route, the
            /// result is true with a default point.
            /// </summary>
            public bool TryGetAnchorPoint(IPCBDataCore dataCore,out PointL set)
            {
                set = default(PointL);

                if (ExcludedRoute == null)
                    return true;

                _ = dataCore.TempDataManager.SelectedObjects[ExcludedRoute.ID];
                // r and s are the endpoints of the stored object that has the excluded route's ID,
                // and they are read from TempDataManager.Objects.
                AbstractData inc = dataCore.TempDataManager.Objects[ExcludedRoute.ID];
                PointL r = inc.GetStartPoint();
                PointL s = inc.GetEndPoint();

                // When the start chain's first route meets r-s, the result is true only if that
                // route starts at r. If there is no such meeting, the end chain is tried next.
                if (StartChain != null)
                {
                    Route t = StartChain.GetFirstRoute();
                    if (CrossTest.Instance.BisectLineToLineAtRightAngles(t.GetStartPoint(), t.GetEndPoint(), r, s, out set))
                    {
                        if (t.GetStartPoint() == r)
                            return true;
                        return false;
                    }
                }
                // If no chain has a qualifying meeting, the result is true, and set holds the last
                // value returned by BisectLineToLineAtRightAngles, or the default point when no
                // call was made.
                if (EndChain == null)
                    return true;

                Route u = EndChain.GetFirstRoute();
                if (CrossTest.Instance.BisectLineToLineAtRightAngles(u.GetStartPoint(), u.GetEndPoint(), r, s, out set))
                {
                    if (u.GetStartPoint() == r)
                        return true;
                    return false;
                }
                return true;
            }


            /// <summary>
            /// Turns the relative offset (x, y) into an absolute target and forwards it. Without a
            /// movedRoute, nothing is moved and the result is false. The base point is the original
            /// start, except in three cases: a fixed point with only the start chain uses the
            /// original end, and a fixed point with no chains and a held end uses the anchor point.
            /// </summary>
            public bool MoveRouteBy(IPCBDataCore dataCore, long x, long y, bool reverse)
            {
                if (movedRoute == null)
                    return false;

                long dx;
                long dy;

                if (HasFixedPoint())
                {
                    PointL f = GetAnchorPoint();

                    long offsetX = f.X - OriginalRoute.SharedStartPointX;
                    long offsetY = f.Y - OriginalRoute.SharedStartPointY;

                    if (StartChain == null && EndChain == null)
                    {
                        // Here the anchor cancels out: f + x - (f - start) equals start + x. For
                        // example, a start of (10,10), an anchor of (30,10) and x=5 give 15.
                        if (StartFree && EndFree)
                        {
                            dx = f.X + x - offsetX;
                            dy = f.Y + y - offsetY;
                        }
                        else
                        {
                            dx = f.X + x;
                            dy = f.Y + y;
                        }
                    }
                    else if (StartChain == null)
                    {
                        // Only the end chain is attached, so the offset is measured from the
                        // original start.
                        dx = OriginalRoute.SharedStartPointX + x;
                        dy = OriginalRoute.SharedStartPointY + y;
                    }
                    else
                    {
                        dx = OriginalRoute.SharedEndPointX + x;
                        dy = OriginalRoute.SharedEndPointY + y;
                    }
                }
                else
                {
                    dx = OriginalRoute.SharedStartPointX + x;
                    dy = OriginalRoute.SharedStartPointY + y;
                }
                return MoveRouteForward(dataCore, dx, dy, reverse);
            }

            /// <summary>
            /// Passes the absolute target to TryMoveEndpoints with a fixed argument of 1 and the
            /// caller's reverse flag.
            /// </summary>
            public bool MoveRouteForward(IPCBDataCore dataCore, long x, long y, bool reverse)
            {
                return TryMoveEndpoints(dataCore, x, y, 1, reverse);
            }
        }
    }
}
