/*
 * Resets every object in the temporary creation set to zero angle. Execute accepts no arguments
 * and calls RotateCreatingObjectsToZeroAngle. ExecuteAtUnitConsideration forwards a zero-argument
 * call to the registered ClearCreatingObjectsAngle command. The work is done on
 * window.TempDataManager rather than DataManager, and no BeginMemorizing is called.
 * IsEntryCatetaker returns NON_HISTORICAL for every argument count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;

internal sealed class ClearCreatingObjectsAngleCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return RotateCreatingObjectsToZeroAngle(window, mgr);
        }
        else
        {
            return OperationResult.ARGUMENT_ERROR;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ClearCreatingObjectsAngle.Exucecute();
                return true;
        }
        return false;
    }
    public OperationResult RotateCreatingObjectsToZeroAngle(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // When RotateCreatingObjectsCommand reports IsEditObject for this window, the command is
        // refused with ARGUMENT_ERROR and no object is rotated.
        if (RotateCreatingObjectsCommand.Instance.IsEditObject(window))
        {
            return OperationResult.ARGUMENT_ERROR;
        }

        // An empty temporary set still goes on to the notification and Refresh, and returns
        // SUCCESS.
        foreach (var v in window.TempDataManager.Objects.Objects)
        {
            v.RotateToZeroAngle();
        }

        // Raises a change notification for "EditObjectsCenter" on the mode after the rotation, so
        // listeners bound to that property get the new state.
        window.Environment.Mode.OnPropertyChanged("EditObjectsCenter");
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NON_HISTORICAL;
        }
    }

    public override string ToString()
    {
        return "作成オブジェクトアングルクリアコマンド";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
