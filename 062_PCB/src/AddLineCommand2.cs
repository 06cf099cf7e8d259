/*
 * Adds a line segment to the board from a parsed command with eight or nine parameters, where the
 * nine-parameter form puts a target object id first. Raw integer input goes through Execute to the
 * AddLine overloads. Unit-aware input goes through ExecuteAtUnitConsideration, which converts
 * coordinates and width from the environment unit and then hands off to the command manager's
 * AddLine command. IsEntryCatetaker picks between these two entry points by parameter count.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddLineCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Eight values are start x and y, end x and y, line type, width, flags and net name; nine
        // put an int id in front of those. Any other count is rejected.
        switch (anal.Parameters.Count)
        {
            case 8:
                // ConvertArgs must succeed for every value, so one bad token makes the whole
                // command report InvalidAnalyze.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long sx, out long sy, out long ex, out long ey, out LineType type, out long width, out int flags, out string netName))
                {
                    return AddLine(window, sx, sy, ex, ey, type, width, flags, netName, mgr);
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            case 9:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out sx, out sy, out ex, out ey, out type, out width, out flags, out netName))
                {
                    return AddLine(window, id, sx, sy, ex, ey, type, width, flags, netName, mgr);
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            default:
                return OperationResult.InvalidAnalyze;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                // The numeric values are parsed as doubles here, so fractional values in the
                // current unit are kept until conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double sx, out double sy, out double ex, out double ey, out LineType type, out double width, out int flags, out string netName))
                {
                    // Each of the four coordinates and the width is converted separately with
                    // SomeUnit2Du from window.Environment.Unit. Type, flags and net name pass
                    // through unchanged.
                    window.CommandManager.Commands.AddLine.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, sx), UnitConverterD.SomeUnit2Du(window.Environment.Unit, sy), UnitConverterD.SomeUnit2Du(window.Environment.Unit, ex), UnitConverterD.SomeUnit2Du(window.Environment.Unit, ey), type, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), flags, netName);
                }
                else
                {
                    return false;
                }
                break;
            case 9:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out sx, out sy, out ex, out ey, out type, out width, out flags, out netName))
                {
                    window.CommandManager.Commands.AddLine.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, sx), UnitConverterD.SomeUnit2Du(window.Environment.Unit, sy), UnitConverterD.SomeUnit2Du(window.Environment.Unit, ex), UnitConverterD.SomeUnit2Du(window.Environment.Unit, ey), type, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), flags, netName);
                }
                else
                {
                    return false;
                }
                break;
            default:
                return false;
        }
        // True only when the count was eight or nine and every value parsed.
        return true;
    }
    public OperationResult AddLine(IPCBDataCore p, long sx, long sy, long ex, long ey, LineType type, long width, int flags, string netName, DetailCommandModeManager mgr)
    {
        // The untargeted form passes -1 in the id position to the command manager instead of
        // adding the line here.
        p.CommandManager.Commands.AddLine.Exucecute(-1, sx, sy, ex, ey, type, width, flags, netName);
        return OperationResult.InvalidAnalyze;
    }
    public OperationResult AddLine(IPCBDataCore p, int oob, long sx, long sy, long ex, long ey, LineType type, long width, int flags, string netName, DetailCommandModeManager mgr)
    {
        // Looks up the data dictionary for the given id and adds the new Line through the window's
        // history. When the lookup yields null, the null-conditional call skips the add.
        Renrano.Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(p, oob)?.Add(new Line(sx, sy, ex, ey, type, width, flags, netName), p.History);
        return OperationResult.InvalidAnalyze;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Eight parameters route to Execute and nine to ExecuteAtUnitConsideration. Other counts
        // fall back to Execute, which rejects them.
        switch (anal.Parameters.Count)
        {
            case 8: return CommandEntryType.Execute;
            case 9: return CommandEntryType.ExecuteAtUnitConsideration;
            default: return CommandEntryType.Execute;
        }
    }

    public override string ToString() => StringTable.GetString(35962);
    /// <summary>
    /// Disabled while EqualsAny on the current mode's DetailCmdExecuteType returns true.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
