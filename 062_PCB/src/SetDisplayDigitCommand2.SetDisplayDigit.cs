/*
 * Sets how many digits one object, found by ID, displays, starting history recording on it before
 * assigning and then refreshing. Execute applies the ID and digit count directly.
 * ExecuteAtUnitConsideration forwards the same two integers, unconverted, to the SetDisplayDigit
 * command.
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

internal sealed class SetDisplayDigitCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return OperationResult.Succeeded;
        // Both arguments must convert to int; figure is passed on with no range check.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int figure)) return OperationResult.Succeeded;
        return ApplyDisplayDigit(window, id, figure, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 2) return false;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int figure)) return false;

        window.CommandManager.Commands.SetDisplayDigit.Exucecute(id, figure);
        return true;
    }

    public OperationResult ApplyDisplayDigit(IPCBDataCore window, int id, int figure, DetailCommandModeManager mgr)
    {
        // An unknown ID changes nothing and still returns success.
        bool contains = window.DataManager.DataDictionary.AllObjectsContainsKey(id);
        if (!contains) return OperationResult.Succeeded;

        AbstractData data = window.DataManager.DataDictionary[id];
        // Runs before the assignment, so whatever it records still sees the old digit count.
        data.BeginMemorizing(window, window.History, false);
        data.SharedDisplayDigit = figure;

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
        return "表示桁設定";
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
