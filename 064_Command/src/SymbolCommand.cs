/*
 * Places a symbol either interactively or from four parameters: library name, package name, pin
 * CSV file name and a 3D-mode flag. With no parameters, Execute runs the select command and then
 * shows a modal placement dialog, returning COMPLETED only when the dialog reports true. With four
 * parameters, it shows a tutorial dialog and delegates placement to PlaceSymbolCommand. It then
 * raises a property-changed notification on the environment mode and refreshes the view.
 * ExecuteAtUnitConsideration routes both forms to the window's command manager with no unit
 * conversion, since the values are strings and a flag.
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
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Data;

/// <summary>
/// シンボルを配置する
/// </summary>
internal sealed class SymbolCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowSymbolDialog(window, mgr);
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string libraryName, out string packageName, out string pinCsvFileName, out bool change3DMode))
                {
                    return PlaceSymbol(window, libraryName, packageName, pinCsvFileName, change3DMode, mgr);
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
                window.CommandManager.Commands.Symbol.Exucecute();
                return true;
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string libraryName, out string packageName, out string pinCsvFileName, out bool change3DMode))
                {
                    window.CommandManager.Commands.Symbol.Exucecute(libraryName, packageName, pinCsvFileName, change3DMode);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    /// <summary>
    /// ShowDialog returns a nullable bool, so both false and null fall through to FAILED. The using
    /// block disposes the dialog on every path, including the early return of COMPLETED.
    /// </summary>
    public OperationResult ShowSymbolDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // Selection runs before the dialog opens, and its response is not consulted when deciding
        // the result.
        CommandResponse selectResult = window.CommandManager.Commands.Select.Exucecute();
        using (IPlaceSymbolDialog dialog = RenranoModule.UIDialog.CreatePlaceSymbolDialog(window))
        {
            if (dialog.ShowDialog() == true)
            {
                return OperationResult.COMPLETED;
            }
        }
        return OperationResult.FAILED;
    }
    public OperationResult PlaceSymbol(IDataCore window, string libraryName, string packageName, string pinCsvFileName, bool change3DMode, DetailCommandModeManager mgr)
    {
        // The null-conditional call lets placement continue when TutorialDialog_Create returns
        // null. A using statement on a null reference disposes nothing and does not throw.
        using (ITutorialDialog dialog = RenranoModule.UIDialog.TutorialDialog_Create(ToString()))
        {
            dialog?.ShowDialog();
        }
        PlaceSymbolCommand.Instance().PlaceSymbol(window, libraryName, packageName, pinCsvFileName, change3DMode, mgr);
        // Notifies listeners on the mode object after placement, so dependent UI re-reads the
        // named property before the view refresh.
        window.SchematicEnvironment.Mode.OnPropertyChanged(StringTable.GetString(34795));
        ViewRefreshCommand.GetInstance().Execute(window);
        // This path always reports COMPLETED rather than SUCCEEDED, the same result the dialog
        // path gives on confirmation.
        return OperationResult.COMPLETED;
    }
    /// <summary>
    /// Only the four-parameter form is put on the stack; the dialog form and other counts return
    /// IGNORE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.IGNORE;
            case 4:
                return CommandEntryType.PUT_STACK;
            default:
                return CommandEntryType.IGNORE;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(34813);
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
