/*
 * Lets a quick command switch component restriction on or off for every selected object. Execute
 * accepts a single parameter that must convert to a bool, then hands it to
 * ApplyComponentRestriction. That method issues SetComponentRestriction for each selected ID
 * inside one multi-entry section and refreshes once after the section closes.
 * ExecuteAtUnitConsideration applies no unit conversion, because a flag has no unit, and re-issues
 * the value through the SetSelectedObjectsComponentRestriction entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsComponentRestriction")]
/// <summary>
/// コンポーネント干渉制御を設定する / 全体共通（コンポーネント干渉制御）
/// </summary>
internal sealed class ComponentRestrictionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than one is rejected with ERROR_INVALID.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A value that does not convert to a bool fails the command before the selection
                // is read.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyComponentRestriction(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var p0)) return false;

                // The bool goes to the command entry unchanged; unit handling matters only for
                // length parameters.
                window.CommandManager.Commands.SetSelectedObjectsComponentRestriction.Exucecute(p0);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// With an empty selection it returns ERROR_INVALID, and no section is opened and no Refresh
    /// runs.
    /// </summary>
    public OperationResult ApplyComponentRestriction(IPCBDataCore core, bool enable, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        if (count == 0) return OperationResult.ERROR_INVALID;

        // ToArray takes a copy of the IDs first, so the per-ID commands issued in the loop cannot
        // disturb the enumeration; the section makes all of them one multi-entry step.
        using (core.CreateSection_SheetMultiEntryCommand())
            foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
            {
                core.CommandManager.Commands.SetComponentRestriction.Exucecute(id, enable);
            }

        // Runs once after the section is disposed, so the view updates after every object has its
        // new value.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "コンポーネント干渉制御を設定する / 全体共通（コンポーネント干渉制御）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
