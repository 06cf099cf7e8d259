/*
 * Handles the SetOrigin operation from a parsed command, where the parameter count picks between
 * setting the origin and clicking at a point. Execute parses integer coordinates and hands them to
 * one of the two PlaceAtPoint overloads. ExecuteAtUnitConsideration parses doubles, converts them
 * from the window's current unit and invokes the registered SetOrigin command. A parse failure or
 * any other parameter count falls back to OperationResult.UseGUI or false.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using OperationCommand = Renrano.Command.PCB.Operation.OperationCommand;

/// <summary>
/// Registered as SetOrigin; two coordinates call SetOrigin, while three click at the point, offset from
/// the last edited point when the relative flag is set.
/// </summary>
[OperationInfo(nameof(PCBCommand.SetOrigin), false)]
sealed class CoordinateInputCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only two or three parameters are handled; every other count, including zero, returns
        // UseGUI without acting.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<long, long>(anal.Parameters, out var x, out var y))
                {
                    return PlaceAtPoint(window, x, y, mgr);
                }
                return OperationResult.UseGUI;
            case 3:
                // The third parameter must parse as a bool; if any of the three fails to convert,
                // nothing is clicked.
                if (ParameterConverter.Instance.ConvertArgs<long, long, bool>(anal.Parameters, out x, out y, out var isRelativePos))
                {
                    return PlaceAtPoint(window, x, y, isRelativePos, mgr);
                }
                return OperationResult.UseGUI;
        }
        return OperationResult.UseGUI;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Values here are doubles in the window's Environment.Unit and are converted with
        // UnitConverterD.SomeUnit2Du before reaching SetOrigin; the method returns true only when
        // such a call was made.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out var x, out var y))
                {
                    window.CommandManager.Commands.SetOrigin.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                return false;
            case 3:
                // With three parameters, x and y are converted the same way and passed to
                // SetOrigin, and only those two are passed on; a conversion failure breaks out to
                // the final false.
                if (ParameterConverter.Instance.ConvertArgs<double, double, bool>(anal.Parameters, out x, out y, out var isRelativePos))
                {
                    window.CommandManager.Commands.SetOrigin.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult PlaceAtPoint(IPCBDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        // The origin is set through the registered SetOrigin command, and the result is UseGUI
        // whatever that call does.
        window.CommandManager.Commands.SetOrigin.Exucecute(x, y);
        return OperationResult.UseGUI;
    }

    /// <summary>
    /// When isRelativePos is true, x and y are added to LastEditedPoint before the click; otherwise
    /// the click lands at x and y as given.
    /// </summary>
    public OperationResult PlaceAtPoint(IPCBDataCore window, long x, long y, bool isRelativePos, DetailCommandModeManager mgr)
    {
        // The last edited point is read on both paths but used only when relative; for example,
        // with LastEditedPoint (100, 200), x 10, y -5 and the flag set, the click lands at (110,
        // 195).
        PointL nc = window.Environment.LastEditedPoint;
        PointClickCommand.ClickAt(window, isRelativePos ? x + nc.X : x, isRelativePos ? y + nc.Y : y);
        return OperationResult.UseGUI;
    }

    //  |- OperationCommand

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count, matched or not, yields CommandEntryType.Entry.
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Entry;
            case 3:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.Entry;
        }
    }

    public override string ToString()
    {
        return nameof(PCBCommand.SetOrigin);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
