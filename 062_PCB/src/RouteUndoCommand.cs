/*
 * Undoes the most recent step of route creation held in the temp data's route nodes.
 * UndoLastSegment first rolls back within the last node, moving its last committed segment back
 * into editing; when that node has no committed segments it drops the node and reopens the
 * previous node's last segment. Its UndoResult tells Execute whether the current layer must follow
 * the last node, or that nothing could be undone.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using System.Collections.Generic;

internal sealed class RouteUndoCommand
{
    /// <summary>
    /// Completed needs no follow-up, LayerChanged asks the caller to switch to the last node's
    /// layer, and NothingToUndo makes Execute fail.
    /// </summary>
    public enum UndoResult : int
    {
        Completed = 0,
        LayerChanged = 1,
        NothingToUndo = 2,
    }

    private static RouteUndoCommand instance = null;

    private RouteUndoCommand()
    {
    }

    public static RouteUndoCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new RouteUndoCommand();
        }

        return instance;
    }

    /// <summary>
    /// routeNodes must be non-empty because its last node is read without a check; Execute ensures
    /// this.
    /// </summary>
    public UndoResult UndoLastSegment(IPCBDataCore dataCore, List<PCBTempDataManager.RouteNode> routeNodes)
    {
        UndoResult result = UndoResult.Completed;
        OptimizeDummyNetCommand.ClearNavigationNet(dataCore);
        PCBTempDataManager.RouteNode routeNode = routeNodes[routeNodes.Count - 1];
        if (routeNode.Segments.Count >= 1)
        {
            // All editing segments except the first are discarded along with their temp objects,
            // before the last committed segment is put in front of the remaining one.
            while (routeNode.EditingSegments.Count > 1)
            {
                PCBTempDataManager.RouteSegment routeSegment = routeNode.EditingSegments[routeNode.EditingSegments.Count - 1];
                routeNode.EditingSegments.Remove(routeSegment);
                foreach (AbstractData current in routeSegment)
                {
                    dataCore.TempDataManager.Objects.Remove(current);
                }
            }

            PCBTempDataManager.RouteSegment lastSegment = routeNode.Segments[routeNode.Segments.Count - 1];
            routeNode.Segments.Remove(lastSegment);
            routeNode.EditingSegments.Insert(0, lastSegment);
            // A FootPrint tail via belongs to the undone step and leaves the temp objects.
            if (routeNode.TailVia is FootPrint)
            {
                dataCore.TempDataManager.Objects.Remove(routeNode.TailVia);
                routeNode.TailVia = null;
            }

            // A node whose layer differs from the current layer makes Execute switch layers.
            if (routeNode.Layer != dataCore.Environment.CurrentLayer)
            {
                result = UndoResult.LayerChanged;
            }

            return result;
        }

        // With no committed segment, a lone node or a previous node without segments leaves
        // nothing to undo.
        if (routeNodes.Count == 1)
        {
            return UndoResult.NothingToUndo;
        }

        PCBTempDataManager.RouteNode previousNode = routeNodes[routeNodes.Count - 2];
        if (previousNode.Segments.Count <= 0)
        {
            return UndoResult.NothingToUndo;
        }

        // Every object of the last node, including any tail via, leaves the temp data before the
        // node itself is removed.
        foreach (PCBTempDataManager.RouteSegment segment in routeNode.AllSegments)
        {
            foreach (AbstractData data in segment)
            {
                dataCore.TempDataManager.Objects.Remove(data);
            }
        }

        if (routeNode.TailVia != null)
        {
            dataCore.TempDataManager.Objects.Remove(routeNode.TailVia);
        }

        routeNodes.Remove(routeNode);
        if (previousNode.TailVia is FootPrint)
        {
            dataCore.TempDataManager.Objects.Remove(previousNode.TailVia);
            previousNode.TailVia = null;
        }

        // In CREATE_ROUTE a remaining non-FootPrint via on the previous node is also removed, and
        // the layer must then follow that node.
        if (dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTE && previousNode.TailVia != null)
        {
            dataCore.TempDataManager.Objects.Remove(previousNode.TailVia);
            previousNode.TailVia = null;
            result = UndoResult.LayerChanged;
        }

        // The previous node's last segment is cloned so editing starts from a copy; the clones are
        // added to the temp objects once.
        List<AbstractData> list = new List<AbstractData>();
        foreach (AbstractData data in previousNode.Segments[previousNode.Segments.Count - 1])
        {
            list.Add(data.Clone(true));
        }

        PCBTempDataManager.RouteSegment clonedSegment = new PCBTempDataManager.RouteSegment(list);
        foreach (AbstractData data in clonedSegment)
        {
            dataCore.TempDataManager.Objects.Add(data);
        }

        previousNode.Segments.Add(clonedSegment);

        // Example: segments [s1, s2] gain clone c to become [s1, s2, c]; s2 and c are removed and
        // appended to EditingSegments in that order, leaving [s1] committed.
        PCBTempDataManager.RouteSegment secondLastSegment = previousNode.Segments[previousNode.Segments.Count - 2];
        PCBTempDataManager.RouteSegment lastClonedSegment = previousNode.Segments[previousNode.Segments.Count - 1];
        previousNode.Segments.Remove(secondLastSegment);
        previousNode.Segments.Remove(lastClonedSegment);
        previousNode.EditingSegments.Add(secondLastSegment);
        previousNode.EditingSegments.Add(lastClonedSegment);

        return result;
    }

    public CommandResult Execute(IPCBDataCore dataCore)
    {
        int count = dataCore.TempDataManager.RouteNodes.Count;
        if (count > 0)
        {
            // On LayerChanged the current layer is set to the last node's layer, which after a
            // node removal is the former previous node.
            UndoResult undoResult = this.UndoLastSegment(dataCore, dataCore.TempDataManager.RouteNodes);
            switch (undoResult)
            {
                case UndoResult.LayerChanged:
                    dataCore.CommandManager.Commands.SetCurrentLayer.Exucecute(dataCore.TempDataManager.RouteNodes[dataCore.TempDataManager.RouteNodes.Count - 1].Layer);
                    break;
                case UndoResult.NothingToUndo:
                    return CommandResult.Failed;
            }

            dataCore.Environment.RaiseCreatingRoteSegmentsChanged();
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        // Stop is also returned when there are no route nodes, without raising the change event or
        // refreshing.
        return CommandResult.Stop;
    }
}
