/*
 * Sets a locked flag on the selected items from one bool parameter. Execute routes the flag
 * through ApplyIsLocked, which calls SetIsLocked for each selected ID in one multi-entry section
 * and refreshes afterwards. ExecuteAtUnitConsideration passes the flag to
 * SetSelectedObjectsIsLocked and reports success as true.
 */
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class IsLockedCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet isLocked
            case 1:
                {
                    // A failed bool conversion or a count other than one falls through to Success,
                    // changing nothing.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsLocked))
                        return ApplyIsLocked(window, IsLocked, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet IsLocked
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsLocked))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsIsLocked.Exucecute(IsLocked);
                        return true;
                    }

                    break;
                }
        }

        // False means the call was not handled: the count was wrong or the conversion failed.
        return false;
    }

    public OperationResult ApplyIsLocked(IPCBDataCore window, bool IsLocked, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        // Returning here when nothing is selected means no empty section is opened and no refresh
        // runs.
        if (ids.Count == 0)
            return OperationResult.Success;

        // All SetIsLocked calls share this section, which using disposes once the loop ends or
        // throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // ToArray snapshots the IDs, so the loop is unaffected if setting a lock changes the
            // selection.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetIsLocked.Exucecute(id, IsLocked);
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return Renrano.Data.Memento.CommandEntryType.ExecuteNotLogging;

            default:
                return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
        }
    }

    /// <summary>
    /// The display name is looked up in StringTable by a numeric ID.
    /// </summary>
    public override string ToString()
        => StringTable.GetString(56329);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
