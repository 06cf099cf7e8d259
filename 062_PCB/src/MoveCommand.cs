/*
 * Enters repeated-move mode and, if objects were selected, starts moving them at once.
 * EnterMoveMode shows a one-time tutorial and captures the current selection only while the
 * command type is SELECT. It then switches the mode to MOVE_OBJECT_REPEATEDLY, registers each
 * captured object as a handle, starts MoveObjectState and finally refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Moveコマンドを表します。
/// </summary>
internal sealed class MoveCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterMoveMode(window, mgr);
            default:
                break;
        }
        return OperationResult.FAILED;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Move.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }

    public OperationResult EnterMoveMode(IPCBDataCore data, DetailCommandModeManager commandMode)
    {
        MoveRepeatedlyTutorialHelper.ShowMoveRepeatedlyTutorialOnce(data);

        // The list starts empty, so outside SELECT mode no handles are added and MoveObjectState
        // is not started; only the mode changes.
        List<AbstractData> objs = new List<AbstractData>();
        if (data.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
        {
            // ToList copies the selection into a new list before the mode changes, so the loop
            // below iterates this snapshot rather than the live selection.
            objs = data.TempDataManager.SelectedObjects.Objects.ToList();
        }
        commandMode.SetCommandMode(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY);
        if (objs.Any())
        {
            foreach (var obj in objs)
            {
                data.TempDataManager.AddHandle(obj);
            }
            // Handles are added before Start so the move state begins with every captured object
            // already registered.
            MoveObjectState.GetInstance().Start(data, commandMode);
        }
        data.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.UNCLEAR;
    }

    public override string ToString()
    {
        return "Move";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応

}
