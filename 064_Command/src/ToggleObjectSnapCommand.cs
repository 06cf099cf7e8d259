/*
 * Toggles snapping to objects. The current state is read from the static drawing configuration,
 * and its negation is passed to the command manager's SetObjectSnapEnable command. Execute reaches
 * this only with no parameters. ExecuteAtUnitConsideration instead fires the manager's
 * SwitchObjectSnapEnable command and returns true. Calls with parameters are refused on both
 * routes.
 */
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

#region - ToggleObjectSnap -
// 詳細コマンド先
// オブジェクトにスナップするしないを切り替える
// 配置は必要ない
class ToggleObjectSnapCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument returns Failed before the snap state is read.
        if (anal.Parameters.Count == 0)
            return ToggleObjectSnap(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This route leaves the toggle to SwitchObjectSnapEnable and does not read the
                // configuration itself.
                window.CommandManager.Commands.SwitchObjectSnapEnable.Exucecute();
                return true;
            default:
                return false;
        }
    }

    // オブジェクトにスナップするしないを切り替える
    public OperationResult ToggleObjectSnap(IDataCore core, DetailCommandModeManager mgr)
    {
        // The new value is derived from AbstractConfig.DrawSettingConfig.IsSnapToObject at call
        // time. If it reads true, SetObjectSnapEnable receives false, and the next call receives
        // true again, provided the command updates that configuration.
        core.CommandManager.Commands.SetObjectSnapEnable.Exucecute(!AbstractConfig.DrawSettingConfig.IsSnapToObject);
        return OperationResult.Failed;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // The switch has only a default arm, so no parameter count creates an undo entry.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "SwitchObjectSnapEnable_DetailCommand";
    /// <summary>
    /// Enabled only while EqualsAny on the active mode's DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
