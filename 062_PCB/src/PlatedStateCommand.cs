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
/// Plating.
/// </summary>
sealed class PlatedStateCommand : OperationCommand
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
        // Only the two-argument form (object ID, plating flag) is accepted; any other count falls
        // through to the failure return below.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // The values are taken as already internal: a plating flag has no unit, so
                    // this path and the unit-aware one parse the same types.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out bool plated)) return ApplyPlated(window, id, plated, mgr);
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
                    // Unlike Execute, this goes through the registered SetPlated command rather
                    // than calling ApplyPlated directly, so the edit runs through the command
                    // manager's own dispatch.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out bool plated)) window.CommandManager.Commands.SetPlated.Exucecute(id, plated);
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
    /// <param name="plated">Plated or not.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyPlated(IPCBDataCore window, Int32 id, Boolean plated, DetailCommandModeManager mgr)
    {
        // An unknown ID is rejected before any undo entry is opened, so a bad ID leaves history
        // untouched.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.Failure;
        AbstractData data = window.DataManager.DataDictionary[id];
        // Memorizing has to begin before the property is assigned, so the undo entry captures the
        // old plating state.
        data.BeginMemorizing(window, window.History);
        data.SharedPlated = plated;
        // Redraws so the changed plating shows at once.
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
                // Two arguments is the only shape this command takes as an entry; every other
                // count is refused.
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
        return StringTable.GetString(54180);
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
        // The command is only enabled when the current mode's detail execute type matches none of
        // the listed types.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Gets the limit level for command on current login user.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
