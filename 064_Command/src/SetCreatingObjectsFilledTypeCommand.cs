/*
 * Sets the fill type given to objects being created. Execute needs exactly one parameter that
 * ParameterConverter can turn into a FilledType. ApplyFilledType then stores it as
 * SharedFilledType in the mode setting for the current command type, copies it to every object in
 * TempDataManager and refreshes the view. A wrong count, a failed conversion or a missing mode
 * setting returns ERROR. ExecuteAtUnitConsideration parses the same argument and passes it to
 * SetCreatingObjectsFilledType.Exucecute, returning true only when parsing succeeds.
 */
using System.Linq;
using Renrano.Interface;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility.Extension;


internal sealed class SetCreatingObjectsFilledTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType fillType))
                    return ApplyFilledType(window, fillType, mgr);
                else
                    return OperationResult.ERROR;
            default:
                return OperationResult.ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out FilledType fillType))
                {
                    window.CommandManager.Commands.SetCreatingObjectsFilledType.Exucecute(fillType);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// The setting is keyed by window.CommandManager.CurrentType, so the fill type persists only
    /// for the mode active at the time of the call.
    /// </summary>
    public OperationResult ApplyFilledType(IDataCore window, FilledType fillType, DetailCommandModeManager mgr)
    {

        AbstractModeSetting Config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        // A null setting returns ERROR before any object is changed, keeping the setting and the
        // temporary objects from disagreeing.
        if (Config is null)
            return OperationResult.ERROR;
        Config.SharedFilledType = fillType;
        foreach (int index in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[index].SharedFilledType = fillType;
        // The redraw follows both writes so the temporary objects appear with the new fill type.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.NORMAL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ONLY_ONCE only for the single-parameter form Execute accepts; any other count is
        // NO_ENTRY.
        if (anal.Parameters.Count == 1) return CommandEntryType.ONLY_ONCE;
        else return CommandEntryType.NO_ENTRY;
    }

    public override string ToString() => "DetailFreeFlow > AddObjectFilledTypeCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
