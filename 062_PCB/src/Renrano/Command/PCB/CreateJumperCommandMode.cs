/*
 * Continues routing from a jumper footprint on a mouse press. When the online DRC check returns
 * false, it reads the footprint held as the tail via of the newest route node and starts a new
 * route node from the centre of that footprint's last pad. It then switches the detail command
 * mode to CREATE_ROUTE, sets ROUTE_ENTRY with a snap bound to the pad's net, and replays a mouse
 * move at the press point. When the check returns true, the press only refreshes.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

#nullable disable
namespace Renrano.Command.PCB;

internal sealed class CreateJumperCommandMode : PressModeBase
{
    /// <summary>
    /// Created on the first GetInstance call and returned by every later call.
    /// </summary>
    private static CreateJumperCommandMode instance;

    private CreateJumperCommandMode()
    {
    }

    public static CreateJumperCommandMode GetInstance()
    {
        if (CreateJumperCommandMode.instance == null)
            CreateJumperCommandMode.instance = new CreateJumperCommandMode();
        return CreateJumperCommandMode.instance;
    }

    public override OperationResult HandleMouseDown(
      IPCBDataCore p,
      int x,
      int y,
      DetailCommandModeManager ab)
    {
        if (!new Renrano.Command.PCB.DetailCommand.DRC2.OnlineDRC(p).Check())
        {
            // Requires at least one route node, because the newest one is read by index.
            PCBTempDataManager.RouteNode routeNode1 = p.TempDataManager.RouteNodes[p.TempDataManager.RouteNodes.Count - 1];
            // A press whose tail via is not a footprint ends here without a refresh.
            if (!(routeNode1.TailVia is FootPrint tailVia))
                return OperationResult.SUCCESS;
            List<string> padNumbers = tailVia.GetPadNumbers();
            // The last entry of the pad number list picks the pad whose centre anchors the new
            // route.
            PadStack padStack = tailVia.GetPadStack(padNumbers[padNumbers.Count - 1]);
            PointL centerPoint = padStack.CenterPoint();
            p.GetOldPoint();
            // Width comes from the first backward route, or 0 when the node has none.
            long thickness = routeNode1.RoutesBackward.Count<AbstractData>() > 0 ? routeNode1.RoutesBackward.First<AbstractData>().SharedLineThickness : 0L;
            PCBTempDataManager.RouteNode routeNode2 = new PCBTempDataManager.RouteNode(routeNode1.Layer);
            p.TempDataManager.RouteNodes.Add(routeNode2);
            // Two zero-length routes start and end on the pad centre and are also added to the
            // temp objects.
            for (int index = 0; index < 2; ++index)
                routeNode2.EditingSegments.Add(new PCBTempDataManager.RouteSegment((AbstractData)new Data.PCB.Route(routeNode1.NetName, centerPoint.X, centerPoint.Y, centerPoint.X, centerPoint.Y, thickness, LineCapType.Circle, p.Environment.CurrentLayer)));
            foreach (PCBTempDataManager.RouteSegment editingSegment in routeNode2.EditingSegments)
            {
                foreach (AbstractData abstractData in (List<AbstractData>)editingSegment)
                    p.TempDataManager.Objects.Add(abstractData);
            }
            ab.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ROUTE, true);
            p.Environment.CreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode.ROUTE_ENTRY;
            p.Environment.CustomSnap = (Renrano.Data.AbstractCustomSnap)new CreateRouteSnap((IPCBDataCoreInfo)p, padStack.SharedNetName);
            p.CommandManager.Commands.MouseMove.Exucecute(x, y, true);
        }
        else
        {
            CommandResponse commandResponse = p.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.SUCCESS;
    }

    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_JUMPER;
}
