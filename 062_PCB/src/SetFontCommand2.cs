/*
 * Handles a font command in two forms. With an object id and a font name, it sets that one
 * object's shared font. With only a font name, it sets the font on the current mode's setting and
 * on every temporary object. Execute parses the parameters and applies the change itself, while
 * ExecuteAtUnitConsideration parses them the same way and passes them on to the window's SetFont
 * command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Type.PCBDetailCmdExecuteType;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetFontCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the form. Two means id plus font, one means font alone, and
        // any other count cancels with nothing changed.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string font))
                    return ApplyFontToObject(window, id, font, mgr);
                else
                    return OperationResult.Cancel;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out font))
                    return ApplyFontToMode(window, font, mgr);
                else
                    return OperationResult.Cancel;
            default:
                return OperationResult.Cancel;
        }
    }

    /// <summary>
    /// Returns true only when the parameters parse. The work is then passed to the window's SetFont
    /// command with the same arguments instead of to the methods below.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string font))
                    window.CommandManager.Commands.SetFont.Exucecute(id, font);
                else
                    return false;
                break;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out font))
                    window.CommandManager.Commands.SetFont.Exucecute(font);
                else
                    return false;
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult ApplyFontToObject(IPCBDataCore c, int id, string font, DetailCommandModeManager mgr)
    {
        // An id not found among all objects cancels before memorizing starts, so nothing reaches
        // the history.
        if (!c.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Cancel;

        AbstractData data = c.DataManager.DataDictionary[id];
        // Memorizing is started with the window's history before SharedFontName is assigned, so it
        // is handed the object as it was before the change.
        data.BeginMemorizing(c, c.History);
        data.SharedFontName = font;
        c.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel;
    }

    public OperationResult ApplyFontToMode(IPCBDataCore c, string font, DetailCommandModeManager mgr)
    {
        // The current command type is reduced to a BitType. Only the listed types take the font;
        // for any other type the method changes nothing and skips the refresh.
        BitType currentCommandType = c.CommandManager.CurrentType.ToBitType();
        switch (currentCommandType)
        {
            case BitType.Line:
            case BitType.PatternGuide:
            case BitType.AllLegacy:
            case BitType.ExecuteByHandlePoint:
            case BitType.ExecuteByEntry:
            case BitType.Text:
            case BitType.Dimension:
            case BitType.Attribute:
            case BitType.Table:
                {
                    AbstractModeSetting setting = c.Environment.GetModeSetting(c.CommandManager.CurrentType);
                    // With no mode setting, break leaves the whole switch, so no font is set and
                    // no refresh runs. For example, Text mode without a setting does nothing at
                    // all.
                    if (setting == null)
                        break;

                    // Each object in the temporary data manager gets the font too, so those
                    // objects match the mode's new font and not just future ones.
                    foreach (int id in c.TempDataManager.Objects.Keys)
                        c.TempDataManager.Objects[id].SharedFontName = font;

                    setting.SharedFont = font;
                }
                c.CommandManager.Commands.Refresh.Exucecute();
                break;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Only the two-parameter form is reported as Direct. The font-only form returns Cancel, just
    /// like an invalid count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.Direct;
            case 1:
                return CommandEntryType.Cancel;
            default:
                return CommandEntryType.Cancel;
        }
    }

    public override string ToString()
    {
        return "FONT1";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
