/*
 * Clears the current selection when the command has no parameters. Execute runs
 * NoneSelectedCommand2 and then a view refresh. ExecuteAtUnitConsideration instead fires the
 * CancelSelect entry of the window's command manager. Any parameter makes both entry points fail.
 * IsEntryCatetaker answers None for every parameter count, and the command is allowed at the
 * ViewerLimit level.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using CommandMode = Renrano.Command.Schematic.CommandMode;

sealed class CancelSelectCommand : OperationCommand
{
    #region 外部操作

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0) return CancelSelect(window, mgr);

        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.CancelSelect.Exucecute();
            return true;
        }
        return false;
    }
    #endregion

    #region 内部操作

    /// <summary>
    /// The selection is cleared first and the view refreshed afterwards, so the redraw shows the
    /// cleared state. Success is returned whatever the deselect step yields.
    /// </summary>
    public OperationResult CancelSelect(IDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        var r = NoneSelectedCommand2.GetInstance().Execute(window, mgr);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }
    #endregion

    #region テンプレート
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;

        return CommandEntryType.None;
    }

    public sealed override string ToString() => ZIDefinition.Text;

    /// <summary>
    /// The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
    /// returns false. The same test appears in each command here.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
