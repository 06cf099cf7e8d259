/*
 * Does nothing when run through Execute: a parameterless call reaches DoNothing, which changes no
 * state and returns Failed. ExecuteAtUnitConsideration, by contrast, fires the command manager's
 * SwitchObjectFilterEnable command and reports true. Calls with any parameters are refused on both
 * routes.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

#region - NoOp -
// 詳細メニュー先
// 検出線の使用可能と否を切り替える
// 配置は必要ない
class NoOpCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument returns Failed; without arguments the result is still Failed, because
        // DoNothing returns it.
        if (anal.Parameters.Count == 0)
            return DoNothing(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Only this route causes a state change, and the command manager's command is what
                // makes it.
                window.CommandManager.Commands.SwitchObjectFilterEnable.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Both arguments are ignored and nothing is read or written, so every call returns Failed.
    /// </summary>
    public OperationResult DoNothing(IDataCore core, DetailCommandModeManager mgr)
    {
        return OperationResult.Failed;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // The switch has only a default arm, so every parameter count returns NONE and no undo
        // entry is made.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "SwitchObjectFilterEnable_DetailCommand";
    /// <summary>
    /// Enabled only while EqualsAny on the active mode's DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
