/*
 * Sets the italic flag given to objects being created. Execute requires exactly one parameter that
 * converts to a bool. ApplyItalic writes it to the mode setting for the current command type and
 * to each object in TempDataManager, then refreshes the view. A wrong count, failed conversion or
 * null mode setting returns ERROR. ExecuteAtUnitConsideration parses the same argument and passes
 * it to SetCreatingObjectsItalic.Exucecute instead of applying it directly.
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
using Renrano.Utility.Extension;


internal sealed class SetCreatingObjectsItalicCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isItalic))
                    return ApplyItalic(window, isItalic, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isItalic))
                {
                    window.CommandManager.Commands.SetCreatingObjectsItalic.Exucecute(isItalic);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// The lookup comes first so that a missing mode setting returns ERROR before any temporary
    /// object is altered.
    /// </summary>
    public OperationResult ApplyItalic(IDataCore window, bool isItalic, DetailCommandModeManager mgr)
    {
        AbstractModeSetting Config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (Config is null)
            return OperationResult.ERROR;
        Config.SharedIsItalic = isItalic;
        // Every object currently held by TempDataManager is updated, so objects already being
        // created change along with ones started later.
        foreach (int index in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[index].SharedItalic = isItalic;
        // The refresh follows both writes so the view shows the italic state just stored.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.NORMAL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ONLY_ONCE for one parameter, the only count Execute accepts; NO_ENTRY otherwise.
        if (anal.Parameters.Count == 1) return CommandEntryType.ONLY_ONCE;
        else return CommandEntryType.NO_ENTRY;
    }

    public override string ToString() => "DetailFreeFlow > AddObjectItalicCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
