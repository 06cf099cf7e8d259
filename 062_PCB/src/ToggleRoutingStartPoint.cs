/*
 * Swaps which end of an in-progress route is being drawn. On first use, SwapRoutingStartPoint
 * builds an opposite node at the same-net point nearest the old mouse point and records that end's
 * layer, bend type and width. It then drops the current node's editing segments and seeds the
 * opposite node with two zero-length segments at the stored anchor. Next it exchanges the two node
 * lists along with their thickness, bend type and anchor point. Finally it switches the layer if
 * needed, replays the last mouse move and raises Update.
 */
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class ToggleRoutingStartPoint : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? SwapRoutingStartPoint(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchRoutingStartPoint.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult SwapRoutingStartPoint(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        var currentType = window.CommandManager.CurrentType;
        // Only route creation holds the route nodes and same-net points this swap works on.
        if (currentType != PCBDetailCmdExecuteType.CREATE_ROUTE)
        {
            return OperationResult.Failed;
        }
        // Both checks must pass. The first time, SameNetPoints supplies the target for the other
        // end; after a swap it holds the saved start of the end that was left.
        if (window.TempDataManager.RouteNodes.Count <= 0) return OperationResult.Failed;
        if (window.Environment.SameNetPoints.Count <= 0) return OperationResult.Failed;


        var modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // The last route node is the one currently being edited.
        var currentNode = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
        var netName = currentNode.NetName;
        var currentLayer = window.Environment.CurrentLayer;
        var layerNos = window.DataManager.Objects.LayerNos.ToList();
        // Removing -1 keeps it out of the candidate start layers checked below.
        layerNos.Remove(-1);

        // OppositeRouteNodes is null until the first swap, so the opposite end is built only then;
        // later swaps reuse the list stored at the end of this method.
        if (window.Environment.TempEnv.OppositeRouteNodes == null)
        {
            // The anchor for the other end is the same-net point closest to the last mouse
            // position.
            var nearPoint = window.GetOldPoint().GetMostNearPoint(window.Environment.SameNetPoints);

            var pickedObjects = window.ActiveDocument.GetPicObjectsLogic(window.Environment, window.DataManager, window.TempDataManager, nearPoint.X, nearPoint.Y);
            var startLayer = currentLayer;
            // Only objects on the route's net count. An object whose layer length includes the
            // current layer keeps the current layer and stops the search. Otherwise each matching
            // object whose Type1 is a known layer overwrites startLayer, so the last such object
            // wins; if none matches, the current layer stays.
            foreach (var obj in pickedObjects)
            {
                if (obj.SharedNetName != netName)
                {
                    continue;
                }

                var layerLength = obj.GetLayerLength();
                if (layerLength.In(currentLayer))
                {
                    startLayer = currentLayer;
                    break;
                }

                if (layerNos.Contains(layerLength.Type1))
                {
                    startLayer = layerLength.Type1;
                }
            }

            var oppositeNode = new PCBTempDataManager.RouteNode(startLayer);

            window.Environment.TempEnv.OppositeRouteNodes = new System.Collections.Generic.List<PCBTempDataManager.RouteNode>
                                                   {
                                                      oppositeNode
                                                   };
            window.Environment.TempEnv.OppositeRouteLineBrokenType = modeSetting.SharedLineBrokenType;
            // SkewStreet is turned into StreetSkew for the opposite end; any other bend type
            // carries over unchanged.
            if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet)
            {
                window.Environment.TempEnv.OppositeRouteLineBrokenType = LineBrokenType.StreetSkew;
            }
            else
            {
                window.Environment.TempEnv.OppositeRouteLineBrokenType = modeSetting.SharedLineBrokenType;
            }

            window.Environment.TempEnv.OppositeRouteThickness = modeSetting.GetThickness(window);

            // SameNetPoints is reduced to the chosen anchor, which is read back with First below.
            window.Environment.SameNetPoints.Clear();
            window.Environment.SameNetPoints.Add(nearPoint);
        }

        // The start of the first editing segment is captured before the segments are discarded,
        // because it becomes the anchor of the end being left.
        var startPoint = currentNode.EditingSegments.First().GetStartPoint();

        // The current node's preview segments are taken out of the temporary objects and then
        // cleared, so they are no longer part of the drawing after the swap.
        foreach (var segment in currentNode.EditingSegments)
        {
            window.TempDataManager.Objects.RemoveRange(segment);
        }

        currentNode.EditingSegments.Clear();
        var oppositeNodes = window.Environment.TempEnv.OppositeRouteNodes;
        var lastOppositeNode = oppositeNodes[oppositeNodes.Count - 1];
        var oppositeLayer = lastOppositeNode.Layer;
        var oppositeThickness = window.Environment.TempEnv.OppositeRouteThickness;
        var oppositeBrokenType = window.Environment.TempEnv.OppositeRouteLineBrokenType;
        var netPoint = window.Environment.SameNetPoints.First();
        // Two zero-length segments are seeded at the anchor, on the opposite layer, with the
        // opposite thickness and circular caps.
        for (var index = 0; index < 2; index++)
        {
            lastOppositeNode.EditingSegments.Add(
                new PCBTempDataManager.RouteSegment(
                    new Route(netName, netPoint.X, netPoint.Y, netPoint.X, netPoint.Y, oppositeThickness, LineCapType.Circle, oppositeLayer)));
        }

        foreach (var segment in currentNode.EditingSegments)
        {
            window.TempDataManager.Objects.AddRange(segment);
        }

        // The current node list, bend type, width and start point are stored as the new opposite
        // end. These reads of modeSetting must come before SetThickness and SharedLineBrokenType
        // below, which overwrite them; oppositeThickness and oppositeBrokenType were captured
        // earlier for the same reason.
        window.Environment.TempEnv.OppositeRouteNodes = window.TempDataManager.RouteNodes;
        window.Environment.TempEnv.OppositeRouteLineBrokenType = modeSetting.SharedLineBrokenType;
        window.Environment.TempEnv.OppositeRouteThickness = modeSetting.GetThickness(window);
        window.Environment.SameNetPoints.Clear();
        window.Environment.SameNetPoints.Add(startPoint);
        // The former opposite list becomes the active RouteNodes, and its width and bend type move
        // into the mode setting.
        window.TempDataManager.RouteNodes = oppositeNodes;
        modeSetting.SetThickness(window, oppositeThickness);
        modeSetting.SharedLineBrokenType = oppositeBrokenType;

        // The layer command runs only when the new active end lies on a different layer.
        if (currentLayer != oppositeLayer)
        {
            window.CommandManager.Commands.SetCurrentLayer.Exucecute(oppositeLayer);
        }

        // Re-running the move handling at the last mouse point makes the preview follow the newly
        // active end.
        window.CommandManager.Commands.MouseMove.Exucecute(
            window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);

        window.Environment.Mode.OnPropertyChanged("Update");

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                {
                    return CommandEntryType.None;
                }
        }
    }

    public override string ToString()
    {
        return "RoutingStartPointChange";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
