/*
 * Replaces one pad of a pad stack with an oblong pad, matched by a pad ID and a pad number.
 * Execute reads seven parameters with integer sizes and calls ReplaceWithOblongPad.
 * ExecuteAtUnitConsideration reads the four sizes as doubles, converts each from the environment
 * unit and passes them to the SetOvalPadToPadStack command. ReplaceWithOblongPad deletes a
 * matching pad, adds the new one and queues the pad stack for net name recalculation inside one
 * section, then fixes dimension targets after the section closes.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

internal sealed class ReplaceOblongPadCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The parameters come in this order: stack ID, pad ID, pad number, length, width, plus
            // tolerance, minus tolerance. If any conversion fails, the call falls to default and
            // returns Failed.
            case 7 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int paID, out int padID, out string padNumber, out long length, out long width, out long plustor, out long mintor):
                return this.ReplaceWithOblongPad(window, paID, padID, padNumber, length, width, plustor, mintor, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 7 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int paID, out int padID, out string padNumber, out double length, out double width, out double plustor, out double mintor):
                window.CommandManager.Commands.SetOvalPadToPadStack.Exucecute(paID, padID, padNumber, UnitConverterD.SomeUnit2Du(window.Environment.Unit, length), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, plustor), UnitConverterD.SomeUnit2Du(window.Environment.Unit, mintor));
                return true;
            default:
                return false;
        }
    }

    public OperationResult ReplaceWithOblongPad(IPCBDataCore data, int paID, int padID, string padNumber, long length, long width, long plustor, long mintor, DetailCommandModeManager mgr)
    {
        // An unknown ID, or one that is not a PadStack, returns Failed before any section is
        // opened, so the pad stack is left unchanged.
        if (!data.DataManager.DataDictionary.AllObjectsContainsKey(paID)) return OperationResult.Failed;
        PadStack pa = data.DataManager.DataDictionary[paID] as PadStack;
        if (pa == null) return OperationResult.Failed;

        using (data.CreateSection_SheetMultiEntryCommand())
        {
            // GetPad looks up the pad by both padID and padNumber. When it finds no pad, the
            // delete is skipped and the oblong pad is simply added.
            var pad = pa.GetPad(padID, padNumber, false);
            if (pad != null)
                data.CommandManager.Commands.DeleteObjects.Exucecute(false, false, pad.ID);
            pa.SharedInnerObjects.Add(new OblongPad(length, width, plustor, mintor, padID, padNumber), data.History);
            // The pad stack is queued in RecalcNetName in the same section as the add, after its
            // set of pads has changed.
            data.NetMap.RecalcNetName.Add(pa);
        }
        Renrano.Command.PCB.DetailCommand.FixDimensionTargetsCommand.Execute(data, pa);

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 7) return CommandEntryType.Memorable;
        return CommandEntryType.NotMemorable;
    }

    public override string ToString() => "Oval Padセット[UnitConv]";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
