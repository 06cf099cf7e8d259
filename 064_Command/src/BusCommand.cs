/*
 * Turns a parsed bus command into bus-drawing mode. Both entry points accept no parameters or
 * exactly four: line type, colour, width and broken-line type. Execute sets CREATE_BUS on the mode
 * manager and refreshes the view. ExecuteAtUnitConsideration forwards to the window's Bus command,
 * after converting the width out of the schematic's unit.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class BusCommand : OperationCommand
{
    /// <summary>
    /// A count of zero enters the mode at once. Four parameters must all convert, with the width as
    /// a raw long, or control reaches IllegalParameter. So does every other count, for example 2.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterBusMode(window, mgr);
            case 4:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<LineType, uint, long, LineBrokenType>(anal.Parameters, out var lineType, out var color, out var width, out var brokenType))
                {
                    return EnterBusMode(window, lineType, color, width, brokenType, mgr);
                }

                break;
        }
        return OperationResult.IllegalParameter;
    }

    /// <summary>
    /// Here the width is read as a double in the schematic environment's unit and converted with
    /// SomeUnit2Du before the window's Bus command runs. Returns false for any count other than 0
    /// or 4, or when any argument fails to convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Bus.Exucecute();
                return true;
            case 4:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<LineType, uint, double, LineBrokenType>(anal.Parameters, out var lineType, out var color, out var width, out var brokenType))
                {
                    window.CommandManager.Commands.Bus.Exucecute(lineType, color, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width), brokenType);
                    return true;
                }

                break;
        }
        return false;
    }

    /// <summary>
    /// The mode is set first so the refresh draws with CREATE_BUS active. This overload always
    /// reports Success.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterBusMode(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_BUS);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Reached from Execute once all four parameters have converted. It performs the same mode
    /// switch and refresh as the parameterless overload.
    /// </summary>
    public Renrano.Utility.Type.OperationResult EnterBusMode(IDataCore window, LineType lineType, uint color, long width, LineBrokenType brokenType, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_BUS);
        ViewRefreshCommand.GetInstance().Execute(window);
        return Renrano.Utility.Type.OperationResult.Success;
    }

    /// <summary>
    /// Only the four-parameter form counts as Input. Zero parameters and any other count give Not.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Not;
            case 4:
                return CommandEntryType.Input;
            default:
                return CommandEntryType.Not;
        }
    }

    /// <summary>
    /// The display name is looked up in the string table by a fixed id.
    /// </summary>
    public override string ToString()
    {
        return StringTable.gby(34675);
    }

    /// <summary>
    /// The command is enabled only while EqualsAny on the current mode's execute type returns
    /// false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit | ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
