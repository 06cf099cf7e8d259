/*
 * Uploads the project's BOM through the BomCbmIO. UploadBom checks the IO, project and ghost
 * state, builds BOM and element attribute sets from the IO's format and setting, and lets the user
 * edit them in a dialog. It then saves them as the new setting, resolves a workspace or project
 * ID, validates the element attributes, uploads, reports success and opens the returned path. A
 * CbmRequestException shows its own message and any other exception goes through ExceptionTool. In
 * both cases the method still returns Succeded. ValidateElementAttribute lists the offending
 * libraries, and selecting a row pans to a linked symbol.
 */
using Renrano;
using Renrano.Data.IO;
using Renrano.Soap.CBM;
using Renrano.Utility.Dialog;
using System;
using System.Linq;
using System.Windows;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;

internal sealed class UploadBomCommand : OperationCommand
{
    /// <summary>
    /// Uploadコマンドを実行します。
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a call with no parameters uploads; any other count returns Failed.
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.UploadBom(window, mgr);
            default:
                break;
        }
        return OperationResult.Failed;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The unit path issues UploadCbm2Bom instead of uploading directly.
                window.CommandManager.Commands.UploadCbm2Bom.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// Uploadコマンドを実行します。
    /// </summary>
    public OperationResult UploadBom(IDataCore window, DetailCommandModeManager mgr)
    {
    
        try
        {
            var project = window.ParentProject;

            // Any CbmIO that is not a BomCbmIO becomes null here and ends the command with Failed.
            var tempCbmIO = BOM.CbmIO as BomCbmIO;
            var cbmIO = tempCbmIO;

            if (cbmIO == null) { return OperationResult.Failed; }

            if (project == null)
            {
                return OperationResult.Failed;
            }
            // Ghost projects are rejected before any dialog is shown.
            if (project.IsGhost)
            {
                return OperationResult.Failed;
            }

            var bomFormat = cbmIO.GetBomFormat();
            var setting = cbmIO.GetSetting();
            // Both attribute sets share the project and the stored setting; the dialog receives
            // them, and their state after it closes is what gets saved.
            var bomAttributes = new BomCbmBomAttribute(project.Project, bomFormat.GetBomAttributes(), setting);
            var elementAttributes = new BomCbmElementAttribute(
                project.Project, bomFormat.GetElementAttributes(), setting);

            using (var dialog = RenranoModule.UIDialog.CreateCbm2UploadBomFileDialog(
                project, bomAttributes, elementAttributes))
            {
                // ShowDialog returns a nullable bool; false or null returns Failed before the
                // setting is saved.
                if (dialog.ShowDialog() != true)
                {
                    return OperationResult.Failed;
                }
            }

            // The edited setting is stored before validation and upload, so it stays saved even if
            // either of them fails.
            cbmIO.SetSetting(
                new CbmBomAssignSetting(
                    bomAttributes.GetSettingAttributes(),
                    elementAttributes.GetSettingAttributes(), elementAttributes.IsIncludePlacementSide()));

            // Only one of the two IDs is filled: a CPM project with a file ID sends projectID, and
            // every other case sends workspaceID.
            var workspaceID = string.Empty;
            var projectID = string.Empty;
            if(project.IsCPM)
            {
                if (project.Project.CpmFileIdMapper?.ProjectCpmFileInfo?.FileId != null)
                {
                    var id = project.Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id;
                    projectID = id.ToString();
                }
                else
                {
                    var workspaceGetter = new WorkspaceGetter();
                    workspaceID = project.Project.ForceWorkspace.GetProjectID(project, workspaceGetter);

                    // With no workspace ID yet, one is created, the ForceWorkspace setting
                    // identifier is flagged as updated and the project environment as dirty, and
                    // the ID is read again.
                    if (string.IsNullOrEmpty(workspaceID))
                    {
                        project.Project.ForceWorkspace.CreateProjectID(project, project, workspaceGetter);
                        project.Project.GetOrCreateSettingIdentifier(typeof(ForceWorkspace).FullName, ProductInfo.DLL_Name).IsUpdated = true;
                        project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
                        workspaceID = project.Project.ForceWorkspace.GetProjectID(project, workspaceGetter);
                    }
                }
            }
            else
            {
                var workspaceGetter = new WorkspaceGetter();
                workspaceID = project.Project.ForceWorkspace.GetProjectID(project, workspaceGetter);
                if (string.IsNullOrEmpty(workspaceID))
                {
                    project.Project.ForceWorkspace.CreateProjectID(project, project, workspaceGetter);
                    project.Project.GetOrCreateSettingIdentifier(typeof(ForceWorkspace).FullName, ProductInfo.DLL_Name).IsUpdated = true;
                    project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
                    workspaceID = project.Project.ForceWorkspace.GetProjectID(project, workspaceGetter);
                }
            }

            // Validation runs after ID creation, so a new workspace ID can be created even when
            // validation then fails.
            if (!ValidateElementAttribute(elementAttributes))
            {
                return OperationResult.Failed;
            }

            var uploadPath = cbmIO.UploadBomFile(bomAttributes, elementAttributes, workspaceID, projectID);
            // An empty upload path returns Failed without showing the success message.
            if (string.IsNullOrEmpty(uploadPath))
            {
                return OperationResult.Failed;
            }

            MessageDialog.Show(
                Renrano_.Message(LM.Message._0133),
                MessageDialog.CaptionType.Information,
                MessageBoxButton.OK);

            // The returned path is passed on to be opened.
            this.ValidateBomHtmlFilePath(uploadPath);
        }
        catch (CbmRequestException bomException)
        {
            bomException.ShowMessage();
        }
        catch (Exception exception)
        {
            ExceptionTool.Trap_ShowMessage(exception);
        }

        return OperationResult.Succeded;
    }

    /// <summary>
    /// Empty paths and Constant.TxtFileURL are skipped; any other path is passed to Process.Start.
    /// </summary>
    private void ValidateBomHtmlFilePath(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }

        if (path.Equals(Constant.TxtFileURL))
        {
            return;
        }

        Process.Start(path, null);
    }

    /// <summary>
    /// Returns true when there is no validation error; otherwise shows a modal list of the failing
    /// libraries and returns false.
    /// </summary>
    private bool ValidateElementAttribute(BomCbmElementAttribute elementAttributes)
    {
        var error = elementAttributes.GetValidationError();
        if (error == null) { return true; }

        // The assigned attribute is converted to its export name and then to its view name for the
        // message.
        var attribute = DefinitionedAttribute.ToViewName(
            DefinitionedAttribute.ConvertAttributeNameToExport(error.AssignedAttribute));

        var dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Error);
        dialog.TopMessage = Renrano_.Message(LM.Message._0137, error.AttributeName, attribute);
        dialog.ResetColumns();
        // Two columns with fixed widths of 70 and 120: reference and component file name.
        dialog.AddColumn(DefinitionedAttribute.Reference.ViewName, 70d);
        dialog.AddColumn(DefinitionedAttribute.ComponentFileName.ViewName, 120d);

        foreach (var library in error.ErrorLibraries)
        {
            // Captured per iteration so each row's action refers to its own library.
            var target = library.Library;
            dialog.AddMessage(new MessageListDialog.RowArgs()
            {
                Messages = new string[] { library.Reference, library.ComponentFileName },
                CaptionType = MessageCaptionType.Error,
                SelectAction = () =>
                {
                    // The action pans to the first gate link with a non-null symbol, through the
                    // symbol's data core if that is an IDataCore; exceptions are swallowed inside
                    // the action.
                    try
                    {
                        foreach (var link in target.GetLibraryHasGates())
                        {
                            var symbol = link.SymbolLink;

                            if (symbol is null) { continue; }

                            (symbol.BelongDataCore as IDataCore)?.CommandManager?.Commands.Pan.Exucecute(symbol.ID);
                            // Returns after the first usable symbol, so only one symbol is panned
                            // to.
                            return;
                        }
                    }
                    catch
                    {
                    }
                },
            });
        }

        dialog.ShowDialog();
        return false;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "UploadCbm2Bom";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
