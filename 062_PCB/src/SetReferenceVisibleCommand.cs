/*
 * Takes one boolean and sets the visibility of the Reference attribute on the footprints among the
 * selected objects. Execute converts the parameter and calls ApplyReferenceVisibility. That method
 * looks up each selected ID in DataManager.Objects and keeps only items whose ItemType is
 * FootPrint and that cast to FootPrint. For each of those it runs SetAttributeVisibleToLibrary,
 * using the attribute name from DefinitionedAttribute.Reference. ExecuteAtUnitConsideration
 * instead passes the flag to SetSelectedObjectsReferenceVisible. Unlike SET REFERENCE, any number
 * of selected objects is accepted.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET REFERENCE_VISIBLEコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetReferenceVisibleCommand : OperationCommand
{
    /// <summary>
    /// Only a single parameter that converts to bool reaches ApplyReferenceVisibility; anything
    /// else returns CONTINUOUS with no change.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isVisible))
                {
                    return ApplyReferenceVisibility(window, isVisible, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Returns true once the flag is parsed and passed to the selection-wide command. Returns false
    /// for any other parameter count or a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isVisible))
                {
                    window.CommandManager.Commands.SetSelectedObjectsReferenceVisible.Exucecute(isVisible);
                    return true;
                }
                break;
        }

        return false;
    }

    public OperationResult ApplyReferenceVisibility(IPCBDataCore window, bool isVisible, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        // The per-footprint commands are issued inside one section, and Refresh follows after the
        // section closes.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                // The object is looked up by ID in DataManager.Objects, not in the selection's own
                // object collection.
                AbstractData targetData = window.DataManager.Objects[target];
                // Items of other types in a mixed selection are skipped without any message. The
                // attribute command receives footprint.ID, which is read from the object rather
                // than taken from the loop variable.
                if (targetData.ItemType.Equals(PCBItemType.FootPrint))
                {
                    FootPrint footprint = targetData as FootPrint;
                    if (footprint != null)
                        window.CommandManager.Commands.SetAttributeVisibleToLibrary.Exucecute(footprint.ID, DefinitionedAttribute.Reference.ToString(), isVisible);
                }
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// ESSENTIAL for one parameter and INVALID otherwise, the same entry rule as the other
    /// one-argument setters here.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.INVALID;

            case 1:
                return CommandEntryType.ESSENTIAL;
        }
    }

    public override String ToString() => StringTable.GetString(55514);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
