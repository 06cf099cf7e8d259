/*
 * Replaces the library of the selected CCM2 footprints with an alternative part chosen in a
 * dialog. The selection is narrowed to library footprints, which must share one ObjectBaseKey, and
 * the first of them must be CCM2. That footprint's library path gives the CCM ID that seeds the
 * dialog. The chosen part is loaded and validated for footprint assignment. It may also be applied
 * to matching footprints elsewhere in the document, with a separate choice about locked ones.
 * ReplaceSelectedLibraryDetailCommand does the work, and the view refreshes only when it reports
 * success.
 */
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static System.LM;
using Library = Renrano.Data.Web.Library;
using Message = System.LM.Message;

/// <summary>CCM2代替ライブラリ置換</summary>
internal sealed class ReplaceCcm2AlternativeLibraryCommand : OperationCommand
{
    /// <summary>
    /// All three failures show the same error; the method returns true only for a non-empty set
    /// with exactly one distinct key whose first element is CCM2.
    /// </summary>
    private bool CheckSelectObjects(IEnumerable<FootPrint> objs)
    {
        var Array = objs.ToArray();
        if (Array.Length < 1)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._116_All_same_Libraryname_Refference_Designation_does_not_exist_in_same_linkurl_drawing), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            return false;
        }
        else if (new HashSet<ObjectBaseKey>(Array.Select(p => new ObjectBaseKey(p, p.IsLibrary))).Count != 1)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._116_All_same_Libraryname_Refference_Designation_does_not_exist_in_same_linkurl_drawing), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            return false;
        }
        // Only the first footprint's IsCcm2 flag is checked.
        if (Array.FirstOrDefault().IsCcm2 == true)
        { return true; }

        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._116_All_same_Libraryname_Refference_Designation_does_not_exist_in_same_linkurl_drawing), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
        return false;
    }
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        { return ReplaceLibrary(window, mgr); }
        else
        { return OperationResult.Exit; }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.ReplaceCCMAlternativeLibrary.Exucecute();
            return true;
        }
        return false;
    }

    /// <summary>ライブラリの置換処理 (コマンド : /f)</summary>
    public OperationResult ReplaceLibrary(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Only selected symbols that are library footprints take part; other selected objects are
        // ignored.
        var Objects = window.TempDataManager.SelectedObjects.For<FootPrint>(window.TempDataManager.SelectedObjects.SymbolIDs).Where(p => p.IsLibrary).ToArray();
        if (CheckSelectObjects(Objects) == false)
        { return OperationResult.Exit; }

        // The first footprint's library path is turned into a QID, cast to string and converted to
        // a CCM ID; a null result ends the command with the same error.
        var CCMID = PartsCcm2IO.ToCCMID((string)(ValueObject<string>)Objects.FirstOrDefault().LibraryPath.PathToQID());
        if (CCMID == null)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._116_All_same_Libraryname_Refference_Designation_does_not_exist_in_same_linkurl_drawing), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            return OperationResult.Exit;
        }

        using (var dialog = RenranoModule.UIDialog.CreateCcm2ChangeAlternativePartsDialog(CCMID.Value))
        {
            if (dialog.ShowDialog() == true)
            {
                Library lib = null;
                // The section covers only the Parts.At lookup and uses the dialog's selected path
                // and IsApprovedLatest flag.
                using (Parts.CreateSectionIfConflictFoundForPlace(dialog.SelectedPath, dialog.IsApprovedLatest))
                {
                    lib = Parts.At(dialog.SelectedPath, null) as Library;
                }

                var AssingValidation = new ValidationFootprintAssignCommand();
                // The third argument is true when bottom footprints are disabled in the PCB
                // library setting.
                var AssingResult = AssingValidation.CheckAssignIncludingLoad(null, lib, !window.Environment.PCBLibrarySetting.EnableBottomFootprint);
                if (AssingResult.Result == false)
                {
                    AssingResult.ShowErrorMessage(Renrano_.Message(Message._96_Validation_ReplaceLibary_Error));
                    return OperationResult.Exit;
                }

                // 置換対象のフットプリントを作る.
                var ReplaceFootPrints = Objects;
                // Candidates are all library footprints in the document; the grouping returns
                // those it matches with the selected ones.
                var ReplaceTargetFootPrints = new GroupingSameObject<FootPrint>(Objects).GetSameObjects(window.DataManager.Objects.For<FootPrint>(window.DataManager.Objects.SymbolIDs).Where(p => p.IsLibrary)).ToArray();
                if (ReplaceTargetFootPrints.Length != 0)
                {
                    // ユーザー確認.
                    var result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._472_Confirm_SameCCM2_Replace), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info, MessageBoxButton.YesNoCancel);
                    // Yes adds the matches, No keeps only the selection but still goes on to the
                    // lock check, and Cancel ends the command; with no matches the lock check is
                    // skipped.
                    if (result == MessageBoxResult.Yes)
                    {
                        ReplaceFootPrints = ReplaceFootPrints.Concat(ReplaceTargetFootPrints).ToArray();
                    }
                    else if (result == MessageBoxResult.Cancel)
                    { return OperationResult.Exit; }

                    // E.g. 5 footprints with 2 locked give 3 unlocked, so the question is shown:
                    // No replaces 3, Yes replaces all 5, and Cancel ends the command.
                    var Unlockeds = ReplaceFootPrints.Where(p => p.IsLocked == false).ToArray();
                    // ロックされているフットプリントがあるか.
                    if (Unlockeds.Length != ReplaceFootPrints.Length)
                    {
                        var result2 = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._466_Replace_SameCCM2_Include_Locked_Object), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info, MessageBoxButton.YesNoCancel);
                        if (result2 == MessageBoxResult.No) { ReplaceFootPrints = Unlockeds; }
                        else if (result2 == MessageBoxResult.Cancel) { return OperationResult.Exit; }
                    }
                }

                // Refresh runs only when the replacement reports success; the selected path is
                // passed through PathToPath.
                if (new ReplaceSelectedLibraryDetailCommand(window, ReplaceFootPrints.ToArray(), dialog.SelectedPath.PathToPath(), dialog.IsApprovedLatest).Execute())
                { window.CommandManager.Commands.Refresh.Exucecute(); }
            }
        }
        // Exit is returned on every path, including success.
        return OperationResult.Exit;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        return CommandEntryType.ExceptionalOperation;
    }

    public override string ToString()
    { return StringTable.GetString(61534); }

    public override bool IsEnable(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    { return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(); }

    public override ApplicationRole.LimitStateType LimitLevel
    { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
