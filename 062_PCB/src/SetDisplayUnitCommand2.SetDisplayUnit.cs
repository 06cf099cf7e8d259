/*
 * Sets the display unit of one object, found by ID, starting history recording on it before
 * assigning and then refreshing. Execute applies the ID and UnitType directly.
 * ExecuteAtUnitConsideration forwards the same two values to the SetDisplayUnit command. Unlike
 * the thickness command, neither path converts the argument.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetDisplayUnitCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return OperationResult.Succeeded;
        // The second argument must convert to a UnitType; any other count, or a failed conversion,
        // returns success with nothing changed.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out UnitType unit)) return OperationResult.Succeeded;
        return ApplyDisplayUnit(window, id, unit, mgr);


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return false;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out UnitType unit)) return false;

        window.CommandManager.Commands.SetDisplayUnit.Exucecute(id, unit);
        return true;
    }

    public OperationResult ApplyDisplayUnit(IPCBDataCore window, int id, UnitType unit, DetailCommandModeManager mgr)
    {
        // An ID not found among all objects leaves everything unchanged but still reports success.
        bool contains = window.DataManager.DataDictionary.AllObjectsContainsKey(id);
        if (!contains) return OperationResult.Succeeded;

        AbstractData data = window.DataManager.DataDictionary[id];
        // Runs before the assignment, so whatever it records still sees the unit from before the
        // change.
        data.BeginMemorizing(window, window.History, false);
        data.SharedDisplayUnit = unit;

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Entry caretaker only when exactly two parameters are given.
        if (count == 2) return CommandEntryType.EntryCatetaker;
        return CommandEntryType.NotEntryCatetaker;


    }

    public override string ToString()
    {
        return "単位系設定";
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
