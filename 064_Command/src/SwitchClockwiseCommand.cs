/*
 * Flips the clockwise flag used for objects being placed in the current command mode.
 * SwitchCreatingObjectsClockwise looks up the mode setting for the command manager's current type
 * and toggles its SharedIsClockwise value. It then hands the new value to the
 * SetCreatingObjectsIsClockwise command and raises a property change on the environment mode so
 * that listeners see it. ExecuteAtUnitConsideration only dispatches the
 * SwitchCreatingObjectsIsClockwise command. Both entry points refuse any parameters.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Memento;

/// <summary>
/// 配置するオブジェクトの向きを切り替え: 時計回り
/// </summary>
internal sealed class SwitchClockwiseCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 0)
        {
            return OperationResult.Failed;
        }
        return SwitchCreatingObjectsClockwise(window, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 0)
        {
            return false;
        }
        window.CommandManager.Commands.SwitchCreatingObjectsIsClockwise.Exucecute();
        return true;
    }

    public OperationResult SwitchCreatingObjectsClockwise(IDataCore window, DetailCommandModeManager mgr)
    {
        var setting = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);

        // A mode without a setting leaves the flag untouched, and nothing is dispatched.
        if (setting == null)
        {
            return OperationResult.Failed;
        }

        // The chained assignment stores the negated value and captures it in one step. For
        // example, false becomes true, true is stored, and true is passed on.
        var isClockwise = setting.SharedIsClockwise = !setting.SharedIsClockwise;

        window.CommandManager.Commands.SetCreatingObjectsIsClockwise.Exucecute(isClockwise);

        // The change is raised after the value is stored and dispatched, so listeners read the new
        // state.
        window.SchematicEnvironment.Mode.OnPropertyChanged(SchematicEnvironmentMode.IsClockwiseProperty);

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.Null;
    }

    public override string ToString()
    {
        return $"ToClockwise";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
