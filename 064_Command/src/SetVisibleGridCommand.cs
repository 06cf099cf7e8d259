/*
 * Shows or hides the schematic grid based on one bool parameter. Execute applies it through
 * ApplyGridVisibility, which sets SchematicEnvironment.GridEnabled and then runs the command
 * manager's Refresh entry. The unit-aware path instead passes the bool to the SetVisibleGrid
 * entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetVisibleGridCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Exactly one parameter convertible to bool is required. Any other count or value
                // ends as ParseArgumentFailed.
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0))
                {
                    return ApplyGridVisibility(window, p0, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0))
                {
                    // The bool is passed through the command manager unchanged, and true only
                    // reports that it parsed.
                    window.CommandManager.Commands.SetVisibleGrid.Exucecute(p0);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyGridVisibility(IDataCore windows, bool p0, DetailCommandModeManager mgr)
    {
        var env = windows.SchematicEnvironment;
        var grid = p0;
        // The flag is set before the refresh, so the redraw uses the new grid visibility.
        env.GridEnabled = grid;
        // The redraw goes through the command manager's Refresh entry, not through
        // ViewRefreshCommand directly.
        windows.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.ParseArgumentFailed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NotLogging.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "グリッドの表示を指定したものに変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
