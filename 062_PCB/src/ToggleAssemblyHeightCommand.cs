/*
 * Flips PCBDesignSetting.IsHideAssemblyHeight and runs Refresh when called with no parameters.
 * ExecuteAtUnitConsideration forwards that case to the SwitchDrawAssemlbyHeight command instead.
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

sealed class ToggleAssemblyHeightCommand : OperationCommand
{
    /// <summary>
    /// With parameters nothing changes and Succeeded_NoMemento is returned.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ToggleHideAssemblyHeight(window, mgr);
        }
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// Delegates only the zero-parameter case and returns true for it; any other count returns
    /// false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchDrawAssemlbyHeight.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Inverts the hide flag, then refreshes. Unlike the parameter path of Execute, it reports
    /// plain Succeeded.
    /// </summary>
    public OperationResult
        ToggleHideAssemblyHeight(IPCBDataCore p, DetailCommandModeManager x)
    {
        var ps = p.Environment.PCBDesignSetting;
        ps.IsHideAssemblyHeight = !ps.IsHideAssemblyHeight;
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// The single default case makes the answer Neglected for any parameter count.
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
        return "PCB、回路図コマンド/ViewCommand/SwitchVisibleAssemblyHeight";
    }

    /// <summary>
    /// Blocked while EqualsAny reports true for the current mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    /// <summary>
    /// Usable at the ViewerLimit level.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
