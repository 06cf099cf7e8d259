/*
 * Replaces a pad inside a pad stack with an imitation pad built from three coordinates. Both entry
 * points require six arguments: pad-stack ID, pad ID, pad name, and left, top and right values.
 * Execute takes them in internal units and calls ApplyImitationPad. ExecuteAtUnitConsideration
 * converts the three coordinates from the current unit and forwards them to
 * Commands.SetImitationPadToPadStack. ApplyImitationPad does the delete and the insert inside one
 * multi-entry section, then resets the parent's layer objects and runs FixDimensionTargetsCommand.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetImitationPadCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 6)
        {
            return OperationResult.Associate;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int lid, out int id, out string name, out long left, out long top, out long right))
        {
            return OperationResult.Associate;
        }
        return this.ApplyImitationPad(window, lid, id, name, left, top, right, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 6)
        {
            return false;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int lid, out int id, out string name, out double left, out double top, out double right))
        {
            return false;
        }
        window.CommandManager.Commands.SetImitationPadToPadStack.Exucecute(lid
                                                                         , id
                                                                         , name
                                                                         , UnitConverterD.SomeUnit2Du(window.Environment.Unit, left)
                                                                         , UnitConverterD.SomeUnit2Du(window.Environment.Unit, top)
                                                                         , UnitConverterD.SomeUnit2Du(window.Environment.Unit, right));
        return true;
    }

    public OperationResult ApplyImitationPad(IPCBDataCore window, int padStackId, int padId, string padName, long left, long top, long right, DetailCommandModeManager mgr)
    {
        // Unknown IDs, and objects that are not PadStack, return Associate with nothing changed.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(padStackId))
        {
            return OperationResult.Associate;
        }
        if (!(window.DataManager.DataDictionary[padStackId] is PadStack padStack))
        {
            return OperationResult.Associate;
        }
        // The delete and the insert share one section, which the using block disposes at its end.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // An existing pad matching this ID and name is deleted first, so the imitation pad
            // takes its place instead of sitting beside it. When none matches, the new pad is only
            // added.
            AbstractPad pad = padStack.GetPad(padId, padName, false);
            if (pad != null)
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, pad.ID);
            }
            // The new pad is added through SharedInnerObjects with window.History, and the pad
            // stack is queued on NetMap.RecalcNetName for net-name recalculation.
            padStack.SharedInnerObjects.Add(new ImitationPad(left, top, right, padId, padName), window.History);
            window.NetMap.RecalcNetName.Add(padStack);
        }
        // These steps run after the section is closed. The layer reset is skipped when the pad
        // stack has no parent.
        padStack.ParentData?.SharedInnerObjects.ResetLayerObjects();
        FixDimensionTargetsCommand.Execute(window, padStack);
        return OperationResult.Associate;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 6)
        {
            return CommandEntryType.NoEntry;
        }
        return CommandEntryType.EntryAvailable;
    }

    public override string ToString()
    {
        return "SETIMITATIONPADTOPADSTACK";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
