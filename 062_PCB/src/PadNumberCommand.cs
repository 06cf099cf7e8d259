/*
 * Assigns a pad number string to a single selected pad stack. Execute parses one string parameter.
 * ApplyPadNumber keeps only the selected IDs whose entry in DataManager.Objects is a
 * PCBItemType.PadStack, then issues SetPadNumber for them inside one section before refreshing.
 * ExecuteAtUnitConsideration passes the string to SetSelectedObjectsPadNo without this filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

using Renrano.Type;

using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;

sealed class PadNumberCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string number;
                    // The single parameter is taken as a string; a failed conversion returns
                    // ERROR.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out number))
                    {
                        return ApplyPadNumber(window, number, mgr);
                    }
                }
                return OperationResult.ERROR;

            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// Hands the number straight to the selection-wide command, so the pad-stack filter and the
    /// at-most-one check in ApplyPadNumber are not applied on this path.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string number;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out number))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPadNo.Exucecute(number);
                        return true;
                    }
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadNumber(IPCBDataCore cont, string number, DetailCommandModeManager mgr)
    {
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;

        // Pad-stack IDs are collected first so the count check can run before any edit is issued.
        List<int> padArray = new List<int>();
        foreach (int id in cont.TempDataManager.SelectedIDs)
        {

            // Each ID is looked up in DataManager.Objects, not in TempDataManager.SelectedObjects,
            // and items that are not pad stacks are skipped silently.
            if (cont.DataManager.Objects[id].ItemType.Equals(PCBItemType.PadStack) == false) continue;
            padArray.Add(id);
        }

        // A pad number goes to at most one pad stack per call. For example, two pad stacks plus
        // one other item give a count of 2 and stop with ERROR before any edit; one pad stack
        // gives 1 and proceeds. With zero pad stacks no edit is issued, but Refresh still runs.
        if (padArray.Count > 1)
        {
            return OperationResult.ERROR;
        }

        // The section is opened only after the filter and the count check have passed.
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int id in padArray)
            {
                cont.CommandManager.Commands.SetPadNumber.Exucecute(id, number);
            }
        }
        cont.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.ONLY;
        }
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return (@"PADNUMBER");
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
