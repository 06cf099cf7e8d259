/*
 * Builds the vertex outline of a void from the single shape held in the document's temporary
 * objects. VoidCircleOutlineBuilder accepts one temporary circle, or one cutout whose path is a
 * single arc vertex, and appends that circle's clearance vectors to the void's path.
 * VoidLineOutlineBuilder chains the temporary lines into a polygon and appends one line vertex per
 * corner. Both are reached through GetInstance, write into the given void's SharedPathVertexes and
 * return whether an outline was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class VoidCircleOutlineBuilder
{
    /// <summary>
    /// Created on the first GetInstance call and reused by every later call.
    /// </summary>
    private static VoidCircleOutlineBuilder instance_;
    public static VoidCircleOutlineBuilder GetInstance()
    {
        VoidCircleOutlineBuilder temp = instance_ ?? new VoidCircleOutlineBuilder();
        instance_ = temp;
        return temp;
    }

    private VoidCircleOutlineBuilder() { }

    /// <summary>
    /// The circle branch is taken whenever exactly one temporary circle exists. Otherwise the
    /// cutout branch is tried, and any other count of circles or cutouts returns false without
    /// touching target_.
    /// </summary>
    public Boolean BuildCircleOutline(Renrano.Interface.Manager.IPCBDataCore doc, Renrano.Data.PCB.AbstractVoid target_)
    {
        var circleCount = doc.TempDataManager.Objects.CircleIDs.Count();
        if(circleCount == 1)
        {
            var circle = doc.TempDataManager.Objects[doc.TempDataManager.Objects.CircleIDs.First()];
            return FromCircle(circle);
        }
        else
        {
            var cutoutCount = doc.TempDataManager.Objects.CutoutIDs.Count();
            if (cutoutCount == 1)
            {
                var cutout = doc.TempDataManager.Objects[doc.TempDataManager.Objects.CutoutIDs.First()];
                // Only a cutout made of exactly one arc vertex is accepted as a circle, so any
                // other path shape is rejected.
                if (cutout.SharedPathVertexes.Count != 1 || !(cutout.SharedPathVertexes[0] is Renrano.Data.PCB.ArcPathVertex))
                    return false;
                var vertex = cutout.SharedPathVertexes[0];
                // The arc vertex's centre and radius become a solid circle on the cutout's layer,
                // with line thickness 0.
                var circle = new Renrano.Data.PCB.Circle(vertex.SharedPointX, vertex.SharedPointY, vertex.SharedRadius, Renrano.Type.LineType.Solid, 0, cutout.SharedLayer, cutout.SharedLayerType);
                return FromCircle(circle);
            }
            return false;
        }

        // Rejects a zero radius, then zeroes the line thickness before the clearance vectors are
        // taken. In the one-circle case this changes the temporary circle itself. Vertices are
        // appended, so anything already in target_ stays.
        bool FromCircle(Renrano.Data.PCB.AbstractData circle)
        {
            if (circle.SharedRadius == 0)
                return false;
            circle.SharedLineThickness = 0;
            target_.SharedPathVertexes.AddRange(circle.GetClearanceVectors(circle.SharedLayer).ToPathVertex(true));

            return true;
        }
    }
}

internal sealed class VoidLineOutlineBuilder
{
    private static VoidLineOutlineBuilder instance_;
    public static VoidLineOutlineBuilder GetInstance()
    {
        VoidLineOutlineBuilder temp = instance_ ?? new VoidLineOutlineBuilder();
        instance_ = temp;
        return temp;
    }

    private VoidLineOutlineBuilder() { }

    /// <summary>
    /// Needs at least two temporary lines. The corners are the start point of each line in LineIDs
    /// order plus the end point of the last line, so only that order decides the polygon and the
    /// other end points are never read.
    /// </summary>
    public Boolean BuildLineOutline(Renrano.Interface.Manager.IPCBDataCore doc, Renrano.Data.PCB.AbstractVoid target_)
    {
        var lineCount = doc.TempDataManager.Objects.LineIDs.Count();
        if (lineCount <= 1) return false;

        var linePoints = new List<PointL>();
        foreach (var id in doc.TempDataManager.Objects.LineIDs)
        {
            var line = doc.TempDataManager.Objects[id];
            linePoints.Add(new PointL(line.SharedStartPointX, line.SharedStartPointY));
        }
        var lastLine = doc.TempDataManager.Objects[doc.TempDataManager.Objects.LineIDs.Last()];
        linePoints.Add(new PointL(lastLine.SharedEndPointX, lastLine.SharedEndPointY));
        var index = linePoints.Count - 1;
        // A closed chain repeats its first point at the end, and the copy is dropped. For example,
        // lines (0,0)-(10,0), (10,0)-(10,10) and (10,10)-(0,0) give (0,0),(10,0),(10,10),(0,0),
        // which leaves three points.
        if (linePoints[0] == linePoints[index])
            linePoints.RemoveAt(index);

        linePoints = Renrano.AutoRouter.Engine.PathOptimization.BondPoint(linePoints, true);
        // After BondPoint, at least three points are needed to enclose an area.
        if (linePoints.Count <= 2)
            return false;
        var point1 = linePoints[0];
        var point2 = linePoints[linePoints.Count - 1];
        var before = linePoints[linePoints.Count - 2];

        // Because && binds tighter than ||, the last point is dropped when it shares X with both
        // the first and the second-to-last point, or shares Y with both. For
        // (0,0),(10,0),(10,10),(0,10),(0,5), all three points have X 0, so (0,5) is removed.
        if (point1.X == point2.X && point2.X == before.X ||
            point1.Y == point2.Y && point2.Y == before.Y)
            linePoints.RemoveAt(linePoints.Count - 1);

        if (linePoints.Count >= 3)
        {
            for(int i=0; i<linePoints.Count;i++)
                target_.SharedPathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(linePoints[i].X, linePoints[i].Y));

        }

        // Temporary objects are cleared here even when fewer than three points remain, but not
        // after the earlier returns.
        doc.TempDataManager.Objects.Clear();
        return linePoints.Count >= 3;
    }
}
