/*
 * Advances the active command mode's shared line-broken setting to its next value for objects
 * being created. Execute sends a parameterless call to CycleLineBrokenType, which reads the mode
 * setting and passes the next value to the command manager. ExecuteAtUnitConsideration instead
 * fires the manager's SwitchLineBrokenType command. Calls carrying any parameters are refused on
 * both routes.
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

#region - CycleLineBrokenType -
// 回路図詳細メニュー先
// 折れ線形状変更
class CycleLineBrokenTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form does anything; with one or more arguments the setting is
        // left as it was.
        if (anal.Parameters.Count == 0)
            return CycleLineBrokenType(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This route hands the whole switch to the command manager's own command and
                // reports true; the setting lookup below is not used here.
                window.CommandManager.Commands.SwitchLineBrokenType.Exucecute();
                return true;
            default:
                return false;
        }
    }

    // 折れ線形状変更コマンド
    public OperationResult CycleLineBrokenType(IDataCore core, DetailCommandModeManager mgr)
    {
        // The setting is looked up by the command manager's current type, so the value that
        // advances belongs to whichever mode is active. With no setting there is nothing to
        // advance, and the method stops here.
        var setting = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);
        if (setting is null) return OperationResult.Failed;
        var matter = setting.SharedLineBrokenType;
        // GetNext is computed from the shared value, and the result goes through
        // SetCreatingObjectsLineBrokenType rather than being written to the setting directly.
        core.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(matter.GetNext());
        return OperationResult.Failed;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // No undo entry is recorded, because the switch has only a default arm and every parameter
        // count reaches this NONE return.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "SwitchLineBrokenType_DetailCommand";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
