/*
 * Toggles IsHiddenGateNumber on the library that owns an object chosen by id. Execute needs
 * exactly two parameters, converting to an int id and a bool, and calls ApplyHiddenGateNumber.
 * ExecuteAtUnitConsideration forwards the same pair to the manager's
 * SetIsHiddenGateNumberToLibrary entry. Apply resolves the owning library, memorizes it in the
 * window history, writes the flag and refreshes the view.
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

internal sealed class HiddenGateNumberCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count switch
        {
            2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked) => ApplyHiddenGateNumber(window, id, isChecked, mgr),
            _ => OperationResult.Failed
        };
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked))
            return false;
        window.CommandManager.Commands.SetIsHiddenGateNumberToLibrary.Exucecute(id, isChecked);
        return true;
    }

    public OperationResult ApplyHiddenGateNumber(IDataCore window, int id, bool isChecked, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.Objects.ContainsKey(id))
            return OperationResult.Failed;
        var obj = window.DataManager.Objects[id];
        if (obj == null)
            return OperationResult.Failed;
        // Takes the top parent found without the library when there is one, otherwise the object
        // itself. Only a Library target goes on; any other type returns Failed.
        var target = obj.GetMostParentObjectWithoutLibrary() ?? obj;
        if (!(target is Library library))
            return OperationResult.Failed;
        // Asking for the value already held returns Completed before memorizing, so nothing is
        // recorded and the view is not refreshed. For example, true on a library whose flag is
        // already true stops here.
        if (library.IsHiddenGateNumber == isChecked)
            return OperationResult.Completed;
        // Memorizing is begun on the library, the object whose flag changes, before the write.
        target.BeginMemorizing(window, window.History);
        library.IsHiddenGateNumber = isChecked;
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Completed;
    }

    /// <summary>
    /// Returns Unusable for every parameter count, so reading the count does not affect the result.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.Unusable;
    }

    public override string ToString()
    {
        return "CheckBoxSetIsHiddenGateNumberToLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
