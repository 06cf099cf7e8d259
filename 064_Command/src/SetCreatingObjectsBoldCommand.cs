/*
 * Sets the bold flag given to objects being created. Execute accepts exactly one parameter.
 * ParameterConverter turns it into a bool, and ApplyBold stores it in the mode setting for the
 * command manager's current type and on every object in TempDataManager, then refreshes the view.
 * Any other parameter count, or a failed conversion, gives OperationResult.ERROR.
 * ExecuteAtUnitConsideration parses the same single argument but hands it to
 * window.CommandManager.Commands.SetCreatingObjectsBold.Exucecute instead of applying it here, and
 * reports only whether parsing succeeded.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary;
using Renrano.Interface;
using Renrano.Utility.Checker;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Linq;

internal sealed class SetCreatingObjectsBoldCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isBold))
                    return ApplyBold(window, isBold, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isBold))
                {
                    window.CommandManager.Commands.SetCreatingObjectsBold.Exucecute(isBold);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// The mode setting is looked up before anything is written. If GetModeSetting returns null,
    /// the result is ERROR and no temporary object has been touched.
    /// </summary>
    public OperationResult ApplyBold(IDataCore window, bool isBold, DetailCommandModeManager mgr)
    {
        AbstractModeSetting Config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (Config is null)
            return OperationResult.ERROR;
        Config.SharedIsBold = isBold;
        foreach (int index in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[index].SharedBold = isBold;
        // The refresh runs after both the stored setting and the temporary objects hold the new
        // flag, so the redraw shows them consistent.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.NORMAL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ONLY_ONCE is reported for exactly one parameter, the only count Execute accepts; every
        // other count gives NO_ENTRY.
        if (anal.Parameters.Count == 1) return CommandEntryType.ONLY_ONCE;
        else return CommandEntryType.NO_ENTRY;
    }

    public override string ToString() => "DetailFreeFlow > AddObjectBoldCommand";

    /// <summary>
    /// The command is enabled unless EqualsAny on the current mode's DetailCmdExecuteType returns
    /// true.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
