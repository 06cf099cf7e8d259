/*
 * Lets the user pick another PCB document to compare with the current one, then starts a netlist
 * comparison. SelectEcoTarget needs a parent project. It runs the Select command and gathers, per
 * project of the parent window, every PCB except the current document, warning if none remain.
 * Otherwise a dialog lists them by project key. On confirmation a PcbNetlistComparer begins
 * comparing against the chosen project and path inside a parts section. ExecuteAtUnitConsideration
 * runs CompareOldAndNew instead.
 */
using Const = Renrano.Utility.Const;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano;
using Renrano.Utility;

internal sealed class SelectEcoTargetCommand : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return SelectEcoTarget(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CompareOldAndNew.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult SelectEcoTarget(IPCBDataCore window, DetailCommandModeManager mgr) {
        var pm = window.ParentProject;//親プロジェクト
        // Without a parent project the method fails before any command runs or any dialog opens.
        if (pm == null) return OperationResult.FAILED;

        // Select runs before the list is built, so it has already executed even when no comparable
        // PCB turns up.
        window.CommandManager.Commands.Select.Exucecute();

        var availableObjects = new Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();
        foreach (var fileset in window.ParentWindow.Projects) {
            var key = fileset.Key;
            var project = fileset.Value;
            // Files are matched by DocumentPath, so only the open document is left out; other PCBs
            // of the same project stay listed.
            var files = new List<ISelectTargetSchOrPCBDialogInnerFile>(
                from pcb in project.PCBs()
                where window.DocumentPath != pcb.DocumentPath
                 select Renrano.Interface.RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(
                  SelectTargetSchOrPCBDialog_FileType.PCB, pcb.PCBID, pcb.DocumentPath, pcb.DoucmentName));
            // Projects with no remaining PCBs get no dictionary entry, so every key passed to the
            // dialog has at least one file.
            if (files.Count() > 0) {
                availableObjects.Add(key, files);
            }
        }
        // When every project was skipped, the user gets a warning built from the NoComparablePCB
        // message and no selection dialog appears.
        if (availableObjects.Count == 0) {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(LanguageMessages.Message.NoComparablePCB), MessageDialog_CaptionType.Warning);
            return OperationResult.FAILED;
        }


        ISelectTargetSchOrPCBForECODialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectTargetSchOrPCBForECODialog(window, availableObjects, true);
        if (dialog.ShowDialog() ?? false) {
            string projectKeytName = dialog.SelectedProject;
            string pcbPath = dialog.SelectedFile.Path;
            bool useLatestData = dialog.IsApprovedLatest;                
            // Two separate PcbNetlistComparer instances are made. One supplies the section, which
            // is disposed when the using block ends; the other runs the comparison while the
            // section is open. useLatestData reaches only the section.
            using (new PcbNetlistComparer().CreatePartsSection(useLatestData)) {
                new PcbNetlistComparer().BeginComparison(window, projectKeytName, pcbPath);
            }
        }
        // FAILED is returned on every path, including after a comparison has run.
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Compare";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
