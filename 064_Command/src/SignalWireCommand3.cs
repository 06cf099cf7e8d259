/*
 * Handles the signal-wire command by parameter count. With zero parameters, or four valid ones
 * (line type, line width, radius and line-broken type), Execute switches the mode manager into
 * signal-wire creation and refreshes the view. ExecuteAtUnitConsideration instead forwards to the
 * window's command manager. That path reads radius as a double and converts it from the
 * schematic's unit, while Execute reads radius as a long. Any other count, or a failed conversion,
 * yields FAILED or false. IsEntryCatetaker puts only the four-parameter form on the stack.
 */
using System.Linq;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Type.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Data;

/// <summary>
/// 信号線を描く
/// </summary>
internal sealed class SignalWireCommand3 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return StartSignalWire(window, mgr);
            // All four values must convert together; one bad value fails the whole command before
            // the mode is touched.
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint lineWidth, out long radius, out LineBrokenType lineBrokenType))
                {
                    return StartSignalWire(window, lineType, lineWidth, radius, lineBrokenType, mgr);
                }
                return OperationResult.FAILED;
            default:
                return OperationResult.FAILED;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SignalWire.Exucecute();
                return true;
            // Radius is the only value passed through SomeUnit2Du, with
            // window.SchematicEnvironment.Unit as the source unit. Line type, width and broken
            // type go through as parsed.
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint lineWidth, out double radius, out LineBrokenType lineBrokenType))
                {
                    window.CommandManager.Commands.SignalWire.Exucecute(lineType, lineWidth, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, radius), lineBrokenType);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    public OperationResult StartSignalWire(IDataCore window, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_SIGNALWIRE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    /// <summary>
    /// Like the parameterless overload, this sets CREATE_SIGNALWIRE before the refresh and always
    /// returns SUCCEEDED.
    /// </summary>
    public OperationResult StartSignalWire(IDataCore window, LineType lineType, uint lineWidth, long radius, LineBrokenType lineBrokenType, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_SIGNALWIRE);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    /// <summary>
    /// Mirrors Execute's accepted counts: four parameters go on the stack, while zero and any other
    /// count are ignored.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.IGNORE;
            case 4:
                return CommandEntryType.PUT_STACK;
            default:
                return CommandEntryType.IGNORE;
        }
    }
    /// <summary>
    /// The display name comes from the string table, so renaming means changing the table entry,
    /// not this method.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(34790);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
