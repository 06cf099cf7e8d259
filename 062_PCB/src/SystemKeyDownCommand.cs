/*
 * Handles a key-down by updating the net-choosing mode. Execute needs exactly one parameter that
 * ParameterConverter can turn into a string. It then updates the environment's net-choosing mode,
 * but only when the window's detail type allows it. ExecuteAtUnitConsideration forwards the same
 * string to SystemKeyDown.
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

internal sealed class SystemKeyDownCommand: OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // A single parameter that fails conversion skips this case and falls to default, so it
            // cancels just like a wrong parameter count.
            case 1 when ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out string? keyCodes):
                return UpdateNetChoosingMode(window, keyCodes, mgr);
            default: return OperationResult.Cancel;
        }
    }
    
    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1 when ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out string? key):
                // True means the key was forwarded; false covers both a wrong count and a failed
                // conversion.
                window.CommandManager.Commands.SystemKeyDown.Exucecute(key);
                return true;
            default: return false;
        }
    }
    
    public OperationResult UpdateNetChoosingMode(IPCBDataCore window, string key, DetailCommandModeManager mgr)
    {
        // The window must also implement IPCBDataCoreInfo, because a failed explicit cast throws
        // InvalidCastException.
        var canBeNetChoosingMode = ((IPCBDataCoreInfo)window).DetailType.CanBeNetChoosingMode();

        // When the detail type can't enter net-choosing mode, the environment is left untouched.
        if (canBeNetChoosingMode) window.Environment.UpdateChoosingNetMode();
        // Cancel is returned whether or not the mode was updated.
        return OperationResult.Cancel;
    }

    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, 
        CommandAnalyzer anal, 
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Both branches return None, so a key event never reports an entry type.
            case 1:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }
    
    /// <inheritdoc/>
    public override string ToString()
        => Strings.Get("SystemKeyDownCommand");

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

/// <inheritdoc/>
    public override LimitStateType LimitLevel
    {
        // Reports ViewerLimit as its limit level.
        get
            => LimitStateType.ViewerLimit;
    }
}
