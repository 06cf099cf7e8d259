/*
 * Replaces selected placed footprints on the PCB with a footprint chosen from the parts library.
 * Execute and the unit-consideration entry both send a parameterless call to
 * ReplaceSelectedFootPrints. That method collects the selection and asks the user for the new
 * footprint. It then widens or narrows the targets through scope and lock prompts, checks the pad
 * stack limit, and passes the targets to ReplaceFootPrints. ReplaceFootPrints first builds every
 * change as a deferred function, so the user can cancel after reading warnings. Only then does it
 * run them all inside one sheet multi-entry section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Command;
using Renrano.Type;
using static Renrano.Utility.Const.ApplicationRole;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

/// <summary>
/// 部品図形置換クラスです
/// </summary>
sealed class ReplaceFootPrintOperation : OperationCommand
{
    /// <summary>
    /// Only the parameterless form does any work; with parameters nothing is changed and the
    /// command stays in object selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return ReplaceSelectedFootPrints(window, mgr);
        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// With zero parameters this fires the ReplaceSelectedFootPrints command through the command
    /// manager and reports it handled with true; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplaceSelectedFootPrints.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// Every exit, whether success or a cancel at any prompt, returns SELECT_OBJECT, so the return
    /// value says nothing about the outcome.
    /// </summary>
    public OperationResult ReplaceSelectedFootPrints(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Candidates are selected symbols read as FootPrint that are either library footprints or
        // have the shared type FootPrint; other selected objects are dropped.
        FootPrint[] footPrints = window.TempDataManager.SelectedObjects.For<FootPrint>(window.TempDataManager.SelectedObjects.SymbolIDs).Where(p => p.IsLibrary || p.SharedFootPrintType == FootPrintType.FootPrint).ToArray();
        //部品図形が選択されてなければなら無視
        if (footPrints.Length == 0)
            return OperationResult.SELECT_OBJECT;

        // The dialog lists footprints only, and its search-type control is hidden before it is
        // shown.
        using (var dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.FootPrint))
        {
            dialog.HiddenVisibleSearchType();
            if (dialog.ShowDialog() == true)
            {
                FootPrint fp = null;
                // The body is loaded inside the section created for the chosen path and the
                // approved-latest choice, and that section is disposed right after the load.
                using (Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                    fp = Parts.LoadPcbBodyToPlace(dialog.ObjectHeader.Path) as FootPrint;

                // A path that does not load as a FootPrint ends the command without changes.
                if (fp == null)
                    return OperationResult.SELECT_OBJECT;

                // The reference attribute of the new footprint takes the environment's mode
                // setting for its item type before any target is replaced.
                fp.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), window.Environment.GetModeSetting(fp.ItemType));

                // Pad stack count of the new footprint, used below to estimate how many pad stacks
                // the replacement adds.
                int constPadStackCount = fp.SharedInnerObjects.PadStackIDs.Count();

                FootPrint[] targets = footPrints;

                // Equal keys collapse in the set, so a count of one means the whole selection
                // shares one key and may be widened by the scope dialog; larger counts only ask to
                // confirm replacing different footprints.
                HashSet<ObjectBaseKey> selectObjectKeys = new HashSet<ObjectBaseKey>(footPrints.Select(p => new ObjectBaseKey(p, p.IsLibrary)));
                if (selectObjectKeys.Count == 1)
                {
                    // Searches the whole design, with the same library-or-FootPrint filter, for
                    // objects the grouping treats as the same as the selection; the scope and lock
                    // prompts are skipped when none are found.
                    FootPrint[] sameObjects = new GroupingSameObject<FootPrint>(footPrints).GetSameObjects(window.DataManager.Objects.For<FootPrint>(window.DataManager.Objects.SymbolIDs).Where(p => p.IsLibrary || p.SharedFootPrintType == FootPrintType.FootPrint)).ToArray();
                    if (sameObjects.Length != 0)
                    {
                        using (var targetLibraryScopeOptionDialog = RenranoModule.UIDialog.CreateTargetLibraryScopeOptionDialog(window, TargetLibraryScopeOption.OperationType.PlaceSymbols, window, null))
                        {
                            // When the dialog reports a same library, accepting it replaces the
                            // targets with the IDs it returns and cancelling ends the command;
                            // otherwise the original selection stays.
                            if (targetLibraryScopeOptionDialog.HasSameLibrary)
                            {
                                if (targetLibraryScopeOptionDialog.ShowDialog() == true)
                                    targets = targetLibraryScopeOptionDialog.GetTargetIds().Select(p => window.DataManager.Objects[p] as FootPrint).ToArray();
                                else
                                    return OperationResult.SELECT_OBJECT;
                            }
                        }

                        // If any target is locked, a Yes/No/Cancel prompt follows: Yes keeps the
                        // locked ones, No drops them and Cancel ends the command.
                        FootPrint[] placedFootPrints = targets.Where(p => !p.IsLocked).ToArray();
                        if (placedFootPrints.Length != targets.Length)
                        {
                            MessageBoxResult select = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.CONFIRM_REPLACE_LOCKED_OBJECTS), MessageDialog_CaptionType.Confirmation, MessageBoxButton.YesNoCancel);
                            if (select == MessageBoxResult.No)
                                targets = placedFootPrints;
                            else if (select == MessageBoxResult.Cancel)
                                return OperationResult.SELECT_OBJECT;
                        }
                    }
                }
                else if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.CONFIRM_REPLACE_DIFFERENT_FOOTPRINTS), MessageDialog_CaptionType.Confirmation, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return OperationResult.SELECT_OBJECT;

                // The value passed is the net change in pad stacks. For example, a new footprint
                // with 8 and three targets holding 6 each gives 8*3 - 18 = 6. If the observer
                // reports a limit, nothing is replaced.
                int sum = targets.Sum(p => p.SharedInnerObjects.PadStackIDs.Count());
                if (window.ParentWindow.LimitObserver.IsLimit(window, constPadStackCount * targets.Length - sum))
                    return OperationResult.SELECT_OBJECT;

                // Refresh runs only when ReplaceFootPrints returns true.
                if (ReplaceFootPrints(window, targets, fp))
                    window.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// Returns false only when warnings were shown and the user cancelled; at that point no change
    /// function has run, so the design is untouched.
    /// </summary>
    private bool ReplaceFootPrints(IPCBDataCore window, IEnumerable<FootPrint> footPrints, FootPrint newFootPrint)
    {
        List<Func<int>> changeFuncs = new List<Func<int>>();
        IMessageListDialog messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OKCancel);

        foreach (FootPrint footPrint in footPrints)
        {
            // Each target yields a deferred change plus its warning messages; a null result skips
            // that target, which then adds neither.
            Pair<Func<int>, List<string>> change = EditFootPrintCommand.Instance.CreateChangeFootPrintFunc(window, footPrint, newFootPrint.Path, newFootPrint);
            if (change == null)
                continue;

            changeFuncs.Add(change.Type1);
            foreach (string message in change.Type2)
                messageListDialog.AddMessage(new string[] { message });
        }

        // The message list is shown only when it holds valid messages; with none, replacement goes
        // ahead without asking.
        if (messageListDialog.IsValidListMessages && messageListDialog.ShowDialog() == MessageBoxResult.Cancel)
            return false;

        List<int> replacedIds = new List<int>();
        // All changes run inside one sheet multi-entry section, and each function returns an ID
        // that is collected so the results can be selected.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (Func<int> changeFunc in changeFuncs)
                replacedIds.Add(changeFunc());

            ((IPCBCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(replacedIds.ToArray());
            // The count shown is the number of change functions run, which equals the targets not
            // skipped. With none, it shows zero and true is still returned.
            RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.REPLACED_OBJECT_COUNT), replacedIds.Count.ToString()), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
        }

        return true;
    }

    /// <summary>
    /// Returns Comment for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;

        return CommandEntryType.Comment;
    }

    public override string ToString()
    {
        return "RPFP";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
