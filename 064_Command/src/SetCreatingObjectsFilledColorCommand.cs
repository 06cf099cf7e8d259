/*
 * Sets the fill colour given to objects being created. With one parameter converted to a uint,
 * ApplyFilledColor writes it to window.DocConfig.SharedTempFilledColor and to every object in
 * TempDataManager, then refreshes the view. With no parameter, Execute calls
 * ApplyDefaultFilledColor, which returns CANCEL and changes nothing. The colour is held in the
 * document config rather than a per-mode setting, so once the argument converts there is no lookup
 * that can fail and the result is NORMAL. ExecuteAtUnitConsideration forwards either form to
 * SetCreatingObjectsFilledColor.Exucecute.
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
using System.Windows.Media;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class SetCreatingObjectsFilledColorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint Color))
                    return ApplyFilledColor(window, Color, mgr);
                else
                    return OperationResult.ERROR;
            // Zero parameters is accepted here but ends in CANCEL from ApplyDefaultFilledColor, so
            // nothing is stored or redrawn.
            case 0:
                return ApplyDefaultFilledColor(window, mgr);
            default:
                return OperationResult.ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint Color))
                {
                    window.CommandManager.Commands.SetCreatingObjectsFilledColor.Exucecute(Color);
                    return true;
                }
                else
                    return false;
            // The no-argument form is forwarded through the parameterless Exucecute overload and
            // always counts as handled, without any parsing.
            case 0:
                window.CommandManager.Commands.SetCreatingObjectsFilledColor.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The document config is written first, then every temporary object, then the view is
    /// refreshed, so the redraw reflects both writes; the method returns NORMAL whatever colour
    /// value arrives.
    /// </summary>
    public OperationResult ApplyFilledColor(IDataCore window, uint Color, DetailCommandModeManager mgr)
    {
        DocumentConfig Doc = window.DocConfig;
        uint vColor = Color;
        {
            Doc.SharedTempFilledColor = vColor;
            foreach (int index in window.TempDataManager.Objects.Keys)
                window.TempDataManager.Objects[index].SharedFilledColor = Color;
            ViewRefreshCommand.GetInstance().Execute(window);
        }
        return OperationResult.NORMAL;
    }

    /// <summary>
    /// Ignores both arguments and returns CANCEL.
    /// </summary>
    public OperationResult ApplyDefaultFilledColor(IDataCore window, DetailCommandModeManager mgr)
    {
        return OperationResult.CANCEL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.ONLY_ONCE;
            // Zero parameters also reports ONLY_ONCE, matching Execute's acceptance of that count
            // even though its result is CANCEL.
            case 0:
                return CommandEntryType.ONLY_ONCE;
            default:
                return CommandEntryType.NO_ENTRY;
        }
    }

    public override string ToString() => "DetailFreeFlow > AddObjectFilledColorCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
