/*
 * Replaces selected library footprints with a library chosen from the parts list. A parameterless
 * Execute runs ReplaceSelectedLibrary, which keeps only library footprints from the selection and
 * asks for the replacement library. It then validates that library's footprint assignment and
 * settles the target set through scope, lock and mixed-selection prompts. The result goes to
 * ReplaceSelectedLibraryDetailCommand, which does the replacement itself; this class only gathers
 * and confirms its inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Command;
using Renrano.Type;
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

/// <summary>
/// 外形置換クラスです
/// </summary>
sealed class ReplaceSelectedLibraryOperation : OperationCommand
{
    /// <summary>
    /// With parameters nothing is done and the command stays in object selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return ReplaceSelectedLibrary(window, mgr);
        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// With zero parameters this fires ReplaceSelectedLibrarys through the command manager and
    /// returns true; other counts return false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplaceSelectedLibrarys.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult ReplaceSelectedLibrary(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Only selected footprints that are library footprints qualify, unlike footprint
        // replacement, which also accepts the FootPrint shared type.
        FootPrint[] footPrints = window.TempDataManager.SelectedObjects.For<FootPrint>(window.TempDataManager.SelectedObjects.SymbolIDs).Where(p => p.IsLibrary).ToArray();
        //外形が選択されてなければ無視
        if (footPrints.Length == 0)
            return OperationResult.SELECT_OBJECT;

        using (var dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Library))
        {
            dialog.HiddenVisibleSearchType();
            if (dialog.ShowDialog() == true)
            {
                Library fp = null;
                // The library is looked up, not loaded as a body, inside the conflict section for
                // the chosen path; a result that is not a Library leaves fp null.
                using (Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                    fp = Parts.At(dialog.ObjectHeader.Path) as Library;

                // Validation includes loading the library's footprint, and the last argument is
                // true when the PCB library setting disables bottom footprints. On failure the
                // error is shown and the command ends with no change.
                var vResult = new ValidationFootprintAssignCommand().CheckAssignIncludingLoad(null, fp, !window.Environment.PCBLibrarySetting.EnableBottomFootprint);
                if (!vResult.Result)
                {
                    vResult.ShowErrorMessage(Renrano_.Message(LanguageMessages.Message.FILESLOADERROR_OPEN_THE_DESIGN_NOT_MATCHED_FROM_PART));
                    return OperationResult.SELECT_OBJECT;
                }
                FootPrint[] targets = footPrints;

                HashSet<ObjectBaseKey> selectObjectKeys = new HashSet<ObjectBaseKey>(footPrints.Select(p => new ObjectBaseKey(p, p.IsLibrary)));
                // With a single key, the scope dialog is created directly and the lock check
                // always follows; there is no search for same objects first, as in footprint
                // replacement.
                if (selectObjectKeys.Count == 1)
                {
                    using (var targetLibraryScopeOptionDialog = RenranoModule.UIDialog.CreateTargetLibraryScopeOptionDialog(window, TargetLibraryScopeOption.OperationType.LARGE_SCALE_REPLACE_SYMBOLS, window, null))
                    {
                        if (targetLibraryScopeOptionDialog.HasSameLibrary)
                        {
                            if (targetLibraryScopeOptionDialog.ShowDialog() == true)
                                targets = targetLibraryScopeOptionDialog.GetTargetIds().Select(p => window.DataManager.Objects[p] as FootPrint).ToArray();
                            else
                                return OperationResult.SELECT_OBJECT;
                        }
                    }

                    // Yes keeps locked targets, No removes them and Cancel ends the command.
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
                else if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.CONFIRM_REPLACE_DIFFERENT_LIBRARIES), MessageDialog_CaptionType.Confirmation, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return OperationResult.SELECT_OBJECT;

                // The path goes through PathToPath and is passed together with the approved-latest
                // choice; Refresh runs only when the detail command's Execute returns true.
                ReplaceSelectedLibraryDetailCommand replaceSelectedLibraryCommand = new ReplaceSelectedLibraryDetailCommand(window, targets, Exception_.PathToPath(fp.Path), dialog.IsApprovedLatest);
                if (replaceSelectedLibraryCommand.Execute())
                    window.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        // Every path, including cancels and validation failure, returns SELECT_OBJECT.
        return OperationResult.SELECT_OBJECT;
    }

    /// <summary>
    /// Returns Comment for any parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;

        return CommandEntryType.Comment;
    }

    public override string ToString()
    {
        return "RPLB";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
