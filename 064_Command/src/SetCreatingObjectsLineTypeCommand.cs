/*
 * Sets the line type given to objects being created. Execute needs exactly one parameter that
 * converts to a LineType. ApplyLineType stores it as SharedLineType in the mode setting for the
 * current command type, copies it to each object in TempDataManager and refreshes the view. A
 * wrong count, failed conversion or null mode setting returns ERROR. ExecuteAtUnitConsideration
 * parses the argument and passes it to SetCreatingObjectsLineType.Exucecute, returning true only
 * if parsing succeeded.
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
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;


internal sealed class SetCreatingObjectsLineTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType))
                    return ApplyLineType(window, lineType, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType))
                {
                    window.CommandManager.Commands.SetCreatingObjectsLineType.Exucecute(lineType);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// The setting is chosen by window.CommandManager.CurrentType, so the line type is kept for
    /// that mode only.
    /// </summary>
    public OperationResult ApplyLineType(IDataCore window, LineType lineType, DetailCommandModeManager mgr)
    {

        AbstractModeSetting Config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        // Returning here leaves both the setting and the temporary objects unchanged when no mode
        // setting exists.
        if (Config is null)
            return OperationResult.ERROR;
        Config.SharedLineType = lineType;
        foreach (int index in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[index].SharedLineType = lineType;
        // The redraw follows both writes so the temporary objects show the new line type.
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

    public override string ToString() => "DetailFreeFlow > AddObjectLineTypeCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
