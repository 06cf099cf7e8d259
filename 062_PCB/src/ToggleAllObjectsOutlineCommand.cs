/*
 * Flips PCBDesignSetting.IsAllObjectsOutline and redraws. Execute runs ToggleAllObjectsOutline
 * only when the command has no parameters. ExecuteAtUnitConsideration hands the same case to the
 * SwitchDrawAllObjectsOutline command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class ToggleAllObjectsOutlineCommand : OperationCommand
{
    /// <summary>
    /// Any parameters make this a no-op that still reports Succeeded_NoMemento.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ToggleAllObjectsOutline(window, mgr);
            default:
                return OperationResult.Succeeded_NoMemento;
        }
    }

    /// <summary>
    /// True only for zero parameters, after SwitchDrawAllObjectsOutline has run; any other count
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchDrawAllObjectsOutline.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Each call inverts the flag, so two calls in a row restore it. Refresh runs after the write.
    /// </summary>
    public OperationResult
        ToggleAllObjectsOutline(IPCBDataCore p, DetailCommandModeManager x)
    {
        var ps = p.Environment.PCBDesignSetting;
        ps.IsAllObjectsOutline = !ps.IsAllObjectsOutline;
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// Only a default case exists, so every parameter count yields Neglected.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return Renrano.Data.Memento.CommandEntryType.Neglected;
        }
    }

    public override string ToString()
    {
        return "PCB、回路図コマンド/ViewCommand/SwitchVisibleAllObjectsOutline";
    }

    /// <summary>
    /// Returns false when EqualsAny is true for the current mode's execute type, true otherwise.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
