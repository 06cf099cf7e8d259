/*
 * Cuts the current selection. With zero parameters, Execute delegates to CopyCommand's
 * CopyOrCutSelection with the flag set to true. ExecuteAtUnitConsideration instead triggers the
 * Cut entry of the window's command manager. Any parameter makes both fail. Unlike the
 * selection-cancelling command, IsEntryCatetaker answers Positive for a parameterless call.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using CommandMode = Renrano.Command.Schematic.CommandMode;
using CopyCommand = Renrano.Command.Schematic.CopyCommand;

sealed class CutCommand : OperationCommand
{
    #region 外部操作

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0) return Cut(window, mgr);

        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.Cut.Exucecute();
            return true;
        }
        return false;
    }
    #endregion

    #region 内部操作

    /// <summary>
    /// Copy and cut share one routine in CopyCommand, and passing true picks the cut path. Success
    /// is returned without checking the outcome of that call.
    /// </summary>
    public OperationResult Cut(IDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        CopyCommand.GetInstance().CopyOrCutSelection(window, true);

        return OperationResult.Success;
    }
    #endregion

    #region テンプレート

    /// <summary>
    /// Answers Positive only for zero parameters, the only argument count that Execute accepts.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? CommandEntryType.Positive : CommandEntryType.None;

    public sealed override string ToString() => ZJDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
