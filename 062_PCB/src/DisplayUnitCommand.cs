/*
 * Sets a display unit on every selected object from one parameter converted to UnitType. Execute
 * routes the converted value to ApplyUnit, which issues SetDisplayUnit for each selected ID inside
 * one section and then refreshes. ExecuteAtUnitConsideration passes the same value to a single
 * selected-objects command. Both paths act only when exactly one parameter is given, and
 * IsEntryCatetaker enables entry for that count alone.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class DisplayUnitCommand : OperationCommand {
    /// <summary>
    /// A parameter count other than one, or a value that does not convert to UnitType, still
    /// returns Success, with no change made.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            //選択されたオブジェクトのそれぞれの表示単位を変更
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType unit)) return OperationResult.Success;
                return ApplyUnit(window, unit, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Reports false for a wrong count or a failed conversion, and true after the selected-objects
    /// command runs; the selected IDs are never read here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            //選択されたオブジェクトのそれぞれの表示単位を変更
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType unit)) return false;
                window.CommandManager.Commands.SetSelectedObjectsDisplayUnit.Exucecute(unit);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// An empty selection returns Success with no section and no refresh. Otherwise each selected
    /// ID receives the same UnitType value.
    /// </summary>
    public OperationResult ApplyUnit(IPCBDataCore window, UnitType unit, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // The snapshot from ToArray keeps the loop independent of the live selected-ID
            // collection while the set commands run.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetDisplayUnit.Exucecute(id, unit);
            }
        }
        // Placed after the using block, so the refresh comes once the section object has been
        // disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56827);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
