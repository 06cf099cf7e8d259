/*
 * Sets the library mechanism-element attribute on the top owner of an object chosen by id. Execute
 * accepts exactly two parameters, converting to an int id and a bool, and applies them through
 * ApplyMecanismElement. ExecuteAtUnitConsideration forwards them to SetIsMecanismElementToLibrary
 * instead. Apply resolves the owner, memorizes it, calls SetIsLibMecanismElement and refreshes the
 * view.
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

internal sealed class MecanismElementCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count switch
        {
            2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked) => ApplyMecanismElement(window, id, isChecked, mgr),
            _ => OperationResult.Failed
        };
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked))
            return false;
        window.CommandManager.Commands.SetIsMecanismElementToLibrary.Exucecute(id, isChecked);
        return true;
    }

    public OperationResult ApplyMecanismElement(IDataCore window, int id, bool isChecked, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.Objects.ContainsKey(id))
            return OperationResult.Failed;
        var obj = window.DataManager.Objects[id];
        if (obj == null)
            return OperationResult.Failed;
        // Uses the topmost parent, falling back to the object itself. It must implement
        // ILibrarySystemAttributeHolder, or the result is Failed.
        var target = obj.GetMostParentObject() ?? obj;
        if (!(target is Renrano.Data.Interface.ILibrarySystemAttributeHolder checkable))
            return OperationResult.Failed;
        // An unchanged value returns Failed before any memorizing. The caller therefore gets the
        // same result as for an unknown id or an unsupported target, and no history is started.
        if (checkable.IsLibMecanismElement == isChecked)
            return OperationResult.Failed;
        // Memorizing is begun on the resolved owner, not on the object the id named, because the
        // owner holds the attribute being changed.
        target.BeginMemorizing(window, window.History);
        checkable.SetIsLibMecanismElement(isChecked);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Completed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.Unusable;
    }

    public override string ToString()
    {
        return "CheckBoxSetIsMecanismElementToLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
