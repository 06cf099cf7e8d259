/*
 * Hosts the 3D scene of a PCB document and exposes it through the PCB data-core interface used by
 * windows and commands. The constructor opens a visualize-services scope and takes the document
 * name from the parent PCB core. For IDF it also takes the parent's path; otherwise it takes the
 * path of a freshly generated header. RunInitializationWithProgressDialog creates or rebuilds the
 * scene controller inside a modal progress dialog, hooks body edits so they mark the parent dirty,
 * and raises SceneControllerUpdated; RunRegenWithProgressDialog does the same for regeneration.
 * Layer, body and missing-file operations act only when the scene controller implements the
 * matching capability interface. Dispose releases the scene controller and then the services
 * scope.
 */
using Renrano.Command.Solid;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Solid;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Pcb3DAssembler.EventHandler;
using Renrano.QualenixVisualize.Pcb3DAssembler.Records;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MessageDialog = Renrano.UI.Dialog.MessageDialog;
using MessageListDialog = Renrano.Utility.Dialog.MessageListDialog;

namespace Renrano.UI.Manager
{
    public class PcbSolidDataCore : IPcbSolidDataCore
    {
        /// <summary>
        /// Backing delegate for SceneControllerUpdated; it is replaced only through
        /// Interlocked.CompareExchange in the accessors below and invoked after a successful build
        /// or regen.
        /// </summary>
        private Action<SceneControllerUpdateType>? _scene_controller_updated;

        public event Action<SceneControllerUpdateType>? SceneControllerUpdated
        {
            // Lock-free subscribe: take a snapshot, combine, and swap only if the field still
            // holds the snapshot, so a handler added concurrently on another thread is not lost.
            add
            {
                bool v = true;

                while (v)
                {
                    var current = _scene_controller_updated;

                    Action<SceneControllerUpdateType>? n = (Action<SceneControllerUpdateType>)Delegate.Combine(current, value);

                    var a = System.Threading.Interlocked.CompareExchange(ref _scene_controller_updated, n, current);

                    // CompareExchange returns the value it found; if that differs from the
                    // snapshot another thread changed the field first, so the loop retries with
                    // the new value.
                    v = a != current;
                }
            }
            // Lock-free unsubscribe using the same snapshot, compare and retry loop as add.
            remove
            {
                bool v = true;

                while (v)
                {
                    var current = _scene_controller_updated;

                    Action<SceneControllerUpdateType>? n = (Action<SceneControllerUpdateType>)Delegate.Remove(current, value);

                    var a = System.Threading.Interlocked.CompareExchange(ref _scene_controller_updated, n, current);

                    v = a != current;
                }
            }
        }

        /// <summary>
        /// Created in the constructor with this instance; Send forwards to it.
        /// </summary>
        private ISolidCommandManager? _command_manager;
        /// <summary>
        /// Scope token from QualenixVisualizeServices.CreateScope, released last in Dispose.
        /// </summary>
        private Renrano.QualenixInitialize.Shared.TokenRedeemer.DisposeToken _dispose_token;

        private IRenranoWindow? _parent_window;
        private readonly IPCBDataCore? _parent_pcb_data_core;

        /// <summary>
        /// Selects the IDF scene controller factory instead of the PCB one, and makes AddPcb3dBody
        /// do nothing.
        /// </summary>
        private readonly bool _is_idf;

        /// <summary>
        /// Null until the first successful build in RunInitializationWithProgressDialog; later
        /// calls rebuild this same instance.
        /// </summary>
        private ISceneController? _scene_controller;

        private readonly string _doucment_name;
        private readonly string _document_path;
        /// <summary>
        /// A new GUID string per instance, exposed as Shadow and never changed here.
        /// </summary>
        private string _shadow = Guid.NewGuid().ToString();

        private EventHandler? _is_dirty_changed;

        private ICatetaker<string>? _catetaker;

        /// <summary>
        /// The parent PCB core is dereferenced here without a null check, so callers must pass one.
        /// </summary>
        public PcbSolidDataCore(IRenranoWindow parent_window, IPCBDataCore parent_pcb_data_core, bool is_idf)
        {
            _dispose_token = Renrano.QualenixInitialize.Shared.Services.QualenixVisualizeServices.CreateScope();

            _parent_window = parent_window;
            _parent_pcb_data_core = parent_pcb_data_core;

            _is_idf = is_idf;

            // With IDF the document path equals the parent's path. Otherwise it comes from a new
            // header with a newly generated id, so ActiveDocument looks up a document separate
            // from the parent's.
            if (IsIdf)
            {
                _doucment_name = _parent_pcb_data_core.DoucmentName;

                _document_path = _parent_pcb_data_core.DocumentPath;
            }
            else
            {
                var header = new Header_objs(Header.Spatials.Positive, Header.SubTypes.PCB, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null);

                _doucment_name = _parent_pcb_data_core.DoucmentName;

                _document_path = header.Path;
            }

            // Command manager and caretaker both receive this, so they are created only after the
            // name and path fields are set.
            _command_manager = new SolidCommandManager(this);

            _catetaker = new Renrano.Data.Solid.SolidDataManagerCatetaker(this);
        }

        /// <summary>
        /// Dispose calls GC.SuppressFinalize, so an explicit Dispose stops this finalizer from
        /// running it again.
        /// </summary>
        ~PcbSolidDataCore()
        {
            Dispose();
        }

        /// <summary>
        /// The callback receives true when the scene is built with a visualize context, false when
        /// the context is null or building fails, and null when the user cancelled.
        /// </summary>
        public void RunInitializationWithProgressDialog(Action<bool?> loaded_callback, string? msg = null)
        {
            // Unhooks the edit handler before a rebuild because it is attached again after each
            // successful build; without this a repeat call would attach it twice.
            if (SceneController is IPcb3dBodyDraggerControler pcb && pcb.Pcb3dBodyDraggerService != null)
                pcb.Pcb3dBodyDraggerService.Pcb3dBodiesEdited -= _scene_controller_edited;

            if (string.IsNullOrEmpty(msg))
                msg = Renrano_.Message(LM.Message.Mes_RunningImport);

            var builder_dialog = ProgressNavigator.CreateProcessingDialog(msg);

            builder_dialog.CanDragMove = true;
            builder_dialog.IsIndeterminate = false;

            builder_dialog.ShowCancelButton(true);

            builder_dialog.CancelButtonCallback(() => builder_dialog.Cancel());

            // Local async action handed to the dialog through LoadedAction; the dialog supplies
            // the cancellation token that its Cancel button triggers.
            async Task init_dialog_action(CancellationToken token)
            {
                try
                {
                    // Progress<double> forwards each reported fraction to the dialog's progress
                    // bar.
                    Progress<double> progress = new((p) => builder_dialog.ProgressValue = p);

                    // An existing controller is rebuilt in place; only the first call creates one.
                    if (SceneController != null)
                        await SceneController.BuildSceneAsync(progress, token);
                    else
                    {
                        ISceneController? scene_controller = null;

                        if (IsIdf)
                            scene_controller = SceneControllerCreator.CreateIdfSceneController(_parent_pcb_data_core.DataManager, _parent_pcb_data_core.Environment, _parent_pcb_data_core.DoucmentName);
                        else
                            scene_controller = SceneControllerCreator.CreatePcbSceneController(_parent_pcb_data_core.DataManager, _parent_pcb_data_core.Environment, _parent_pcb_data_core.DoucmentName);

                        // A new controller whose build fails or is cancelled is disposed and never
                        // stored, so SceneController stays null and the next call starts over.
                        try
                        {
                            await scene_controller.BuildSceneAsync(progress, token);
                        }
                        catch
                        {
                            scene_controller.Dispose();
                            throw;
                        }

                        // Assigned only after a successful build, so a half-built scene is never
                        // exposed.
                        SceneController = scene_controller;
                    }

                    if (SceneController is IPcb3dBodyDraggerControler pcb && pcb.Pcb3dBodyDraggerService != null)
                        pcb.Pcb3dBodyDraggerService.Pcb3dBodiesEdited += _scene_controller_edited;

                    // The dialog is closed before the callback runs, so the callback can open its
                    // own UI.
                    builder_dialog.Dispose();

                    // The build may finish without a visualize context; the caller gets false in
                    // that case, yet the update event below is still raised.
                    if (SceneController.QualenixVisualizeContext == null)
                        loaded_callback((bool?)false);
                    else
                        loaded_callback((bool?)true);

                    // Subscribers are told about the update only after the callback has run.
                    _scene_controller_updated?.Invoke(SceneControllerUpdateType.Update);
                }
                catch (Exception)
                {
                    builder_dialog.Dispose();

                    if (!token.IsCancellationRequested)
                    {
                        Debugger.Break();
                        loaded_callback(false);
                    }
                    else
                        loaded_callback(null);
                }
            }

            builder_dialog.LoadedAction(init_dialog_action);

            builder_dialog.ProgressShowDialog();
        }

        /// <summary>
        /// Any edit to the PCB 3D bodies through the dragger service marks the parent PCB document
        /// as needing to be saved.
        /// </summary>
        private void _scene_controller_edited(object? sender, EventArgs e)
        {
            ParentPcbDataCore.IsDirty = true;
        }

        /// <summary>
        /// Regenerates the scene inside a progress dialog; the callback gets true on success and
        /// false otherwise.
        /// </summary>
        public void RunRegenWithProgressDialog(Action<bool> loaded_callback, string? msg = null)
        {
            // No dialog is shown when the controller cannot regenerate or has already done so; the
            // callback gets false at once.
            if (SceneController is not IRegenController regen_controller || regen_controller.Regenerated)
            {
                loaded_callback.Invoke(false);
                return;
            }

            if (string.IsNullOrEmpty(msg))
                msg = Renrano_.Message(LM.Message.Mes_RunningImport);

            var builder_dialog = ProgressNavigator.CreateProcessingDialog(msg);

            builder_dialog.CanDragMove = true;
            builder_dialog.IsIndeterminate = false;

            builder_dialog.ShowCancelButton(true);

            builder_dialog.CancelButtonCallback(() => builder_dialog.Cancel());

            async Task RegenAction(CancellationToken token)
            {
                try
                {
                    // Each report also enables or disables the Cancel button, so the controller
                    // can say when aborting is allowed.
                    Action<(bool Env_Request_Abort_Enable, double Progress)> progress_action = (p) =>
                    {
                        builder_dialog.CancelButtonIsEnable = p.Env_Request_Abort_Enable;
                        builder_dialog.ProgressValue = p.Progress;
                    };

                    IProgress<(bool Env_Request_Abort_Enable, double Progress)>? progress = new Progress<(bool Env_Request_Abort_Enable, double Progress)>(progress_action);

                    await regen_controller.RegenAync(progress, token);

                    builder_dialog.Dispose();

                    loaded_callback.Invoke(true);

                    // Regen subscribers are notified after the callback, as with initialization.
                    _scene_controller_updated?.Invoke(SceneControllerUpdateType.Regen);
                }
                catch (Exception ex) when (token.IsCancellationRequested)
                {
                    builder_dialog.Dispose();

                    loaded_callback.Invoke(false);
                }
                catch (Exception)
                {
                    builder_dialog.Dispose();

                    loaded_callback.Invoke(false);

                    if (!token.IsCancellationRequested)
                    {
                        Debugger.Break();
                        throw;
                    }

                }
            }

            builder_dialog.LoadedAction(RegenAction);

            builder_dialog.ProgressShowDialog();
        }

        public bool IsIdf => _is_idf;

        public ISceneController? SceneController { get => _scene_controller; private set => _scene_controller = value; }

        public ISolidCommandManager? CommandManager { get => _command_manager; set => _command_manager = value; }

        /// <summary>
        /// Requires ParentWindow to be set; the null-forgiving operator means a null window throws
        /// here.
        /// </summary>
        public IDocumentManager? DocumentManager => _parent_window!.DocumentManager;

        public IRenranoWindow? ParentWindow { get => _parent_window; set => _parent_window = value; }

        public IPCBDataCore? ParentPcbDataCore => _parent_pcb_data_core;

        public IProjectManager? ParentProject => _parent_pcb_data_core?.ParentProject;

        public string? ProjectName => ParentProject.ProjectName;

        public string? ProjectPath => ParentProject.ProjectPath;

        public string? DoucmentName => _doucment_name;

        public string? DocumentPath => _document_path;

        public string? PcbDataCoreId => _parent_pcb_data_core?.PCBID;

        public IDocument? ActiveIDocument => ActiveDocument;

        /// <summary>
        /// Looks the document up by DocumentPath in the window's document manager; the result is
        /// null when it is missing or not a PCB drawing document.
        /// </summary>
        public IPCBDrawingDocument? ActiveDocument => _parent_window!.DocumentManager.GetDocument(DocumentPath!) as IPCBDrawingDocument;

        /// <summary>
        /// Both Send overloads forward to CommandManager and assume it has been created.
        /// </summary>
        public CommandResponse Send(string command) => CommandManager.Send(command);

        public CommandResponse Send(string command, object[] args) => CommandManager.Send(command, args);

        /// <summary>
        /// The section methods open no scope and return null; the point members below return a
        /// default PointL or null and the setters do nothing, so 2D pointer tracking has no effect
        /// in the 3D view.
        /// </summary>
        public IDisposable? CreateSection_ProjectMultiEntryCommand() => null;

        public IDisposable? CreateSection_SheetMultiEntryCommand() => null;

        public IDisposable? CreateSection_NoneEntryCommand() => null;

        public IDisposable? CreateSection_OverrideGetLogicPoint(PointL point) => null;

        public PointL GetOldPoint() => new PointL();

        public PointL GetTempOldPoint() => new PointL();

        public void SetOldPoint(System.Drawing.Point mousePoint, PointL offset, double scale, PointL logicPoint)
        { }

        public void SetOldPoint(PointL logicPoint)
        { }

        public void ClearOldPoint()
        { }

        public void SetTempOldPoint(PointL logicPoint)
        { }

        public void ClearTempOldPoint()
        { }

        public PointL GetScreenPoint(System.Drawing.Point mousePoint) => new PointL();

        public PointL GetLogicPoint(System.Drawing.Point mousePoint) => new PointL();

        public PointL GetLogicPoint_withCached(System.Drawing.Point mousePoint) => new PointL();

        public HashSet<PointL> GetNearLogicPointList(System.Drawing.Point mousePoint) => null;

        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint) => null;

        public PointL GetDxy(System.Drawing.Point mousePoint) => new PointL();

        public void Refresh()
        { }

        public void Saved()
        { }

        public void SourceChanged()
        { }

        /// <summary>
        /// Same lock-free add and remove pattern as SceneControllerUpdated; nothing in this class
        /// raises this event.
        /// </summary>
        public event EventHandler? IsDirtyChanged
        {
            add
            {
                bool v = true;

                while (v)
                {
                    var current = _is_dirty_changed;

                    EventHandler? n = (EventHandler)Delegate.Combine(current, value);

                    var a = System.Threading.Interlocked.CompareExchange(ref _is_dirty_changed, n, current);

                    v = a != current;
                }
            }
            remove
            {

                bool v = true;

                while (v)
                {
                    var current = _is_dirty_changed;

                    EventHandler? n = (EventHandler)Delegate.Remove(current, value);

                    var a = System.Threading.Interlocked.CompareExchange(ref _is_dirty_changed, n, current);

                    v = a != current;
                }
            }
        }

        public string Shadow => _shadow;

        public ICatetaker<string>? Catetaker => _catetaker;

        /// <summary>
        /// Imports a 3D body file into the scene through a progress dialog; it does nothing for IDF
        /// documents or when the scene has no dragger service.
        /// </summary>
        public void AddPcb3dBody(string file_path)
        {
            if (IsIdf)
                return;

            if (SceneController is not IPcb3dBodyDraggerControler next_scene_controller)
                return;

            if (next_scene_controller.Pcb3dBodyDraggerService == null)
                return;

            string msg = Renrano_.Message(LM.Message.Mes_RunningImport);

            var builder_dialog = ProgressNavigator.CreateProcessingDialog(msg);

            // The dialog's cancellation token is not passed on, so the import runs to completion
            // once started.
            async Task load_pcb3d_action(CancellationToken token)
            {
                var a = await next_scene_controller.Pcb3dBodyDraggerService.AddPcb3dBodyAsync(file_path);

                builder_dialog.Dispose();

                // A false result from the dragger service is shown to the user as an import error
                // after the dialog closes.
                if (!a)
                {
                    MessageDialog.Show(LM.GetResource(LM.Message.Mes_ImportError), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                }
            }

            builder_dialog.LoadedAction(load_pcb3d_action);

            builder_dialog.ProgressShowDialog();
        }

        /// <summary>
        /// Removes the group directly, without a dialog or IDF check; it does nothing when the
        /// scene has no dragger service.
        /// </summary>
        public void RemovePcb3dBody(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            if (SceneController is not IPcb3dBodyDraggerControler next_scene_controller)
                return;

            if (next_scene_controller.Pcb3dBodyDraggerService == null)
                return;

            next_scene_controller.Pcb3dBodyDraggerService.RemovePcb3dBody(pcb_3d_body_entity_group);
        }

        /// <summary>
        /// The three layer setters act only when the controller implements ILayerVisualController;
        /// otherwise the call is silently ignored.
        /// </summary>
        public void SetLayerOpacity(int layer_no, string layer_name, double opacity)
        {
            if (SceneController is ILayerVisualController controller)
                controller.SetLayerOpacity(layer_no, layer_name, opacity);
        }

        public void SetLayerVisible(int layer_no, string layer_name, bool visible)
        {
            if (SceneController is ILayerVisualController controller)
                controller.SetLayerVisible(layer_no, layer_name, visible);
        }

        public void SetLayerColor(int layer_no, string layer_name, uint color)
        {
            if (SceneController is ILayerVisualController controller)
                controller.SetLayerColor(layer_no, layer_name, color);
        }

        /// <summary>
        /// Returns whether the colors could be applied, which lets callers tell that the controller
        /// lacks color support.
        /// </summary>
        public bool ApplyDefaultLayerColors()
        {
            if (SceneController is ILayerColorApplier controller)
            {
                controller.ApplyDefaultLayerColors(); return true;
            }

            return false;
        }

        public bool ApplyPcbCoreLayerColors()
        {
            if (SceneController is ILayerColorApplier controller)
            {
                controller.ApplyPcbCoreLayerColors();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the missing-file dialogs only when the scene controller keeps a record of missing
        /// STEP files.
        /// </summary>
        public void ShowMissingFilesWhenAny()
        {
            if (SceneController is IMissingStepFileProvider file_provider)
                _show_missing_files_dialog_when_any(file_provider.MissingStepFileRecord);
        }

        /// <summary>
        /// A null record shows nothing; otherwise up to two modal lists appear in order: component
        /// bodies first, then PCB 3D bodies.
        /// </summary>
        private static void _show_missing_files_dialog_when_any(MissingStepFileRecord missing_step_file_record)
        {
            if (missing_step_file_record == null)
                return;

            bool is_any_pcbbody = missing_step_file_record.MissingComponent3dBodyFileRecords.Any();

            if (is_any_pcbbody)
            {
                using (MessageListDialog listDialog = new(MessageListDialog.ButtonType.OK, MessageCaptionType.Warning))
                {
                    listDialog.TopMessage = Renrano_.Message(LM.Message.Mes_FailedReadData);
                    listDialog.ResetColumns();
                    listDialog.AddColumn(Renrano_.Message(LM.String.Str_Library), 150);
                    listDialog.AddColumn(Renrano_.Message(LM.String.Str_LibraryObjectName), 150);
                    listDialog.AddColumn(Renrano_.Message(LM.String.Str_FileName), 200);

                    var missing_components = missing_step_file_record.MissingComponent3dBodyFileRecords;

                    foreach (var item in missing_components)
                    {
                        // Each row fills the library, object-name and file-name columns in that
                        // order.
                        listDialog.AddMessage(item.LibraryName, item.Reference, item.FileName);
                    }

                    listDialog.ShowDialog();
                }
            }

            bool is_any_pcb3d = missing_step_file_record.MissingPcb3dBodyFileRecords.Any();

            if (is_any_pcb3d)
            {
                using (MessageListDialog listDialog = new(MessageListDialog.ButtonType.OK, MessageCaptionType.Warning))
                {
                    listDialog.TopMessage = Renrano_.Message(LM.Message.Mes_ExportStep_MissingPcb3dBodyStepFileNotice);

                    listDialog.ResetColumns();

                    listDialog.AddColumn(Renrano_.Message(LM.String.Str_Path), 150);

                    listDialog.AddColumn(Renrano_.Message(LM.String.Str_FileName), 200);

                    var missing_components = missing_step_file_record.MissingPcb3dBodyFileRecords;

                    foreach (var item in missing_components)
                    {
                        // The body name is shown under the Path column, next to its file name.
                        listDialog.AddMessage(item.Pcb3dBodyName, item.FileName);
                    }

                    listDialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the scene controller before releasing the services scope it was created in.
        /// </summary>
        public void Dispose()
        {
            SceneController?.Dispose();
            _dispose_token.Dispose();
            System.GC.SuppressFinalize(this);
        }
    }
}
