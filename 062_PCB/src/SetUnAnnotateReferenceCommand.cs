/*
 * Sets or clears IsUnAnnotateReferenceToLibrary on the selected objects from one boolean
 * parameter. Execute parses the flag and calls ApplyUnAnnotateReference, which cancels when
 * nothing is selected and otherwise runs SetIsUnAnnotateReferenceToLibrary once for each selected
 * ID inside a single multi-entry section, then refreshes. ExecuteAtUnitConsideration passes the
 * parsed flag to SetSelectedObjectsIsUnAnnotateReferenceToLibrary in one call. IsEntryCatetaker
 * follows the same one-parameter rule as Execute.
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

internal sealed class SetUnAnnotateReferenceCommand : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters or more than one both cancel; only a single value is converted.
        switch (anal.Parameters.Count)
        {
            case 1:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsUnAnnotateReferenceToLibrary) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyUnAnnotateReference(window, IsUnAnnotateReferenceToLibrary, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsUnAnnotateReferenceToLibrary) == false)
                    return false;
                // The selection-wide command receives the flag as is; true is returned once it has
                // been issued.
                window.CommandManager.Commands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary.Exucecute(IsUnAnnotateReferenceToLibrary);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyUnAnnotateReference(IPCBDataCore window, bool IsUnAnnotateReferenceToLibrary, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // With no selected IDs there is nothing to apply, so the method returns before the
            // section opens.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        // Disposing at the end of the using block closes the section on normal exit and when a
        // per-item command throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // For example, with three IDs selected and the flag false, three
            // SetIsUnAnnotateReferenceToLibrary calls run, each with false.
            foreach (var Item in window.TempDataManager.SelectedIDs.ToArray())
                window.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.Exucecute(Item, IsUnAnnotateReferenceToLibrary);
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel_InputParameterInvalid;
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

    public override string ToString() => "IsUnAnnotateReferenceToLibrary_On　  部品整備対象外属性を部品整備対象外にする操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
