/*
 * Replaces the drill of a pad stack with a slot drill built from a length, a width, plus and minus
 * tolerances and an NPTH flag. Execute reads six parameters with integer lengths and calls
 * AddSlotDrill directly. ExecuteAtUnitConsideration reads the same six with double lengths,
 * converts each length from window.Environment.Unit through UnitConverterD.SomeUnit2Du, and passes
 * them to the SetOvalDrillToPadStack command instead. AddSlotDrill deletes any existing shared
 * drill and adds the new one inside one section, then runs FixDimensionTargetsCommand on the pad
 * stack after that section closes.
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

internal sealed class AddSlotDrillCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The when guard sends a six-parameter call whose values fail to convert to default,
            // so a bad argument returns Failed instead of throwing.
            case 6 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int paID, out long length, out long width, out long plusTor, out long minusTor, out bool isNPTH):
                return this.AddSlotDrill(window, paID, length, width, plusTor, minusTor, isNPTH, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int paID, out double length, out double width, out double plusTor, out double minusTor, out bool isNPTH):
                window.CommandManager.Commands.SetOvalDrillToPadStack.Exucecute(paID, UnitConverterD.SomeUnit2Du(window.Environment.Unit, length), UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, plusTor), UnitConverterD.SomeUnit2Du(window.Environment.Unit, minusTor), isNPTH);
                return true;
            default:
                return false;
        }
    }

    public OperationResult AddSlotDrill(IPCBDataCore data, int paID, long length, long width, long plusTor, long minusTor, bool isNPTH, DetailCommandModeManager mgr)
    {
        // The key check comes before the indexer, so an unknown ID returns Failed; the as cast
        // then returns Failed for any ID that names something other than a PadStack.
        if (!data.DataManager.DataDictionary.AllObjectsContainsKey(paID)) return OperationResult.Failed;
        PadStack pa = data.DataManager.DataDictionary[paID] as PadStack;
        if (pa == null) return OperationResult.Failed;

        // Deletion and addition both run inside the section from
        // CreateSection_SheetMultiEntryCommand. The existing SharedDrill is deleted by its ID
        // before the new SlotDrill is added with data.History.
        using (data.CreateSection_SheetMultiEntryCommand())
        {
            if (pa.SharedDrill != null) data.CommandManager.Commands.DeleteObjects.Exucecute(true, false, pa.SharedDrill.ID);
            pa.SharedInnerObjects.Add(new SlotDrill(length, width, plusTor, minusTor, isNPTH), data.History);
        }
        // This runs after the using block has ended, so dimension targets are fixed against the
        // pad stack only once the section is closed.
        Renrano.Command.PCB.DetailCommand.FixDimensionTargetsCommand.Execute(data, pa);

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 6) return CommandEntryType.Memorable;
        return CommandEntryType.NotMemorable;
    }

    public override string ToString() => "Oval Drillセット[UnitConv]";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
