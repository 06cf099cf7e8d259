/*
 * Defines five viewer-level PCB operation commands: copying this board's direction setting to
 * another document, entering the two net-length tuning modes, unfolding panel contents into new
 * boards, and reloading the library. Each accepts only a parameterless call: Execute runs its
 * worker method, and ExecuteAtUnitConsideration fires a command object on the window's
 * CommandManager. Every class is disabled when the current mode's DetailCmdExecuteType.EqualsAny()
 * reports true, returns kNone from IsEntryCatetaker, and reports ViewerLimit as its LimitLevel.
 * The Execute paths of the first four commands end with OperationResult.Failed whatever happens;
 * only the library reload returns Completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Renrano_;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Data.IO.Parts;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Header = Renrano.Data.IO.Parts.Header;

/// <summary>
/// Copies the open board's PCBDirection environment setting into either another board's environment
/// or a project's environment, chosen by the user from a dialog.
/// </summary>
internal sealed class TransferPcbDirectionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the call fail without opening a dialog; an empty parameter list
        // starts the interactive selection.
        if (anal.Parameters.Count == 0)
            return SelectTargetAndApplyDirection(window, mgr);
        else return OperationResult.Failed;
    }
    /// <summary>
    /// Returns true after firing the window's TransfarPCBDirection command object when there are no
    /// parameters; with one or more parameters nothing runs and false is returned.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.TransfarPCBDirection.Exucecute();
            return true;
        }
        return false;
    }

    #region 展開処理

    /// <summary>
    /// Builds the candidate list, shows the selection dialog, and hands the chosen project and file
    /// path to Transfer; every exit, including a completed transfer, returns Failed.
    /// </summary>
    public OperationResult SelectTargetAndApplyDirection(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var projectManager = window.ParentProject;
        // Without a parent project the command stops before any dialog is shown.
        if (projectManager == null) return OperationResult.Failed;

        // Maps each open project's key to the targets offered for it; projects with no targets are
        // left out so the dialog never shows an empty group.
        Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>> values = new Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();
        foreach (var key in window.ParentWindow.Projects.Keys)
        {
            var tmpProject = window.ParentWindow.Projects[key];
            List<ISelectTargetSchOrPCBDialogInnerFile> list = new List<ISelectTargetSchOrPCBDialogInnerFile>();
            // A project gets one schematic entry only if it has at least one sheet, and that entry
            // carries the project path rather than a sheet path, so the whole schematic side of a
            // project is a single target.
            var current = tmpProject.Sheets.FirstOrDefault();
            if (current != null)
            {
                list.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType.SCHEMATIC, id: null, path: tmpProject.ProjectPath, viewName: "BitmapFile.Sch.S_FILE_PNG"));
            }
            foreach (var pcb in tmpProject.PCBs())
            {
                // The board being edited is excluded by comparing document paths, so a project
                // whose only PCB is this one contributes just its schematic entry, or nothing.
                if (window.DocumentPath != pcb.DocumentPath)
                {
                    list.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(SelectTargetSchOrPCBDialog_FileType.PCB, pcb.PCBID, pcb.DocumentPath, pcb.DoucmentName));
                }
            }
            if(list.Count() >  0) values.Add(key, list); 
        }
        // No project offered any target, so an information message is shown and the command ends.
        if(values.Count == 0)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)859), MessageDialog_CaptionType.INFORMATION);
            return OperationResult.Failed;
        }
        var selectedFile = values.First().Value.First();
        ISelectTargetSchOrPCBForTransferDialog refDialog = RenranoModule.UIDialog.CreateSelectTargetSchOrPCBForTransferDialog(window, values);
        // Only a dialog result of exactly true applies the direction; false or null (closed
        // without a choice) returns Failed.
        if (refDialog.ShowDialog() == true)
        {
            var selectedName = refDialog.SelectedProject;
            selectedFile = refDialog.SelectedFile;
            Transfer(window, selectedName, selectedFile.Path);
        }          
        else
            return OperationResult.Failed;
        return OperationResult.Failed;
    }

    #region 展開
    /// <summary>
    /// Resolves the named project among the window's open projects and copies this board's
    /// PCBDirection into the chosen target, then shows a completion message.
    /// </summary>
    private void Transfer(IPCBDataCore window, string selectProject, string selectFilePath)
    {
        var projectKey = RenranoModule.CommonServiceFactory.CreateProjectKey(selectProject);
        var project = window.ParentWindow.Projects.At(projectKey);
        // An unknown project name shows an information message and returns before anything is
        // changed.
        if (project == null)
        {
            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)534), MessageDialog_CaptionType.INFORMATION);
            return;
        }

        //方向を反映させる
        var direction = window.Environment.PCBDirection;
        // The schematic entry was built with the project path as its file path, so when the
        // selected file path equals the selected project string the direction goes to the project
        // environment instead of a board.
        if (selectProject == selectFilePath)
        {
            project.ProjectEnvironment.PCBDirection.CopyFrom(direction);
            // Besides copying the direction, the setting identifier for the SchematicEnvironment
            // type is flagged as updated and the project environment is marked dirty, so the
            // change is treated as unsaved project data.
            project.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, StringTable.GetString(49978)).IsUpdated = true;
            project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
        }
        else
        {
            // Takes the first PCB in the target project with a matching document path; if none
            // matches, or it is not an IPCBDataCore, nothing is copied.
            var target = project.PCBs().Where(x => x.DocumentPath == selectFilePath).FirstOrDefault() as IPCBDataCore;
            if (target != null)
            {
                target.Environment.PCBDirection.CopyFrom(direction);
                target.IsDirty = true;
            }
        }

        // This completion message is shown after either branch, including when no matching board
        // was found.
        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)664), MessageDialog_CaptionType.COMPLETE);
    }
    #endregion
    #endregion

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Renrano.Data.Memento.CommandEntryType.kNone;
    }

    public override string ToString()
    {
        return "TransferThisPCBWireToOtherPCB";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny()) return false;
        return true;
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}

/// <summary>
/// Switches the command mode manager into the differential-pair net-length tuning mode.
/// </summary>
internal sealed class TuningDifferentialPairNetLengthsCommand: OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return EnterDifferentialPairTuningMode(window, mgr);
        else return OperationResult.Failed;
    }
    /// <summary>
    /// With no parameters, fires the window's TuningDifferentialPairNetLengths command object and
    /// reports true; otherwise reports false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.TuningDifferentialPairNetLengths.Exucecute();
            return true;
        }
        return false;
    }

    #region 展開処理

    /// <summary>
    /// Sets the mode to TUNING_DIFFERENTIALPAIRNETLENGTHS and then runs the window's Refresh
    /// command so the display is redrawn after the mode change; the result is Failed even though
    /// the mode was set.
    /// </summary>
    public OperationResult EnterDifferentialPairTuningMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        #region 展開
        var next = PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS;
        mgr.SetCommandMode(next);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
        #endregion
    }

    #endregion

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Renrano.Data.Memento.CommandEntryType.kNone;
    }

    public override string ToString()
    {
        return "TuningDifferentialPairNetLengths";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny()) return false;
        return true;
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}

/// <summary>
/// Switches the command mode manager into the single net-length tuning mode, following the same
/// pattern as the differential-pair variant.
/// </summary>
internal sealed class TuningNetLengthsCommand: OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return EnterNetLengthTuningMode(window, mgr);
        else return OperationResult.Failed;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.TuningNetLengths.Exucecute();
            return true;
        }
        return false;
    }

    #region 展開処理

    /// <summary>
    /// Sets TUNING_NETLENGTHS, refreshes through the window's Refresh command, and returns Failed
    /// regardless.
    /// </summary>
    public OperationResult EnterNetLengthTuningMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        #region 展開
        var next = PCBDetailCmdExecuteType.TUNING_NETLENGTHS;
        mgr.SetCommandMode(next);
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
        #endregion
    }

    #endregion

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Renrano.Data.Memento.CommandEntryType.kNone;
    }

    public override string ToString()
    {
        return "TuningNetLengths";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny()) return false;
        return true;
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}

/// <summary>
/// Turns each distinct board placed in this board's panels into a new PCB in the parent project,
/// repoints those panels at the new board, and lists the per-board outcome in a dialog.
/// </summary>
internal sealed class UnfoldPcbsInPanelCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return UnfoldPcbPanels(window, mgr);
        else return OperationResult.Failed;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.UnfoldPCBsInPanel.Exucecute();
            return true;
        }
        return false;
    }

    #region 展開処理

    /// <summary>
    /// Groups the panels by source board, extracts and cleans each board's content once, adds every
    /// extracted board to the project, and reports successes and failures together at the end.
    /// </summary>
    public OperationResult UnfoldPcbPanels(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        #region 展開

        // With no panels, an information message is shown and nothing is extracted.
        if (!window.DataManager.Objects.Panels.Any())
        {
            var result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LanguageMessages.Message)899), MessageDialog_CaptionType.INFORMATION);
            return OperationResult.Failed;
        }

        // All five dictionaries share the same panel key; the extracted content, modification time
        // and names are filled only for the first panel seen with a given key.
        var pcbContentNames = new Dictionary<string, IPCBDataCoreInfo>();
        var pcbContentNamesTable = new Dictionary<string, string>();
        var pcbContentNamesKeyTable = new Dictionary<string, string>();
        var modifiedAtTable = new Dictionary<string, DateTime>();
        var panels = new Dictionary<string, List<Panel>>();
        foreach (var panel in window.DataManager.Objects.Panels)
        {
            // Panels that reference the same project path and PCB path share a key, so several
            // panels showing one board yield a single new board.
            var key = Panel.ToPanelKey(panel.ProjectPath, panel.PCBPath);
            if (!panels.ContainsKey(key))
            {
                panels[key] = new List<Panel>();
            }
            panels[key].Add(panel);

            if (!pcbContentNames.ContainsKey(key))
            {
                // The content is extracted once per key from the first panel of the group; later
                // panels with that key are only appended to the group list.
                pcbContentNames[key] = panel.GetObjectsInPanel(false, false);
                modifiedAtTable[key] = panel.ModifiedAt;

                // Every item whose ID equals a dimension shape's ID is collected, which covers all
                // non-null dimension shapes, and all of them are removed from the extracted
                // content.
                var dimeIds = new HashSet<int>();
                var dimes = new HashSet<AbstractData>();
                var viewName = panel.ViewName;
                foreach (var dime in pcbContentNames[key].DataManager.Objects.AllDimensionShapes)
                {
                    if (dime == null) continue;
                    dimeIds.Add(dime.ID);
                }

                foreach (var data in pcbContentNames[key].DataManager.Objects.AllDimensionShapes.Concat<AbstractData>(pcbContentNames[key].DataManager.Objects.DynamicCoppers))
                {
                    if (dimeIds.Contains(data.ID))
                        dimes.Add(data);
                    // Dynamic coppers that use a shared mesh with grid fill have their filling
                    // shapes' caches cleared in the extracted copy.
                    if (data.ItemType == PCBItemType.DynamicCopper && data.SharedUseMesh && data.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        foreach (var fil in data.SharedInnerObjects.FillingShapes)
                        {
                            fil.ClearCache();
                        }
                    }
                }
                // Removal happens in its own loop after the scan, so the collections enumerated
                // above are not changed during enumeration.
                foreach (var d in dimes)
                    pcbContentNames[key].DataManager.Objects.Remove(d);

                // The last backslash-separated segment of the view name is the old board name; for
                // "A\\B\\Main" the split gives three parts and the name is "Main", and a name
                // without a backslash is used whole.
                var strs = viewName.Split('\\');
                var lastPath = System.IO.Path.GetFileNameWithoutExtension(strs[0]);
                var last = strs[strs.Length - 1];
                pcbContentNamesKeyTable[key] = last;
                // The project turns the old name into a name that does not clash with existing
                // ones; this is the name the new board is added under.
                pcbContentNamesTable[key] = window.ParentProject.GetUniqeName(last);
            }
        }
        var addedKeys = new List<string>();
        foreach (var key in pcbContentNames.Keys)
        {
            var extractedContent = pcbContentNames[key];
            var modifiedAt = modifiedAtTable[key];
            var name = pcbContentNamesTable[key];
            // This callback runs when the project adds the board. Only keys that reach it are
            // recorded in addedKeys, and the list dialog reports every other key as an error.
            Action<IPCBDataCoreInfo> action = (pcb) =>
            {
                // The added board is marked dirty, its dummy or empty net names are queued for
                // recalculation and merged, and the source window is marked dirty because its
                // panels are edited below.
                var newBoard = pcb as IPCBDataCore;
                newBoard.IsDirty = true;
                if (newBoard != null)
                {
                    var dummyNetNames = newBoard.DataManager.DataDictionary.NetNames.Where((q) => q.IsPresent() && q.IsDummyNetOrEmptyNet());
                    newBoard.NetMap.RecalcNetName.Add(dummyNetNames);
                    OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(newBoard);
                    window.IsDirty = true;
                    foreach (var panel in panels[key])
                    {
                        // Each panel of the group now points at the new board by its PCBID with an
                        // empty project path, so it no longer refers to the original source.
                        panel.ProjectPath = string.Empty;
                        panel.PCBPath = newBoard.PCBID;
                    }
                }
                addedKeys.Add(key);
            };
            // AddPCBAs receives the extracted content, the unique name and the original
            // modification time; the returned value is wrapped in a Header and turned into a
            // project node.
            Header.Create(window.ParentProject.AddPCBAs(null, name, modifiedAt, extractedContent as IPCBDataCore, action), name).ToProjectNode();
        }

        var listDialog = RenranoModule.UIDialog.CreateMessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, MessageCaptionType.Information);
        listDialog.TopMessage = Renrano_.Message((LanguageMessages.Message)891);
        // One line per extracted board: an information line with old and new names if its callback
        // ran, otherwise an error line with the old name.
        foreach (var key in pcbContentNames.Keys)
        {
            var oldName = pcbContentNamesKeyTable[key];
            var newName = pcbContentNamesTable[key];
            if (addedKeys.Contains(key))
            {
                listDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message((LanguageMessages.Message)893, oldName, newName));
            }
            else
            {
                listDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message((LanguageMessages.Message)892, oldName));
            }
        }
        listDialog.ShowDialog();

        // A garbage collection is run after the possibly large extracted copies are no longer
        // needed; the result is Failed even when boards were added.
        GCs.RunGC();
        return OperationResult.Failed;
        #endregion
    }

    #endregion

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Renrano.Data.Memento.CommandEntryType.kNone;
    }

    public override string ToString()
    {
        return "UnfoldPCBsInPanel";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny()) return false;
        return true;
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Runs the window's ReloadLibrary command object from Execute, while the unit-consideration path
/// and ToString use the UpdateCcm2Status name.
/// </summary>
internal sealed class ReloadLibraryCommand2: OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return ReloadLibrary(window, mgr);
        else return OperationResult.Failed;
    }
    /// <summary>
    /// With no parameters, fires the window's UpdateCcm2Status command object and returns true;
    /// with parameters, false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            window.CommandManager.Commands.UpdateCcm2Status.Exucecute();
            return true;
        }
        return false;
    }

    #region 展開処理

    /// <summary>
    /// Delegates entirely to the window's ReloadLibrary command object and, unlike the other
    /// commands here, returns Completed.
    /// </summary>
    public OperationResult ReloadLibrary(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        #region 展開
        window.CommandManager.Commands.ReloadLibrary.Exucecute();


        return OperationResult.Completed;
        #endregion
    }

    #endregion

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        return Renrano.Data.Memento.CommandEntryType.kNone;
    }

    public override string ToString()
    {
        return "UpdateCcm2Status";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny()) return false;
        return true;
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
