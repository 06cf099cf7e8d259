/*
 * Replaces selected test-land footprints with one footprint the user picks in a parts selection
 * dialog. ExecuteTestLandReplacement narrows the selection to non-library test lands and loads the
 * chosen part. Through question dialogs it can then widen or trim the target set, and it checks
 * the net change in pad stack count against the window's limit observer. ApplyFootPrintChanges
 * prepares one change function per target and shows any messages those preparations produce. It
 * runs the changes only afterwards, all inside a single multi-entry section. A cancel at any
 * dialog returns before any change function runs.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.CSharp;
using Renrano.Command.PCB.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed class ReplaceTestLandFootPrintsCommand : OperationCommand
    {
        /// <summary>
        /// Works in two passes so that nothing changes before the user has seen every message:
        /// first each target's change is prepared and its messages are gathered, then the stored
        /// functions run. Targets for which no change function is produced are skipped. Returns
        /// false only when the message list is shown and cancelled.
        /// </summary>
        private bool ApplyFootPrintChanges(IPCBDataCore p, IEnumerable<FootPrint> x, FootPrint y)
        {
            var list = new List<Func<int>>();
            var window = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OKCancel);
            foreach (FootPrint item in x)
            {
                Pair<Func<int>, List<string>> changeFootPrint = EditFootPrintCommand.Instance.CreateChangeFootPrintFunc(p, item, y.Path, y);
                if (changeFootPrint == null)
                {
                    continue;
                }
                list.Add(changeFootPrint.Type1);
                foreach (string item2 in changeFootPrint.Type2)
                {
                    window.AddMessage(item2);
                }
            }
            // The dialog is shown only when it holds valid messages; with none, the changes run
            // without asking.
            if ((window.IsValidListMessages && window.ShowDialog() == MessageBoxResult.Cancel))
            {
                return false;
            }
            
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                foreach (Func<int> item3 in list)
                {
                    // The int each function returns is not used.
                    item3();
                }
            }
            return true;
        }

        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count == 0)
            {
                return (this.ExecuteTestLandReplacement(window, mgr));
            }
            return OperationResult.Cancel;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.ReplaceSelectedTestLand.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult ExecuteTestLandReplacement(IPCBDataCore p, DetailCommandModeManager x)
        {
            // Library footprints and non-test-land footprints in the selection are ignored, so a
            // selection with only those cancels here.
            FootPrint[] array = p.TempDataManager.SelectedObjects.For<FootPrint>(p.TempDataManager.SelectedObjects.SymbolIDs).Where(pz => !pz.IsLibrary && pz.SharedFootPrintType == FootPrintType.TestLand).ToArray();
            if (array.Length == 0)
            {
                return OperationResult.Cancel;
            }

            using (ISelectPartsDialog selectPartsDialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.FootPrint))
            {
                // GetValueOrDefault treats a null result like a false one, so both cancel.
                if (!selectPartsDialog.ShowDialog().GetValueOrDefault())
                {
                    return OperationResult.Cancel;
                }
                FootPrint footPrint;
                // The footprint is loaded inside the section from
                // CreateSectionIfConflictFoundForPlace, which receives the chosen path and the
                // dialog's IsApprovedLatest flag.
                using (Parts.CreateSectionIfConflictFoundForPlace(selectPartsDialog.ObjectHeader.Path, selectPartsDialog.IsApprovedLatest))
                {
                    footPrint = (Parts.LoadPcbBodyToPlace(selectPartsDialog.ObjectHeader.Path) as FootPrint);
                }
                // A load that yields nothing, or something other than a FootPrint, cancels.
                if (footPrint == null)
                {
                    return OperationResult.Cancel;
                }
                int num = footPrint.SharedInnerObjects.PadStackIDs.Count();
                FootPrint[] array2 = array;
                // Only when every selected target shares one ObjectBaseKey does the code look for
                // matching footprints elsewhere on the board; a mixed selection gets a single
                // OK/Cancel confirmation instead.
                if (new HashSet<ObjectBaseKey>(array.Select(delegate (FootPrint pz)
                {
                    return new ObjectBaseKey(pz, pz.IsLibrary);
                })).Count() == 1)
                {
                    FootPrint[] array3 = new GroupingSameObject<FootPrint>(array).GetSameObjects(p.DataManager.Objects.For<FootPrint>(p.DataManager.Objects.SymbolIDs).Where(pz => !pz.IsLibrary && pz.SharedFootPrintType == FootPrintType.TestLand)).ToArray();
                    if (array3.Length != 0)
                    {

                        // Yes adds the matching board footprints to the targets, No keeps just the
                        // selection, and Cancel stops.
                        switch (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)469), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel))
                        {
                            case MessageBoxResult.Yes:
                                array2 = array2.Concat(array3).ToArray();
                                break;
                            case MessageBoxResult.Cancel:
                                return OperationResult.Cancel;
                        }

                        // When some targets are locked, No drops them, Yes keeps all targets, and
                        // Cancel stops; this check runs only when matches were found above.
                        FootPrint[] array4 = array2.Where(pz => !pz.IsLocked).ToArray();
                        if (array4.Length != array2.Length)
                        {
                            switch (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)466), MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel))
                            {
                                case MessageBoxResult.No:
                                    array2 = array4;
                                    break;
                                case MessageBoxResult.Cancel:
                                    return OperationResult.Cancel;
                            }
                        }
                    }
                }
                else if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)467), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return OperationResult.Cancel;
                }
                // num2 is the pad stack count of the footprints being replaced, so the limit check
                // receives the net growth. Example: a new footprint with 2 pad stacks replacing 3
                // targets of 1 each gives 2 * 3 - 3 = 3.
                int num2 = array2.Sum((FootPrint pz) => pz.SharedInnerObjects.PadStackIDs.Count());
                if (p.ParentWindow.LimitObserver.IsLimit(p, num * array2.Length - num2))
                {
                    return OperationResult.Cancel;
                }
                // Refresh runs only when the changes were applied, not after a cancelled message
                // list.
                if (ApplyFootPrintChanges(p, array2, footPrint))
                {
                    p.CommandManager.Commands.Refresh.Exucecute();
                }
            }
            return OperationResult.Cancel;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Entry is returned for every parameter count.
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Entry;
                default:
                    return CommandEntryType.Entry;
            }
        }

        public override string ToString()
        {
            return StringTable.GetString(65013);
        }

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
