/*
 * Switches the detail command mode to mount point creation. This happens either when the command
 * runs with no parameters or when the entry is routed through the command manager's registered
 * command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// The detail command the PCB command table looks up under its key (PCBCommands.PlaceMountPointAutomatically): it switches to
/// the mount point placing mode (MountPointMode fixes each click's mount point), in the form of PicPropertyDetailMode.
/// </summary>
internal sealed class MountPointDetailMode : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fail without changing the mode; only a bare call
        // switches modes.
        return anal.Parameters.Count != 0 ? OperationResult.FAILDED : PlaceAutomatically(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 0) return false;
        // Runs the command manager's registered command rather than calling PlaceAutomatically
        // here.
        window.CommandManager.Commands.PlaceMountPointAutomatically.Exucecute();
        return true;
    }

    public OperationResult PlaceAutomatically(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set before the refresh, so the redraw already sees the mount point creation
        // mode.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_MOUNT_POINT);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A bare call is handled as a detail command only; with parameters, the base entry type is
        // reported.
        return anal.Parameters.Count == 0 ? CommandEntryType.ONLY_DETAIL_COMMANAD : CommandEntryType.BASETYPE;
    }

    public override string ToString() => StringTable.GetString(3301);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
