/*
 * Saves the active schematic document to one of several parts stores, chosen from the kind of
 * location its path points to. SaveDocument checks the header and treats a path that differs from
 * the core's recorded path as a save-as, rejecting a path already open in the document manager.
 * When the path exists in the shared store but not in the chosen store, init_New_Document asks the
 * user for a new location and approval option, then rewrites the header and the target IO. save
 * then takes one of two routes: a direct Ccm2 save with conflict and read-only checks, or a
 * validated transactional save. After either route succeeds, updateTrail syncs the core, the
 * window titles and project state, and raises OnSaved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using static System.LM;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.PartsCcm2IO;
using Header = Renrano.Data.IO.Parts.Header;
using ClonableEntity = Renrano.Data.ClonableEntity;

/// <summary>
/// Holds no per-save state, so one lazily created instance serves every caller.
/// </summary>
internal sealed class DocumentSaveCommand
{
    private static DocumentSaveCommand instance;

    #region シングルトン

    private DocumentSaveCommand()
    {
    }

    public static DocumentSaveCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new DocumentSaveCommand();
        }
        return instance;
    }

    #endregion

    /// <summary>
    /// Fires the debug break hook, shows an error message and always returns Failure, so a caller
    /// can return its result directly.
    /// </summary>
    public CommandResult ShowUnavailableMessage()
    {
        Renrano.Utility.Debug.Setting.Break();
        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Mes_0032), MessageDialog_CaptionType.ERROR);
        return CommandResult.Failure;
    }

    /// <summary>
    /// Returns Failure with no message when there is no active document or its header lacks a path
    /// or name.
    /// </summary>
    public CommandResult SaveDocument(IDataCore core)
    {
        ISchDrawingDocument document = core.ActiveDocument;
        if (document == null || document.Header == null || String_.IsEmpty(document.Header.Path) || String_.IsEmpty(document.Header.Name))
        {
            return CommandResult.Failure;
        }
        // A save-as is detected when the header path no longer matches the path the core recorded
        // at the last save, for example after the header was pointed at a new file.
        bool saveAs = core.DocumentPath != document.Header.Path;
        if (saveAs)
        {
            // Refuses a save-as onto a path that another open document already uses.
            if (core.ParentWindow.DocumentManager.IsExists(document.Header.Path))
            {
                RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.Mes_ExistSameNameRegist), MessageDialog_CaptionType.ERROR);
                return CommandResult.Failure;
            }
        }

        // Both save routes need a serializable clone, so documents that cannot produce one fail
        // here.
        if (!(document is ISchObjectCloner doc))
        {
            Renrano.Utility.Debug.Setting.Break();
            return CommandResult.Failure;
        }

        IPartsIO docIO = formRelatedProjectIO(document.Header.Path, document.ParentWindow.Projects.Values);

        // The ambient approval option is the default; the new-document flow below may replace it.
        Ccm2ApproveOption approve = SaveWithApproveRequest.State;

        // A path known to the shared store but absent from the resolved store is treated as a new
        // document. The user must choose a location, and the save is then forced to count as a
        // save-as.
        if (Parts.ShareIO.Exists(document.Header.Path) && !docIO.Exists(document.Header.Path))
        {
            ValueTuple<bool, Ccm2ApproveOption> approveResult = init_New_Document(document, ref docIO);
            approve = approveResult.Item2;
            if (!approveResult.Item1)
                return CommandResult.Failure;
            saveAs = true;
        }

        // The chosen approval option is made ambient while save and updateTrail run, because both
        // read SaveWithApproveRequest.State instead of taking it as a parameter.
        using (SaveWithApproveRequest.CreateSection_Change(approve))
        {
            if (!save(core, docIO, document, doc, saveAs))
                return CommandResult.Failure;
        }

        return CommandResult.Success;
    }

    /// <summary>
    /// Resolves the store from the path's spatial kind and falls back to QdbLocalIO. A master path
    /// maps to QdbMasterIO. A qproj path maps to the IO of the open project whose Shadow matches
    /// the path's shadow, or stays local if none matches. A ccm path maps to Ccm2IO only when
    /// UseCCM is set. Any other kind stays local.
    /// </summary>
    private IPartsIO formRelatedProjectIO(string path, IEnumerable<IProjectManager> projects)
    {
        IPartsIO ret = Parts.QdbLocalIO;
        switch (Header.Create(path).Spatial)
        {
            //Qdb Master 直下
            case Header.Spatials.master:
                ret = Parts.QdbMasterIO;
                break;
            case Header.Spatials.qproj:
                string shadow = Header.Path2IOShadow(path);
                foreach (var project in projects)
                {
                    if (project.IO.Shadow == shadow)
                    {
                        ret = project.IO;
                        break;
                    }
                }
                break;
            //Ccm2 Master 直下
            case Header.Spatials.ccm:
                if (GlobalFlag.Instance.UseCCM)
                    ret = Parts.Ccm2IO;
                break;
        }
        return ret;
    }

    /// <summary>
    /// Returns (proceed, approval option). A No answer, a cancelled dialog or a missing chosen
    /// header each return (false, null) and leave the header and docIO untouched.
    /// </summary>
    private ValueTuple<bool, Ccm2ApproveOption> init_New_Document(IDrawingDocument doc, ref IPartsIO docIO)
    {
        Ccm2ApproveOption approve = SaveWithApproveRequest.State;
        if (RenranoModule.UIDialog.MessageDialog_Show(
            Renrano_.Message(Message.Mes_CreateApproveRequest),
            MessageDialog_CaptionType.INFORMATION,
            System.Windows.MessageBoxButton.YesNo) != MessageBoxResult.Yes)
        {
            return new ValueTuple<bool, Ccm2ApproveOption>(false, null);
        }

        using (ISavePartsDialog dialog = RenranoModule.UIDialog.CreateSavePartsDialog(Parts.Header.EditType2SubType(doc.DocumentType)))
        {
            dialog.SetSelectedPath(doc.Header as PartsBase);
            if(!dialog.ShowDialog().GetValueOrDefault())
            {
                return new ValueTuple<bool, Ccm2ApproveOption>(false, null);
            }

            if (dialog.ObjectHeader == null)
            {
                return new ValueTuple<bool, Ccm2ApproveOption>(false, null);
            }
            // The header fields are copied before the store is resolved again, because
            // formRelatedProjectIO reads the new path.
            doc.Header.SharedDirectory = dialog.ObjectHeader.SharedDirectory;
            doc.Header.Name = dialog.ObjectHeader.Name;
            doc.Header.ID = dialog.ObjectHeader.ID;
            doc.Header.Path = dialog.ObjectHeader.Path;
            approve = dialog.ObjectApprove;
            docIO = formRelatedProjectIO(doc.Header.Path, doc.ParentWindow.Projects.Values);

            return new ValueTuple<bool, Ccm2ApproveOption>(true, approve);
        }
    }

    /// <summary>
    /// Returns false when the user cancels or validation fails; SaveDocument turns that into
    /// Failure. The Ccm2 route runs only when UseCcm2IO is set and the target is Ccm2IO.
    /// </summary>
    private bool save(IDataCore core, IPartsIO docIO, IDocument doc, ISchObjectCloner docObject, bool saveAs)
    {
        bool optimaze = Parts.UseCcm2IO;

        //Ccm2Objectの更新(データベース)
        if (optimaze && docIO == Parts.Ccm2IO)
        {
            if (doc is ICcm2UpdatedAt ccm2UpdatedDoc)
            {
                // If the stored object has changed since this document last recorded its update
                // time, the user must confirm overwriting it, and Cancel aborts.
                bool isConflict = ccm2UpdatedDoc.IsCcm2SaveConflict(doc.Header.ID);
                if(isConflict)
                {
                    if (Renrano.Utility.Dialog.MessageDialog.Show(Renrano_.Message(Message.Mes_Confirm_ConflictSave), Renrano.Utility.Dialog.MessageDialog.CaptionType.WARNING, System.Windows.MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                        return false;
                }
            }

            // Only an overwrite is blocked by a read-only document under review; a save-as goes to
            // another object.
            if (!saveAs && doc is ICcm2UnderReviewDocument ccm2UnderReviewDocument)
            {
                if (ccm2UnderReviewDocument.IsReadOnly())
                {
                    RenranoModule.UIDialog.MessageDialog_Show(String_.F(Renrano_.Message(Message.Mes_Ccm2CannotEditApprovedDocument), Renrano_.Message(LM.String.Any_このファイル)), MessageDialog_CaptionType.ERROR);
                    return false;
                }
            }

            // When no approval option is ambient, the after-save dialog asks for one, and
            // cancelling it aborts the save.
            var approve = SaveWithApproveRequest.State;
            if (approve==null && docIO is PartsCcm2IO)
            {
                using (ICcm2ApproveAfterSaveDialog dialog = RenranoModule.UIDialog.CreateCcm2ApproveAfterSaveDialog(false))
                {
                    if (!dialog.ShowDialog().GetValueOrDefault())
                    {
                        return false;
                    }
                    approve = dialog.GetApproveOption();
                }
            }

            using (SaveWithApproveRequest.CreateSection_Change(approve))
            using (PartsCcm2IO.CreateSectionUseLatest())
            {
                // A clone carrying the live header is what gets written, so the open document
                // object itself is not serialized.
                var cloned = docObject.CloneSerializableObject();
                cloned.Header = doc.Header;
                cloned.Save(docIO);
                (doc as ICcm2UpdatedAt)?.UpdateCcm2UpdatedAt(doc.Header.ID);
                // Runs inside the sections so updateTrail sees the approval option chosen here.
                updateTrail(core, doc, docIO);
            }
            return true;
        }

        // Writes are queued on a transaction chain and applied only by Commit. An early return
        // disposes the chain without committing.
        using (var transactionChain = docIO.CreateSection_Transaction())
        {
            using (SQLite sqlite = docIO.CreateSQLite())
            using (SQLite.Validater validater = sqlite.CreateValidater(docIO))
            {
                validater.Add(doc.Header);
                // The validator may ask the user to confirm, and a refusal aborts before anything
                // is queued.
                if(!validater.AnyConfirmBeforeSaveing())
                {
                    return false;
                }

                // Queues the header's own transaction at Save priority alongside the content
                // write.
                transactionChain.Add(doc.Header.CreateTransaction(), TransactionChain.Priorities.Save);

                // Device blocks save the data manager's entities as XML in a memory store instead
                // of a cloned document.
                if (doc.DocumentType == EditType.DeviceBlock)
                {
                    var kg = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.Memory);
                    using (var localKG = kg.CreateStreamWriter())
                    {
                        var local = new ClonableEntity();
                        core.DataManager.WriteFromEntity(local);
                        local.SerializeXml(localKG);
                        // Rewinds the stream so docIO.Save reads the XML from its start.
                        localKG.Seek(0, SeekOrigin.Begin);
                    }
                    docIO.Save(doc.Header, null, kg);
                }
                else
                {
                    var cloned = docObject.CloneSerializableObject();
                    cloned.Header = doc.Header;
                    cloned.Save(docIO);
                }
            }
            transactionChain.Commit();
        }

        updateTrail(core, doc, docIO);
        return true;
    }

    /// <summary>
    /// Order matters: any approval request comes first, then the project dirty flag, then the
    /// document manager and core are updated, and OnSaved is raised last, once all state reflects
    /// the new path.
    /// </summary>
    private void updateTrail(IDataCore core, IDocument document, IPartsIO docIO)
    {
        bool optimaze = Parts.UseCcm2IO;
        if(optimaze && docIO == Parts.Ccm2IO)
        {
            // An approval request is offered only on the Ccm2 route and only when the ambient
            // option asks for approval.
            if(SaveWithApproveRequest.State.IsApprove)
            {
                createApproveRequest(document.Header.ID);
            }
        }

        updateProjectFile(docIO, document);
        core.ParentWindow.DocumentManager.ReplaceDocument(document, document.Header.Path, document.Header.Name);
        // From here on core.DocumentPath matches the header, so the next SaveDocument is an
        // overwrite rather than a save-as.
        core.DocumentPath = document.Header.Path;
        core.DocumentName = document.Header.Name;
        core.DocConfig.ObjectName = document.Header.Name;
        core.ParentWindow.DocumentManager.SetSavedDocumentTitle(document.Header.Path, document.Header.Name);
        document.OnSaved(EventArgs.Empty);
    }

    /// <summary>
    /// Fetches the latest stored object for the ID. If none is found, no approval dialog opens.
    /// </summary>
    private void createApproveRequest( string docId)
    {
        //Ccmの最新Object取得
        var parts = Renrano.Soap.CCM.API.AtLatestObject(docId, false);
        if (parts == null)
            return;
        RenranoModule.UIDialog.CreateCcm2CreateApprovalRequestDialog(parts.ObjectID.Value, Header.SubTypes.projects).ShowDialog();
    }

    /// <summary>
    /// Only a qproj store marks its open project as changed; other stores, or a project that is not
    /// open, leave everything as it is.
    /// </summary>
    private void updateProjectFile(IPartsIO io, IDocument document)
    {
        var doc = io.GetSpatialAndIOShadow();
        Header.Spatials spatial = doc.Item1;
        string shadow = doc.Item2;
        switch (spatial)
        {
            case Header.Spatials.qproj:
                var project = document.ParentWindow.FindProject(shadow);
                if (project == null)
                    break;
                project.Project.SharedIsDirty = true;
                break;
        }
    }
}
