/*
 * Sets IsOutputBom on the top owner of an object chosen by id, where that owner is a Library or a
 * Symbol. Execute takes exactly two parameters, converting to an int id and a bool, and calls
 * ApplyOutputBom. ExecuteAtUnitConsideration forwards them to SetIsOutputBomToLibrary. Apply
 * resolves the owner, memorizes it, writes the flag for whichever of the two types it is, and
 * refreshes the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class OutputBomCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count switch
        {
            2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked) => ApplyOutputBom(window, id, isChecked, mgr),
            _ => OperationResult.Failed
        };
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked))
            return false;
        window.CommandManager.Commands.SetIsOutputBomToLibrary.Exucecute(id, isChecked);
        return true;
    }

    public OperationResult ApplyOutputBom(IDataCore window, int id, bool isChecked, DetailCommandModeManager mgr)
    {
        // The object is read straight from Objects by id, and a null entry returns Failed.
        var obj = window.DataManager.Objects[id];
        if (obj == null)
            return OperationResult.Failed;
        // The topmost parent is used when there is one, otherwise the object itself.
        var target = obj.GetMostParentObject() ?? obj;
        // Library and Symbol each expose their own IsOutputBom. For either one, an equal value
        // returns Succeeded at once, with no memorizing and no refresh.
        switch (target)
        {
            case Library library:
                {
                    if (library.IsOutputBom == isChecked)
                        return OperationResult.Succeeded;
                    target.BeginMemorizing(window, window.History);
                    library.IsOutputBom = isChecked;
                    break;
                }
            case Symbol symbol:
                {
                    if (symbol.IsOutputBom == isChecked)
                        return OperationResult.Succeeded;
                    target.BeginMemorizing(window, window.History);
                    symbol.IsOutputBom = isChecked;
                    break;
                }
        }
        // This is reached after a write, or when the target is neither a Library nor a Symbol. In
        // that second case nothing is memorized or changed, but the view is still refreshed and
        // Succeeded is returned.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.Unusable;
    }

    public override string ToString()
    {
        return "CheckBoxSetIsOutputBomToLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
