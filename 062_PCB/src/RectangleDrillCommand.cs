using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;

using Renrano.Utility.Type;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Command;

using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// SetDrillToPadStack.
/// </summary>
sealed class RectangleDrillCommand : OperationCommand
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
        // Six arguments in order: pad stack ID, width, height, X offset, Y offset and plating
        // flag.
        switch (anal.Parameters.Count)
        {
            case 6:
                {
                    // The four sizes are taken as integers already in internal units; the
                    // unit-aware path below converts them instead.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int padStackID, out Int64 w, out Int64 h, out Int64 spX, out Int64 spY, out Boolean plated)) return ApplyRectangleDrill(window, padStackID, w, h, spX, spY, plated, mgr);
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
            case 6:
                {
                    // Width, height and both offsets are each converted from the window's unit to
                    // internal units. The plating flag and ID pass through unchanged.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int padStackID, out Double w, out Double h, out Double spX, out Double spY, out Boolean plated)) window.CommandManager.Commands.SetRectangleDrillToPadStack.Exucecute(padStackID, UnitConverterD.SomeUnit2Du(window.Environment.Unit, w), UnitConverterD.SomeUnit2Du(window.Environment.Unit, h), UnitConverterD.SomeUnit2Du(window.Environment.Unit, spX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, spY), plated);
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
    /// <param name="padStackID">ID.</param>
    /// <param name="width">Width.</param>
    /// <param name="height">Height.</param>
    /// <param name="offsetX">Offset X.</param>
    /// <param name="offsetY">Offset Y.</param>
    /// <param name="plated">Plated or not.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyRectangleDrill(IPCBDataCore window, Int32 padStackID, Int64 width, Int64 height, Int64 offsetX, Int64 offsetY, Boolean plated, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(padStackID)) return OperationResult.Failure;
        // The ID may name any object, so anything that is not a pad stack is rejected here with no
        // edit made.
        PadStack padStack = window.DataManager.DataDictionary[padStackID] as PadStack;
        if (padStack == null) return OperationResult.Failure;

        // Deleting the old drill and adding the new one happen inside a single multi-entry
        // section. That way they are recorded together rather than as separate steps.
        using (IDisposable section = window.CreateSection_SheetMultiEntryCommand())
        {
            // A pad stack carries at most one drill here, so an existing drill is deleted before
            // the new one is added. When there is no drill, only the add happens.
            if (padStack.SharedDrill != null)
            {
                window.CommandManager.Commands.DeleteObjects.Exucecute(true, false, padStack.SharedDrill.ID);
            }

            RectangleDrill dr = new RectangleDrill(width, height, offsetX, offsetY, plated);
            // The add is recorded in history so it can be undone along with the deletion above.
            padStack.SharedInnerObjects.Add(dr, window.History);
        }

        // This runs after the section is disposed, so dimension targets are fixed against the pad
        // stack once the drill swap is complete.
        FixDimensionTargetsCommand.Execute(window, padStack);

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
            case 6:
                // Only the six-argument form is accepted as an entry.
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
        return StringTable.GetString(54168);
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
