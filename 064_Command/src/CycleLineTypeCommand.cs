/*
 * Advances the active command mode's shared line type to its next value so that newly created
 * objects use it. A parameterless Execute goes through CycleLineType, which finds the mode setting
 * for the command manager's current type and sends the next value to SetCreatingObjectsLineType.
 * ExecuteAtUnitConsideration bypasses that lookup and fires the manager's SwitchLineType command.
 * Any parameters make both routes refuse.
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

#region - CycleLineType -
// 回路図詳細メニュー先
// 線の形状を変更する
class CycleLineTypeCommand : OperationCommand
{
    /// <summary>
    /// パラメータを持たない時は、線種を変更する
    /// </summary>
    /// <param name="window">データー</param>
    /// <param name="mgr">マネージャ</param>
    /// <param name="anal">解析された コードと引数</param>
    /// <returns>どのように実行されたか</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-argument form is handled; any argument returns Failed and leaves the line
        // type untouched.
        if (anal.Parameters.Count == 0)
            return CycleLineType(window, mgr);

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // This path delegates the switch entirely to the command manager and reports true
                // to its caller.
                window.CommandManager.Commands.SwitchLineType.Exucecute();
                return true;
            default:
                return false;
        }
    }

    // 実質線種変更のみ
    public OperationResult CycleLineType(IDataCore core, DetailCommandModeManager mgr)
    {
        // The setting is keyed by the current command type, so each mode keeps its own shared line
        // type; a missing setting ends the call before anything changes.
        var setting = core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);
        if (setting is null) return OperationResult.Failed;
        var matter = setting.SharedLineType;
        core.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(matter.GetNext());
        return OperationResult.Failed;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        // The switch has only a default arm, so no parameter count records an undo entry.
        return Renrano.Data.Memento.CommandEntryType.NONE;
    }

    public override string ToString() => "SwitchLineType_DetailCommand";
    /// <summary>
    /// Enabled only while EqualsAny on the active mode's DetailCmdExecuteType returns false; all
    /// six command classes here use this same test.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
#endregion
