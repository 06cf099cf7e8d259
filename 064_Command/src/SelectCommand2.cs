/*
 * Starts object selection, and only when called with no parameters. Execute runs the none-selected
 * command and refreshes the view, while ExecuteAtUnitConsideration forwards to the window's select
 * command. Any parameter count above zero fails. IsEntryCatetaker returns IGNORE for every count,
 * so this command is never put on the stack.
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

/// <summary>
/// オブジェクトを選択する。
/// </summary>
internal sealed class SelectCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ExecuteSelect(window, mgr);
            default:
                return OperationResult.FAILED;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Select.Exucecute();
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// The CommandResult from NoneSelectedCommand2 does not affect the outcome: the refresh always
    /// runs and SUCCEEDED is always returned.
    /// </summary>
    public OperationResult ExecuteSelect(IDataCore window, DetailCommandModeManager mgr)
    {
        CommandResult result = NoneSelectedCommand2.GetInstance().Execute(window, mgr);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default branch, so the parameter count makes no difference here.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.IGNORE;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(34713);
    }
    /// <summary>
    /// Uses the same enabled rule as the other drawing commands, based only on the current detail
    /// command type.
    /// </summary>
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
