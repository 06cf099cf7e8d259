/*
 * Flips PCBDesignSetting.IsHidePinLayer and refreshes for a call without parameters.
 * ExecuteAtUnitConsideration forwards that call to the SwitchDrawPinLayer command.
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

sealed class TogglePinLayerCommand : OperationCommand
{
    /// <summary>
    /// Parameters leave the setting alone and return Succeeded_NoMemento.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ToggleHidePinLayer(window, mgr);
        }
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// Runs SwitchDrawPinLayer and returns true only when there are no parameters; otherwise
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchDrawPinLayer.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Inverts the hide flag, then runs Refresh. Succeeded_NoMemento is returned whether the flag
    /// ends up true or false.
    /// </summary>
    public OperationResult
        ToggleHidePinLayer(IPCBDataCore p, DetailCommandModeManager x)
    {
        var ps = p.Environment.PCBDesignSetting;
        ps.IsHidePinLayer = !ps.IsHidePinLayer;
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// The default case is the only case, so the result is always Neglected.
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
        return "PCB、回路図コマンド/ViewCommand/SwitchVisiblePinLayer";
    }

    /// <summary>
    /// Returns false if EqualsAny is true for the current mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
