/*
 * Sets the font of every selected object from one string parameter. Execute converts the parameter
 * and passes it to ApplyFont, which issues SetFont for each selected ID inside one section and
 * then refreshes. ExecuteAtUnitConsideration passes the string to a single selected-objects
 * command instead. Both paths act only on exactly one parameter, the same count IsEntryCatetaker
 * accepts.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class FontCommand : OperationCommand {
    /// <summary>
    /// Returns Success for any parameter count and even when the string conversion fails, so the
    /// result does not show whether a font was set.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string str)) return OperationResult.Success;
                return ApplyFont(window, str, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns false when the count is not one or conversion fails, and true once the
    /// selected-objects font command has been issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string str)) return false;
                window.CommandManager.Commands.SetSelectedObjectsFont.Exucecute(str);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// No selection means an immediate Success, with no section and no refresh. Otherwise every
    /// selected ID receives the same font string.
    /// </summary>
    public OperationResult ApplyFont(IPCBDataCore window, string str, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // The IDs are copied first, so the loop is not enumerating the live selection while
            // SetFont runs.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetFont.Exucecute(id, str);
            }
        }
        // Follows the disposal of the section, so the refresh comes after all the per-object font
        // changes.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56680);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
