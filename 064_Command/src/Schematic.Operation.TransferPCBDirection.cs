/*
 * Copies the PCB direction settings of the window's project onto a chosen target, which is either
 * another project's environment or a single PCB document. Execute picks the path by parameter
 * count: with none, TransferFromSelection builds per-project lists of schematic and PCB entries
 * for the user to pick from; with one PCB argument, TransferToPcb asks for confirmation in a
 * dialog. Both paths end in ApplyPCBDirection. That method finds the target project by key, then
 * either updates the project's environment or copies into the matching PCB, and marks the changed
 * data dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PcbDirectionTransferCommand : OperationCommand
    {
        /// <summary>
        /// srcPath only selects the target project, while the colors are read from
        /// window.ParentProject. Returns false only when no open project matches srcPath. A
        /// destination PCB that is not found in that project returns true with nothing changed.
        /// </summary>
        private bool ApplyPCBDirection(IDataCore window, string srcPath, string destinationPath)
        {
            var projectKey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(srcPath);
            var targetProj = window.ParentWindow.Projects.At(projectKey);
            if (targetProj == null)
            {
                UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.err00000055), MessageDialog_CaptionType.Error);
                return false;
            }

            var srcColors = window.ParentProject.ProjectEnvironment.PCBDirection;
            // Equal paths mean the destination is the project itself rather than a PCB.
            // TransferFromSelection creates such entries by giving its Sch items the project path
            // as their path.
            if (srcPath == destinationPath)
            {
                targetProj.ProjectEnvironment.PCBDirection.CopyFrom(srcColors);
                //プロジェクト情報が更新されている場合、変数を更新する
                var settingID = targetProj.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName,
                        Constant.SectionPath);
                //識別子を更新する
                settingID.IsUpdated = true;
                targetProj.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
            }
            else
            {
                IPCBDataCore targetPCB = null;
                // This is a linear search by DocumentPath, and the first PCB with an equal path is
                // used. A match that does not implement IPCBDataCore leaves targetPCB null.
                foreach (var pcbFileSet in targetProj.PCBs())
                {
                    if (pcbFileSet.DocumentPath == destinationPath)
                    {
                        targetPCB = pcbFileSet as IPCBDataCore;
                        break;
                    }
                }
                if (targetPCB is null) return true;
                targetPCB.Environment.PCBDirection.CopyFrom(srcColors);
                // Net colors are only reapplied when the user answers Yes. The direction copy
                // above is kept either way.
                if (UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.war00000046),
                        MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    targetPCB.Environment.NetColorSettings.ApplyDirectionNet(
                        targetPCB.Environment.PCBDirection.Net.ToList());
                }

                // This is set regardless of the answer, because the direction settings were
                // already replaced.
                targetPCB.IsDirty = true;
            }

            return true;
        }

        /// <summary>
        /// A single parameter must convert to an IPCBDataCore. A failed conversion or any other
        /// parameter count returns Failed.
        /// </summary>
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return TransferFromSelection(window, mgr);
                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs<IPCBDataCore>(anal.Parameters, out var pcb))
                        return OperationResult.Failed;
                    return TransferToPcb(window, pcb, mgr);
            }
            return OperationResult.Failed;
        }

        /// <summary>
        /// This re-issues the command through the window's command manager with the same argument
        /// shape instead of running the transfer here.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    window.CommandManager.Commands.TransfarPCBDirection.Exucecute();
                    return true;
                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs<IPCBDataCore>(anal.Parameters, out var pcb))
                        return false;
                    window.CommandManager.Commands.TransfarPCBDirection.Exucecute(pcb);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The current project's own path is passed as the source path, so the PCB is looked up
        /// inside the current project. A PCB from another project is left unchanged.
        /// </summary>
        public OperationResult TransferToPcb(IDataCore window, IPCBDataCore pcb, DetailCommandModeManager mgr)
        {
            var proj = window.ParentProject;
            //プロジェクトを開いていない場合は実行しない
            if (proj is null)
                return OperationResult.Failed;

            //移植先がPCBの場合
            if (pcb is IPCBDataCore)
            {
                // 変更先の画面を作成する
                if (UIDialog.CreateTransferPCBDirectionDialog(window).ShowDialog() == true)
                {
                    // The Boolean result is ignored, so the refresh and the WindowActivated
                    // notification run whenever the dialog is confirmed.
                    this.ApplyPCBDirection(window, window.ParentProject.ProjectPath, pcb.DocumentPath);
                    pcb.CommandManager.Commands.Refresh.Exucecute();
                    if (Application.Current is IRenranoApplication currentApplication)
                        currentApplication.OnNotifyEvent(NotifyEvent.Types.WindowActivated);
                }
            }
            else
            {
                UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.err00000859), MessageDialog_CaptionType.Error);
                return OperationResult.Failed;
            }
            UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.err00000664), MessageDialog_CaptionType.Notice);
            return OperationResult.Failed;
        }

        /// <summary>
        /// The current project contributes only its PCBs. Every other open project contributes its
        /// PCBs, plus one project-level Sch entry if it has at least one sheet.
        /// </summary>
        public OperationResult TransferFromSelection(IDataCore window, DetailCommandModeManager mgr)
        {
            var proj = window.ParentProject;
            //プロジェクトを開いていない場合は実行しない
            if (proj is null)
                return OperationResult.Failed;

            // プロジェクト参照を持っているファイルを順番に読む
            var schList = new Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();
            foreach (var projectSets in window.ParentWindow.Projects)
            {
                var inProjectKey = projectSets.Key;
                var inProj = projectSets.Value;
                var pathList = new List<ISelectTargetSchOrPCBDialogInnerFile>();
                // 表示しているプロジェクトはリストに含めない
                // 含まれるSchematicを列に入れる。
                if (window.ParentProject != inProj && inProj.Sheets.FirstOrDefault() != null)
                {
                    // The entry's path is the project path and its PCB ID is null. This is what
                    // lets ApplyPCBDirection treat the selection as a project target.
                    pathList.Add(UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(
                        SelectTargetSchOrPCBDialog_FileType.Sch, null, inProj.ProjectPath,
                        Constant.TransferPCBDirection + Constant.Project));
                }
                // 含まれるPCBを読む。
                foreach (var pcb in inProj.PCBs())
                {
                    pathList.Add(UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(
                        SelectTargetSchOrPCBDialog_FileType.PCB, pcb.PCBID, pcb.DocumentPath,
                        pcb.DoucmentName));
                }
                // Sheetを含まない場合は追加しない
                if (pathList.Count()<=0) continue;
                schList.Add(inProjectKey, pathList);
            }
            // リストが空の場合ダイアログを開く必要も無いので、ダイアログを開く前に返す
            if (schList.Count == 0)
            {
                UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.err00000859), MessageDialog_CaptionType.Error);
                return OperationResult.Failed;
            }

            //選択肢の格納
            var initSelect = schList.First().Value.First(); //ダイアログの表示
            string targetProjectPath;
            var transferPathDialog = UIDialog.CreateSelectTargetSchOrPCBForTransferDialog(window, schList);
            // A result of false or null returns Failed before anything is applied.
            var ShowDialogResult = transferPathDialog.ShowDialog();
            if (ShowDialogResult == true)
            {
                targetProjectPath = transferPathDialog.SelectedProject;
                initSelect = transferPathDialog.SelectedFile;
            }
            else
                return OperationResult.Failed;
            // The notice is skipped only when no open project matches targetProjectPath.
            if (ApplyPCBDirection(window, targetProjectPath, initSelect.Path))
            {
                UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.err00000664), MessageDialog_CaptionType.Notice);
            }

            return OperationResult.Failed;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Unexecutable;
                case 1:
                    return CommandEntryType.Unexecutable;
            }
            return CommandEntryType.Unexecutable;
        }

        public override string ToString() => Constant.TransferPCBDirection;

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
