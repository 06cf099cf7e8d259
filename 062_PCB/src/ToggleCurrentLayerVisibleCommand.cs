/*
 * Shows or hides the current layer by flipping LayerSetting.IsVisibleCurrentLayer. Execute does
 * this only when there are no parameters, and ExecuteAtUnitConsideration forwards that case to the
 * SwitchCurrentLayerVisible command. No undo entry is requested.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class ToggleCurrentLayerVisibleCommand : OperationCommand
{
    /// <summary>
    /// Parameters turn the call into a no-op reporting Succeeded_NoMemento.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ToggleCurrentLayerVisible(window, mgr);
        }
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// True only after SwitchCurrentLayerVisible has been run for a zero-parameter call; false for
    /// any other count.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchCurrentLayerVisible.Exucecute();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Unlike the design-setting toggles, this raises the property change for IsVisibleCurrentLayer
    /// itself. It does so after the write and before Refresh, so listeners get the new value before
    /// the redraw.
    /// </summary>
    public OperationResult
        ToggleCurrentLayerVisible(IPCBDataCore p, DetailCommandModeManager x)
    {
        var lef = p.Environment.LayerSetting;
        lef.IsVisibleCurrentLayer
            = !lef.IsVisibleCurrentLayer;
        lef.OnPropertyChanged(nameof(lef.IsVisibleCurrentLayer));
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// Neglected for every parameter count, since the switch holds only a default case.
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
        return "PCB、回路図コマンド/ViewCommand/SwitchVisibleAllCurrentLayer";
    }

    /// <summary>
    /// Disabled when EqualsAny is true for the current mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
