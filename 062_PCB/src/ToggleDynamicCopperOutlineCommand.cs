/*
 * Flips PCBDesignSetting.IsHideDynamicCopperOutline and refreshes when the command has no
 * parameters. ExecuteAtUnitConsideration sends that case to the SwitchDrawDynamicCopperOutline
 * command.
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

sealed class ToggleDynamicCopperOutlineCommand : OperationCommand
{
    /// <summary>
    /// A call with parameters changes nothing and still returns Succeeded_NoMemento.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ToggleHideDynamicCopperOutline(window, mgr);
        }
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// Returns true only when it has delegated the zero-parameter case; otherwise false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchDrawDynamicCopperOutline.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Inverts the flag, so repeated calls alternate between hidden and shown, then runs Refresh.
    /// Returns Succeeded rather than Succeeded_NoMemento.
    /// </summary>
    public OperationResult
        ToggleHideDynamicCopperOutline(IPCBDataCore p, DetailCommandModeManager x)
    {
        var ps = p.Environment.PCBDesignSetting;
        ps.IsHideDynamicCopperOutline = !ps.IsHideDynamicCopperOutline;
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Only a default case, so Neglected is returned whatever the parameter count.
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
        return "PCB、回路図コマンド/ViewCommand/SwitchVisibleDynamicCopperOutline";
    }

    /// <summary>
    /// Returns false while EqualsAny holds for the current mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
