/*
 * Enters the CREATE_CIRCLE detail mode, taking either an empty parameter list or a line type plus
 * a width. Execute parses the width as a long and sets the mode on the manager itself.
 * ExecuteAtUnitConsideration parses it as a double, scales it from the environment's unit and
 * passes it, with the line type, to the window's Circle command. IsEntryCatetaker reports Closed
 * only for the two-parameter form.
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

internal sealed class CircleCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // All branches return Suspended: the zero-count case and a successful two-count case after
        // switching the mode, and the rest without switching it.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleMode(window, mgr);
            case 2:
                // ConvertArgs fills lt and width only as a pair; a false result means at least one
                // value failed to convert, and the mode stays as it was.
                if (!ParameterConverter.Instance.ConvertArgs<LineType, long>(anal.Parameters, out LineType lt, out long width))
                    return OperationResult.Suspended;
                return EnterCircleMode(window, lt, width, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Circle.Exucecute();
                return true;
            case 2:
                // A conversion failure returns false before the Circle command is reached. Counts
                // other than zero and two also return false.
                if (!ParameterConverter.Instance.ConvertArgs<LineType, double>(anal.Parameters, out LineType lt, out double width))
                    return false;
                // SomeUnit2Du converts the raw width from window.Environment.Unit, so the Circle
                // command receives the scaled value rather than the typed number.
                window.CommandManager.Commands.Circle.Exucecute(lt, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width));
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircleMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    /// <summary>
    /// This overload is reached from Execute only after both parameters convert. It performs the
    /// same mode switch and refresh as the parameterless overload.
    /// </summary>
    public OperationResult EnterCircleMode(IPCBDataCore window, LineType lt, long width, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    /// <summary>
    /// Two parameters give Closed, and every other count gives Run.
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
        return StringTable.GetString(58042);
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
