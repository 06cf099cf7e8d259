/*
 * Handles the command that sets the thickness of the selected libraries to a number, and it takes
 * exactly one parameter. ExecuteAtUnitConsideration parses it as a double, converts it from the
 * sheet's unit with UnitConverterD.SomeUnit2Du and passes it to
 * ChangeSelectedLibrarysThicknessAtNumeric. Execute parses a long and calls ApplyNumericThickness.
 * The one-parameter form is reported as a history entry, and the command is disabled in
 * MOVE_OBJECT mode.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed class ChangeLibraryThicknessNumericCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 1;

        if (c == v)
        {
            // This path parses the value as a long and applies no unit conversion, while the
            // unit-aware path below parses a double and converts it.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val))
            {
                return ApplyNumericThickness(window, val, mgr);
            }
            return OperationResult.Failure;
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 1;

        if (c == v)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
            {
                // The thickness is read in the sheet's current unit and converted before the
                // command runs.
                window.CommandManager.Commands.ChangeSelectedLibrarysThicknessAtNumeric.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val));
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult ApplyNumericThickness(IDataCore gui, long thickness, DetailCommandModeManager detailCmd)
    {
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-parameter form, the count that both execute paths accept, is recorded as a
        // history entry.
        if (anal.Parameters.Count == 1)
            return CommandEntryType.HistoryEntry;
        return CommandEntryType.NotEntry;
    }
    public override string ToString()
    {
        return this.GetType().Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled while the current DetailCmdExecuteType matches MOVE_OBJECT.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
