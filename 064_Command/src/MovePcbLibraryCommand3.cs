/*
 * Lets the user pick one PCB of the parent project, then switches the detail-command mode to
 * MOVE_PCBLIBRARY with that PCB stored as the target. The number of PCBs decides the path. With
 * none, a notice is shown. With exactly one, it is taken directly after a limit check. With
 * several, a selection dialog opens and its choice is matched back by document path.
 * ExecuteAtUnitConsideration forwards the empty-parameter request to the MovePCBLibrary entry of
 * the window's command manager instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

internal sealed class MovePcbLibraryCommand3 : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteMovePcbLibrary(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.MovePCBLibrary.Exucecute();
            return true;
        }
        return false;
    }
    public Renrano.Utility.Type.OperationResult ExecuteMovePcbLibrary(IDataCore innerData, DetailCommandModeManager mgr)
    {
        // A document without a parent project has no PCB list to offer, so the command stops here.
        var projectMananger = innerData.ParentProject;
        if (projectMananger == null)
        {
            return Renrano.Utility.Type.OperationResult.Error;
        }

        // The sequence is copied to an array so it can be counted and then enumerated again
        // without querying the project twice.
        var pcbs = projectMananger.PCBs().ToArray();
        IPCBDataCoreInfo target = null;
        if (pcbs.Length == 0)
        {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_NotFoundPCB), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Notice);
            return Renrano.Utility.Type.OperationResult.Error;
        }
        else if (pcbs.Length == 1)
        {
            IPCBDataCoreInfo pcb = pcbs.First();
            // A PCB that is over the limit shows the general over-limit message and ends the
            // command.
            if (projectMananger.ParentWindow.LimitObserver.IsLimit(pcb as Renrano.Interface.Manager.IPCBDataCore, 0, true))
            {
                projectMananger.ParentWindow.LimitObserver.ShowMessage(System.Renrano_.Message(System.LM.Message.Mes_OverLimit_General), false);
                return Renrano.Utility.Type.OperationResult.Error;
            }
            target = pcb;
        }
        else
        {
            // One dialog entry is built for each PCB, carrying its ID, path and name in project
            // order.
            var files = new List<Renrano.Interface.UI.Dialog.ISelectTargetSchOrPCBDialogInnerFile>();
            foreach (IPCBDataCoreInfo pcb in pcbs)
            {
                files.Add(Renrano.Interface.RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(Renrano.Interface.UI.Dialog.Type.SelectTargetSchOrPCBDialog_FileType.PCB,
                    pcb.PCBID,
                    pcb.DocumentPath,
                    pcb.DoucmentName));
            }

            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateSelectTargetSchOrPCBDialog(projectMananger, files);
            // A dialog that is cancelled or closed, where ShowDialog gives false or null, ends the
            // command.
            if (!dialog.ShowDialog().GetValueOrDefault())
            {
                return Renrano.Utility.Type.OperationResult.Error;
            }

            // The selected path is compared with each PCB's DocumentPath, and the first equal one
            // wins. When no file is selected or nothing matches, target stays null and the check
            // below ends the command.
            if (dialog.SelectedFile != null)
            {
                var path = dialog.SelectedFile.Path;
                foreach (IPCBDataCoreInfo pcb in pcbs)
                {
                    if (pcb.DocumentPath == path)
                    {
                        target = pcb;
                        break;
                    }
                }
            }
        }

        if (target == null)
        {
            return Renrano.Utility.Type.OperationResult.Error;
        }

        // Only a resolved target reaches this point; the mode is set and the target stored in
        // TempEnv.TargetPCB before the view refresh.
        mgr.SetCommandMode(Renrano.Type.DetailCmdExecuteType.MOVE_PCBLIBRARY);
        innerData.DocConfig.TempEnv.TargetPCB = target;
        ViewRefreshCommand.GetInstance().Execute(innerData);
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41808);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
