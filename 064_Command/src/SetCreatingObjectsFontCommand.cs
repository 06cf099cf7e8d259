/*
 * Sets the font name given to objects being created. Execute takes exactly one parameter converted
 * to a string. ApplyFont first checks it with StringChecker.IsConvertFont, then writes it to the
 * current mode setting's SharedFont and to each temporary object's SharedFontName, and refreshes
 * the view. Validation, mode lookup, parameter count or conversion failing each gives ERROR.
 * ExecuteAtUnitConsideration forwards the parsed name to SetCreatingObjectsFont.Exucecute without
 * running the font check itself.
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
using Renrano.Utility.Checker;
using Renrano.Data;
using Renrano.Utility.Extension;


internal sealed class SetCreatingObjectsFontCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string Font))
                    return ApplyFont(window, Font, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string Font))
                {
                    window.CommandManager.Commands.SetCreatingObjectsFont.Exucecute(Font);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyFont(IDataCore window, string Font, DetailCommandModeManager mgr)
    {
        // The name is checked before the mode setting is fetched, so a rejected name returns ERROR
        // with nothing changed.
        if (!StringChecker.IsConvertFont(Font)) return OperationResult.ERROR;

        AbstractModeSetting Config = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (Config is null)
            return OperationResult.ERROR;
        // The mode setting stores the name as SharedFont, while temporary objects receive it as
        // SharedFontName.
        Config.SharedFont = Font;
        foreach (int index in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[index].SharedFontName = Font;
        // The refresh comes last so the redraw uses the new font on every temporary object.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.NORMAL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the single-parameter form is entered as ONLY_ONCE; other counts give NO_ENTRY.
        if (anal.Parameters.Count == 1) return CommandEntryType.ONLY_ONCE;
        else return CommandEntryType.NO_ENTRY;
    }

    public override string ToString() => "DetailFreeFlow > AddObjectFontCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
