/*
 * Enters the circle restricted area creation mode when called with no arguments. Any argument
 * makes Execute return ARGUMENT_ERROR. ExecuteAtUnitConsideration forwards a zero-argument call to
 * the registered CircleRestrictedArea command. No object is created or changed here, and
 * IsEntryCatetaker returns NON_HISTORICAL for every argument count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

internal sealed class CreateCircleRestrictedAreaCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return CreateCircleRestrictedArea(window, mgr);
        }
        else
        {
            return OperationResult.ARGUMENT_ERROR;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleRestrictedArea.Exucecute();
                return true;
        }
        return false;
    }
    /// <summary>
    /// Sets the command mode to CREATE_CIRCLE_RESTRICTEDAREA, then calls Refresh so the display
    /// follows the mode change. It always returns SUCCESS.
    /// </summary>
    public OperationResult CreateCircleRestrictedArea(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NON_HISTORICAL;
        }
    }

    public override string ToString()
    {
        // The display name comes from StringTable rather than a literal.
        return StringTable.GetString(58005);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
