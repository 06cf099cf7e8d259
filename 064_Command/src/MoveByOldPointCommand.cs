/*
 * Recentres the view on a point given as an offset from the window's stored old point. Execute
 * parses two long parameters and applies the offset directly. ExecuteAtUnitConsideration parses
 * two doubles, converts each from the environment's unit with UnitConverterD.SomeUnit2Du, and then
 * takes the same MoveByOldPoint path.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class MoveByOldPointCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly two parameters are accepted; any other count, including zero, returns
        // Failure without touching the view.
        switch (anal.Parameters.Count)
        {
            case 2:

                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    return OperationResult.Failure;
                }

                return MoveByOldPoint(window, x, y, mgr);
            default:
                return OperationResult.Failure;
        }

    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    break;
                }

                // Each double is converted separately from window.SchematicEnvironment.Unit into
                // the long units that MoveByOldPoint expects. The call's result is discarded, and
                // true is returned once parsing has succeeded.
                MoveByOldPoint(window, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), mgr);

                return true;
        }

        return false;
    }

    public OperationResult MoveByOldPoint(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {

        var pt = window.GetOldPoint();

        // The target is the old point shifted by the offsets: with an old point of (100, 200) and
        // arguments (10, -20), the view centres on (110, 180).
        CenterViewCommand.CenterView(window, x + pt.X, y + pt.Y);

        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Every parameter count maps to CommandEntryType.None.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.None;
            case 2:
                return CommandEntryType.None;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return "MouseMove";
    }

    /// <summary>
    /// The command is enabled only when EqualsAny on the current mode's execute type returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
