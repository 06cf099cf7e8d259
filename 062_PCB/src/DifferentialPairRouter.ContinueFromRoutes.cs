/*
 * Computes the heading in which a differential pair continues from the ends of two existing
 * objects, then builds the temporary left and right trace segments that carry the pair onward.
 * UpdatePreDirection picks the next heading from where the two ends sit, using the cursor to
 * choose between opposite headings, and stores it in NowPreDirection.
 * CreateDifferentialPairSegments reads that heading and both start points from the shared
 * RouteDifferentialPairInfo. It adds a jog when the current gap differs from the target spacing,
 * advances the start points and registers the new segments with the node lists and the temp data
 * manager.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Math = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Sets DirectionsStack and NowPreDirection on RouteDifferentialPairInfo from how the selected
    /// end and the pair end relate, so it runs before CreateDifferentialPairSegments reads
    /// NowPreDirection. Every branch assigns nextDirection, so the starting value read from
    /// NowPreDirection is always replaced.
    /// </summary>
    private void UpdatePreDirection(IPCBDataCore p, long direction, PointL cursorPoint)
    {
        // Angles are long values on the scale these names give, with 45 degrees written as
        // 45000000000.
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle180 = 180000000000L;
        long angle270 = 270000000000L;

        DifferentialPairMultipleInfo diffPairs =
            p.Environment.TempEnv.RouteDifferentialPairInfo;

        long nextDirection = diffPairs.NowPreDirection;

        // The geometric cases below need line segments on both sides; otherwise the outer else
        // applies the plain perpendicular-toward-cursor rule.
        if (diffPairs.AxisRoutes.SelectObject is Route && diffPairs.AxisRoutes.PairObject is Route)
        {
            // Foot of the selected end on the pair line. With the last argument true the call may
            // return null, which sends control to the next case.
            PointL? orthPoint1 = Math.Instance.GetOrthogonalPoint(diffPairs.AxisRoutes.PairObject.GetStartPoint(),
                            diffPairs.AxisRoutes.PairObject.GetEndPoint(), diffPairs.AxisRoutes.SelectPoint, true);

            // Foot of the pair end on the selected line, used only when orthPoint1 is null.
            PointL? orthPoint2 = Math.Instance.GetOrthogonalPoint(diffPairs.AxisRoutes.SelectObject.GetStartPoint(),
                            diffPairs.AxisRoutes.SelectObject.GetEndPoint(), diffPairs.AxisRoutes.PairPoint, true);

            if (orthPoint1 != null)
            {
                // A zero distance means the pair end already lies on the perpendicular through the
                // selected end. The ends face each other, so the direction is taken perpendicular
                // to direction instead.
                if (Math.Instance.Diagonal(orthPoint1.Value, diffPairs.AxisRoutes.PairPoint) == 0)
                {
                    nextDirection = Math.Instance.NormalizeAngle(direction + angle90);

                    long culcAngle1 = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, cursorPoint) -
                        nextDirection);

                    // A relative angle strictly between 90 and 270 degrees means the candidate
                    // points away from the cursorPoint. Turning it by 180 degrees keeps the route
                    // heading toward the cursor.
                    if (culcAngle1 > angle90 && culcAngle1 < angle270)
                    {
                        nextDirection = Math.Instance.NormalizeAngle(nextDirection - angle180);
                    }
                }
                else
                {
                    // The ends are staggered, so direction becomes the direction from the selected end to
                    // its foot on the pair line. The route then continues from that foot toward
                    // the pair end.
                    direction = Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, orthPoint1.Value);
                    nextDirection = Math.Instance.GetAngleOfRightAngledTriangle(orthPoint1.Value, diffPairs.AxisRoutes.PairPoint);
                }
            }
            else if (orthPoint2 != null)
            {
                // Mirror of the orthPoint1 case, with the roles of the two ends swapped.
                if (Math.Instance.Diagonal(orthPoint2.Value, diffPairs.AxisRoutes.SelectPoint) == 0)
                {
                    nextDirection = Math.Instance.NormalizeAngle(direction + angle90);

                    long culcAngle1 = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, cursorPoint) -
                        nextDirection);

                    if (culcAngle1 > angle90 && culcAngle1 < angle270)
                    {
                        nextDirection = Math.Instance.NormalizeAngle(nextDirection - angle180);
                    }
                }
                else
                {
                    // The route continues from the pair end's foot on the selected line toward the
                    // selected end.
                    direction = Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.PairPoint, orthPoint2.Value);
                    nextDirection = Math.Instance.GetAngleOfRightAngledTriangle(orthPoint2.Value, diffPairs.AxisRoutes.SelectPoint);
                }
            }
            else
            {
                // Neither foot was found with the last argument true, so the foot is recomputed
                // with false and its Value is read without a null check below.
                orthPoint2 = Math.Instance.GetOrthogonalPoint(
                            diffPairs.AxisRoutes.SelectObject.GetStartPoint(),
                            diffPairs.AxisRoutes.SelectObject.GetEndPoint(), diffPairs.AxisRoutes.PairPoint, false);

                // The line angles of the two existing objects decide whether the ends are treated
                // as parallel runs or as lines meeting at a wide angle.
                long angleSelect = diffPairs.AxisRoutes.SelectObject.GetLineAngle();
                long anglePair = diffPairs.AxisRoutes.PairObject.GetLineAngle();

                // A normalized difference of at most 45 degrees either way treats the two end
                // lines as roughly parallel.
                if (Math.Instance.NormalizeAngle(angleSelect - anglePair) <= angle45 ||
                    Math.Instance.NormalizeAngle(anglePair - angleSelect) <= angle45)
                {
                    // For roughly parallel lines the continuation follows the same foot-to-end
                    // path as the orthPoint2 case.
                    direction = Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.PairPoint, orthPoint2.Value);
                    nextDirection = Math.Instance.GetAngleOfRightAngledTriangle(orthPoint2.Value, diffPairs.AxisRoutes.SelectPoint);
                }
                else
                {
                    // For lines at a wide angle the heading is perpendicular to the line joining
                    // the two ends, flipped toward the cursor as in the first case.
                    direction = Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, diffPairs.AxisRoutes.PairPoint);

                    nextDirection = Math.Instance.NormalizeAngle(direction + angle90);

                    long culcAngle1 = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, cursorPoint) -
                        nextDirection);

                    if (culcAngle1 > angle90 && culcAngle1 < angle270)
                    {
                        nextDirection = Math.Instance.NormalizeAngle(nextDirection - angle180);
                    }
                }
            }
        }
        else
        {
            // Without two line segments the heading is direction turned by 90 degrees. Worked
            // example: direction 0 gives 90. A cursor at 300 degrees from SelectPoint leaves a
            // relative angle of 210, which is inside the 90 to 270 band, so the heading turns by
            // 180 to the opposite side.
            nextDirection = Math.Instance.NormalizeAngle(direction + angle90);

            long culcAngle1 = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(diffPairs.AxisRoutes.SelectPoint, cursorPoint) -
                nextDirection);

            if (culcAngle1 > angle90 && culcAngle1 < angle270)
            {
                nextDirection = Math.Instance.NormalizeAngle(nextDirection - angle180);
            }
        }

        // The stack is reset to a single entry, so NowPreDirection equals nextDirection after this
        // call.
        diffPairs.DirectionsStack.Clear();
        diffPairs.DirectionsStack.Add(nextDirection);
        diffPairs.NowPreDirection = diffPairs.DirectionsStack.Last();
    }

    /// <summary>
    /// Builds the next preview piece of the pair. It needs NowPreDirection, LeftStartPoint,
    /// RightStartPoint and AxisRoutes already set, moves both start points forward, and replaces
    /// the editing segments of the last left and right nodes.
    /// </summary>
    private void CreateDifferentialPairSegments(IPCBDataCore p, long direction, PointL cursorPoint)
    {
        // Same angle scale as UpdatePreDirection.
        long angle45 = 45000000000L;
        long angle90 = 90000000000L;
        long angle270 = 270000000000L;
        long angle315 = 315000000000L;

        // The mode setting for the current command type supplies the corner shape and the
        // line-broken type that choose the jog geometry.
        AbstractModeSetting ams = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        DifferentialPairMultipleInfo data = p.Environment.TempEnv.RouteDifferentialPairInfo;

        // The selected object supplies one side and the pair object the other. Which of them is
        // the left net is settled by the net name check below.
        AbstractData leftC = data.AxisRoutes.SelectObject;
        AbstractData rightC = data.AxisRoutes.PairObject;

        var newRouteL = new System.Collections.Generic.List<AbstractData>();
        var newRouteR = new System.Collections.Generic.List<AbstractData>();

        // This call runs before NetNameL and the thickness fields are read below.
        data.SwitchReferenceLineFromAxisRoutesNetName();

        // Each side takes the smaller of its configured thickness and the thickness of the
        // existing object on its own net. For example, a configured 200 against an existing 150
        // gives 150.
        long lineWidthL = data.LineThicknessL;
        long lineWidthR = data.LineThicknessR;

        // When the left net matches the pair object, the left trace continues the pair object, so
        // the thickness sources swap.
        if (data.NetNameL == rightC.SharedNetName)
        {
            lineWidthL = data.LineThicknessL > rightC.SharedLineThickness ? rightC.SharedLineThickness : data.LineThicknessL;
            lineWidthR = data.LineThicknessR > leftC.SharedLineThickness ? leftC.SharedLineThickness : data.LineThicknessR;
        }
        else
        {
            lineWidthL = data.LineThicknessL > leftC.SharedLineThickness ? leftC.SharedLineThickness : data.LineThicknessL;
            lineWidthR = data.LineThicknessR > rightC.SharedLineThickness ? rightC.SharedLineThickness : data.LineThicknessR;
        }

        // Linear continuation starts as possible only when both ends are line segments and is then
        // withdrawn when their angles differ too much for the broken type.
        bool isLinearlyConnect = data.AxisRoutes.SelectObject is Route && data.AxisRoutes.PairObject is Route;

        long angle_Left = data.AxisRoutes.SelectObject.GetLineAngle();
        long angle_Right = data.AxisRoutes.PairObject.GetLineAngle();

        // Worked example: line angles of 0 and 30 give a normalized difference of 330, outside the
        // 45 to 315 band, so a skew type keeps the linear connection. Angles 0 and 60 give 300,
        // which is inside the band, so it does not.
        long angleDistance = Math.Instance.NormalizeAngle(angle_Left - angle_Right);

        if (ams.SharedLineBrokenType == LineBrokenType.SkewStreet || ams.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            if (angleDistance > angle45 && angleDistance < angle315)
            {
                isLinearlyConnect = false;
            }
        }
        else if (ams.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || ams.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            if (angleDistance > angle90 && angleDistance < angle270)
            {
                isLinearlyConnect = false;
            }
        }

        long distance = 0;

        // Feet of each end on the other object's line, with the last argument false. Their Value
        // is read below without a null check.
        PointL? tempPointOnC1 = Math.Instance.GetOrthogonalPoint(rightC.GetStartPoint(), rightC.GetEndPoint(), data.AxisRoutes.SelectPoint, false);
        PointL? tempPointOnC2 = Math.Instance.GetOrthogonalPoint(leftC.GetStartPoint(), leftC.GetEndPoint(), data.AxisRoutes.PairPoint, false);

        // When the selected end's foot falls off the pair segment, the gap is measured from the
        // pair end to its foot on the selected line instead.
        if (isLinearlyConnect && !CrossTest.Instance.CheckOnLine(rightC.GetStartPoint(), rightC.GetEndPoint(), tempPointOnC1.Value))
        {
            distance = Math.Instance.Diagonal(data.AxisRoutes.PairPoint, tempPointOnC2.Value);
        }
        else if (isLinearlyConnect)
        {
            // Linear case with the foot on the pair segment: the gap is the perpendicular distance
            // from the selected end to the pair line.
            distance = Math.Instance.Diagonal(data.AxisRoutes.SelectPoint, tempPointOnC1.Value);
        }
        else
        {
            // Without linear continuation the gap is the straight distance between the two ends.
            distance = Math.Instance.Diagonal(data.AxisRoutes.SelectPoint, data.AxisRoutes.PairPoint);
        }

        // A positive diff means the traces must spread apart to reach the target spacing, a
        // negative one that they must close in, and zero means no jog is built.
        long diff = data.AxisRoutes.Distance - distance;

        if (diff != 0)
        {
            // Straight corners: each trace steps sideways by half of |diff| in opposite
            // directions, so the gap changes by the whole diff.
            if (ams.SharedCornerShapeType == CornerShapeType.Line)
            {
                double preDistance = 0;
                long preAngle = 0;

                if (ams.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
                       ams.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
                {
                    // The division is done on long values before conversion, so an odd |diff|
                    // loses one unit. For example, diff 300 gives a 150 step at 90 degrees.
                    preDistance = System.Math.Abs(diff) / 2;
                    preAngle = angle90;
                }
                else
                {
                    // At 45 degrees the step length is |diff|·√2/2, which gives a sideways
                    // component of |diff|/2. For example, diff 200 gives a step of about 141.
                    preDistance = System.Math.Abs(diff) * (System.Math.Sqrt(2) / 2);
                    preAngle = angle45;
                }

                // The left and right steps turn the same amount in opposite senses from
                // NowPreDirection, and the sign of diff decides which sense each trace takes.
                long angle1 = Math.Instance.NormalizeAngle(diff > 0 ?
                    data.NowPreDirection + preAngle : data.NowPreDirection - preAngle);

                long angle2 = Math.Instance.NormalizeAngle(diff > 0 ?
                    data.NowPreDirection - preAngle : data.NowPreDirection + preAngle);

                // The step length is truncated to a whole unit by the cast.
                PointL newLeftStart = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, (long)preDistance, angle1, true);
                PointL newRightStart = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, (long)preDistance, angle2, true);

                // These first segments use the clamped widths, and the start points then move to
                // the step ends.
                newRouteL.Add(new Route(data.NetNameL, data.LeftStartPoint.X, data.LeftStartPoint.Y, newLeftStart.X, newLeftStart.Y, lineWidthL, LineCapType.Circle, p.Environment.CurrentLayer));
                newRouteR.Add(new Route(data.NetNameR, data.RightStartPoint.X, data.RightStartPoint.Y, newRightStart.X, newRightStart.Y, lineWidthR, LineCapType.Circle, p.Environment.CurrentLayer));

                data.LeftStartPoint = newLeftStart;
                data.RightStartPoint = newRightStart;
            }
            else if (ams.SharedCornerShapeType == CornerShapeType.Arc)
            {
                // Sideways headings for the arc centres: the left and right traces take opposite
                // sides, and the sign of diff picks which.
                long angleArcHalfL = Math.Instance.NormalizeAngle(
                    diff > 0 ? data.NowPreDirection + angle90 : data.NowPreDirection - angle90);
                long angleArcHalfR = Math.Instance.NormalizeAngle(
                    diff > 0 ? data.NowPreDirection - angle90 : data.NowPreDirection + angle90);

                if (ams.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
                       ams.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
                {
                    // Two quarter arcs per trace form an S-bend. Each arc shifts the trace one
                    // radius sideways and one radius forward, so the total shift is |diff|/2 per
                    // trace. For example, diff 400 gives radius 100, and each trace moves 200
                    // sideways and 200 forward.
                    long radius = System.Math.Abs(diff) / 4;

                    PointL pointL1 = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, radius, angleArcHalfL, false);
                    PointL pointL2 = Math.Instance.GetPointOfRightAngledTriangle(pointL1, radius, data.NowPreDirection, false);

                    newRouteL.Add(new ArcRoute(data.NetNameL, pointL1.X, pointL1.Y, radius,
                        data.LeftStartPoint.X, data.LeftStartPoint.Y, pointL2.X,
                        pointL2.Y, data.LineThicknessL, diff <= 0, p.Environment.CurrentLayer));

                    // The second centre lies one radius further along NowPreDirection from the
                    // first arc's end, so the arcs meet at pointL2. The new start is one radius
                    // sideways from that centre.
                    pointL1 = Math.Instance.GetPointOfRightAngledTriangle(pointL2, radius, data.NowPreDirection, false);

                    data.LeftStartPoint = Math.Instance.GetPointOfRightAngledTriangle(pointL1, radius, angleArcHalfL, false);

                    // The two arcs of a trace take opposite values of the boolean argument, and
                    // the right trace uses the reverse of the left's values.
                    newRouteL.Add(new ArcRoute(data.NetNameL, pointL1.X, pointL1.Y, radius,
                        pointL2.X, pointL2.Y, data.LeftStartPoint.X,
                        data.LeftStartPoint.Y, data.LineThicknessL, diff > 0, p.Environment.CurrentLayer));

                    PointL pointR1 = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, radius, angleArcHalfR, false);
                    PointL pointR2 = Math.Instance.GetPointOfRightAngledTriangle(pointR1, radius, data.NowPreDirection, false);

                    newRouteR.Add(new ArcRoute(data.NetNameR, pointR1.X, pointR1.Y, radius,
                        data.RightStartPoint.X, data.RightStartPoint.Y, pointR2.X,
                        pointR2.Y, data.LineThicknessR, diff > 0, p.Environment.CurrentLayer));

                    pointR1 = Math.Instance.GetPointOfRightAngledTriangle(pointR2, radius, data.NowPreDirection, false);

                    data.RightStartPoint = Math.Instance.GetPointOfRightAngledTriangle(pointR1, radius, angleArcHalfR, false);

                    newRouteR.Add(new ArcRoute(data.NetNameR, pointR1.X, pointR1.Y, radius,
                        pointR2.X, pointR2.Y, data.RightStartPoint.X,
                        data.RightStartPoint.Y, data.LineThicknessR, diff <= 0, p.Environment.CurrentLayer));
                }
                else
                {
                    // The radius is sized so that two tangent 45-degree arcs together shift a
                    // trace |diff|/2 sideways, since each gives r·(1−√2/2). For example, diff 400
                    // gives 100/0.2929, about 341 after truncation. The integer division by 4
                    // happens first.
                    long radius = (long)(System.Math.Abs(diff) / 4 / (1 - System.Math.Sqrt(2) / 2));
                    long angleL = diff > 0 ? -angle45 : angle45;
                    long angleR = diff > 0 ? angle45 : -angle45;

                    // The first centre sits one radius to the side, the arcs meet at pointL2 along
                    // the heading turned by 45 degrees, and the second centre lies one further
                    // radius along that same heading.
                    PointL pointL1 = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, radius, angleArcHalfL, false);
                    PointL pointL2 = Math.Instance.GetPointOfRightAngledTriangle(pointL1, radius,
                        Math.Instance.NormalizeAngle(data.NowPreDirection + angleL), true);

                    newRouteL.Add(new ArcRoute(data.NetNameL, pointL1.X, pointL1.Y, radius,
                        data.LeftStartPoint.X, data.LeftStartPoint.Y, pointL2.X,
                        pointL2.Y, data.LineThicknessL, diff <= 0, p.Environment.CurrentLayer));

                    PointL pointL3 = Math.Instance.GetPointOfRightAngledTriangle(pointL2, radius,
                        Math.Instance.NormalizeAngle(data.NowPreDirection + angleL), true);

                    data.LeftStartPoint = Math.Instance.GetPointOfRightAngledTriangle(pointL3, radius, angleArcHalfL, false);

                    newRouteL.Add(new ArcRoute(data.NetNameL, pointL3.X, pointL3.Y, radius,
                        pointL2.X, pointL2.Y, data.LeftStartPoint.X,
                        data.LeftStartPoint.Y, data.LineThicknessL, diff > 0, p.Environment.CurrentLayer));

                    // Same construction for the right trace, with the 45-degree turn and the side
                    // reversed.
                    PointL pointR1 = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, radius, angleArcHalfR, false);
                    PointL pointR2 = Math.Instance.GetPointOfRightAngledTriangle(pointR1, radius,
                        Math.Instance.NormalizeAngle(data.NowPreDirection + angleR), true);

                    newRouteR.Add(new ArcRoute(data.NetNameR, pointR1.X, pointR1.Y, radius,
                        data.RightStartPoint.X, data.RightStartPoint.Y, pointR2.X,
                        pointR2.Y, data.LineThicknessR, diff > 0, p.Environment.CurrentLayer));

                    PointL pointR3 = Math.Instance.GetPointOfRightAngledTriangle(pointR2, radius,
                        Math.Instance.NormalizeAngle(data.NowPreDirection + angleR), true);

                    data.RightStartPoint = Math.Instance.GetPointOfRightAngledTriangle(pointR3, radius, angleArcHalfR, false);

                    newRouteR.Add(new ArcRoute(data.NetNameR, pointR3.X, pointR3.Y, radius,
                        pointR2.X, pointR2.Y, data.RightStartPoint.X,
                        data.RightStartPoint.Y, data.LineThicknessR, diff <= 0, p.Environment.CurrentLayer));
                }
            }
        }

        // The trace on the trailing side is extended along NowPreDirection until it is level with
        // the other trace across direction.
        if (isLinearlyConnect && !CrossTest.Instance.CheckOnLine(rightC.GetStartPoint(), rightC.GetEndPoint(), tempPointOnC1.Value))
        {
            if (data.NetNameL == rightC.SharedNetName)
            {
                // This is the point one spacing away from the right start along direction. Its distance
                // from the left start is the length the left trace needs.
                PointL newPoint = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, data.AxisRoutes.Distance, direction, false);
                long dis = Math.Instance.Diagonal(data.LeftStartPoint, newPoint);

                newPoint = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, dis, data.NowPreDirection, false);
                newRouteL.Add(new Route(data.NetNameL, data.LeftStartPoint.X, data.LeftStartPoint.Y, newPoint.X, newPoint.Y, lineWidthL, LineCapType.Circle, p.Environment.CurrentLayer));
                data.LeftStartPoint = newPoint;
            }
            else
            {
                // Mirror case: the right trace is extended so that it lines up with the left
                // trace.
                PointL newPoint = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, data.AxisRoutes.Distance, direction, false);
                long dis = Math.Instance.Diagonal(data.RightStartPoint, newPoint);

                newPoint = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, dis, data.NowPreDirection, false);
                newRouteR.Add(new Route(data.NetNameR, data.RightStartPoint.X, data.RightStartPoint.Y, newPoint.X, newPoint.Y, lineWidthR, LineCapType.Circle, p.Environment.CurrentLayer));
                data.RightStartPoint = newPoint;
            }
        }

        // After a jog, both traces run on by one spacing length along NowPreDirection, using the
        // configured thicknesses instead of the clamped widths.
        if (diff != 0)
        {
            PointL newPointL = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, data.AxisRoutes.Distance, data.NowPreDirection, false);

            newRouteL.Add(new Route(data.NetNameL, data.LeftStartPoint.X, data.LeftStartPoint.Y, newPointL.X, newPointL.Y, data.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            data.LeftStartPoint = newPointL;

            PointL newPointR = Math.Instance.GetPointOfRightAngledTriangle(data.RightStartPoint, data.AxisRoutes.Distance, data.NowPreDirection, false);

            newRouteR.Add(new Route(data.NetNameR, data.RightStartPoint.X, data.RightStartPoint.Y, newPointR.X, newPointR.Y, data.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            data.RightStartPoint = newPointR;
        }

        // direction is recomputed from the final start points so that the axis point follows where
        // the traces actually ended.
        direction = Math.Instance.GetAngleOfRightAngledTriangle(data.LeftStartPoint, data.RightStartPoint);

        // The axis start is placed half the spacing from the left start toward the right one. With
        // Distance 500 it lies 250 away, which is the midpoint only when the two starts are
        // exactly Distance apart.
        data.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(data.LeftStartPoint, data.AxisRoutes.Distance / 2, direction, false);

        // The previous preview is cleared before the new segments are registered.
        ClearDifferentialPairSegments(p);

        // Node segments are replaced only when both traces received segments. When diff is zero
        // and no extension was made, both lists are empty and the nodes keep their editing
        // segments.
        if (newRouteL.Any() && newRouteR.Any())
        {
            PCBTempDataManager.RouteSegment rrs1 = new PCBTempDataManager.RouteSegment(newRouteL);

            // Clearing first leaves exactly one RouteSegment on each trace's last node.
            data.NodesL.Last().EditingSegments.Clear();
            data.NodesL.Last().EditingSegments.Add(rrs1);

            PCBTempDataManager.RouteSegment rrs2 = new PCBTempDataManager.RouteSegment(newRouteR);

            data.NodesR.Last().EditingSegments.Clear();
            data.NodesR.Last().EditingSegments.Add(rrs2);

            // The axis node's segments are added without clearing, as an unnamed route from
            // BasePoint to the new StartPoint that is as wide as the spacing.
            data.AxisRoutes.Nodes.Last().EditingSegments.Add(
                new PCBTempDataManager.RouteSegment(
                    new Route("", data.AxisRoutes.BasePoint.X, data.AxisRoutes.BasePoint.Y,
                        data.AxisRoutes.StartPoint.X, data.AxisRoutes.StartPoint.Y, data.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
        }

        // Every new segment is also added to the temp objects, even when only one of the two lists
        // is non-empty.
        foreach (AbstractData segment in newRouteL)
        {
            p.TempDataManager.Objects.Add(segment);
        }

        foreach (AbstractData segment in newRouteR)
        {
            p.TempDataManager.Objects.Add(segment);
        }

        // The flag is set on every call, including calls that built no segments.
        data.CreationStarted = true;
    }
}
