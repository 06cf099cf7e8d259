/*
 * Sets the dimension line thickness of one object, found by ID, starting history recording on it
 * before the value is assigned and refreshing afterwards. Execute expects an ID and a thickness
 * already in internal units. ExecuteAtUnitConsideration reads the thickness in the window's
 * current unit, converts it, and forwards it to the SetDimensionLineThickness command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class SetDimensionLineThicknessCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return OperationResult.Succeeded;
        // Here the thickness is read as a long and passed through without any unit conversion.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long thickness)) return OperationResult.Succeeded;
        return ApplyDimensionLineThickness(window, id, thickness, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return false;
        // Here the thickness is read as a double and converted from window.Environment.Unit before
        // dispatch.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double thickness)) return false;

        window.CommandManager.Commands.SetDimensionLineThickness.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thickness));
        return true;
    }

    public OperationResult ApplyDimensionLineThickness(IPCBDataCore window, int id, long thickness, DetailCommandModeManager mgr)
    {
        // An ID that is not among all objects is ignored, and success is still reported.
        bool contains = window.DataManager.DataDictionary.AllObjectsContainsKey(id);
        if (!contains) return OperationResult.Succeeded;

        AbstractData data = window.DataManager.DataDictionary[id];
        // Called before the assignment, so whatever it records from the object sees the thickness
        // from before the change.
        data.BeginMemorizing(window, window.History, false);
        data.SharedDimensionLineThickness = thickness;

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Succeeded;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Becomes an entry caretaker only with exactly two parameters.
        if (count == 2) return CommandEntryType.EntryCatetaker;
        return CommandEntryType.NotEntryCatetaker;

    }

    public override string ToString()
    {
        return "寸法線幅設定";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
