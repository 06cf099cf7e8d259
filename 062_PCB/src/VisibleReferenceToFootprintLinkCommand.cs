/*
 * Toggles VisibleReferenceToFootprintLink on the PCBDrawSettingConfig reached through
 * AbstractConfig, then refreshes the window. Unlike the design-setting toggles, this flag lives in
 * a static config rather than in the window's environment. A single toggle is therefore seen by
 * every reader of that config, while only the window passed in is refreshed. Any parameters cancel
 * both Execute and the dispatch path.
 */
using System.Linq;
using Renrano.Data.Serialize.Config;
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

internal sealed class VisibleReferenceToFootprintLinkCommand: OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ToggleVisibleReferenceToFootprintLink(window, mgr);
            default: return OperationResult.Cancel;
        }
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returns true once SwitchVisibleReferenceToFootprintLink is dispatched; with
                // parameters it returns false.
                window.CommandManager.Commands.SwitchVisibleReferenceToFootprintLink.Exucecute();
                return true;
            default: return false;
        }
    }

    public OperationResult ToggleVisibleReferenceToFootprintLink(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Reached through the type name, so the setting is shared across windows rather than held
        // per window.
        var config = AbstractConfig.PCBDrawSettingConfig;

        // The current value is negated before being stored: false becomes true, and the next call
        // turns it back.
        var visible = !AbstractConfig.PCBDrawSettingConfig.VisibleReferenceToFootprintLink;
        config.VisibleReferenceToFootprintLink = visible;
        // Only this window's Refresh is dispatched; other views that read the same config are not
        // refreshed here.
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned even after the flag changed.
        return OperationResult.Cancel;
    }
    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return None.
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
        => Strings.Get("SwitchVisibleReferenceToFootprintLinkCommand");

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

/// <inheritdoc/>
    public override LimitStateType LimitLevel
    {
        // Reports None as its limit level.
        get
            => LimitStateType.None;
    }
}
