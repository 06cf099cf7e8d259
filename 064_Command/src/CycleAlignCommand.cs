/*
 * Moves the alignment of every object held by the window's temporary data manager to the next
 * value from Align.Dictionary, then refreshes the view once. Execute does this itself for a
 * parameterless call. ExecuteAtUnitConsideration fires the SwitchAlign entry of the command
 * manager instead. Any other parameter count fails, and IsEntryCatetaker answers None for every
 * count.
 */
using System.Collections.Generic;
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

sealed class CycleAlignCommand : OperationCommand
{
    #region 外部操作

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0) return CycleAlign(window, mgr);

        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.SwitchAlign.Exucecute();
            return true;
        }
        return false;
    }
    #endregion

    #region 内部操作

    public OperationResult CycleAlign(IDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        var objs = window.TempDataManager.Objects;
        // Each object steps from its own current alignment, so objects that start with different
        // alignments stay different after one cycle. With no objects, only the refresh happens.
        foreach (var o in objs.Keys)
        {
            var obj = objs[o];

            // The current alignment is passed as its ToString text, and
            // TypeIncrementer.GetNextItem picks the following item from Align.Dictionary.
            var align = TypeIncrementer.Instance.GetNextItem(Align.Dictionary, obj.SharedAlign.ToString());

            obj.SharedAlign = align;
        }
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

    public sealed override string ToString() => ZHDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
