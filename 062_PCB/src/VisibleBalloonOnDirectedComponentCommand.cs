/*
 * Toggles the VisibleBalloonOnDirectedComponent flag in the window environment's PCBDesignSetting,
 * then refreshes. Execute performs the toggle itself when called with no parameters.
 * ExecuteAtUnitConsideration instead dispatches SwitchVisibleBalloonOnDirectedComponent. Any
 * parameters cancel both.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class VisibleBalloonOnDirectedComponentCommand: OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ToggleVisibleBalloonOnDirectedComponent(window, mgr);
            default: return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returns true once dispatched; with parameters it returns false and dispatches
                // nothing.
                window.CommandManager.Commands.SwitchVisibleBalloonOnDirectedComponent.Exucecute();
                return true;
            default: return false;
        }
    }

    public OperationResult ToggleVisibleBalloonOnDirectedComponent(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var pcbSetting = window.Environment.PCBDesignSetting;

        // Reads, negates and writes back, so each call inverts the current state. True becomes
        // false, false becomes true, and two calls restore the original.
        var visible = !pcbSetting.VisibleBalloonOnDirectedComponent;
        pcbSetting.VisibleBalloonOnDirectedComponent = visible;
        // Refresh runs after the flag is written, so a redraw that reads the setting sees the new
        // value.
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned even though the setting changed.
        return OperationResult.Cancel;
    }
    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns None for every parameter count.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    /// <inheritdoc/>
    public override string ToString()
        => Strings.Get("SwitchVisibleBalloonOnDirectedComponentCommand");

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

/// <inheritdoc/>
    public override LimitStateType LimitLevel
    {
        // Reports None as its limit level, where the via-stack, symbol and key commands report
        // ViewerLimit.
        get
            => LimitStateType.None;
    }
}
