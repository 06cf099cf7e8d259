/*
 * Rebuilds the path of the single temp void as an axis-aligned rectangle spanned by two corner
 * points, rounding its corners with arcs when the current mode setting asks for arc corners. Any
 * other temp content leaves everything unchanged, and the void's cache is cleared once the path is
 * replaced.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;

internal sealed class VoidOutlineCommand
{
    private static VoidOutlineCommand instance = null;

    private VoidOutlineCommand()
    {
    }

    public static VoidOutlineCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new VoidOutlineCommand();
        }

        return instance;
    }

    public void CreateOutline(IPCBDataCore dataCore, PointL start, PointL end)
    {
        if (System.Linq.Enumerable.Count<int>(dataCore.TempDataManager.Objects.Keys) != 1)
        {
            return;
        }

        AbstractVoid xVoid = dataCore.TempDataManager.Objects[System.Linq.Enumerable.First<int>(dataCore.TempDataManager.Objects.Keys)] as AbstractVoid;
        if (xVoid == null)
        {
            return;
        }

        // Corners go start, (end.X, start.Y), end, (start.X, end.Y); start (0,0) and end (10,5)
        // give (0,0), (10,0), (10,5), (0,5).
        var newPathVertexes = new List<PointL>();
        newPathVertexes.Add(new PointL(start.X, start.Y));
        newPathVertexes.Add(new PointL(end.X, start.Y));
        newPathVertexes.Add(new PointL(end.X, end.Y));
        newPathVertexes.Add(new PointL(start.X, end.Y));
        List<PointL> list = newPathVertexes;
        xVoid.PathVertexes.Clear();
        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        bool isArcCorner = modeSetting.SharedCornerShapeType == Renrano.Type.CornerShapeType.Arc;
        // A zero-width or zero-height rectangle, or a radius that is not positive, falls back to
        // plain line vertices.
        bool hasArea = start.X != end.X && start.Y != end.Y;
        bool hasRadius = modeSetting.SharedArcCornerRadius > 0;
        if (isArcCorner && hasArea && hasRadius)
        {
            string sharedNetName = xVoid.SharedNetName;
            for (int i = 0; i < list.Count; i++)
            {
                // Each corner arc is built from the corner and the GetCenter points it forms with
                // its neighbours from Int_.GetLoopDec and Int_.GetLoopInc, and carries the void's
                // net name.
                PointL previous = list[Int_.GetLoopDec(i, list.Count)];
                PointL corner = list[i];
                PointL next = list[Int_.GetLoopInc(i, list.Count)];
                var routeArc = ArcRoute.CreateCornerArc(sharedNetName, modeSetting.SharedArcCornerRadius, previous.GetCenter(corner), corner, next.GetCenter(corner), 0, 1);
                xVoid.PathVertexes.Add(new ArcPathVertex(routeArc.CenterX, routeArc.CenterY, routeArc.Radius, routeArc.StartPointX, routeArc.StartPointY, routeArc.EndPointX, routeArc.EndPointY, routeArc.IsClockwise));
            }
        }
        else
        {
            for (int j = 0; j < list.Count; j++)
            {
                PointL point = list[j];
                xVoid.PathVertexes.Add(new LinePathVertex(point.X, point.Y));
            }
        }

        xVoid.ClearCache();
    }
}
