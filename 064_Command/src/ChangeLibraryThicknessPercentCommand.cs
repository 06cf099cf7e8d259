/*
 * Handles the command that changes the thickness of the selected libraries by a percentage given
 * as a single parameter. Both execute paths parse a double. ExecuteAtUnitConsideration passes it
 * unchanged to ChangeSelectedLibrarysThicknessAtPercent, and Execute calls ApplyPercentThickness.
 * One-parameter calls count as history entries, and the command is disabled in MOVE_OBJECT mode.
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

sealed class ChangeLibraryThicknessPercentCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 1;

        if (c == v)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val))
            {
                return ApplyPercentThickness(window, val, mgr);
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
                // No unit conversion is applied here, unlike the numeric thickness command, so a
                // parsed 150 reaches the command as 150.
                window.CommandManager.Commands.ChangeSelectedLibrarysThicknessAtPercent.Exucecute(val);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult ApplyPercentThickness(IDataCore gui, double percent, DetailCommandModeManager detailCmd)
    {
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // HistoryEntry matches the single-parameter count that both execute paths require.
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
