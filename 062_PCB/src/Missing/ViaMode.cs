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
/// The detail command the PCB command table looks up under its key (PCBCommands.PlaceViaAutomatically): it switches to
/// the via placing mode with the current via setting, without the via dialog of PlaceViaStackCommand, in the form of PicPropertyDetailMode.
/// </summary>
internal sealed class ViaMode : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count != 0 ? OperationResult.FAILDED : PlaceAutomatically(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 0) return false;
        window.CommandManager.Commands.PlaceViaAutomatically.Exucecute();
        return true;
    }

    public OperationResult PlaceAutomatically(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_VIASTACK);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? CommandEntryType.ONLY_DETAIL_COMMANAD : CommandEntryType.BASETYPE;
    }

    public override string ToString() => StringTable.GetString(3129);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
