/*
 * Finds a pair of closest points between two shapes given in long coordinates (segments, single
 * points and circular arcs) and returns them in a Pair. The three shape-to-shape methods first ask
 * a cross test whether the shapes meet; if they do, the first crossing point is returned as both
 * elements. Otherwise they gather a few candidate pairs and keep the shortest. Candidates come
 * from endpoints matched to the other shape, or from circle points along the line between centres.
 * The point methods pass the point as a zero-length segment. The arc methods share
 * GetDistanceRadiusToPoint, which falls back to the nearer arc endpoint when the radial direction
 * lies outside the arc.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Calc
{
    ///<summary>
    ///2つの図形の最近点を計算によってチェックするクラスです。
    ///</summary>
    public class ClosestPointsChecker
    {
        ///<summary>
        ///ClosestPointsChecker のインスタンスを取得します。
        ///</summary>
        public static ClosestPointsChecker Instance
        {
            get
            {
                // Creates the single instance on first read and stores it in _instance, so every
                // later read returns that same object.
                ClosestPointsChecker clCalc = _instance ?? new ClosestPointsChecker();
                _instance = clCalc;
                return clCalc;
            }
        }
        ///<summary>
        ///ClosestPointsChecker のインスタンスです。
        ///</summary>
        private static ClosestPointsChecker _instance;

        /// <summary>
        /// Private so that instances are obtained only through Instance.
        /// </summary>
        private ClosestPointsChecker()
        {
        }
        /// <summary>
        /// Treats the point as a segment whose two ends coincide. The result holds whichever
        /// endpoint first gave the shortest distance, paired with its near point on the other
        /// segment, so the given point may come back as either element.
        /// </summary>
        public Pair<PointL, PointL> LineToPoint(long line1X1, long line1Y1, long line1X2, long line1Y2, long px, long py) =>
            LineToLine(px, py, px, py, line1X1, line1Y1, line1X2, line1Y2);

        /// <summary>
        /// Treats the point as a zero-length segment, so LineToArc takes its degenerate-line branch
        /// and returns the point first and its nearest place on the arc second, unless the cross
        /// test finds the point lying on the arc.
        /// </summary>
        public Pair<PointL, PointL> ArcToPoint(long arcX, long arcY, long arcRadius, long arcX1, long arcY1, long arcX2, long arcY2, bool arcIsClockwise, long px, long py) =>
            LineToArc(px, py, px, py, arcX, arcY, arcRadius, arcX1, arcY1, arcX2, arcY2, arcIsClockwise);

        public Pair<PointL, PointL> LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2)
        {
            // A crossing anywhere on either segment (CheckOnLineType.All) ends the search, with
            // the crossing point as both elements of the pair.
            if (CrossTest.Instance.LineToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2, HiAccuracyCrossTest.CheckOnLineType.All, out var x, out var y))
            {
                return new Pair<PointL, PointL>(new PointL(x, y), new PointL(x, y));
            }

            // First candidate: line2's first endpoint against its near point on line1. From here
            // on maxLength holds the smallest distance found so far, and finalA/finalB hold the
            // endpoint that gave it.
            PointL clTempPoint = GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1);

            long maxLength = Math.Instance.Diagonal(line2X1, line2Y1, clTempPoint.X, clTempPoint.Y, true);

            long finalA = line2X1;
            long finalB = line2Y1;

            PointL finalPoint = clTempPoint;

            // Second candidate: line2's second endpoint. It replaces the current best only when
            // strictly shorter, so a tie keeps the earlier candidate.
            clTempPoint = GetDistance.GetNearPointToLine(line1X1, line1Y1, line1X2, line1Y2, line2X2, line2Y2);
            long temp = Math.Instance.Diagonal(line2X2, line2Y2, clTempPoint.X, clTempPoint.Y, true);

            //どちらも短いほうを使う
            if (maxLength > temp)
            {
                finalA = line2X2;
                finalB = line2Y2;

                finalPoint = clTempPoint;

                maxLength = temp;
            }


            // The third and fourth candidates swap roles: line1's endpoints are measured to their
            // near points on line2. If one of them wins, the first element is a line1 endpoint and
            // the second lies on line2.
            clTempPoint = GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X1, line1Y1);
            temp = Math.Instance.Diagonal(line1X1, line1Y1, clTempPoint.X, clTempPoint.Y, true);

            //どちらも短いほうを使う
            if (maxLength > temp)
            {
                finalA = line1X1;
                finalB = line1Y1;

                finalPoint = clTempPoint;

                maxLength = temp;
            }

            clTempPoint = GetDistance.GetNearPointToLine(line2X1, line2Y1, line2X2, line2Y2, line1X2, line1Y2);
            temp = Math.Instance.Diagonal(line1X2, line1Y2, clTempPoint.X, clTempPoint.Y, true);

            //どちらも短いほうを使う
            if (maxLength > temp)
            {
                finalA = line1X2;
                finalB = line1Y2;

                finalPoint = clTempPoint;

                maxLength = temp;
            }

            // The first element is the winning endpoint and the second is its near point on the
            // other segment.
            return new Pair<PointL,PointL>(new PointL(finalA, finalB), finalPoint);
        }

        public Pair<PointL, PointL> LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcX1, long arcY1, long arcX2, long arcY2, bool arcIsClockwise)
        {
            // A crossing ends the search; only the first crossing point reported is used, as both
            // elements.
            if (HiAccuracyCrossTest.LineToArc(lineX1, lineY1, lineX2, lineY2, arcX, arcY, arcRadius, arcX1, arcY1, arcX2, arcY2, arcIsClockwise, HiAccuracyCrossTest.CheckOnLineType.All, out var x, out var y))
            {
                return new Pair<PointL, PointL>(new PointL(x[0], y[0]), new PointL(x[0], y[0]));
            }

            // Angles from the centre to each arc endpoint. For clockwise arcs they are swapped, so
            // the one range test in IsEnableAngle serves both directions.
            long startAngle = Math.Instance.GetAngleOfRightAngledTriangle(arcX, arcY, arcX1, arcY1);
            long endAngle = Math.Instance.GetAngleOfRightAngledTriangle(arcX, arcY, arcX2, arcY2);

            if (arcIsClockwise)
            {
                long temp = startAngle;
                startAngle = endAngle;
                endAngle = temp;
            }

            double dbY = lineY2 - lineY1, dbX = lineX1 - lineX2, dbLength1 = lineX2 - lineX1, dbLength2 = lineY2 - lineY1;
            double dbLength = System.Math.Sqrt(dbLength1 * dbLength1 + dbLength2 * dbLength2);

            // A zero-length line is a single point. It is returned with its nearest place on the
            // arc: the radial point if its direction lies within the arc, otherwise the nearer arc
            // endpoint.
            if (dbLength == 0)
            {
                return new Pair<PointL, PointL>(new PointL(lineX1, lineY1), GetDistanceRadiusToPoint(arcX, arcY, arcRadius, lineX1, lineY1, startAngle, endAngle, arcX1, arcY1, arcX2, arcY2));
            }

            // pX/pY starts as the point of the line near the arc centre, and dbAnchoreLength is
            // that point's distance from the centre.
            PointL clTempPoint = GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX, arcY);

            long pX = clTempPoint.X, pY = clTempPoint.Y;

            double dbAnchoreLength = System.Math.Sqrt((double)(arcX - pX) * (arcX - pX) + (double)(arcY - pY) * (arcY - pY));

            // EPS is a tolerance in coordinate units. If the line passes outside the circle by
            // less than 10000, the distance is snapped to the radius. Example: radius 50000 and
            // distance 55000 give 50000 < 55000 and 50000 > 45000, so dbAnchoreLength becomes
            // 50000.
            const int EPS = 10000;

            if (arcRadius < dbAnchoreLength && arcRadius > dbAnchoreLength - EPS)
                dbAnchoreLength = arcRadius;

            // Fallback candidate: whichever arc endpoint lies nearer to the line, paired with its
            // near point on the line. minP holds its distance, and on a tie the arc's second
            // endpoint is kept.
            PointL clTempOut1 = GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX1, arcY1);
            PointL clTempOut2 = GetDistance.GetNearPointToLine(lineX1, lineY1, lineX2, lineY2, arcX2, arcY2);

            long outLength1 = Math.Instance.Diagonal(arcX1, arcY1, clTempOut1.X, clTempOut1.Y, true);
            long outLength2 = Math.Instance.Diagonal(arcX2, arcY2, clTempOut2.X, clTempOut2.Y, true);

            PointL outNearPoint = clTempOut2;
            PointL nearPointOfArc = new PointL(arcX2, arcY2);

            long minP = outLength2;

            if (outLength1 < outLength2)
            {
                outNearPoint = clTempOut1;
                nearPointOfArc = new PointL(arcX1, arcY1);

                minP = outLength1;
            }


            // When the centre-to-line distance is below radius plus EPS, the line comes near or
            // through the circle, so the projection of the centre is not used. Each line endpoint
            // is matched to its nearest place on the arc instead. The endpoint with the shorter
            // distance becomes pX/pY, and the line's second endpoint wins a tie.
            if (System.Math.Abs(arcRadius) + EPS > System.Math.Abs(dbAnchoreLength)) 
            {
                //直線が円の内側を通る場合

                clTempPoint = GetDistanceRadiusToPoint(arcX, arcY, arcRadius, lineX1, lineY1, startAngle, endAngle, arcX1, arcY1, arcX2, arcY2);

                PointL clTempPoint2 = GetDistanceRadiusToPoint(arcX, arcY, arcRadius, lineX2, lineY2, startAngle, endAngle, arcX1, arcY1, arcX2, arcY2);

                long distanceL2P = Math.Instance.Diagonal(clTempPoint.X, clTempPoint.Y, lineX1, lineY1, true);
                long distanceV2P = Math.Instance.Diagonal(clTempPoint2.X, clTempPoint2.Y, lineX2, lineY2, true);

                pX = distanceL2P < distanceV2P ? lineX1 : lineX2;
                pY = distanceL2P < distanceV2P ? lineY1 : lineY2;
            }

            // If the direction from the centre to pX/pY lies within the arc, the circle point in
            // that direction is tried. It replaces the fallback only when strictly closer.
            long FinalAngle = Math.Instance.GetAngleOfRightAngledTriangle(arcX, arcY, pX, pY);
            if (GetDistance.IsEnableAngle(startAngle, endAngle, FinalAngle))
            {
                PointL clTempPoint3 = Math.Instance.GetPointOfRightAngledTriangle(arcX, arcY, arcRadius, FinalAngle);

                long temp = Math.Instance.Diagonal(pX, pY, clTempPoint3.X, clTempPoint3.Y, true);

                if (temp < minP)
                {
                    outNearPoint = new PointL(pX, pY);
                    nearPointOfArc = clTempPoint3;

                    minP = temp;
                }
            }

            // The first element lies on the line and the second on the arc.
            return new Pair<PointL, PointL>(outNearPoint, nearPointOfArc);
        }

        /// <summary>
        /// 円弧と円弧の最近点を算出取得するメソッドです
        /// </summary>
        public Pair<PointL, PointL> ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartPointX, long arc1StartPointY, long arc1EndPointX, long arc1EndPointY, bool arc1IsClockwise, long arc2X, long arc2Y, long arc2Radius, long arc2StartPointX, long arc2StartPointY, long arc2EndPointX, long arc2EndPointY, bool arc2IsClockwise)
        {
            // A crossing ends the search, with the first crossing point reported returned as both
            // elements.
            if (HiAccuracyCrossTest.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc1IsClockwise, arc2X, arc2Y, arc2Radius, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY, arc2IsClockwise, HiAccuracyCrossTest.CheckOnLineType.All, out var X, out var Y))
            {
                return new Pair<PointL, PointL>(new PointL(X[0], Y[0]), new PointL(X[0], Y[0]));
            }


            // A zero radius reduces that arc to its centre point, so the two centres are returned
            // in the caller's order, since no swap has happened yet.
            if (arc1Radius == 0 || arc2Radius == 0)
            {
                return new Pair<PointL, PointL>(new PointL(arc1X, arc1Y), new PointL(arc2X, arc2Y));
            }


            // Orders the arcs so that arc1 has the smaller centre X, or the smaller Y when X is
            // equal, by swapping every parameter of the two arcs. Nothing swaps them back, so
            // after a swap the code below calls the arc passed second "arc1".
            bool bFilpFlag = false;

            if (arc1X > arc2X)
            {
                bFilpFlag = true;
            }
            else if (arc1X == arc2X && arc1Y > arc2Y)
            {
                bFilpFlag = true;
            }

            if (bFilpFlag)
            {
                long temp = arc1X;
                arc1X = arc2X;
                arc2X = temp;


                temp = arc1Y;
                arc1Y = arc2Y;
                arc2Y = temp;

                temp = arc1Radius;
                arc1Radius = arc2Radius;
                arc2Radius = temp;


                temp = arc1StartPointX;
                arc1StartPointX = arc2StartPointX;
                arc2StartPointX = temp;

                temp = arc1StartPointY;
                arc1StartPointY = arc2StartPointY;
                arc2StartPointY = temp;

                temp = arc1EndPointX;
                arc1EndPointX = arc2EndPointX;
                arc2EndPointX = temp;

                temp = arc1EndPointY;
                arc1EndPointY = arc2EndPointY;
                arc2EndPointY = temp;

                bool bFlag = arc1IsClockwise;
                arc1IsClockwise = arc2IsClockwise;
                arc2IsClockwise = bFlag;
            }



            double dbGap = arc2Y - arc1Y;

            // Start and end angles of each arc, seen from its own centre, swapped for clockwise
            // arcs as in LineToArc.
            long arc1StartAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc1StartPointX, arc1StartPointY);
            long arc1EndAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc1EndPointX, arc1EndPointY);
            long arc2StartAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc2StartPointX, arc2StartPointY);
            long arc2EndAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc2EndPointX, arc2EndPointY);

            if (arc1IsClockwise)
            {
                long temp = arc1StartAngle;
                arc1StartAngle = arc1EndAngle;
                arc1EndAngle = temp;
            }

            if (arc2IsClockwise)
            {
                long temp = arc2StartAngle;
                arc2StartAngle = arc2EndAngle;
                arc2EndAngle = temp;
            }

            double dbReverseGap2 = arc2X - arc1X;
            dbGap = arc2Y - arc1Y;
            // dbSpan is the distance between the two centres.
            double dbSpan = System.Math.Sqrt(dbReverseGap2 * dbReverseGap2 + dbGap * dbGap);

            // Here the circles lie apart by more than r1 + r2 plus GetDistance.EPSDouble, so their
            // nearest points lie on the line joining the centres. Each arc is tested for covering
            // the direction toward the other centre, and an arc with equal start and end angles
            // counts as covering every direction. All four flag combinations are handled, so this
            // branch always returns; when neither arc covers the direction, the closest pair of
            // the four endpoints is taken.
            if (dbSpan > arc1Radius + arc2Radius + GetDistance.EPSDouble)
            {
                /*2つの円が離れて存在している*/

                long FinalAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);

                bool bFlag1 = arc1StartAngle == arc1EndAngle || GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, FinalAngle);
                long temp1 = Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                bool bFlag2 = arc2StartAngle == arc2EndAngle || GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, temp1);

                // Both arcs cover the centre line, so each circle's point facing the other centre
                // is returned.
                if (bFlag1 && bFlag2)
                {
                    /*探索の必要なし*/

                    return new Pair<PointL, PointL>(Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, FinalAngle), Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, temp1));

                }
                else if (bFlag1 && !bFlag2)
                {
                    /*探索の必要あり*/

                    PointL clTempPoint = GetDistanceRadiusToPoints(arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY, arc1X, arc1Y);

                    // Only arc1 covers the centre line. The arc2 endpoint nearer arc1's centre is
                    // paired with the point of arc1's circle facing it, and returned as (arc2
                    // point, arc1 point).
                    long finalAngle2 = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, clTempPoint.X, clTempPoint.Y);

                    return new Pair<PointL, PointL>(clTempPoint, Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, finalAngle2));
                }

                else if (bFlag2 && !bFlag1)
                {
                    /*探索の必要あり*/

                    PointL clTempPoint = GetDistanceRadiusToPoints(arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc2X, arc2Y);

                    // Mirror case: the arc1 endpoint nearer arc2's centre is paired with the point
                    // of arc2's circle facing it, and the arc1 point comes first.
                    long temp2 = Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, clTempPoint.X, clTempPoint.Y);

                    return new Pair<PointL, PointL>(clTempPoint, Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, temp2));
                }
                else if (!bFlag1 && !bFlag2)
                {
                    /*探索の必要あり*/

                    return GetClosestStartToEnd(arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY);
                }
            }
            else if (arc1Radius <= arc2Radius)
            {
                // dbSpan + r1 < r2 means arc1's circle lies wholly inside arc2's, for example r1
                // 20, r2 100 and centres 30 apart, since 50 < 100. The closest approach is then
                // along the ray from arc2's centre through arc1's centre. Both circles' points in
                // that direction are returned if both arcs cover it; otherwise the search below
                // runs.
                if (dbSpan + arc1Radius < arc2Radius)
                {
                    long LastAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc2X, arc2Y, arc1X, arc1Y);
                    bool bFlag1 = GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, LastAngle);
                    bool bFlag2 = GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, LastAngle);
                    if (bFlag1 && bFlag2)
                    {
                        return new Pair<PointL, PointL>(Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, LastAngle), Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, LastAngle)) ;
                    }
                }
            }
            else if (dbSpan + arc2Radius < arc1Radius)
            {

                // Mirror case: arc2's circle lies inside arc1's, so the direction used is from
                // arc1's centre toward arc2's.
                long LastAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, arc2X, arc2Y);
                bool bFlag1 = GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, LastAngle);
                bool bFlag2 = GetDistance.IsEnableAngle(arc2StartAngle, arc2EndAngle, LastAngle);
                if (bFlag1 && bFlag2)
                {

                    return new Pair<PointL, PointL>(Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, LastAngle), Math.Instance.GetPointOfRightAngledTriangle(arc2X, arc2Y, arc2Radius, LastAngle));

                }
            }

            /*円の探索必要*/

            PointL arc2start = new PointL(arc2StartPointX, arc2StartPointY);

            // Overlapping circles and nested arcs that miss the direction reach this search. Each
            // endpoint of one arc is matched to its nearest place on the other arc, and the
            // shortest of the four matches is kept; strict comparisons keep the earliest match on
            // ties. The first match tried is arc2's start point against arc1.
            PointL clTempPointReStart1 = GetDistanceRadiusToPoint(arc1X, arc1Y, arc1Radius, arc2start.X, arc2start.Y, arc1StartAngle, arc1EndAngle, arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY);
            long tempLength = Math.Instance.Diagonal(arc2start, clTempPointReStart1);

            PointL clTempPointReStart2 = arc2start;
            // clTempPointReStart2 holds the winning endpoint, clTempLipointReStart1 its match on
            // the other arc, and tempLength2 their distance.
            PointL clTempLipointReStart1 = clTempPointReStart1;
            long tempLength2 = tempLength;



            // Second match: arc2's end point against arc1.
            PointL clTempPointReEnd1 = new PointL(arc2EndPointX, arc2EndPointY);

            PointL clTempPointReEnd2 = GetDistanceRadiusToPoint(arc1X, arc1Y, arc1Radius, clTempPointReEnd1.X, clTempPointReEnd1.Y, arc1StartAngle, arc1EndAngle, arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY);
            tempLength = Math.Instance.Diagonal(clTempPointReEnd1, clTempPointReEnd2);


            if (tempLength2 > tempLength)
            {
                clTempPointReStart2 = clTempPointReEnd1;
                clTempLipointReStart1 = clTempPointReEnd2;
                tempLength2 = tempLength;
            }


            // Third match: arc1's start point against arc2. The variables are reused, so
            // clTempPointReStart1 now holds the arc1 endpoint being tried.
            clTempPointReStart1 = new PointL(arc1StartPointX, arc1StartPointY);
            clTempPointReEnd2 = GetDistanceRadiusToPoint(arc2X, arc2Y, arc2Radius, clTempPointReStart1.X, clTempPointReStart1.Y, arc2StartAngle, arc2EndAngle, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY);
            tempLength = Math.Instance.Diagonal(clTempPointReStart1, clTempPointReEnd2);

            if (tempLength2 > tempLength)
            {
                clTempPointReStart2 = clTempPointReStart1;
                clTempLipointReStart1 = clTempPointReEnd2;
                tempLength2 = tempLength;
            }


            // Fourth match: arc1's end point against arc2.
            clTempPointReStart1 = new PointL(arc1EndPointX, arc1EndPointY);
            clTempPointReEnd2 = GetDistanceRadiusToPoint(arc2X, arc2Y, arc2Radius, clTempPointReStart1.X, clTempPointReStart1.Y, arc2StartAngle, arc2EndAngle, arc2StartPointX, arc2StartPointY, arc2EndPointX, arc2EndPointY);
            tempLength = Math.Instance.Diagonal(clTempPointReStart1, clTempPointReEnd2);

            if (tempLength2 > tempLength)
            {
                clTempPointReStart2 = clTempPointReStart1;
                clTempLipointReStart1 = clTempPointReEnd2;
                tempLength2 = tempLength;
            }




            // The first element is the winning endpoint and the second is its nearest place on the
            // other arc.
            return new Pair<PointL, PointL>(clTempPointReStart2, clTempLipointReStart1);
        }


        /// <summary>
        /// Nearest place on an arc to a point. If the direction from the centre to the point lies
        /// in the start/end angle range, the result is the circle point in that direction;
        /// otherwise it is the arc endpoint nearer the point. The angles are expected already
        /// swapped for clockwise arcs, as the callers prepare them.
        /// </summary>
        public PointL GetDistanceRadiusToPoint(
            long arc1X,
            long arc1Y,
            long arc1Radius,
            long PointX,
            long PointY,
            long arc1StartAngle,
            long arc1EndAngle,
            long arc1StartPointX,
            long arc1StartPointY,
            long arc1EndPointX,
            long arc1EndPointY)
        {
            long LastAngle = Math.Instance.GetAngleOfRightAngledTriangle(arc1X, arc1Y, PointX, PointY);
            if (GetDistance.IsEnableAngle(arc1StartAngle, arc1EndAngle, LastAngle))
                return Math.Instance.GetPointOfRightAngledTriangle(arc1X, arc1Y, arc1Radius, LastAngle);
            else
                return GetDistanceRadiusToPoints(arc1StartPointX, arc1StartPointY, arc1EndPointX, arc1EndPointY, PointX, PointY);


        }

        /// <summary>
        /// Returns whichever endpoint is closer to (arcX, arcY), which callers also pass as a plain
        /// point rather than a centre. On equal distance the end point is returned.
        /// </summary>
        public PointL GetDistanceRadiusToPoints(
            long startPointX, 
            long startPointY, 
            long endPointX, 
            long endPointY, 
            long arcX, 
            long arcY)
        {
            if (Math.Instance.Diagonal(startPointX, startPointY, arcX, arcY, true) < Math.Instance.Diagonal(endPointX, endPointY, arcX, arcY, true))
                return new PointL(startPointX, startPointY);
            else
                return new PointL(endPointX, endPointY);
        }

        /// <summary>
        /// Closest pair among the two endpoints of each object, compared in the order start-start,
        /// start-end, end-start, end-end. The strict comparison keeps the first minimum, and
        /// maxDistance holds the smallest distance seen so far. The obj1 point comes first and the
        /// obj2 point second.
        /// </summary>
        public static Pair<PointL,PointL> GetClosestStartToEnd(
            long obj1StartPointX,
            long obj1StartPointY,
            long obj1EndPointX,
            long obj1EndPointY,
            long obj2StartPointX,
            long obj2StartPointY,
            long obj2EndPointX,
            long obj2EndPointY )
        {
            Pair<PointL, PointL> result = new Pair<PointL, PointL>();
            List<PointL> clPoints1 = new List<PointL>();
            List<PointL> clPoints2 = new List<PointL>();

            clPoints1.Add(new PointL(obj1StartPointX, obj1StartPointY));
            clPoints1.Add(new PointL(obj1EndPointX, obj1EndPointY));

            clPoints2.Add(new PointL(obj2StartPointX, obj2StartPointY));
            clPoints2.Add(new PointL(obj2EndPointX, obj2EndPointY));

            long maxDistance = long.MaxValue;
            foreach(PointL pointFrom1 in clPoints1)
            {
                foreach(PointL pointFrom2 in clPoints2)
                {
                    long distance = Math.Instance.Diagonal(pointFrom1, pointFrom2);
                    if(maxDistance > distance)
                    {
                        result.Type1 = pointFrom1;
                        result.Type2 = pointFrom2;

                        maxDistance = distance;
                    }
                }
            }

            return result;
        }


    }
}
