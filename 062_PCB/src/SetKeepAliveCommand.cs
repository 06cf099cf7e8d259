/*
 * Turns the KeepAliveUnderUnconnection flag on or off for the selected objects from one boolean
 * argument. Execute parses that argument and calls ApplyKeepAlive, which returns
 * Cancel_InputParameterInvalid on an empty selection and otherwise runs
 * SetKeepAliveUnderUnconnection once per selected ID within a single multi-entry section, then
 * refreshes. ExecuteAtUnitConsideration instead passes the parsed flag to the SetSelectedObjects
 * variant in one call and returns true.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetKeepAliveCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                // An unparsable value and a parameter count other than one both end in
                // Cancel_InputParameterInvalid.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isAlive) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyKeepAlive(window, isAlive, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isAlive) == false)
                    return false;
                // No selection check is made here; the selection-wide command receives the flag
                // whatever the selection holds.
                window.CommandManager.Commands.SetSelectedObjectsKeepAliveUnderUnconnection.Exucecute(isAlive);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyKeepAlive(IPCBDataCore window, bool isAlive, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        // Disposing at the end of the using block closes the section on normal exit and when a
        // per-item command throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The array copy fixes the ID list before any per-item change is made.
            foreach (var Item in window.TempDataManager.SelectedIDs.ToArray())
                window.CommandManager.Commands.SetKeepAliveUnderUnconnection.Exucecute(Item, isAlive);
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return Renrano.Data.Memento.CommandEntryType.NormalOperation;
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "KeepAliveUnderUnconnection_On　  配置禁止エリア属性の細線中での％ベタ残り属性をONにする操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType is
        // false.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
