/*
 * Splits a group of stacked vias and starts moving the vias the user picks. MoveViaStacks finds,
 * through StackViaMap, every via stacked with the held via stacks and lets the user choose some in
 * a dialog. Depending on the current command type, the chosen vias then start a fresh move of
 * handled objects; during a click move where only routes and vias are selected, the temporary
 * route move is rebuilt around them instead. Execute and ExecuteAtUnitConsideration act only when
 * no parameters are given.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

#region Command

/// <summary>
/// PCB Data Split Stack Via Command
/// </summary>
internal sealed class ViaStackMoveCommand : OperationCommand
{
    #region Implementation of OperationCommand

    ///<summary>
    /// Execute Method
    ///</summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form runs; any parameter returns NG.
        if (anal.Parameters.Count == 0)
            return MoveViaStacks(window, mgr);
        return OperationResult.NG;
    }

    ///<summary>
    /// Execute Method at Unit Considering it.<br/>
    /// Return value is wheter it executed or not.
    ///</summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Goes through the SplitStackVia command entry and reports that it ran.
                window.CommandManager.Commands.SplitStackVia.Exucecute();
                return true;
            default:
                return false;
        }
    }

    #region Inner Method

    /// <summary>
    /// Split Action
    /// </summary>
    public OperationResult MoveViaStacks(IPCBDataCore window, DetailCommandModeManager manager)
    {
        // Refused while a route is being created.
        if (window.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Routing) return OperationResult.NG;

        // Needs either via stacks among the temporary objects or some selected IDs; with neither
        // there is nothing to split.
        if (!window.TempDataManager.Objects.ViaStackIDs.Any() && !window.TempDataManager.SelectedIDs.Any()) return OperationResult.NG;
        var viaes = new List<ViaStack>();
        var splitViaStacks = new List<ViaStack>();

        // In select mode the selection is first turned into a move through the MoveSelectedObjects
        // command.
        if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.SELECT))
            window.CommandManager.Commands.MoveSelectedObjects.Exucecute();

        foreach (ViaStack viaStack in window.TempDataManager.Objects.ViaStacks)
        {
            // Vias already collected as part of the group are skipped; meeting any other via once
            // the list is non-empty returns NG, so only one stacked group may be held.
            if (viaes.Contains(viaStack)) continue;

            if (viaes.Any()) return OperationResult.NG;

            foreach (ViaStack stack in
                ((IPCBDataCoreInfo) window).StackViaMap.GetStackVia(window.TempDataManager.Objects.ViaStacks, viaStack))
            {
                viaes.Add(stack);
            }
        }

        // A group needs at least two vias to be split.
        if (viaes.Count < 2) return OperationResult.NG;
        using (var dialog = RenranoModule.UIDialog.CreateSelectViaStackDialog(window, viaes))
        {
            // The dialog returns indexes into viaes; cancelling aborts, and the using block
            // disposes of the dialog either way.
            if(!dialog.ShowDialog().GetValueOrDefault()) return OperationResult.NG;
            foreach (var selected in dialog.SelectedViaStackList)
            {
                splitViaStacks.Add(viaes[selected]);
            }
        }

        // Repeated move: the temporary data is cleared so only the chosen vias become handles
        // before they enter the moving state.
        if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY))
        {
            window.TempDataManager.Clear(true);
            foreach (ViaStack via in splitViaStacks)
            {
                window.TempDataManager.AddHandle(via);
            }

            // 新しく追加したVia,Stackを移動状態にする
            MoveObjectCommand.Instance.MoveSelectedObjects(window, manager, false, true);
        }
        // マウスクリック移動の時
        else if (window.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE))
        {
            // Counts selected objects other than rats and error marks; when this equals routes
            // plus vias, nothing else is selected.
            var count = window.TempDataManager.SelectedObjects.Objects.Count -
                        window.TempDataManager.SelectedObjects.RatIDs.Count -
                        window.TempDataManager.SelectedObjects.ErrorMarkIDs.Count;
            var routeCount = window.TempDataManager.SelectedObjects.RouteShapeIDs.Count();
            var viaCount = window.TempDataManager.SelectedObjects.ViaStackIDs.Count();
            // RouteShape, ViaStack以外が選択されていないか
            if (count == routeCount + viaCount)
            {
                var startP = window.Environment.MoveStartPoint;
                var oldPoint = window.Environment.OldMousePoint;
                var left = window.Environment.LeftMouseDownPoint;
                ((IPCBDataCoreInfo) window).StackViaMap.GetStackViaTempRoute(splitViaStacks);

                // Both move commands are initialised before the selected routes start moving, then
                // the moving objects are placed at the last mouse point.
                MoveHandledObjectsCommand.Instance.Initialize();
                MoveObjectCommand.Instance.Initialize();
                MoveObjectCommand.Instance.MoveSelectedRouteObjects(window, manager, false);
                MoveObjectCommand.Instance.MoveMovingObjects(window, oldPoint.X, oldPoint.Y, true, false);
            }
            else
            {
                // Any other selection falls back to the repeated-move handling, using only the
                // chosen vias.
                window.TempDataManager.Clear(true);
                foreach (ViaStack via in splitViaStacks)
                {
                    window.TempDataManager.AddHandle(via);
                }

                // 新しく追加したVia,Stackを移動状態にする
                MoveObjectCommand.Instance.MoveSelectedObjects(window, manager, false, true);
            }
        }

        // Other command types move nothing; the view is refreshed in every case that reaches this
        // point.
        window.CommandManager.Commands.Refresh.Exucecute();

        // Returns NG here as well, the same value as each early exit.
        return OperationResult.NG;
    }

    #endregion

    #endregion

    #region Overrides of AbstractCommand

    /// <summary>
    /// To String
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(50428);
    }

    /// <summary>
    /// Wheter it can Execute Command or not
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) 
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel 
        => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// Wheter it can catch Memento or not
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    #endregion
}

#endregion
