/*
 * Cycles the selection candidate in the reverse direction by handing the window and mode manager
 * to the single CandidateCycleCommand instance. Execute does this only for a parameterless call.
 * The unit-consideration path fires the window's SelectInverseCycle command instead and returns
 * true only for zero parameters.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Object = Renrano.Utility.Extension.Object_;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;

//選択候補を逆方向に切り替えるコマンド
internal sealed class SelectInverseCommand : OperationCommand
{
    /// <summary>
    /// Any parameter count other than zero returns Nope without changing the candidate.
    /// </summary>
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? SelectInverseCycle(window,mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SelectInverseCycle.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType SelectInverseCycle(IDataCore window, DetailCommandModeManager mgr)
    {
        // GetInstance supplies the shared CandidateCycleCommand, and true is passed as the third
        // argument; Nope is returned either way.
        CandidateCycleCommand.GetInstance().CycleCandidateSelection(window, mgr, true);
        return ResultType.Nope;
    }
    /// <summary>
    /// Both arms yield Ignored, so the parameter count never changes the entry type.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "SelectConnectedComponents";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
