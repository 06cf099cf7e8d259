using System;
using System.Collections.Generic;
using System.Windows;
using System.Text;

using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;

using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;

using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;

using Port = System.LM.Message;

/// <summary>
/// Reference.
/// </summary>
sealed class ReferenceCommand : OperationCommand
{
    /// <summary>
    /// Asks whether a foot print that already has the reference takes over the old reference.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="footPrint">Foot print being changed.</param>
    /// <param name="reference">New reference.</param>
    /// <returns>Change may go on or not.</returns>
    public static Boolean UpdateSameReferenceFootPrints(IPCBDataCore window, FootPrint footPrint, String reference)
    {
        // Scans every symbol for another foot print that already holds the requested reference,
        // and stops at the first one found.
        foreach (Int32 id in window.DataManager.Objects.SymbolIDs)
        {
            // The current foot print is compared by reference identity and skipped.
            FootPrint other = window.DataManager.Objects[id] as FootPrint;
            if (footPrint == other) continue;
            if (other.SharedReference != reference) continue;

            // The user is asked whether the clash should be resolved by swapping references.
            MessageBoxResult result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Port.Same_Ref_overWrite), MessageDialog_CaptionType.Default, MessageBoxButton.YesNo);
            if (result == MessageBoxResult.Yes)
            {
                // Memorizing begins before the assignment so the other foot print's change is
                // undone together with this edit.
                other.BeginMemorizing(window, window.History);
                // The other foot print takes the old reference of the one being changed, so the
                // two swap. This must run before the caller assigns the new reference, otherwise
                // the old value is lost.
                other.SharedReference = footPrint.SharedReference;
                return true;
            }
            // Answering No cancels the whole change; the caller makes no edit at all.
            if (result == MessageBoxResult.No) return false;
        }

        // With no clash found, the change may go ahead.
        return true;
    }

    /// <summary>
    /// Executes operation of command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="anal">Parser.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments set the reference with the duplicate check; a third boolean argument
        // decides whether that check is skipped.
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out String reference)) return ApplyReference(window, id, reference, mgr);
                    else return OperationResult.Failure;
                }
            // The three-argument form carries the bypass flag explicitly.
            case 3:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out String reference, out Boolean bypass)) return ApplyReference(window, id, reference, bypass, mgr);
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
                    // The unit-aware path differs only in dispatching through the registered
                    // SetReference command; a reference has no unit to convert.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out String reference)) window.CommandManager.Commands.SetReference.Exucecute(id, reference);
                    else return false;
                    break;
                }
            case 3:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters as IEnumerable<string>, out int id, out String reference, out Boolean bypass)) window.CommandManager.Commands.SetReference.Exucecute(id, reference, bypass);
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
    /// <param name="reference">Reference.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyReference(IPCBDataCore window, Int32 id, String reference, DetailCommandModeManager mgr)
    {
        // The two-argument overload always runs the duplicate check.
        return ApplyReference(window, id, reference, false, mgr);
    }

    /// <summary>
    /// Executes operation of command.
    /// </summary>
    /// <param name="window">Drawing window.</param>
    /// <param name="id">ID.</param>
    /// <param name="reference">Reference.</param>
    /// <param name="bypass">Skips the check of the same reference or not.</param>
    /// <param name="mgr">Mode manager.</param>
    /// <returns>Execution is successful or not.</returns>
    public OperationResult ApplyReference(IPCBDataCore window, Int32 id, String reference, Boolean bypass, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id)) return OperationResult.Failure;

        AbstractData data = window.DataManager.DataDictionary[id];
        // Setting the same reference again is a no-op: there is no dialog, no undo entry and no
        // redraw.
        if (data.SharedReference == reference) return OperationResult.Failure;

        // The duplicate check, and any swap with another foot print, runs before this object is
        // memorized or changed. A refusal therefore leaves both objects untouched.
        if (!bypass && !UpdateSameReferenceFootPrints(window, data as FootPrint, reference)) return OperationResult.Failure;

        // Memorizing begins before the assignment so the previous reference can be restored.
        data.BeginMemorizing(window, window.History);
        data.SharedReference = reference;

        // Only attribute texts bound to the reference attribute drop their cache, so they redraw
        // with the new value.
        foreach (var item in data.SharedInnerObjects.AttributeTexts)
        {
            if (item.SharedAttribute == Renrano.Type.DefinitionedAttribute.Reference.ToString()) item.ClearCache();
        }

        // Redraws so the new reference shows at once.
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
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both the two- and three-argument forms are accepted as entries.
                return CommandEntryType.Allow;
            case 3:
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
        return StringTable.GetString(54268);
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
