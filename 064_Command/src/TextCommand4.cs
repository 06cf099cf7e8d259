/*
 * Places text either through a dialog or directly from ten parameters: text, font name, font
 * height, colour, four flags, rotation and anchor alignment. The parameterless form runs the
 * select command and opens the text dialog. It enters text-creation mode only if the dialog
 * command succeeds. The ten-parameter form enters text-creation mode, builds a Text at the
 * window's old point and adds it to the temporary data manager's objects before refreshing.
 * ExecuteAtUnitConsideration forwards to the window's command manager after converting font height
 * and rotation. It converts them from units named in the string table, not from the schematic's
 * unit.
 */
using System.Linq;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Type.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Data;

/// <summary>
/// テキストを配置
/// </summary>
internal sealed class TextCommand4 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return StartText(window, mgr);
            case 10:
                // All ten values must convert, in this order. Here font height and rotation are
                // read as longs and passed on unchanged.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string text, out string fontName, out long fontHeight, out uint fontColor, out bool flag1, out bool flag2, out bool flag3, out bool flag4, out long rotation, out Align anchorType))
                {
                    return PlaceText(window, text, fontName, fontHeight, fontColor, flag1, flag2, flag3, flag4, rotation, anchorType, mgr);
                }
                return OperationResult.FAILED;
            default:
                return OperationResult.FAILED;
        }
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Text.Exucecute();
                return true;
            case 10:
                // Font height and rotation are parsed as doubles, and each is converted with its
                // own string-table unit. Neither value is interpreted in
                // window.SchematicEnvironment.Unit.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string text, out string fontName, out double fontHeight, out uint fontColor, out bool flag1, out bool flag2, out bool flag3, out bool flag4, out double rotation, out Align anchorType))
                {
                    window.CommandManager.Commands.Text.Exucecute(text, fontName, UnitConverterD.SomeUnit2Du(StringTable.GetString(34810), fontHeight), fontColor, flag1, flag2, flag3, flag4, UnitConverterD.SomeUnit2Du(StringTable.GetString(34759), rotation), anchorType);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    public OperationResult StartText(IDataCore window, DetailCommandModeManager mgr)
    {
        CommandResponse selectResult = window.CommandManager.Commands.Select.Exucecute();
        CommandResult r1 = CreateTextOpenDialogCommand.Instance().Execute(window);
        // Any result other than OPERATION_SUCCEEDED returns FAILED at once, leaving the mode
        // unchanged and skipping the view refresh.
        switch (r1)
        {
            case CommandResult.OPERATION_SUCCEEDED:
                mgr.SetCommandMode(DetailCmdExecuteType.CREATE_TEXT);
                break;
            default:
                return OperationResult.FAILED;
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    public OperationResult PlaceText(IDataCore window, string text, string fontName, long fontHeight, uint fontColor, bool flag1, bool flag2, bool flag3, bool flag4, long rotation, Align anchorType, DetailCommandModeManager mgr)
    {
        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_TEXT);
        // The text is anchored at the point returned by GetOldPoint, so its position depends on
        // whatever point the window last stored.
        PointL p = window.GetOldPoint();
        // The Text constructor receives the flags as flag3, flag2, flag4, flag1, with the
        // coordinates after them. Keep this mapping in step if either the parameter order or the
        // constructor changes.
        window.TempDataManager.Objects.Add(new Text(text, fontName, fontHeight, fontColor, flag3, flag2, flag4, flag1, p.X, p.Y, rotation, anchorType));
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCEEDED;
    }
    /// <summary>
    /// Only the ten-parameter form goes on the stack; the dialog form and all other counts return
    /// IGNORE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.IGNORE;
            case 10:
                return CommandEntryType.PUT_STACK;
            default:
                return CommandEntryType.IGNORE;
        }
    }
    /// <summary>
    /// The display name is looked up in the string table on each call rather than stored in the
    /// class.
    /// </summary>
    public override string ToString()
    {
        return StringTable.GetString(34764);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
