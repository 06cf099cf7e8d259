/*
 * Extracts the project's instance objects into master objects, using a settings dialog that
 * chooses between writing a parts file and importing the result straight back. Execute and
 * ExecuteAtUnitConsideration act only when no parameters are given, and the latter does so by
 * invoking the registered command. ExtractSelectedObjects shows the settings dialog and needs a
 * parent project. It then either asks for a save path or writes to a temporary file that is passed
 * on to ImportObjectsFile.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using OperationCommand = Renrano.Command.PCB.Operation.OperationCommand;
using Path = System.IO.Path;

[OperationInfo(nameof(PCBCommand.ExtractSelectedInstanceObjectsToMasterObjects), false)]
sealed class ExtractObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fall back to UseGUI without opening a dialog.
        if (anal.Parameters.Count == 0)
        {
            return ExtractSelectedObjects(window, mgr);
        }
        return OperationResult.UseGUI;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExtractSelectedInstanceObjectsToMasterObjects.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ExtractSelectedObjects(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        using(var dialog = RenranoModule.UIDialog.CreateExtractObjectsSettingDialog())
        {
            // The view model is set up with the window before the dialog is shown, and the output
            // type and option name are read from it afterwards.
            dialog.ViewModel.Setup(window);

            // A cancelled or closed dialog, with a result of false or null, ends the command with
            // UseGUI.
            if (dialog.ShowDialog() != true)
            {
                return OperationResult.UseGUI;
            }

            IProjectManager pj = window.ParentProject;

            if (pj is null)
            {
                return OperationResult.UseGUI;
            }

            if (dialog.ViewModel.GetOutputType() == ExtractObjectsSettingOutputType.File)
            {
                using (var theDialog = FileDialog.CreateSaveQcomFileDialog())
                {
                    // The suggested file name is a localized pattern filled with the project name
                    // without its extension, the document name and a fixed library label.
                    theDialog.FileName = Renrano_.Message(LanguageMessages.Message.P67761_S起動時間Date_Name_Name).F(Path.GetFileNameWithoutExtension(pj.ProjectName), window.DoucmentName, "パーツライブラリ");
                    if(theDialog.ShowDialog() == DialogResult.OK)
                    {
                        string name = dialog.ViewModel.GetOptionName();
                        // Only a successful extraction returns ReadOnly; a declined save dialog or
                        // a failed extraction reaches the UseGUI below.
                        if (window.ParentProject.ExtractAllInstanceObjectsToMasterObjects(name, theDialog.FileName) == true)
                        {
                            return OperationResult.ReadOnly;
                        }
                    }
                }
                return OperationResult.UseGUI;
            }
            else
            {
                using (var temporaryFile = new TemporaryFile(false))
                {
                    string name = dialog.ViewModel.GetOptionName();
                    // In this path the extraction writes to a temporary file instead of a
                    // user-chosen one, and a failure stops before any import.
                    if(pj.ExtractAllInstanceObjectsToMasterObjects(name, temporaryFile.Path) == false)
                    {
                        return OperationResult.UseGUI;
                    }

                    // The reader is only checked for null and then disposed; the import itself is
                    // given the temporary file's path, inside the block that owns the temporary
                    // file.
                    IPartsIO reader = Parts.CreatePartsIO(temporaryFile.Path, false, true);
                    if(reader is null)
                    {
                        return OperationResult.UseGUI;
                    }

                    using (reader as IDisposable)
                    {
                        pj.ParentWindow.Commands.ImportObjectsFile.Exucecute(temporaryFile.Path);
                    }
                }
            }
        }
        // ReadOnly is returned once the import path completes; the file path returns from inside
        // its own branch.
        return OperationResult.ReadOnly;
    }

    //  |- OperationCommand

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
            default:
                return CommandEntryType.Entry;
        }
    }

    public override string ToString()
    {
        return nameof(PCBCommand.ExtractSelectedInstanceObjectsToMasterObjects);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
