/*
 * Enters the CREATE_CIRCLEDIMENSION detail mode and accepts only an empty parameter list. Execute
 * sets that mode on the manager and invokes Refresh. ExecuteAtUnitConsideration calls the window's
 * CircleDimension command. With any parameters, both decline without acting.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Resources.Text;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CircleDimensionCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Parameters are not accepted: a nonzero count returns Suspended before SetCommandMode is
        // called.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleDimensionMode(window, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only after CircleDimension has been invoked, which happens for the empty
        // parameter list alone.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleDimension.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircleDimensionMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set first and Refresh is invoked second; the Suspended result is the same as
        // for a rejected call.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The empty form that Execute acts on maps to Closed, and every nonzero count maps to Run.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Closed;
            default:
                return CommandEntryType.Run;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(58186);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }

}
