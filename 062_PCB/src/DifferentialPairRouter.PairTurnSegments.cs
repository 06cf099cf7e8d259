/*
 * Turns a differential pair onto a new heading by adding a mitred jog to one of its two traces.
 * RouteDifferentialPairBend reads the pair's spacing, net names and widths from the temporary
 * routing info held in the environment. It decides which way and how far to rotate, then appends
 * two Route segments to either the caller's left or right list. Last, it writes a new axis target
 * point back into that shared info, so later steps read a target between the updated trace ends.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;

sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// leftPoint and rightPoint are the current trace ends and angle is the current heading; only
    /// the outer trace of the turn gets new segments, and the other end stays where it is.
    /// </summary>
    private void RouteDifferentialPairBend(
        IPCBDataCore dataCore,
        System.Drawing.PointL leftPoint,
        System.Drawing.PointL rightPoint,
        long angle,
        List<AbstractData> leftRoutes,
        List<AbstractData> rightRoutes)
    {
        Renrano.Data.PCB.AbstractModeSetting modeSetting =
            dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        Renrano.Data.PCB.DifferentialPairMultipleInfo pairInfo =
            dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
        // Half the trace spacing, used at the end to place the axis target between the two ends.
        long halfDistance = pairInfo.AxisRoutes.Distance / 2;
        Renrano.Utility.Math.Instance.Diagonal(
            pairInfo.AxisRoutes.SelectPoint,
            pairInfo.AxisRoutes.PairPoint);
        // Heading from the stored axis target to the axis start; the bend rotates the pair toward
        // it.
        long targetAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
            pairInfo.AxisRoutes.TargetPoint,
            pairInfo.AxisRoutes.StartPoint);
        // Angle constants on the same scale that NormalizeAngle and the triangle helpers use.
        long rightAngle = 90000000000L;
        long straightAngle = 180000000000L;
        long angleDifference = Renrano.Utility.Math.Instance.NormalizeAngle(
            targetAngle - angle,
            straightAngle);

        // A zero difference means the pair already runs along the axis, so no segments are added
        // and only the target is recomputed.
        if (angleDifference != 0)
        {
            long originalAngle = angle;
            System.Drawing.PointL pivot = rightPoint;
            // Takes the smaller rotation: a difference under a right angle turns forward by that
            // difference, otherwise the heading turns back by its complement. For example, a
            // difference of 150000000000 turns angle back by 30000000000 and moves the pivot to
            // the left end.
            if (angleDifference < rightAngle)
            {
                angle += angleDifference;
                pivot = rightPoint;
            }
            else
            {
                angle = angle - (straightAngle - angleDifference);
                pivot = leftPoint;
            }

            angle = Renrano.Utility.Math.Instance.NormalizeAngle(angle);
            long turnAngle = System.Math.Abs(angle - originalAngle);
            // The corner offset is the spacing times the tangent of half the turn. It sets how far
            // the outer trace runs along its old heading before it bends.
            long offset = (long) (pairInfo.AxisRoutes.Distance *
                                  System.Math.Abs(Renrano.Utility.Math.ToTan(turnAngle / 2)));

            // The normalized turn picks the outer trace: above a straight angle the right trace
            // jogs, otherwise the left one does.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(angle - originalAngle) > straightAngle)
            {
                // Extends the right trace by offset along the old heading, then draws from that
                // corner to a point one spacing from the pivot, perpendicular to the new heading.
                System.Drawing.PointL cornerPoint =
                    Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(
                        rightPoint,
                        offset,
                        originalAngle);
                var cornerRoute = new Renrano.Data.PCB.Route(
                    pairInfo.NetNameR,
                    cornerPoint.X,
                    cornerPoint.Y,
                    rightPoint.X,
                    rightPoint.Y,
                    pairInfo.LineThicknessR,
                    Renrano.Type.LineCapType.Circle,
                    dataCore.Environment.CurrentLayer);
                rightRoutes.Add(cornerRoute);
                System.Drawing.PointL shiftedPoint =
                    Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(
                        pivot,
                        pairInfo.AxisRoutes.Distance,
                        angle + rightAngle);
                var shiftedRoute = new Renrano.Data.PCB.Route(
                    pairInfo.NetNameR,
                    shiftedPoint.X,
                    shiftedPoint.Y,
                    cornerPoint.X,
                    cornerPoint.Y,
                    pairInfo.LineThicknessR,
                    Renrano.Type.LineCapType.Circle,
                    dataCore.Environment.CurrentLayer);
                rightRoutes.Add(shiftedRoute);
                // Moving the right end lets the axis target below use the jogged position.
                rightPoint = shiftedPoint;
            }
            else
            {
                // Mirrors the right branch on the left trace, with the perpendicular taken on the
                // opposite side.
                System.Drawing.PointL cornerPoint =
                    Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(
                        leftPoint,
                        offset,
                        originalAngle);
                var cornerRoute = new Renrano.Data.PCB.Route(
                    pairInfo.NetNameL,
                    cornerPoint.X,
                    cornerPoint.Y,
                    leftPoint.X,
                    leftPoint.Y,
                    pairInfo.LineThicknessL,
                    Renrano.Type.LineCapType.Circle,
                    dataCore.Environment.CurrentLayer);
                leftRoutes.Add(cornerRoute);
                System.Drawing.PointL shiftedPoint =
                    Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(
                        pivot,
                        pairInfo.AxisRoutes.Distance,
                        angle - rightAngle);
                var shiftedRoute = new Renrano.Data.PCB.Route(
                    pairInfo.NetNameL,
                    shiftedPoint.X,
                    shiftedPoint.Y,
                    cornerPoint.X,
                    cornerPoint.Y,
                    pairInfo.LineThicknessL,
                    Renrano.Type.LineCapType.Circle,
                    dataCore.Environment.CurrentLayer);
                leftRoutes.Add(shiftedRoute);
                leftPoint = shiftedPoint;
            }
        }

        long pairAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
            leftPoint,
            rightPoint);

        // Puts the axis target halfDistance from the left end toward the right end, which is their
        // midpoint when the ends are one spacing apart.
        pairInfo.AxisRoutes.TargetPoint = Renrano.Utility.Math.Instance
            .GetPointOfRightAngledTriangle(
                leftPoint,
                halfDistance,
                pairAngle);

        targetAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
            pairInfo.AxisRoutes.TargetPoint,
            pairInfo.AxisRoutes.StartPoint);

        angleDifference = Renrano.Utility.Math.Instance.NormalizeAngle(targetAngle - angle);
    }
}
