/*
 * Switches the editor into the CREATE_CIRCLE_DESIGNRULEAREA detail mode when it is given no
 * parameters. Execute sets the mode and invokes Refresh itself. ExecuteAtUnitConsideration
 * forwards to the window's CircleDesignRuleArea command. A call with any parameters is turned
 * down, returning Suspended or false.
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

internal sealed class CircleDesignRuleAreaCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the empty parameter list reaches EnterCircleDesignRuleAreaMode; every other count
        // returns Suspended with the mode unchanged.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleDesignRuleAreaMode(window, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // True means the CircleDesignRuleArea command was invoked. False means parameters were
        // supplied and nothing ran.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleDesignRuleArea.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircleDesignRuleAreaMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With only a default branch, Run is returned whatever the parameter count.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Run;
        }
    }

    public override string ToString()
    {
        // The display name is read from the string table by numeric key rather than written as a
        // literal.
        return StringTable.GetString(58207);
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
