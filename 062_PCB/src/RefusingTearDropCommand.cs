using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Interface.Manager;

using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;

/// <summary>
/// RefusingTearDrop.
/// </summary>
sealed class RefusingTearDropCommand : OperationCommand
{
    /// <summary>
    /// Executes operation of command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="anal">Parser.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Arguments are the object ID and the refusal flag; any other count fails.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // A boolean needs no unit, so this reads the same types as the unit-aware
                    // path.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out bool r)) return ApplyRefusingTearDrop(window, id, r, mgr);
                    else return OperationResult.Failure;
                }
            default:
                break;
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Executes operation of command considering unit.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="anal">Parser.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // The unit-aware path goes through the registered SetRefusingTearDrop command
                    // instead of calling ApplyRefusingTearDrop directly.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out Boolean refusingTearDrop)) window.CommandManager.Commands.SetRefusingTearDrop.Exucecute(id, refusingTearDrop);
                    else return false;
                    break;
                }
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Executes operation of command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="id">ID.</param>
    /// <param name="refusingTearDrop">Tear Drop Restriction.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyRefusingTearDrop(IPCBDataCore window, Int32 id, Boolean refusingTearDrop, DetailCommandModeManager mgr)
    {
        // Unknown IDs fail before any undo entry is opened.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.Failure;
        AbstractData data = window.DataManager.DataDictionary[id];
        // Begins the undo record before the flag changes so the old value can be restored.
        data.BeginMemorizing(window, window.History);
        data.SharedRefusingTearDrop = refusingTearDrop;
        // Redraws so the change is visible.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    /// <summary>
    /// Gets type of entry catetaker.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="anal">Parser.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Type of entry catetaker.</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Only the two-argument form is accepted as an entry.
                return CommandEntryType.Allow;
            default:
                return CommandEntryType.NotAllow;
        }
    }

    #region Standard

    /// <summary>
    /// Shows the information about the command.
    /// </summary>
    /// <returns>Information about the command.</returns>
    public override string ToString()
    {
        return StringTable.GetString(54255);
    }

    /// <summary>
    /// Gets applicability of the command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="anal">Parser.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Command is applicable or not.</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Gets the limit level for command on current login user.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
