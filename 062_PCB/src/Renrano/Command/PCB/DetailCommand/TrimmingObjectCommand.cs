/*
 * Turns a trim request on PCB items into a command. Each entry method picks a route builder from
 * the bit type of the trimming type and hands it the geometry to join. Where a case is left to the
 * caller or refused, it returns a SegmentRequest instead. TrimVertex, TrimPolygonVertices and
 * TrimVoid build only for Chamfer and Diamond bits and send every other bit type back as a
 * SameRouteTargets request holding the vertices. TrimPair works from two picked items and two pick
 * points: a PolyRoute or void trimmed against itself goes to a segment-level builder, while
 * separate items are classified by their center lines, and the resulting cross point and per-item
 * start flags drive BuildJoin. The constructor sets the four fields, and every call reads them as
 * shared configuration.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using static Renrano.Data.PCB.AbstractVector;
using NearestData = System.ValueTuple<Renrano.Data.PCB.AbstractVector, Renrano.Data.PCB.AbstractVector>;
using static Renrano.Command.PCB.DetailCommand.TrimmingObjectCommand.TargetPairType;
namespace Renrano.Command.PCB.DetailCommand
{
    public class TrimmingObjectCommand
    {
        /// <summary>
        /// トリムの対象となったBit
        /// </summary>
        public enum TargetPairType
        {
            ApartLinesAndCrossPointIsOnLine, //線と線の非平行トリム時、交点がどちらかの線上に乗る場合
            ApartLineAndArcAndCrossPointIsOnLine, //線と円弧の非平行トリム時、交点がどちらかの線上に乗る場合
            ApartArcsAndCrossPointIsOnLine, //円弧と円弧の非平行トリム時、交点がどちらかの線上に乗る場合

            ApartLines, //線と線の非平行トリム
            ApartLineAndArc, //線と円弧の非平行トリム
            ApartArcs, //円弧と円弧の非平行トリム

            StartOrEndPointMatchLines, //線と線の平行トリム時、始点もしくは終点がマッチしている場合
            StartOrEndPointMatchLineAndArc, //線と円弧の平行トリム時、始点もしくは終点がマッチしている場合
            StartOrEndPointMatchArcs, //円弧と円弧の平行トリム時、始点もしくは終点がマッチしている場合

            CrossLines, //線と線の平行トリム
            CrossLineAndArc, //線と円弧の平行トリム
            CrossArcs, //円弧と円弧の平行トリム
            NoCrossPoint
        }

        private IPCBDataCore dataCore;

        TrimmingType trimmingType;

        /// <summary>
        /// Passed to the Chamfer and Diamond builders; the Round builder is created without it.
        /// </summary>
        long trimmingValue;

        /// <summary>
        /// Optional limit handed to every builder as is, null included.
        /// </summary>
        long? maxAngle;

        public TrimmingObjectCommand(IPCBDataCore window, TrimmingType trimming_type, long trimming_value, long? max_angle)
        {
            dataCore = window;

            trimmingType = trimming_type;
            trimmingValue = trimming_value;
            maxAngle = max_angle;
        }

        /// <summary>
        /// Any bit type other than Round, Chamfer or Diamond yields null here.
        /// </summary>
        RouteBuilderBase CreateRouteBuilder()
        {
            switch (trimmingType.ToBitType())
            {
                case TrimmingType.BitType.Round:
                    return new RouteClearanceResolver(dataCore, maxAngle);

                case TrimmingType.BitType.Chamfer:
                    return new RouteCalculator(dataCore, trimmingValue, maxAngle);

                case TrimmingType.BitType.Diamond:
                    return new ClearanceRouter(dataCore, trimmingValue, maxAngle);
            }
            return null;
        }

        /// <summary>
        /// 1PolyRouteの頂点
        /// </summary>
        internal CommandDataBase TrimVertex(NonPolygonVertex p)
        {
            RouteBuilderBase y;
            // Round bits are not built here, although CreateRouteBuilder supports them; they take
            // the default branch with every unlisted bit type.
            switch (trimmingType.ToBitType())
            {
                case TrimmingType.BitType.Chamfer:
                    y = new RouteCalculator(dataCore, trimmingValue, maxAngle);
                    break;
                case TrimmingType.BitType.Diamond:
                    y = new ClearanceRouter(dataCore, trimmingValue, maxAngle);
                    break;
                default:
                    return new SegmentRequest(SegmentRequest.SegmentMode.SameRouteTargets, new Vertex[] { p });
            }
            AbstractData ab = p.FirstTarget;
            AbstractData bc = p.SecondTarget;
            PointL ca = p.CrossPoint;

            // The two flags tell the builder whether each target begins exactly at the shared
            // cross point, so it knows which end of each segment meets the corner. The last
            // argument is true here, while TrimPair passes false for its ApartLines and
            // StartOrEndPointMatchLines cases.
            return y.BuildJoin(ab, bc, ca, ab.GetStartPoint().Equals(ca), bc.GetStartPoint().Equals(ca), true);
        }

        /// <summary>
        /// 1Void上の頂点
        /// </summary>
        internal CommandDataBase TrimPolygonVertices(IEnumerable<PolygonVertex> p, AbstractVoid x)
        {
            RouteBuilderBase y;
            switch (trimmingType.ToBitType())
            {
                case TrimmingType.BitType.Chamfer:
                    y = new RouteCalculator(dataCore, trimmingValue, maxAngle);
                    break;
                case TrimmingType.BitType.Diamond:
                    y = new ClearanceRouter(dataCore, trimmingValue, maxAngle);
                    break;
                default:
                    return new SegmentRequest(SegmentRequest.SegmentMode.SameRouteTargets, p.ToArray());
            }
            return y.BuildPolygon(p, x);
        }

        /// <summary>
        /// 1Void全体
        /// </summary>
        internal CommandDataBase TrimVoid(AbstractVoid p)
        {
            RouteBuilderBase y;
            switch (trimmingType.ToBitType())
            {
                case TrimmingType.BitType.Chamfer:
                    y = new RouteCalculator(dataCore, trimmingValue, maxAngle);
                    break;
                case TrimmingType.BitType.Diamond:
                    y = new ClearanceRouter(dataCore, trimmingValue, maxAngle);
                    break;
                default:
                    Vectors vectors = p.GetClearanceVectors();
                    // Builds one PolygonVertex per clearance vector by pairing vector i with the
                    // vector at index i.GetLoopInc(vectors.Count). The request therefore holds as
                    // many vertices as the void has clearance vectors.
                    PolygonVertex[] ab = vectors.
                        Select((v, i) => new PolygonVertex(v, vectors[i.GetLoopInc(vectors.Count)], p)).
                        ToArray();
                    return new SegmentRequest(SegmentRequest.SegmentMode.SameRouteTargets, ab);
            }

            return y.ProcessVoid(p);
        }

        /// <summary>
        /// Bit2つが相手の場合
        /// </summary>
        internal CommandDataBase TrimPair(AbstractData p, AbstractData x, PointL y, PointL ab)
        {
            // Built before any branch, even for branches that return a SegmentRequest without
            // using it.
            RouteBuilderBase y1 = CreateRouteBuilder();

            // A PolyRoute is only trimmed against itself, and picks on another item are refused.
            // Otherwise each pick point is mapped to its closest segment index, and TrimRoute
            // joins those two segments.
            if (p is PolyRoute y2)
            {
                if (p.ID != x.ID)
                    return new SegmentRequest(SegmentRequest.SegmentMode.TrimOnOtherPolyRoute, new Vertex[0]);

                int dd = y2.GetClosestSegmentIndex(y);
                int ec = y2.GetClosestSegmentIndex(ab);

                return y1.TrimRoute(y2, dd, ec);
            } else if (p is AbstractVoid aew)
            {
                if (p.ID != x.ID)
                    return new SegmentRequest(SegmentRequest.SegmentMode.TrimOnOtherPolyRoute, new Vertex[0]);

                // Each pick point selects its nearest clearance vector, and both may pick the same
                // one. Their cross point, chosen near pick y when there are several, becomes the
                // corner, and the near-start flags tell the builder which end of each vector lies
                // closer to it.
                Vectors afz = aew.GetClearanceVectors();
                var fx = FindNearestVectors(afz, y, ab);
                var gh = fx.Item1;
                var hi = fx.Item2;

                PointL? i;

                if ((i = GetCrossPoint(gh, hi, y, ab)) == null)
                    return new SegmentRequest(SegmentRequest.SegmentMode.NoCrossPoint, new Vertex[0]);

                return y1.BuildVoidConnection(gh, hi, aew, i.Value, IsNearStartPoint(gh, i.Value), IsNearStartPoint(hi, i.Value));
            }

            //暫定処理
            //片方がRouteで片方がRoute以外のTrimは非対応

            if (p.ID == x.ID)
                return new SegmentRequest(SegmentRequest.SegmentMode.AlreadyEquals, new Vertex[0]);

            // Here p is neither a PolyRoute nor a void, and the same item picked twice has already
            // returned AlreadyEquals. An x of either kind is refused before the route/non-route
            // mismatch check.
            if (x.ItemType.Equals(PCBItemType.PolyRoute) || x is AbstractVoid)
                return new SegmentRequest(SegmentRequest.SegmentMode.PolyRouteWithOther, new Vertex[0]);

            if (p.ItemType.IsRoute() != x.ItemType.IsRoute())
                return new SegmentRequest(SegmentRequest.SegmentMode.DifferentType, new Vertex[0]);

            // Center lines come from IGetableCenterLine. The pair type computed from them decides
            // below how the corner is found and which flags BuildJoin gets.
            AbstractVector afg = GetCenterVector(p);
            AbstractVector ahh = GetCenterVector(x);
            TargetPairType pairType = GetTargetPairType(afg, ahh);

            switch (pairType)
            {
                case ApartLines:
                    // ApartLines is only returned after GetCrossPointsOrEmpty produced at least
                    // one point for the same two vectors, so Value holds the first of those
                    // points.
                    PointL? aej = GetLineCrossPoint(afg as VectorLine, ahh as VectorLine);
                    return y1.BuildJoin(p, x, aej.Value, IsTrimStart(afg, aej.Value, y, pairType), IsTrimStart(ahh, aej.Value, ab, pairType), false);

                case StartOrEndPointMatchLines:
                    // For an endpoint match, the shared endpoint is the corner itself, and
                    // IsTrimStart reports a start trim exactly when a target starts at it.
                    PointL ael = GetMatchedEndPoint(afg, ahh);
                    return y1.BuildJoin(p, x, ael, IsTrimStart(afg, ael, y, pairType), IsTrimStart(ahh, ael, ab, pairType), false);

                case StartOrEndPointMatchLineAndArc:
                case StartOrEndPointMatchArcs:
                    PointL agl = GetMatchedEndPoint(afg, ahh);
                    // Pairs involving an arc pass true as the last BuildJoin argument, unlike the
                    // two line-only cases above.
                    return y1.BuildJoin(p, x, agl, IsTrimStart(afg, agl, y, pairType), IsTrimStart(ahh, agl, ab, pairType), true);

                case NoCrossPoint:
                    return new SegmentRequest(SegmentRequest.SegmentMode.NoCrossPoint, new Vertex[0]);
            }

            // Crossing pairs, ApartLineAndArc, ApartArcs and the apart types whose cross point
            // lies on an item all come here. Their corner is a center-line hit, chosen near pick y
            // when there are several, or the result of GetCrossPointForTrim as a fallback.
            if (GetCenterLineCrossPoint(p, x, y, ab) is PointL ic)
                return y1.BuildJoin(p, x, ic, IsTrimStart(afg, ic, y, pairType), IsTrimStart(ahh, ic, ab, pairType), true);

            return new SegmentRequest(SegmentRequest.SegmentMode.NoCrossPoint, new Vertex[0]);
        }

        /// <summary>
        /// 配線の真ん中の場合
        /// </summary>
        internal static AbstractVector FindNearestVector(PointL p, Vectors x)
        {
            // Linear scan by distance from p. The strict comparison keeps the earliest vector on
            // ties, and an empty collection returns null.
            long y = 0;
            AbstractVector ab = null;

            foreach (AbstractVector bc in x)
            {
                long ca = GetDistanceToVector(p, bc);

                if (ab == null || ca < y)
                {
                    ab = bc;
                    y = ca;
                }
            }

            return ab;
        }

        private static long GetDistanceToVector(PointL p, AbstractVector x)
        {
            // Lines use the point-to-segment distance; every other vector is measured as an arc
            // from its center, radius, angles and endpoints.
            if (x.IsLine)
                return Renrano.Utility.Calc.GetDistance.LineToPoint(x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY, p.X, p.Y);

            return Renrano.Utility.Calc.GetDistance.GetDistanceRadiusToPoint(x.SharedPointX, x.SharedPointY, x.SharedRadius, p.X, p.Y, x.SharedStartAngle, x.SharedEndAngle, x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY);
        }

        PointL? GetLineCrossPoint(VectorLine p, VectorLine x)
        {
            // GetCrossPointsOrEmpty is AbstractVector's static helper, imported by the static
            // using; only its first point is used.
            var y = GetCrossPointsOrEmpty(p, x).ToArray();

            switch (y.Length)
            {
                case 0:
                    return null;
                default:
                    return y.First();
            }
        }

        PointL GetMatchedEndPoint(AbstractVector p, AbstractVector x)
        {
            // The switch(true) with only a default just scopes the check. It returns p's start
            // when that start equals either end of x, and p's end otherwise, without comparing
            // that end with x. Example: p (0,0)-(10,0), x (10,0)-(10,5): (0,0) matches neither end
            // of x, so (10,0) is returned.
            PointL y = p.StartPoint();
            switch (true)
            {
                default:

                    if (y.EqualsAny(x.StartPoint(), x.EndPoint()))
                        break;
                    return p.EndPoint();
            }

            return y;
        }

        //p:triming1 , x:triming2
        PointL? GetCenterLineCrossPoint(AbstractData p, AbstractData x, PointL y, PointL ab)
        {
            return GetCrossPoint(GetCenterVector(p), GetCenterVector(x), y, ab);
        }

        PointL? GetCrossPoint(AbstractVector p, AbstractVector x, PointL y, PointL ab)
        {
            // A single hit is returned directly. With several hits, GetNearCrossPoint picks one
            // from their coordinates using pick point y. A null result or an empty list falls
            // through to GetCrossPointForTrim, and null is returned only when that also fails.
            if (p.GetHit(x) is List<PointL> dd)
            {
                if (dd.Count == 1)
                    return dd.First();
                else if (dd.Count > 1)
                {
                    long[] ec = dd.Select(pt => pt.X).ToArray();
                    long[] fd = dd.Select(pt => pt.Y).ToArray();

                    GetNearCrossPoint(p, y, ec, fd, false, out long gf, out long hg);
                    return new PointL(gf, hg);
                }
            }

            if (GetCrossPointForTrim(p, x, y, ab, out long ih, out long ji))
                return new PointL(ih, ji);

            return null;
        }

        bool IsNearStartPoint(AbstractVector p, PointL x)
        {
            // Ties give false, so a point equally far from both ends counts as near the end.
            var y = Utility.Math.Instance.Diagonal(x, p.StartPoint());
            var ab = Utility.Math.Instance.Diagonal(x, p.EndPoint());
            return y < ab;
        }

        bool IsTrimStart(AbstractVector p, PointL x, PointL y, TargetPairType ab)
        {
            // ApartLines decides by the nearer end, giving false on ties. Endpoint matches test
            // start equality with the corner. Every other type goes to the arc test for a
            // VectorArc and to the line test for anything else.
            switch (ab)
            {
                case ApartLines:
                    {
                        var df = Renrano.Utility.Math.Instance.Diagonal(x, p.StartPoint());
                        var ed = Renrano.Utility.Math.Instance.Diagonal(x, p.EndPoint());
                        return df < ed;
                    }
                case StartOrEndPointMatchLines:
                case StartOrEndPointMatchLineAndArc:
                case StartOrEndPointMatchArcs:
                    return p.StartPoint().Equals(x);
                default:

                    if (p is VectorArc ee)
                        return IsArcTrimStart(ee, x, y);

                    break;
            }

            return IsLineTrimStart(p, x, y);
        }

        bool IsArcTrimStart(VectorArc p, PointL x, PointL y)
        {
            long cd = p.CenterX;
            long za = p.CenterY;
            var bc = new PointL(cd, za);
            long ba = p.SharedStartAngle;
            long aa = p.SharedEndAngle;

            // Angle of the cross point seen from the arc center.
            long db = Utility.Math.Instance.GetAngleOfRightAngledTriangle(bc, x);
            // When the cross point is off the arc, its direction from the center is dotted with
            // the radius vectors to start and end. The larger product marks the endpoint closer in
            // angle to the cross point, and products are taken in double. Example: center (0,0),
            // start (10,0), end (0,10), cross (20,1) give 200 against 10, so the result is true.
            if (!p.IsOnLine(x))
            {
                PointL sp = p.StartPoint();
                PointL ep = p.EndPoint();
                double dx = (double)x.X - cd;
                double dy = (double)x.Y - za;
                return dx * ((double)sp.X - cd) + dy * ((double)sp.Y - za) > dx * ((double)ep.X - cd) + dy * ((double)ep.Y - za);
            }

            // On the arc, the result is the negation of ArcMath.WithInArc applied to the start
            // angle, the cross angle, the arc direction and the angle of pick point y.
            long eb = Utility.Math.Instance.GetAngleOfRightAngledTriangle(bc, y);
            return !ArcMath.WithInArc(ba, db, p.IsClockwise, eb);
        }

        bool IsLineTrimStart(AbstractVector p, PointL x, PointL y)
        {
            var ac = Utility.Math.Instance.Diagonal(x, p.StartPoint());

            // With the cross point on the segment, the result is true when pick y lies farther
            // from the start than the cross point does. Example: start (0,0), cross (5,0), pick
            // (8,0) gives 8 > 5, so the result is true.
            if (p.IsOnLine(x))
                return Utility.Math.Instance.Diagonal(y.X, y.Y, p.SharedStartPointX, p.SharedStartPointY, true) > ac;

            var db = Utility.Math.Instance.Diagonal(x, p.EndPoint());
            // With the cross point off the segment, the result is true when the start is no
            // farther from it than the end; ties give true, unlike IsNearStartPoint.
            return ac <= db;
        }

        NearestData FindNearestVectors(Vectors p, PointL x, PointL y)
        {
            // A single pass tracks the vector nearest to x and the vector nearest to y separately.
            // The strict comparisons keep the earliest vector on ties, and an empty collection
            // returns (null, null).
            AbstractVector ac = null;
            AbstractVector bc = null;

            long db = 0;
            long ba = 0;

            foreach (AbstractVector aa in p)
            {
                long d = db;
                long e = ba;

                if (aa.IsLine)
                {
                    d = Utility.Calc.GetDistance.LineToPoint(aa.SharedStartPointX, aa.SharedStartPointY, aa.SharedEndPointX, aa.SharedEndPointY, x.X, x.Y);
                    e = Utility.Calc.GetDistance.LineToPoint(aa.SharedStartPointX, aa.SharedStartPointY, aa.SharedEndPointX, aa.SharedEndPointY, y.X, y.Y);
                }
                else
                {
                    d = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(aa.SharedPointX, aa.SharedPointY, aa.SharedRadius, x.X, x.Y, aa.SharedStartAngle, aa.SharedEndAngle, aa.SharedStartPointX, aa.SharedStartPointY, aa.SharedEndPointX, aa.SharedEndPointY);
                    e = Utility.Calc.GetDistance.GetDistanceRadiusToPoint(aa.SharedPointX, aa.SharedPointY, aa.SharedRadius, y.X, y.Y, aa.SharedStartAngle, aa.SharedEndAngle, aa.SharedStartPointX, aa.SharedStartPointY, aa.SharedEndPointX, aa.SharedEndPointY);
                }

                if (ac == null || d < db)
                {
                    ac = aa;
                    db = d;
                }

                if (bc == null || e < ba)
                {
                    bc = aa;
                    ba = e;
                }
            }

            return ValueTuple.Create(ac, bc);
        }

        AbstractVector GetCenterVector(AbstractData p)
        {
            // Items that do not implement IGetableCenterLine yield null.
            if (p is IGetableCenterLine y)
                return y.GetCenterLine();

            return null;
        }

        TargetPairType GetTargetPairType(AbstractVector p, AbstractVector x)
        {
            // Any List from GetHit, even an empty one, counts as touching. A single hit that is an
            // endpoint of both vectors gives a StartOrEndPointMatch type; every other list gives a
            // Cross type chosen by the two shapes.
            if (p.GetHit(x) is List<PointL> twh)
            {
                if (twh.Count == 1)
                {
                    var b = twh.First();
                    if (IsEndPoint(p, b) && IsEndPoint(x, b))
                    {
                        //始点もしくは終点が一致してるパターン

                        if (p.IsLine && x.IsLine)
                        {
                            return StartOrEndPointMatchLines;
                        }
                        else if (!p.IsLine && !x.IsLine)
                        {
                            return StartOrEndPointMatchArcs;
                        }
                        else
                        {
                            return StartOrEndPointMatchLineAndArc;
                        }
                    }
                }

                if (p.IsLine && x.IsLine)
                {
                    return CrossLines;
                }
                else if (!p.IsLine && !x.IsLine)
                {
                    return CrossArcs;
                }
                else
                {
                    return CrossLineAndArc;
                }
            }

            // Without a hit list the pair is treated as apart, and GetCrossPointsOrEmpty supplies
            // candidate points; none at all gives NoCrossPoint.
            PointL[] crossPoints = GetCrossPointsOrEmpty(p, x).ToArray();
            if (crossPoints.Length == 0)
                return NoCrossPoint;

            if (p.IsLine && x.IsLine)
            {
                // For two lines only the first candidate is tested against each item, while the
                // arc cases below test every candidate.
                if (p.IsOnLine(crossPoints[0]))
                {
                    return ApartLinesAndCrossPointIsOnLine;
                }
                else if (x.IsOnLine(crossPoints[0]))
                {
                    return ApartLinesAndCrossPointIsOnLine;
                }
                else
                {
                    return ApartLines;
                }
            }
            else if (!p.IsLine && !x.IsLine)
            {
                foreach (PointL cp in crossPoints)
                {
                    if (p.IsOnLine(cp))
                    {
                        return ApartArcsAndCrossPointIsOnLine;
                    }
                    else if (x.IsOnLine(cp))
                    {
                        return ApartArcsAndCrossPointIsOnLine;
                    }
                }
                return ApartArcs;
            }
            else
            {
                foreach (PointL cp in crossPoints)
                {
                    if (p.IsOnLine(cp))
                    {
                        return ApartLineAndArcAndCrossPointIsOnLine;
                    }
                    else if (x.IsOnLine(cp))
                    {
                        return ApartLineAndArcAndCrossPointIsOnLine;
                    }
                }
                return ApartLineAndArc;
            }
        }

        private bool IsEndPoint(AbstractVector p, PointL x)
        {
            // True when x equals either end of p; the switch(true) only scopes the expression.
            switch (true)
            {
                default:
                    return x.EqualsAny(p.StartPoint(), p.EndPoint());
            }
        }
    }
}
