/*
 * Sets the pin number of a pad found by its ID. Execute converts an int ID and a string and calls
 * ApplyPadNumber. ExecuteAtUnitConsideration passes the same two values to the SetPadNumber
 * command without unit conversion. ApplyPadNumber refuses a number that the parent footprint
 * already lists, then calls BeginMemorizing, assigns SharedPinNo and refreshes.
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

internal sealed class SetPadNumberCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string padNumber):
                return this.ApplyPadNumber(window, ID, padNumber, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string padNumber):
                window.CommandManager.Commands.SetPadNumber.Exucecute(ID, padNumber);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadNumber(IPCBDataCore data, int ID, string padNumber, DetailCommandModeManager mgr)
    {
        // An unknown ID returns Failed. Any AbstractData is accepted, not only pads.
        if (!data.DataManager.DataDictionary.AllObjectsContainsKey(ID)) return OperationResult.Failed;
        AbstractData pad = data.DataManager.DataDictionary[ID];
        // The duplicate check runs only when the parent is a FootPrint; under any other parent the
        // number is set without a check. For example, if the footprint lists "1" and "2", asking
        // for "2" returns Failed and leaves the pad unchanged.
        if (pad.ParentData as FootPrint != null && (pad.ParentData as FootPrint).GetPadNumbers().Contains(padNumber.ToStringOrEmpty()))
            return OperationResult.Failed;
        pad.BeginMemorizing(data, data.History, false);
        // This stores padNumber as it was passed in, not the ToStringOrEmpty form used in the
        // duplicate check.
        pad.SharedPinNo = padNumber;
        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2) return CommandEntryType.Memorable;
        return CommandEntryType.NotMemorable;
    }

    public override string ToString() => "Set Pad Number";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
