/*
 * Sets the circle type shared by the objects being created. Both Execute and the unit-aware path
 * accept one parameter converted to CircleType. Execute applies it through ApplyCircleType, while
 * the unit-aware path passes it to the command manager's SetCreatingObjectsCircleType entry.
 * ApplyCircleType writes the value into the mode setting for the current command type and into
 * every temporary object, then refreshes the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetCreatingObjectsCircleTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Exactly one parameter convertible to CircleType is required. Any other count or
                // value ends as ParseArgumentFailed.
                if (ParameterConverter.Instance.ConvertArgs<CircleType>(anal.Parameters, out var p0))
                {
                    return ApplyCircleType(window, p0, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<CircleType>(anal.Parameters, out var p0))
                {
                    window.CommandManager.Commands.SetCreatingObjectsCircleType.Exucecute(p0);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyCircleType(IDataCore windows, CircleType p0, DetailCommandModeManager mgr)
    {
        // The setting is looked up by windows.CommandManager.CurrentType, not through the mgr
        // argument.
        var currentSetting = windows.SchematicEnvironment.GetModeSetting(windows.CommandManager.CurrentType);
        // With no setting for the current type, the method stops before touching any temporary
        // object or refreshing the view.
        if (currentSetting == null)
        {
            return OperationResult.ParseArgumentFailed;
        }
        // The value is kept in the mode setting as well as on each temporary object below, so both
        // carry the same circle type afterwards.
        currentSetting.SharedCircleType = p0;

        // Every temporary object receives the type, whatever its item type; there is no filter
        // here.
        foreach (int key in windows.TempDataManager.Objects.Keys)
        {
            var tempData = windows.TempDataManager.Objects[key];
            tempData.SharedCircleType = p0;
        }
        // The view is refreshed only after the setting and all temporary objects hold the new
        // type.
        ViewRefreshCommand.GetInstance().Execute(windows);
        return OperationResult.ParseArgumentFailed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NotLogging.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "共有しているの円の種類を指定したものに変更する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
