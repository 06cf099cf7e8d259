/*
 * Provides the command that switches the editor into the CREATE_CIRCLE_COPPER detail mode; only an
 * empty parameter list is accepted. Execute sets the mode and invokes Refresh.
 * ExecuteAtUnitConsideration delegates to the window's CircleCopper command. Any parameters make
 * the command decline, with Suspended or false.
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

internal sealed class CircleCopperCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A nonzero count falls to the default branch and returns Suspended without calling
        // SetCommandMode.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleCopperMode(window, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleCopper.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// SetCommandMode runs before Refresh is invoked, and the method returns Suspended afterwards.
    /// </summary>
    public OperationResult EnterCircleCopperMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the shape commands that accept parameters, the empty list, which is the only form
        // Execute acts on, yields Closed here; any other count yields Run.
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
        return StringTable.GetString(58233);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled exactly when EqualsAny, called without arguments on the current
        // mode's execute type, returns false.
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
