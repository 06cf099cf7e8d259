/*
 * Sets the shared clockwise flag on an object chosen by id. The command must carry exactly two
 * parameters, which convert to an int id and a bool. Execute passes them to ApplyClockwise, which
 * looks the object up, memorizes it against the window history, writes SharedIsClockwise and
 * refreshes the view, all inside one sheet multi-entry section. ExecuteAtUnitConsideration hands
 * the same pair to the manager's SetIsClockwise entry instead.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ClockwiseCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count switch
        {
            2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isClockwise) => ApplyClockwise(window, id, isClockwise, mgr),
            _ => OperationResult.Failed
        };
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Uses the same two-parameter check as Execute. When it passes, the id and flag go to
        // SetIsClockwise rather than being applied here, so true only means they were handed on.
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isClockwise))
            return false;
        window.CommandManager.Commands.SetIsClockwise.Exucecute(id, isClockwise);
        return true;
    }

    public OperationResult ApplyClockwise(IDataCore window, int id, bool isClockwise, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.AllObjectsContainsKey(id))
            return OperationResult.Failed;
        // The section is disposed when the method returns, so it covers the lookup, the
        // memorizing, the write and the view refresh.
        using var _ = window.CreateSection_SheetMultiEntryCommand();
        var obj = window.DataManager.AllObjectsGetObject(id);
        // Memorizing starts before the setter runs, so whatever it takes from the object is read
        // while the old value is still in place.
        obj.BeginMemorizing(window, window.History);
        obj.SharedIsClockwise = isClockwise;
        ViewRefreshCommand.GetInstance().Execute(window);
        // The flag was set and recorded, so the command reports success.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.Unusable;
    }

    public override string ToString()
    {
        return "CheckBoxSetIsClockwise";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
