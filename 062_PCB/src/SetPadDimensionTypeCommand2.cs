/*
 * Sets the pad dimension type on a data object found by its ID. Execute converts two parameters
 * and applies the value directly through ApplyPadDimensionType. ExecuteAtUnitConsideration
 * converts the same two parameters and passes them unchanged to the SetPadDimensionType command,
 * with no unit conversion.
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

internal sealed class SetPadDimensionTypeCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Both parameters must convert, first to an int ID and then to a
            // Renrano.Type.PadDimensionType; if either fails, the call returns Failed.
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out Renrano.Type.PadDimensionType dimensionType):
                return this.ApplyPadDimensionType(window, ID, dimensionType, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out Renrano.Type.PadDimensionType dimensionType):
                window.CommandManager.Commands.SetPadDimensionType.Exucecute(ID, dimensionType);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadDimensionType(IPCBDataCore data, int ID, Renrano.Type.PadDimensionType dimensionType, DetailCommandModeManager mgr)
    {
        // Only the existence of the ID is checked. The object is not cast, so the type is set on
        // whatever AbstractData the ID names.
        if (!data.DataManager.DataDictionary.AllObjectsContainsKey(ID)) return OperationResult.Failed;
        AbstractData obj = data.DataManager.DataDictionary[ID];
        
        // The object goes to BeginMemorizing with data.History before SharedPadDimensionType
        // changes, and Refresh runs only after the assignment.
        obj.BeginMemorizing(data, data.History, false);
        
        obj.SharedPadDimensionType = dimensionType;
        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2) return CommandEntryType.Memorable;
        return CommandEntryType.NotMemorable;
    }

    public override string ToString() => "Set Pad DimensionType";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
