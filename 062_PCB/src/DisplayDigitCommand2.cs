/*
 * Applies one integer display-digit value to every selected object. Execute converts the single
 * parameter and passes it to ApplyDigit, which runs one set command per selected ID inside a
 * section and then refreshes. ExecuteAtUnitConsideration instead hands the value to one
 * selected-objects command. IsEntryCatetaker accepts exactly one parameter, the only count either
 * path handles.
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

internal sealed class DisplayDigitCommand2 : OperationCommand {
    /// <summary>
    /// Returns Success for every input, including a wrong parameter count or a failed conversion,
    /// so the result does not show whether anything changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            //選択されたオブジェクトのそれぞれの表示桁数を変更
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int digit)) return OperationResult.Success;
                return ApplyDigit(window, digit, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Unlike Execute, returns false when the count is not one or conversion fails, and true once
    /// the selected-objects command has been issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            //選択されたオブジェクトのそれぞれの表示桁数を変更
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int digit)) return false;
                window.CommandManager.Commands.SetSelectedObjectsDisplayDigit.Exucecute(digit);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// With an empty selection, returns before opening a section or refreshing. Otherwise every ID
    /// gets the same value: three selected objects and digit 2 give three SetDisplayDigit calls
    /// with 2.
    /// </summary>
    public OperationResult ApplyDigit(IPCBDataCore window, int digit, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // ToArray copies the IDs, so the loop does not enumerate the live selection while each
            // command runs.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetDisplayDigit.Exucecute(id, digit);
            }
        }
        // Runs after the section is disposed, so it follows all the per-object changes.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56730);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
