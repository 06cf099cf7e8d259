/*
 * Draws a polyline of Line objects press by press. The first press in SELECT mode makes sure a
 * route node exists, seeds it with two zero-length lines at the last logical point and enters
 * ROUTE_ENTRY. Each later press, when the online DRC check returns false, drops lines that are
 * still zero length. It then fixes the node's editing segments and seeds two new zero-length lines
 * at the press point. Every press ends with a refresh.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Linq;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreateLineCommandMode : PressModeBase
{
    private static CreateLineCommandMode instance;

    private CreateLineCommandMode()
    {
    }

    public static CreateLineCommandMode GetInstance()
    {
        if (CreateLineCommandMode.instance == null)
            CreateLineCommandMode.instance = new CreateLineCommandMode();
        return CreateLineCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        // Both branches anchor new lines at this logical point, not at the raw x and y.
        PointL logicalPointPoint = p.GetOldPoint();
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        switch (p.Environment.CreatingMode)
        {
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.SELECT:
                // Only the first route node is used; one on the current layer is created if the
                // list is empty.
                if (p.TempDataManager.RouteNodes.Count == 0)
                    p.TempDataManager.RouteNodes.Add(new PCBTempDataManager.RouteNode(p.Environment.CurrentLayer));
                PCBTempDataManager.RouteNode routeNode1 = p.TempDataManager.RouteNodes.First<PCBTempDataManager.RouteNode>();
                // Each line starts and ends at the press point, and its width and line type come
                // from the mode setting.
                for (int index = 0; index < 2; ++index)
                    routeNode1.EditingSegments.Add(new PCBTempDataManager.RouteSegment((AbstractData)new Line((long) logicalPointPoint.X, (long) logicalPointPoint.Y, (long) logicalPointPoint.X, (long) logicalPointPoint.Y, modeSetting.SharedLineType, modeSetting.GetThickness((IPCBDataCoreInfo) p), p.Environment.CurrentLayer, p.Environment.CurrentLayerType)));
                foreach (PCBTempDataManager.RouteSegment editingSegment in routeNode1.EditingSegments)
                {
                    foreach (AbstractData abstractData in (List<AbstractData>)editingSegment)
                        p.TempDataManager.Objects.Add(abstractData);
                }
                p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY;
                break;
            case Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY:
                // A true DRC result skips all of this and leaves the pending lines as they are.
                if (!new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
                {
                    PCBTempDataManager.RouteNode routeNode2 = p.TempDataManager.RouteNodes.First<PCBTempDataManager.RouteNode>();
                    List<PCBTempDataManager.RouteSegment> editingSegments = routeNode2.EditingSegments;
                    // Iterates array copies of the segment list and of each segment, because items
                    // are removed from both inside the loop.
                    foreach (PCBTempDataManager.RouteSegment routeSegment in editingSegments.ToArray())
                    {
                        foreach (AbstractData abstractData in ((List<AbstractData>) routeSegment).ToArray())
                        {
                            // Example: a line still running from (100, 200) to (100, 200), because
                            // the pointer did not move since the last press, is removed from its
                            // segment and from the temp objects.
                            if (abstractData.GetStartPoint() == abstractData.GetEndPoint())
                            {
                                ((List<AbstractData>) routeSegment).Remove(abstractData);
                                p.TempDataManager.Objects.Remove(abstractData);
                            }
                        }
                        // Segments left empty are dropped before FixEditingSegment runs, so it
                        // only sees lines with length.
                        if (((List<AbstractData>) routeSegment).Count == 0)
                            editingSegments.Remove(routeSegment);
                    }
                    routeNode2.FixEditingSegment();
                    for (int index = 0; index < 2; ++index)
                        routeNode2.EditingSegments.Add(new PCBTempDataManager.RouteSegment((AbstractData)new Line((long) logicalPointPoint.X, (long) logicalPointPoint.Y, (long) logicalPointPoint.X, (long) logicalPointPoint.Y, modeSetting.SharedLineType, modeSetting.GetThickness((IPCBDataCoreInfo) p), p.Environment.CurrentLayer, p.Environment.CurrentLayerType)));
                }
                break;
        }
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_LINE;
}
