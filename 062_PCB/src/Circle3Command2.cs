/*
 * Puts the PCB editor into the CREATE_CIRCLE3 detail mode, either with no parameters or with a
 * line type and a width. Execute and ExecuteAtUnitConsideration both branch on the parameter
 * count. Execute switches the mode on the manager directly. ExecuteAtUnitConsideration parses the
 * width as a double, scales it from the window's unit and hands off to the window's Circle3
 * command. IsEntryCatetaker, IsEnable and LimitLevel tell the caller how and when the command may
 * be entered.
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

internal sealed class Circle3Command2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every path through this switch returns Suspended. The mode only changes for zero
        // parameters, or for two parameters that both convert.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircle3Mode(window, mgr);
            case 2:
                // Both values must convert, the first to a LineType and the second to a long; if
                // either fails, the method returns without touching the mode.
                if (!ParameterConverter.Instance.ConvertArgs<LineType, long>(anal.Parameters, out LineType lt, out long width))
                    return OperationResult.Suspended;
                return EnterCircle3Mode(window, lt, width, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Circle3.Exucecute();
                return true;
            case 2:
                // Here the width is parsed as a double so it can be scaled from
                // window.Environment.Unit before dispatch. A failed conversion returns false and
                // nothing is dispatched.
                if (!ParameterConverter.Instance.ConvertArgs<LineType, double>(anal.Parameters, out LineType lt, out double width))
                    return false;
                window.CommandManager.Commands.Circle3.Exucecute(lt, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width));
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircle3Mode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE3);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public OperationResult EnterCircle3Mode(IPCBDataCore window, LineType lt, long width, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE3);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    /// <summary>
    /// Exactly two parameters map to Closed; zero, or any other count, maps to Run.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Run;
            case 2:
                return CommandEntryType.Closed;
            default:
                return CommandEntryType.Run;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(58116);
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
