using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Interface.Manager;

using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Drawing;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;

/// <summary>
/// Sets screen offset and scale.
/// </summary>
sealed class ScreenOffsetCommand : OperationCommand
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
        // Arguments are the X offset, the Y offset and the scale, in that order.
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out Int64 x, out Int64 y, out Double rate)) return ApplyScreenOffset(window, x, y, rate, mgr);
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
            case 3:
                {
                    // The offsets are passed on without unit conversion, so both entry points take
                    // them as internal units.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out Int64 x, out Int64 y, out Double rate)) window.CommandManager.Commands.SetScreenOffset.Exucecute(x, y, rate);
                    else return false;
                    break;
                }
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Executes set screen offset command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="x">X position.</param>
    /// <param name="y">y position.</param>
    /// <param name="scale">Scale.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyScreenOffset(IPCBDataCore window, Int64 x, Int64 y, Double scale, DetailCommandModeManager mgr)
    {
        // OldScale is set to the same value as Scale, so code comparing the two sees no pending
        // zoom change. Neither environment change is written to undo history.
        window.Environment.OldScale = window.Environment.Scale = scale;
        window.Environment.OffsetX = x;
        window.Environment.OffsetY = y;

        // The offset and scale are written to both the environment and the active document, which
        // keeps the two in step.
        window.ActiveDocument.SetOffset(x, y);
        window.ActiveDocument.SetScale(scale);

        // Redraws with the new view.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failure;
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
        // This command is never accepted as an entry, whatever its argument count.
        return CommandEntryType.NotAllow;
    }

    #region Standard

    /// <summary>
    /// Shows the information about the command.
    /// </summary>
    /// <returns>Information about the command.</returns>
    public override string ToString()
    {
        return StringTable.GetString(54235);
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
