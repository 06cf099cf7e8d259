/*
 * Starts the PCB-image snapshot flow for a schematic. With no parameters, Execute takes the first
 * selected object that is a PCBImage and finds or creates the PcbImageRefPcbModel entry that links
 * its image key to a PCB file. It then activates an open snapshot document built from that entry,
 * or adds a new PCB or panel snapshot through the parent project. Finally it subscribes a local
 * handler to the active document's change event and also stores that handler on the target library
 * manager. When this schematic becomes active again, the handler exports a board-view snap image,
 * records it in PcbImageSnapModel, assigns it to the image and refreshes.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

namespace Renrano.Command.Schematic.Operation
{
    internal sealed class PlacePcbImageCommand : OperationCommand
    {
        public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // GUI
                case 0:
                    return this.PlaceSelectedPcbImage(window, mgr);

                default:
                    {
                        return OperationResult.Failed;
                    }
            }
        }

        public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // Use GUI
                case 0:
                    // With no parameters this path does none of the lookup or document work
                    // itself; it only dispatches to EditPcbImageSnapPcb.
                    window.CommandManager.Commands.EditPcbImageSnapPcb.Exucecute();
                    return true;

                default:
                    return false;
            }
        }

        public OperationResult PlaceSelectedPcbImage(IDataCore dataCore, DetailCommandModeManager mgr)
        {
            // Only IDs listed as selected PCB images are considered, and each is looked up through
            // the Objects indexer.
            var imageIds = dataCore.TempDataManager.SelectedObjects.PcbImageIDs;
            // FirstOrDefault yields null when no selected ID resolves to a PCBImage, so the null
            // check below handles an empty selection.
            var pcbImage = imageIds.Select(a => dataCore.DataManager.Objects[a] as PCBImage).Where(a => a != null).FirstOrDefault();
            if (pcbImage == null)
            {
                return OperationResult.Failed;
            }

            var pcbImageIdentifier = pcbImage.ImageKey;
            var snap_schemadir = dataCore.ParentProject;
            var snap_pcbImageRefPcbModel = snap_schemadir.ProjectEnvironment.SafetyGetModel<PcbImageRefPcbModel>(Data.Interface.SettingModelKey.SettingModelPcbImageRefPcb);
            // Get yields null when no file model is linked to this image key yet; the block below
            // builds that link from the project's file identifiers.
            var snap_pcbImageFileModel = snap_pcbImageRefPcbModel.Get(pcbImageIdentifier);
            if (snap_pcbImageFileModel == null)
            {
                // The linked file is the first FileIdentifier in the project whose header ID
                // equals the image key's RefPcbID.
                var supporter = dataCore.ParentProject.Project.InnerIdentifiers.OfType<FileIdentifier>().FirstOrDefault(a => a.Header.ID == pcbImageIdentifier.RefPcbID);

                if (supporter == null)
                {
                    // When no file matches, the user gets a warning and no document is opened.
                    UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_PcbImageRefPcbError), MessageDialog_CaptionType.Warning);
                    return OperationResult.Failed;
                }
                snap_pcbImageRefPcbModel.Add(pcbImageIdentifier, supporter);
                // Get is called again after Add, so the rest of the method works with the model as
                // the ref model stores it.
                snap_pcbImageFileModel = snap_pcbImageRefPcbModel.Get(pcbImageIdentifier);
            }

            // A null result even after adding stops the method here.
            if (snap_pcbImageFileModel == null)
            {
                return OperationResult.Failed;
            }

            IPCBDataCore targetDocumentLibraryManager = null;
            // Only snapshot library managers are considered. If several documents share the same
            // file model, each match is activated in turn and the last one found is kept as the
            // target.
            foreach (var docForSelect in dataCore.DocumentManager.Documents.OfType<IPCBDrawingDocument>())
            {
                if (!docForSelect.LibraryManager.IsSnapShot) continue;
                if (docForSelect.LibraryManager.SnapPcbImageFileModel == snap_pcbImageFileModel)
                {
                    dataCore.DocumentManager.ActivatedDocument(docForSelect.DocumentPath);
                    targetDocumentLibraryManager = docForSelect.LibraryManager;
                }
            }

            if (targetDocumentLibraryManager == null)
            {
                // A new snapshot document is chosen by file kind: PCB snap files go through
                // AddSnapPCB and panel snap files through AddSnapPanel.
                if (snap_pcbImageFileModel.IsPcbSnapFile)
                {
                    targetDocumentLibraryManager = dataCore.ParentProject.AddSnapPCB(snap_pcbImageFileModel);
                }
                else if (snap_pcbImageFileModel.IsPanelSnapFile)
                {
                    targetDocumentLibraryManager = dataCore.ParentProject.AddSnapPanel(snap_pcbImageFileModel);
                }
                else
                {
                    Utility.Debug.Setting.Break();
                }
            }

            // A failed Fix only shows an error; execution continues to the event wiring below.
            if (!snap_pcbImageRefPcbModel.Fix(pcbImageIdentifier))
            {
                UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_PcbImageRefPcbError), MessageDialog_CaptionType.Error);
            }

            ((IDrawingDocument)dataCore.ActiveDocument).DocumentService.ActiveDocumentChanged += OnActiveDocumentChanged;
            // The handler is subscribed on whichever document is active after the activation
            // above, and the same delegate is kept on the target library manager.
            targetDocumentLibraryManager.SnapPcbActiveDocumentChangedEventHandler = OnActiveDocumentChanged;

            // The snap image is not produced during this call; it is produced later, when the
            // handler runs.
            return OperationResult.Failed;

            // The local function captures pcbImage, dataCore and targetDocumentLibraryManager, so
            // each run of the command wires a handler tied to that image and that target.
            void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
            {
                if (e.NewDocument is ISchDrawingDocument safetyDrawingDoc)
                {
                    // Switching to any other schematic document is ignored; only a return to the
                    // schematic that owns this data core triggers the snap.
                    if (safetyDrawingDoc.DocumentPath != dataCore.DocumentPath) return;

                    // ApplicationPcbImageSnap
                    if (pcbImage.BelongDataCore != null)
                    {
                        // The owning data core is marked dirty before the export, so it stays
                        // dirty even if the export below fails.
                        pcbImage.BelongDataCore.IsDirty = true;
                    }

                    var snapImage = Renrano.Interface.RenranoModule.UI.CreateBoardViewExportWrapper(pcbImage, dataCore).Execute(targetDocumentLibraryManager);
                    // Both the image bytes and the snap-image object must be present; otherwise
                    // the image's snap is cleared and an error is shown.
                    if (snapImage.image_bytes != null && snapImage.pcb_image_snap_image != null)
                    {
                        dataCore.ParentProject.ProjectEnvironment.SafetyGetModel<PcbImageSnapModel>(Data.Interface.SettingModelKey.SettingModelPcbImageSnap).Add(snapImage.pcb_image_snap_image);
                        pcbImage.UseSnapImage = snapImage.pcb_image_snap_image;
                    }
                    else
                    {
                        pcbImage.UseSnapImage = null;
                        UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_PcbImageCanNotDrawingMessage), MessageDialog_CaptionType.Error);
                    }

                    // Refresh runs after either outcome, whether the snap image was set or
                    // cleared.
                    dataCore.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                default:
                    // The switch has only a default branch, so every parameter count yields
                    // Cannot.
                    return Data.Memento.CommandEntryType.Cannot;
            }
        }

        /// <summary>
        /// The returned name, SetPCBImageSnap, differs from the class name.
        /// </summary>
        public override string ToString() => "SetPCBImageSnap";

        public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
            !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
