/*
 * Points the selected panels at a PCB picked from a project file and reloads their contents. It
 * first collects the selected panels and their panel keys, then finds the unselected panels that
 * share one of those keys. The user opens a project and picks one of its PCB files; if other
 * panels share a key, the user may include them too. Layers are then copied from the chosen PCB's
 * layer setting. Each panel's project and PCB paths are set inside one multi-entry section.
 * Finally, cached objects are cleared and reloaded, the caretaker is reset and the document is
 * marked dirty.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using static System.LM;
using Message = System.LM.Message;

/// <summary>パネル置換</summary>
internal sealed class LoadPanelFromProjectCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        { return LoadPanelFromProject(window, mgr); }
        return OperationResult.Exit;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplacePanel.Exucecute();
                return true;
            default: return false;
        }
    }
    /// <summary>パネル置換 (コマンド : /po)</summary>
    public OperationResult LoadPanelFromProject(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Every early return below leaves through this using, so the section always ends; those
        // returns do skip GCs.RunGC at the bottom.
        using (window.Environment.GetDisableMouseMove().CreateSection_Change(true))
        {
            // ParentPanels is the set to be repointed; it starts as the selected panels and may
            // later grow with ReplacePanels.
            var ParentPanels = new HashSet<Panel>();
            var ParentPanelKeys = new HashSet<string>();
            foreach (var item in window.TempDataManager.SelectedObjects.For<Panel>(window.TempDataManager.SelectedObjects.PanelIDs))
            {
                ParentPanels.Add(item);
                ParentPanelKeys.Add(item.GetPanelKey());
            }
            // The selection is cleared before any dialog opens, and the early exits below do not
            // restore it.
            window.TempDataManager.SelectedObjects.Clear();
            var ReplacePanels = new HashSet<Panel>();
            foreach (var item in window.DataManager.Objects.Panels)
            {
                var Panel = item as Panel;
                // Selected panels are skipped, so ReplacePanels holds only other panels whose key
                // matches a selected one; e.g. selected A and B with key K and unselected C with
                // key K give ReplacePanels {C}.
                if (ParentPanels.Contains(Panel)) continue;
                if (ParentPanelKeys.Contains(Panel.GetPanelKey())) ReplacePanels.Add(Panel);
            }

            // These keep their empty or null start values when a dialog is cancelled or an
            // exception is caught.
            string replacPanelProjectPath = string.Empty;
            string replacePanelPCBPath = string.Empty;
            PCBFileIdentifier replacePanelCore = null;

            try
            {
                using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenQprjFileDialog())
                {
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        IProjectManager project = null;
                        // Only the first file for which ReadProject returns non-null is used;
                        // later files are not read.
                        foreach (var filePath in ofd.FileNames)
                        {
                            project = window.ParentWindow.ReadProject(filePath, true);
                            if (project != null)
                            {
                                // The project gets its ParentWindow before its identifiers are
                                // read below.
                                project.ParentWindow = window.ParentWindow;
                                break;
                            }
                        }
                        if (project != null)
                        {


                            var SelectTargetPCBForPanelDialogInnerFiles = new List<ISelectTargetPCBForPanelDialogInnerFile>();
                            var PCBFileIdentifiers = new List<PCBFileIdentifier>();
                            // The two lists are filled in step, one dialog entry per PCB file
                            // identifier found in the project.
                            foreach (var item in (((FolderIdentifier)project.Project).GetIdentifiers()).Type2s().OfType<PCBFileIdentifier>())
                            {
                                var SelectTargetPCBForPanelDialogInnerFile = RenranoModule.UIDialog.SelectTargetPCBForPanelDialog_CreateISelectTargetPCBForPanelDialogFile(item.Header.ID, ((RequestBase)item.Header).Path, item.Name);
                                SelectTargetPCBForPanelDialogInnerFiles.Add(SelectTargetPCBForPanelDialogInnerFile);
                                PCBFileIdentifiers.Add(item);
                            }
                            // A project with no PCB files shows an error and ends the command.
                            if (SelectTargetPCBForPanelDialogInnerFiles.Count == 0)
                            {
                                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message._856_SelectTargetPCBForPanel_Not_Exist_PCBFiles_In_Project), MessageDialog_CaptionType.Error);
                                return OperationResult.Exit;
                            }
                            ISelectTargetPCBForPanelDialogInnerFile SelectedTargetFile = null;
                            var SelectTargetPCBForPanelDialog = RenranoModule.UIDialog.CreateSelectTargetPCBForPanelDialog(project, SelectTargetPCBForPanelDialogInnerFiles, true);
                            {
                                // ShowDialog gives a nullable bool, so both false and null end the
                                // command.
                                if (SelectTargetPCBForPanelDialog.ShowDialog() != true) { return OperationResult.Exit; }

                                SelectedTargetFile = SelectTargetPCBForPanelDialog.SelectedFile;
                                // An empty project path marks the chosen project as the one
                                // already open; a different project keeps its own ProjectPath.
                                replacPanelProjectPath = window.ParentProject.ProjectPath == project.ProjectPath ? string.Empty : project.ProjectPath;
                                replacePanelPCBPath = SelectedTargetFile.ID;
                                // The identifier whose header ID matches the chosen file becomes
                                // the source; if several match the last wins, and if none match
                                // the check below ends the command.
                                foreach (var item in PCBFileIdentifiers) if (item.Header.ID == SelectedTargetFile.ID) replacePanelCore = item;
                            }
                        }
                        else
                        {
                            return OperationResult.Exit;
                        }
                    }
                    else
                    {
                        return OperationResult.Exit;
                    }
                }
            }
            catch (Exception ex)
            {
                (ex as Exception).Trap_ShowMessage();
            }
            // This is also reached after a caught exception; without a source PCB no panel is
            // changed.
            if (replacePanelCore == null)
            { return OperationResult.Exit; }

            var IsOverride = false;
            // The question is asked only when other panels share a key; answering Yes adds them to
            // the set that gets repointed.
            if (ReplacePanels.Count > 0 && RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(Message._455_Warm_SameRefference_Panel_Exist_In_Another_PCB), MessageDialog_CaptionType.Info, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                ParentPanels.AddRange(ReplacePanels);
                IsOverride = true;
            }

            // Keys are passed when overriding or when no other panel shares a key; otherwise an
            // empty array is passed, e.g. key K shared by unselected C with the answer No. A false
            // result ends the command before any panel changes.
            if (PanelCommand.CopyLayersFromPanel(window, IsOverride || ReplacePanels.Count == 0 ? ParentPanelKeys.ToArray() : new string[] { }, replacePanelCore.Core.Environment.LayerSetting) == false) { return OperationResult.Exit; }

            // All panels' path changes are grouped into one multi-entry command.
            using (window.Catetaker.CreateSection_MultiEntryCommand())
            {
                foreach (var x in ParentPanels)
                {
                    // Memorizing begins before ProjectPath and PCBPath are assigned, so it sees
                    // the old values.
                    x.BeginMemorizing(window, window.History);
                    x.ProjectPath = replacPanelProjectPath;
                    x.PCBPath = replacePanelPCBPath;
                    // The cache is cleared so the panel does not keep data from its previous PCB.
                    x.ClearCache();
                }
            }
            (window as IPanelDataCore).ClearObjectsInPanel(replacPanelProjectPath, replacePanelPCBPath);
            foreach (var item in ParentPanels) { item.GetObjectsInPanel(true, true); }
            window.CommandManager.Commands.Refresh.Exucecute();
            // The caretaker is reset after the reload and refresh, and the document is then
            // flagged as changed.
            window.Catetaker.Reset();
            window.IsDirty = true;

            // The count includes panels added by a Yes answer above.
            RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(Message._665_ReplacedPanel0), ParentPanels.Count.ToString()), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Confirm, MessageBoxButton.OK);
        }
        // This runs only when the using block ends normally.
        GCs.RunGC();
        return OperationResult.Exit;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form is an individual caretaker entry; any parameters make it
        // exceptional.
        if (anal.Parameters.Count == 0)
        { return CommandEntryType.IndividualOperation; }

        return CommandEntryType.ExceptionalOperation;
    }

    public override string ToString()
    { return StringTable.GetString(62385); }

    public override bool IsEnable(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    { return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(); }

    public override ApplicationRole.LimitStateType LimitLevel
    { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
