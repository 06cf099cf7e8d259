/*
 * Rebuilds the preview of the route being drawn for pad cutting as the pointer moves. When the
 * temporary data holds any line or arc, the first route node's earlier and tail segments are
 * removed from the temporary objects. They are rebuilt from the node's origin to the current logic
 * point according to the corner shape and break type, then added back. The break type is written
 * into the shared mode setting on each move, so the next move starts from it. The temporary layer
 * is then redrawn, whether or not a route exists.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// コマンド：パッドカット
/// </summary>
internal sealed class CutPadDetailCommand : DetailCommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards.
    /// </summary>
    private static CutPadDetailCommand _instance;

    /// <summary>
    /// Private so that instances come only from GetInstance.
    /// </summary>
    private CutPadDetailCommand()
    {
    }

    /// <summary>
    /// インスタンスの取得
    /// </summary>
    /// <returns>インスタンス</returns>
    public static CutPadDetailCommand GetInstance()
    {
        if (_instance == null)
        {
            _instance = new CutPadDetailCommand();
        }
        return _instance;
    }

    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager m)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);
        // The preview is rebuilt only when a line or arc already exists. First() on the route
        // nodes throws InvalidOperationException if the sequence is empty.
        if (p.TempDataManager.Objects.LineIDs.Any() || p.TempDataManager.Objects.ArcIDs.Any())
        {
            AbstractModeSetting ms = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
            PCBTempDataManager.RouteNode firstNode = p.TempDataManager.RouteNodes.First();
            System.Drawing.PointL originPoint = firstNode.OriginPoint;
            System.Drawing.PointL currentPoint = p.GetLogicPoint(new System.Drawing.Point(x, y));
            System.Drawing.PointL tailPoint = firstNode.TailPoint;
            // Each old preview piece of both segments is removed from the temporary object list
            // and the segment is emptied, so every move replaces the preview instead of piling new
            // pieces onto it.
            foreach (PCBTempDataManager.RouteSegment segment in new PCBTempDataManager.RouteSegment[] { firstNode.PreTailSegment, firstNode.TailSegment })
            {
                foreach (AbstractData item in segment)
                {
                    p.TempDataManager.Objects.Remove(item);
                }

                segment.Clear();
            }

            // The break type is recomputed from the origin, the previous tail, the pointer, the
            // node's fixed tail angle and the swap flag, then stored back into the mode setting.
            // The broken point is the bend between origin and pointer for that type.
            ms.SharedLineBrokenType = ms.SharedLineBrokenType.GetIndicatedBrokenTypeForPCB(originPoint, tailPoint, currentPoint, firstNode.FixedTailRouteAngle(), ms.SharedIsSwapLineBrokenType);
            System.Drawing.PointL brokenPoint = Renrano.Utility.Math.Instance.GetBrokenPoint(originPoint.X, originPoint.Y, currentPoint.X, currentPoint.Y, ms.SharedLineBrokenType.ToString());
            // There are three shapes. Arc corners with a FreeSkew or FreeStreet break get a line
            // from origin to broken point plus a free-angle arc from origin to pointer. Other arc
            // corners get a fixed-angle arc when origin and pointer differ. Everything else gets
            // two straight lines.
            if (this.IsRouteDrawing(ms))
            {
                firstNode.PreTailSegment.Add(new Line(originPoint.X, originPoint.Y, brokenPoint.X, brokenPoint.Y, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                long? angle = firstNode.GetLastObjectDirectionAngle();
                AbstractVector arc = AbstractVector.CreateFreeAngleArc(originPoint, currentPoint, angle, ms.SharedIsSwapLineBrokenType);
                AbstractData arcData = arc.ToData(0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
                arcData.SharedLineType = ms.SharedLineType;
                firstNode.TailSegment.Add(arcData);
                // CreatingArcRadius keeps the previewed arc radius; it is set to 0 when no arc
                // could be made.
                p.Environment.TempEnv.CreatingArcRadius = arc.SharedRadius;
            }
            else if (this.IsRouteDrawing(ms, originPoint, currentPoint))
            {
                long? angle = firstNode.GetLastObjectDirectionAngle();
                AbstractVector arc = AbstractVector.CreateAngleArc(originPoint, currentPoint, angle, ms.SharedLineBrokenType, ms.SharedIsSwapLineBrokenType);
                // CreateAngleArc can return null. In that case a line to the pointer plus a
                // zero-length line at the pointer keep both segments non-empty.
                if (arc == null)
                {
                    firstNode.PreTailSegment.Add(new Line(originPoint.X, originPoint.Y, currentPoint.X, currentPoint.Y, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                    firstNode.TailSegment.Add(new Line(currentPoint.X, currentPoint.Y, currentPoint.X, currentPoint.Y, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                    p.Environment.TempEnv.CreatingArcRadius = 0L;
                }
                else
                {
                    // This gives origin to arc start, the arc, then arc end to pointer. The first
                    // two pieces go in the earlier segment and only the final line goes in the
                    // tail segment.
                    firstNode.PreTailSegment.Add(new Line(originPoint.X, originPoint.Y, arc.SharedStartPointX, arc.SharedStartPointY, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                    AbstractData arcData = arc.ToData(0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
                    arcData.SharedLineType = ms.SharedLineType;
                    firstNode.PreTailSegment.Add(arcData);
                    AbstractData lineData = new VectorLine(arc.EndPoint(), currentPoint).ToData(0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType);
                    lineData.SharedLineType = ms.SharedLineType;
                    firstNode.TailSegment.Add(lineData);
                    p.Environment.TempEnv.CreatingArcRadius = arc.SharedRadius;
                }
            }
            else
            {
                // For non-arc corners, two solid lines meet at the broken point: origin to broken
                // point, then broken point to pointer.
                firstNode.PreTailSegment.Add(new Line(originPoint.X, originPoint.Y, brokenPoint.X, brokenPoint.Y, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
                firstNode.TailSegment.Add(new Line(brokenPoint.X, brokenPoint.Y, currentPoint.X, currentPoint.Y, LineType.Solid, 0L, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
            }

            // The earlier segment is added before the tail segment, so the temporary object order
            // follows the route.
            p.TempDataManager.Objects.AddRange(firstNode.PreTailSegment);
            p.TempDataManager.Objects.AddRange(firstNode.TailSegment);
        }

        // The Before, Draw, After and SetDevice sequence runs on every move, even when no route
        // was rebuilt.
        p.ActiveDocument.BeforeDrawTemporary();
        p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
        p.ActiveDocument.AfterDrawTemporary();
        p.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.Continue;
    }

    public override PCBDetailCmdExecuteType ExecuteType
    {
        get
        {
            return PCBDetailCmdExecuteType.CUT_PAD;
        }
    }

    /// <summary>
    /// True for an arc corner whose origin and pointer differ; the parameters named x and y hold
    /// those two points, not coordinates.
    /// </summary>
    private bool IsRouteDrawing(AbstractModeSetting p, System.Drawing.PointL x, System.Drawing.PointL y)
    {
        return p.SharedCornerShapeType == CornerShapeType.Arc && x != y;
    }

    /// <summary>
    /// True for an arc corner with a free break type. It is tested first, so free types never reach
    /// the fixed-angle arc branch.
    /// </summary>
    private bool IsRouteDrawing(AbstractModeSetting lineMode)
    {
        return lineMode.SharedCornerShapeType == CornerShapeType.Arc && (lineMode.SharedLineBrokenType == LineBrokenType.FreeSkew || lineMode.SharedLineBrokenType == LineBrokenType.FreeStreet);
    }
}
