/*
 * Saves the drawing document and handles the related save paths. Execute and
 * ExecuteAtUnitConsideration accept either no parameters or one boolean askSaveLib flag; the
 * public RunSave without the flag passes false. OverWriteSub chooses between save-as, saving a
 * temporary project and overwriting the document node in its project. SaveAs asks for confirmation
 * and a parts destination before saving under a new header. SaveImage updates the stored board
 * image model and marks the project as changed.
 */
using System;

using System.Linq;
using System.Windows;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed partial class SaveCommand : OperationCommand
{
    public OperationResult RunSave(IPCBDataCore p, DetailCommandModeManager x)
    {
        return RunSave(p, false, x);
    }

    /// <summary>
    /// With no parent project the document goes through SaveAs, and a temporary project saves the
    /// whole project. Otherwise the node at DocumentPath is overwritten and the window's document
    /// is replaced by the one the project now holds at that path.
    /// </summary>
    private void OverWriteSub(IPCBDataCore p)
    {
        IProjectManager project = p.ParentProject;
        if (project is null)
        {
            p.CommandManager.Commands.SaveAs.Exucecute();
            return;
        }

        if (p.ParentProject.IsTemp)
        {
            p.ParentProject.Commands.SaveProject.Exucecute();
            return;
        }

        string path;//上書き
        // A failed overwrite stops here and leaves the open document unchanged.
        if (p.ParentProject.OverWriteNode(path = p.DocumentPath) is false)
        {
            return;
        }

        IDocument document = p.ParentProject.DocumentManager.GetDocument(path);
        if (document is null)
        {
            return;
        }

        p.ParentWindow.DocumentManager.ReplaceDocument(document, path, p.DoucmentName);
    }

    /// <summary>
    /// Returns false unless the user answers Yes and the parts dialog closes with true and a
    /// non-null header; the dialog is disposed in every case.
    /// </summary>
    private bool SaveAs(IPCBDataCore p, IDrawingDocument doc, bool askSaveLib)
    {
        switch (MessageDialog.Show(Renrano_.Message((LanguageMessages.Message)1071), MessageDialog.CaptionType.Information, MessageBoxButton.YesNo))
        {
            case MessageBoxResult.Yes:
                break;
            default:
                return false;
        }

        ISavePartsDialog dialog = RenranoModule.UIDialog.CreateSavePartsDialog(Parts.Header.EditType2SubType(doc.DocumentType));
        try
        {
            dialog.SetSelectedPath(doc.Header as PartsBase);
            switch (dialog.ShowDialog())
            {
                case true when dialog.ObjectHeader is not null:
                    // The chosen directory, name, ID and path are copied into the document header
                    // first, because the SaveAs call below is given that path and name.
                    doc.Header.SharedDirectory = dialog.ObjectHeader.SharedDirectory;
                    doc.Header.Name = dialog.ObjectHeader.Name;
                    doc.Header.ID = dialog.ObjectHeader.ID;
                    doc.Header.Path = dialog.ObjectHeader.Path;

                    // The save-as call runs inside a section built from the dialog's approve
                    // choice, which is disposed once the call returns.
                    using (Renrano.Data.IO.PartsCcm2IO.SaveWithApproveRequest.CreateSection_Change(dialog.ObjectApprove))
                    {
                        p.CommandManager.Commands.SaveAs.Exucecute(doc.Header.Path, doc.Header.Name, askSaveLib);
                    }

                    return true;

                default:
                    return false;
            }
        }
        finally
        {
            dialog?.Dispose();
        }
    }

    /// <summary>
    /// True only when the part exists in the shared parts store and not in the main default store.
    /// </summary>
    private static bool Contains(string p)
    {
        return IPartsIO_v6_extensions_.Exists(Parts.ShareIO, p) &&
               IPartsIO_v6_extensions_.Exists(Parts.DefaultIO.MainIO(), p) is false;
    }

    private void SaveImage(IPCBDataCore p)
    {
        SchemaPcbImageFileModel original = p.SnapPcbImageFileModel;
        // The model is updated from a clone of the core info rather than from the live object.
        IPCBDataCoreInfo e = ((IPCBDataCoreInfo)p).Clone(false);
        original.UpdateModel(e);

        // The project is marked dirty, and so is its image setting identifier, which is created if
        // absent and skipped if none is returned; then the document is flagged as saved.
        p.ParentProject.Project.SharedIsDirty = true;
        ProjectSettingIdentifier setting = p.ParentProject.Project.GetOrCreateSettingIdentifier(
            typeof(ProjectEnvironment).FullName, "image");
        if (setting is not null)
            setting.SharedIsDirty = true;
        p.Saved();

        p.ParentWindow.RefleshDocumentView(p.ActiveDocument);
    }

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunSave(window, mgr);

            // A single parameter must convert to a bool; any other parameter list fails without
            // rollback.
            case 1 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool askSaveLib):
                return RunSave(window, askSaveLib, mgr);

            default:
                return OperationResult.FAILED_NONROLLBACK;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Save.Exucecute();
                return true;

            case 1 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool askSaveLib):
                window.CommandManager.Commands.Save.Exucecute(askSaveLib);
                return true;

            default: return false;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
            case 1:
                return CommandEntryType.NORMAL;
        }

        return CommandEntryType.NORMAL;
    }

    public override string ToString()
    {
        return "SAVE";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() is false;
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
