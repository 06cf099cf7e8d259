/*
 * Switches whether a footprint uses its bottom-side variant, and rebuilds its shape only when the
 * setting actually changes. Execute parses an int id and a bool and calls ApplyUseBottomFootprint
 * directly. ExecuteAtUnitConsideration forwards the same pair to the
 * SetUseBottomFootprintToLibrary command. The direct path rejects ids that are absent or that are
 * not FootPrint objects. It then opens a history recording and makes the change inside a sheet
 * multi-entry section before refreshing.
 */
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class UseBottomFootprintCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool componentType)) return OperationResult.IllegalParameter;
                return ApplyUseBottomFootprint(window, id, componentType, mgr);
            }
            default:
                return OperationResult.IllegalParameter;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
            {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out bool componentType)) return false;
                window.CommandManager.Commands
                   .SetUseBottomFootprintToLibrary.Exucecute(id, componentType);
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult ApplyUseBottomFootprint(IPCBDataCore window, int id, bool componentType, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.IllegalParameter;

        // The id may name any object; the as-cast yields null for anything that is not a
        // FootPrint, and that case is rejected.
        var footPrint = window.DataManager.DataDictionary[id] as FootPrint;
        if (footPrint == null)
            return OperationResult.IllegalParameter;

        footPrint.BeginMemorizing(window, window.History);
        // The flag change and any shape update run inside the section from
        // CreateSection_SheetMultiEntryCommand, and the section is disposed before Refresh runs.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            try
            {
                // The old flag must be compared before SetUseBottomFootprint overwrites it. For
                // example, true stored and true requested gives changed false, so the shape update
                // is skipped.
                var changed = footPrint.UseBottomFootprint != componentType;
                footPrint.SetUseBottomFootprint(componentType);
                if (changed)
                {
                    window.CommandManager.Commands.UpdateFootprintShape.Exucecute(footPrint.ID);
                }
            }
            catch (FenvoDexixObjectException)
            {
                // A FenvoDexixObjectException from the set or the shape update becomes a
                // notification naming the footprint by its Reference. The method still goes on to
                // refresh and return Succeeded.
                window.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.FixedObjectCannotBeChanged, footPrint.Reference));
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var analyzedParameter = anal.Parameters.Count;
        return CommandEntryType.UNIT_CONSIDERABLE_COMMAND;
    }

    public override string ToString()
    {
        return "fUseBottomFootprint";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
