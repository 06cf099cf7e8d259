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
/// Plus tolerance.
/// </summary>
sealed class PlusToleranceCommand : OperationCommand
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
        // Arguments are the object ID and the tolerance; any other count fails.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // Here the tolerance is read as a whole number already in internal units, with
                    // no unit conversion.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out Int64 tolerance)) return ApplyPlusTolerance(window, id, tolerance, mgr);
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
                    // This path reads the tolerance as a decimal in the window's current unit and
                    // converts it to internal units before dispatching. The two entry points
                    // therefore expect differently scaled numbers for the same tolerance.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out Double tolerance)) window.CommandManager.Commands.SetPlusTolrerance.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, tolerance));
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
    /// <param name="tolerance">Tolerance.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyPlusTolerance(IPCBDataCore window, Int32 id, Int64 tolerance, DetailCommandModeManager mgr)
    {
        // Unknown IDs fail before an undo entry is opened.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.Failure;
        AbstractData data = window.DataManager.DataDictionary[id];
        // Begins the undo record before the assignment so the previous tolerance can be restored.
        data.BeginMemorizing(window, window.History);
        data.SharedPlusTolerance = tolerance;
        // Redraws so the new tolerance is reflected on screen.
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
        return StringTable.GetString(54186);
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
