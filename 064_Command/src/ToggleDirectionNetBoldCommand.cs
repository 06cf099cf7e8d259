/*
 * Flips the project design setting that controls bold display of direction nets, then refreshes. A
 * parameterless Execute calls ToggleDirectionNetBold, which inverts VisibleBoldForDirectionNet on
 * the project environment and runs the command manager's Refresh command.
 * ExecuteAtUnitConsideration instead fires the manager's SwitchDoBoldDirectedNet command. Any
 * parameters make both routes refuse.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

#region - ToggleDirectionNetBold -
// 回路図詳細メニュー先
// ネット名強調表示
// 配置は必要ない
class ToggleDirectionNetBoldCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Arguments are not accepted; with any argument the flag is left unchanged and Failed is
        // returned.
        if (anal.Parameters.Count == 0)
            return ToggleDirectionNetBold(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This path hands the toggle to the command manager's SwitchDoBoldDirectedNet
                // command and reports true.
                window.CommandManager.Commands.SwitchDoBoldDirectedNet.Exucecute();
                return true;
            default:
                return false;
        }
    }

    // ネット名強調表示反転コマンド
    public OperationResult ToggleDirectionNetBold(IDataCore core, DetailCommandModeManager mgr)
    {
        // The null-conditional chain means a missing core, parent project or project environment
        // skips both the flip and the refresh. The Failed return is reached in either case.
        if (core?.ParentProject?.ProjectEnvironment is { } projection)
        {
            // The value is negated in place, so calling twice restores the original: true becomes
            // false, then true again.
            projection.ProjectDesignSetting.VisibleBoldForDirectionNet = !projection.ProjectDesignSetting.VisibleBoldForDirectionNet;
            // A refresh follows the flip so that the display reflects the new setting.
            core.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Failed;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // The switch has only a default arm, so this hook yields NONE for every parameter count
        // and records no undo entry.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "ReverseBoldDirectedNet_DetailCommand";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
