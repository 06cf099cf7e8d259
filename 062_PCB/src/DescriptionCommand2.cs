/*
 * Sets one description string on every selected drawing object. Both paths need exactly one
 * parameter converted to a string. Execute applies it ID by ID inside one section and then
 * refreshes, while ExecuteAtUnitConsideration passes it to the selection-wide command. No unit
 * conversion is involved, since the value is text.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class DescriptionCommand2 : OperationCommand {
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // A wrong count or a failed conversion leaves the data unchanged but still reports
        // Success.
        if (anal.Parameters.Count != 1) { return OperationResult.Success; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string description)) {
            return ApplyDescription(window, description, mgr);
        } else {
            return OperationResult.Success;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Returns false for a wrong count or a failed conversion, and true once the command has
        // been called.
        if (anal.Parameters.Count != 1) { return false; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string description)) {
            window.CommandManager.Commands.SetSelectedObjectsDescription.Exucecute(description);
            return true;
        } else {
            return false;
        }

    }
    public OperationResult ApplyDescription(IPCBDataCore window, string description, DetailCommandModeManager mgr) {
        // Nothing is done for an empty selection. Otherwise the IDs are copied with ToArray so the
        // loop does not depend on the live selection, and Refresh runs after the section closes.
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetDescription.Exucecute(id, description);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Only a default arm exists, so every parameter count yields NotNecessary.
        switch (anal.Parameters.Count) {
            default:
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
        }
    }
    public override string ToString() {
        return "選択中図面の説明データを変更するコマンド";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
