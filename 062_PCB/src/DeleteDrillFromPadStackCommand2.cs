/*
 * Removes the drill from a pad stack named by an integer object ID, given as the single parameter.
 * Execute converts the argument and calls DeleteDrillFromPad, while ExecuteAtUnitConsideration
 * routes it through the command manager's DeleteDrillFromPadStack command. Once the drill is
 * removed from the pad stack's inner objects with core.History,
 * FixTempObjectsCommand.DeleteDimensionWithDeletedTarget is run on the core.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Document = Renrano.Interface.UI.Document;

using Type = Renrano.Type;
using Const = Renrano.Utility.Const;
using Data = Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;

internal sealed class DeleteDrillFromPadStackCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter is accepted. Zero or several arguments are cancelled.
        switch (anal.Parameters.Count)
        {
            case 1:
                int id;
                // A parameter that ParameterConverter cannot read as an int cancels the command
                // before any lookup.
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
                {
                    return OperationResult.Failure_InputCanseled;
                }

                return DeleteDrillFromPad(window, id, mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {

                    int id;
                    if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.DeleteDrillFromPadStack.Exucecute(id);
                }
                return true;
            default:
                return false;
        }
    }
    public OperationResult DeleteDrillFromPad(IPCBDataCore core, int id, DetailCommandModeManager mgr)
    {
        // The key check runs before the indexer, so an unknown ID returns a cancellation instead
        // of reaching the lookup.
        bool b = core.DataManager.DataDictionary.AllObjectsContainsKey(id);
        if (b == false)
        {
            return OperationResult.Failure_InputCanseled;
        }

        // The as cast yields null for any object that is not a PadStack, and that null is rejected
        // next, so IDs of other object kinds are cancelled.
        Data.PadStack padstack = core.DataManager.DataDictionary[id] as Data.PadStack;
        if (padstack == null)
        {
            return OperationResult.Failure_InputCanseled;
        }
        var drill = padstack.SharedDrill;
        // A pad stack without a drill has nothing to remove, so it cancels before the history or
        // the dimension cleanup are involved.
        if (drill == null)
        {
            return OperationResult.Failure_InputCanseled;
        }
        // The drill is removed from SharedInnerObjects by its own ID, with core.History passed
        // along.
        padstack.SharedInnerObjects.Remove(drill.ID,core.History);

        // Called only after the drill has been removed, so the cleanup sees the pad stack without
        // its drill.
        FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(core);
        return OperationResult.Failure_InputCanseled;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // A single parameter reports OnlyCaretaker. Every other count reports OnlyEntry.
            case 1:
                return CommandEntryType.OnlyCaretaker;
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60901);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
