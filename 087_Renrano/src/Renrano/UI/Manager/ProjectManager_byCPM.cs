/*
 * Keeps a project that lives on a remote CPM file server in step with the editor. The project,
 * settings and sheet files are uploaded, downloaded, renamed, deleted, locked and reloaded through
 * the shared ProjectCpmIO, and Project.CpmFileIdMapper maps each identifier's header ID to its
 * server file info. Every server write goes through one of two kinds of wrapper. The first
 * re-sends without a conflict check if the user agrees; the second records the lock or protection
 * state after a locking or protection failure. After a successful upload the mapper, names and
 * updated flags are refreshed from the returned file infos. A per-sheet usage cache feeds the CCM
 * link sent with uploads, and duplicate symbol references are renamed with sheets locked by others
 * given priority to keep theirs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Runtime.Serialization.Extension;
using Renrano.Soap.CPM.CadItems;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Utility.IO;
using Renrano.Utility.Reference;
using IRenranoWindow = Renrano.Interface.UI.Window.IRenranoWindow;
using Symbol = Renrano.Data.Symbol;
using Entity = Renrano.Data.Web.Entity;
using Library = Renrano.Data.Library;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using Project = Renrano.Data.Project;
using Debug = Renrano.Utility.Debug;

namespace Renrano.UI.Manager
{
    public partial class ProjectManager_byCPM : ProjectManager_byQcomFile, ICpmProjectManager
    {
        /// <summary>
        /// Server I/O used for every upload, download, lock, rename and delete; taken from the
        /// shared CpmIO once in the constructor.
        /// </summary>
        private ProjectCpmIO project_cpm_io;
        /// <summary>
        /// Per-sheet snapshot of CCM usage, keyed by identifier header ID. It is filled from the
        /// live cores on the first link build and refreshed after each sheet save, so it reflects
        /// sheet content as last committed.
        /// </summary>
        private Dictionary<string, UsageCache> usage_caches = new Dictionary<string, UsageCache>();
        /// <summary>
        /// Guards running_locks, which background lock threads and WaitLockFinishUntil touch at the
        /// same time.
        /// </summary>
        private object running_lock_sync = new object();
        /// <summary>
        /// Identifiers whose lock or unlock request is still running on a background thread; an
        /// entry is added before the thread starts and removed in its finally block.
        /// </summary>
        private HashSet<AbstractDataIdentifier> running_locks = new HashSet<AbstractDataIdentifier>();
        #region コンストラクタ

        /// <summary>
        /// The direct cast throws InvalidCastException when the shared CpmIO is not a ProjectCpmIO,
        /// so this manager can only be created where that I/O is configured.
        /// </summary>
        internal ProjectManager_byCPM(IRenranoWindow parent_window, Project project) : base(parent_window, project, false)
        {
            this.project_cpm_io = (ProjectCpmIO)Renrano.Data.IO.Project.CpmIO;
        }

        #endregion
        #region プロパティ
        /// <summary>
        /// Always true for this manager, which separates server-backed projects from local file
        /// projects.
        /// </summary>
        public override bool IsCPM => true;

        /// <summary>
        /// The path is a key built from the server project file ID, the CPM project name and the
        /// local project name, not a disk path. Two projects with the same name still get different
        /// keys when their server file IDs differ.
        /// </summary>
        public override string ProjectPath
        {
            get
            {
                return ProjectKey.BuildPath(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id,
                    Project.CpmFileIdMapper.ProjectCpmFileInfo.CpmProjectName,
                    ProjectName);
            }
        }
        #endregion

        #region static

        /// <summary>
        /// Downloads the project's files and turns them into a converter without building a
        /// manager. It returns null when the I/O is not a ProjectCpmIO, when the download is null
        /// or empty, or when the converter cannot be built. Unlike ReadCpmProjectManager, it
        /// neither clears the not-found mark nor shows progress.
        /// </summary>
        public static SchemaModelToProjectConverter CreateSchemaModelToProjectConverter(int cad_project_id)
        {
            var cpm_io = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;
            if (cpm_io == null)
                return null;

            var id = new CpmCadProjectId(cad_project_id);
            var cpm_file = cpm_io.DownloadFile(id);
            if (cpm_file is null || cpm_file.Length < 1)
                return null;

            var (converter, _) = _create_schema_model_to_project_converter(cpm_file);
            return converter;
        }

        /// <summary>
        /// Parses the downloaded files once and returns the converter together with the file ID
        /// mapper that SchemaModelToDto built. If the project or settings model is missing, both
        /// parts are null after a debug break. If ProjectInfo is missing, the method throws instead
        /// of returning null.
        /// </summary>
        private static (SchemaModelToProjectConverter Converter, CpmFileIdMapper FileIdMapper) _create_schema_model_to_project_converter(ICpmFile[] cpm_files)
        {
            var converter = new SchemaModelToDto(cpm_files);

            if (converter.ProjectFileModel == null)
            {
                Debug.Setting.Break();
                return (null, null);
            }
            if (converter.SettingFileModel == null)
            {
                Debug.Setting.Break();
                return (null, null);
            }
            //プロジェクト名下に、.qprj nameのフォルダ作らないため、渡し時ProjectInfo != null 確認
            if (converter.ProjectInfo is null)
                throw new RenranoException("プロジェクトファイルのダウンロードに失敗しました。");
            // Schematics are added first. PCB models are then filtered to SchemaPanelPcbFileModel
            // and joined with the panel models into one sequence for AddPanelsOrPcbs.
            var result = new SchemaModelToProjectConverter(converter.ProjectInfo.FileName, converter.ProjectFileModel, converter.SettingFileModel)
                .AddSchematics(converter.SchFileModels)
                .AddPanelsOrPcbs(converter.PcbFileModels.OfType<SchemaPanelPcbFileModel>().Concat(converter.PanelFileModels));
            return (result, converter.FileIdMapper);
        }

        /// <summary>
        /// Full download path used when opening or hard-resetting a project. Progress reaches 0.7
        /// after the download, and the converted project is written to disk and read back in
        /// _read_cpm_project_manager. Any failure before the read returns null instead of throwing,
        /// so callers have to check the result.
        /// </summary>
        public static ProjectManager ReadCpmProjectManager(int cad_project_id)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmQPrjDownloadReadComplete))
            {
                var cpm_io = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;
                if (cpm_io == null)
                {
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }

                var id = new CpmCadProjectId(cad_project_id);
                // Clears the not-found mark for this project ID, so a project that was reported
                // missing earlier is requested from the server again.
                cpm_io.ClearNotFoundMark(id);
                var cpm_file = cpm_io.DownloadFile(id);
                navigator.CurrentStep = 0.7;
                if (cpm_file is null || cpm_file.Length < 1)
                    return null;

                var (converter, mapper) = _create_schema_model_to_project_converter(cpm_file);
                if (converter is null || mapper is null)
                    return null;

                return _read_cpm_project_manager(mapper, converter);
            }
        }
        #endregion

        #region add_sheet_file methods
        /// <summary>
        /// Returns true without uploading when the project has no file ID mapper, meaning it is not
        /// linked to a server project. A lock or protection failure updates that identifier's state
        /// and is rethrown.
        /// </summary>
        public bool AddSheetFile(FileIdentifier identifier)
        {
            if (Project.CpmFileIdMapper == null)
                return true;
            return this._retry_cpm_lock_fail_exception(() => this._add_sheet_file(identifier), identifier);
        }
        #endregion

        #region change_sheet_order methods
        /// <summary>
        /// Uploads only the project file, rebuilt from the current order of inner identifiers, so
        /// the server sees the new sheet order. A conflict triggers the re-send prompt. Returning
        /// false leaves the mapper and commit state unchanged.
        /// </summary>
        public bool ChangeSheetOrder()
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmQPrjUploadCreated))
            {
                navigator.CurrentStep = 0.4;
                var cpm_file = this._create_project_file_before_adding_inner_identifier();
                if (cpm_file is null)
                    return false;
                var cad_project_id = new CpmCadProjectId(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
                // The conflict check is always on here, so a newer server copy brings up the
                // prompt before it is overwritten.
                var updated_cpm_files = _retry_save_on_conflict(need_conflict_check => this.project_cpm_io.UploadFile(cad_project_id, new[] { cpm_file }, need_conflict_check), true);
                if (updated_cpm_files is null)
                    return false; 
                this._update_cpm_file_id_mapper_by_cpm_files(updated_cpm_files);
                this._update_updated_at(updated_cpm_files);
                navigator.CurrentStep = 0.8;
                Project.OnCommited();
                navigator.CurrentStep = 1;
            }
            return true;
        }
        #endregion

        #region add_sheet_file methods
        /// <summary>
        /// Sends the rebuilt project file and the new sheet file in one upload with a freshly built
        /// CCM link. Only after the server accepts both is the identifier marked as not new and
        /// committed. A null at either build step or a declined conflict prompt returns false with
        /// nothing committed.
        /// </summary>
        private bool _add_sheet_file(FileIdentifier identifier)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmUploading))
            {
                navigator.CurrentStep = 0.4;

                // The project file lists the names of the inner identifiers present right now, so
                // the new sheet has to be in the project before this call for the server list to
                // include it.
                var cpm_file = this._create_project_file_before_adding_inner_identifier();
                if (cpm_file is null)
                    return false;

                var add_file_cpm_file = this._create_file_identifier_cpm_file(identifier);
                if (add_file_cpm_file is null)
                    return false;
                if (identifier is SchematicFileIdentifier sch_identifier)
                    this._update_frame_update_date(sch_identifier);

                var cad_project_id = new CpmCadProjectId(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
                var link = this._build_ccm_link();
                var updated_cpm_files = _retry_save_on_conflict(need_conflict_check => this.project_cpm_io.UploadFile(cad_project_id, new[] { cpm_file, add_file_cpm_file }, need_conflict_check, link), true);
                if (updated_cpm_files is null)
                    return false;

                this._update_cpm_file_id_mapper_by_cpm_files(updated_cpm_files);
                this._update_updated_at(updated_cpm_files);
                // Name and modified time come from the file info that was sent, not from the files
                // the server returned; only the mapper and the settings time use the returned
                // infos.
                this._set_identifier_name(identifier, add_file_cpm_file.Info.FileName);
                this._set_identifier_modified_at(identifier, add_file_cpm_file.Info.RevisionUpdatedAt);
                navigator.CurrentStep = 0.8;

                Entity.SetIsNew((Entity)identifier.Header, false);
                identifier.OnCommited();
                Project.OnCommited();
                navigator.CurrentStep = 1;
            }

            return true;
        }
        #endregion

        #region consistency methods
        /// <summary>
        /// Does nothing unless the SwapDuplicateReference drawing setting is on. Otherwise it
        /// renames duplicate references across every sheet in the project.
        /// </summary>
        public void CheckSymbolReferences()
        {
            if (!AbstractConfig.DrawSettingConfig.SwapDuplicateReference)
                return;
            this._ensure_unique_symbol_references();
        }
        #endregion

        #region delete_file methods

        /// <summary>
        /// Any lock or protection failure is recorded against the project identifier, not the
        /// deleted file, because the first server write rewrites the project file.
        /// </summary>
        public bool DeleteFile(string file_id)
        {
            return this._retry_cpm_lock_fail_exception(() => this._delete_file(file_id), Project);
        }

        /// <summary>
        /// Returns true when no identifier has the given ID, treating an unknown ID as already
        /// deleted. For sheet-type files the project file is uploaded without the entry before the
        /// server file is deleted. A failed project upload returns false and leaves the file in
        /// place.
        /// </summary>
        private bool _delete_file(string file_id)
        {
            using (var client = ProgressNavigator.CreateNavigator(QprjResources.cCPM_FILE_DELETING))
            {
                client.CurrentStep = 0.5;

                var identifier = this._get_identifier_by_id(file_id);
                if (identifier is null)
                    return true;
                if (!(identifier is ProjectSettingIdentifier))
                {
                    // The deleted ID is passed as excluded so the CCM link sent with the project
                    // file leaves this sheet's usage out.
                    var success = this._upload_project_file_before_removing_inner_identifier(SchemaProjectFileModel.ToFileNameForIdentifier(identifier), identifier.Header?.ID);
                    if (!success)
                        return false;
                }

                // Only schematic, PCB and panel files own a separate server file that can be
                // deleted. A settings identifier only marks the project environment as dirty, and
                // other identifier types fall through with nothing deleted.
                switch (identifier)
                {
                    case PCBFileIdentifier _:
                    case PanelFileIdentifier _:
                    case SchematicFileIdentifier _:
                        var file_info = this.Project.CpmFileIdMapper[identifier.Header.ID];
                        this.project_cpm_io.Delete(file_info.FileId);
                        this.Project.CpmFileIdMapper.Remove(identifier.Header.ID);
                        break;
                    case ProjectSettingIdentifier _:
                        this.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
                        break;
                }

                client.CurrentStep = 1;
            }

            return true;
        }

        #endregion

        #region hard_reset methods

        /// <summary>
        /// Throws away local state by downloading the project again into a new manager, then swaps
        /// it in for this one. Undo history is off and project-window refreshes are deferred for
        /// the whole swap. The old and new identifiers are paired so open views move across, and
        /// then ParentWindow.Projects is re-keyed. On a failed download an error dialog is shown
        /// and null is returned with this manager still registered.
        /// </summary>
        public override IProjectManager HardReset()
        {
            ProjectManager new_project_manager = null;
            using (this.ParentWindow.ProjectEden.CreateSection_HistoryOff())
            using (this.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
            {
                // "再読込中..."
                var message = Message.QprjDiscardProgress;
                // A temporary project has no saved local state to fall back on, so the progress
                // text reports a download instead of a discard-and-reload.
                if (this.IsTemp)
                {
                    // "ダウンロード中..."
                    message = Message.CpmQPrjProgress;
                }
                using (var navigator = ProgressNavigator.CreateNavigator(message))
                {
                    using (var sub_navigator_ = navigator.CreateSubNavigator(0.5, 100))
                    {
                        new_project_manager =
                            ProjectManager_byCPM.ReadCpmProjectManager(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
                        if (new_project_manager == null)
                        {
                            MessageDialog.Show(
                                    Message.CpmQPrjDownloadIllegalError,
                                    MessageDialog.CaptionType.Error,
                                    MessageBoxButton.OK);
                            return null;
                        }
                        // The view order priority and parent window are copied before the
                        // identifier swap below, which relies on the new manager already belonging
                        // to the same window.
                        new_project_manager.ProjectWindow_ViewOrderPriority = this.ProjectWindow_ViewOrderPriority;
                        new_project_manager.ParentWindow = ParentWindow;
                    }
                    using (var sub_navigator_ = navigator.CreateSubNavigator(1, 100))
                    {
                        using (new_project_manager.CreateSection_NoneEntryCommand())
                        {
                            // Helper.Zip_project pairs each old identifier with its counterpart in
                            // the new project. Each pair is handed to ChangePrepared under
                            // NoneEntryCommand, so the transfer adds no command entries to the new
                            // manager.
                            foreach (var tuple in Helper.Zip_project(this.Project, new_project_manager.Project))
                                Helper.ChangePrepared(new_project_manager, tuple.Type1, tuple.Type2);
                            Helper.ChangePrepared(this.ParentWindow, this.Project, new_project_manager.Project);
                        }
                        this.ParentWindow.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs("Projects"));
                        // The old key is removed before the new one is added. If both keys are
                        // equal, reversing the order would make Add throw on a duplicate key.
                        this.ParentWindow.Projects.Remove(this.CreateProjectKey());
                        this.ParentWindow.Projects.Add(new_project_manager.CreateProjectKey(), new_project_manager);
                        this.ParentWindow.ProjectWindow.Refresh();
                    }
                }
            }
            return new_project_manager;
        }
        #endregion

        #region move methods

        /// <summary>
        /// Re-registers this manager in ParentWindow.Projects under the key it computes now, then
        /// refreshes the project window. Any exception is shown to the user and reported as false
        /// instead of being thrown.
        /// </summary>
        public override bool Move(string path)
        {
            try
            {
                var old_project_key = this.CreateProjectKey();
                this.ParentWindow.Projects.Remove(old_project_key);
                this.ParentWindow.Projects.Add(this.CreateProjectKey(), this);

                this.ParentWindow.ProjectWindow.Refresh();
                return true;
            }
            catch (Exception exception)
            {
                ExceptionTool.Trap_ShowMessage(exception);
                return false;
            }
        }

        #endregion

        #region Lock

        /// <summary>
        /// Polls running_locks up to 500 times with a 10 ms sleep, so it waits about five seconds
        /// at most. It returns quietly whether or not every background lock request has finished.
        /// </summary>
        public void WaitLockFinishUntil()
        {
            for (int i = 0; i < 500; ++i)
            {
                lock (this.running_lock_sync)
                {
                    if (this.running_locks.Any() == false)
                        break;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Starts the lock request on a background thread and returns at once. result_callback is
        /// called on that thread, with true after the lock and its state refresh succeed and false
        /// when they fail. A null identifier returns without ever calling the callback.
        /// </summary>
        public void Lock(AbstractDataIdentifier identifier, Action<bool> result_callback)
        {
            if (identifier is null)
                return;

            this._lock_or_unlock_file(identifier, true, result_callback);
        }

        /// <summary>
        /// Runs the unlock on a background thread with no callback, so a caller that needs it
        /// finished has to use WaitLockFinishUntil.
        /// </summary>
        public void Unlock(AbstractDataIdentifier identifier)
        {
            if (identifier is null)
                return;
            this._lock_or_unlock_file(identifier, false);
        }

        /// <summary>
        /// The lookup searches only the project's inner identifiers, so the project and settings
        /// IDs find nothing. The null identifier then makes Lock return without calling the
        /// callback.
        /// </summary>
        public void Lock(string qid, Action<bool> result_callback)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            this.Lock(identifier, result_callback);
        }

        public void Unlock(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            this.Unlock(identifier);
        }

        /// <summary>
        /// Asks the server for the current lock state with no cache refresh first, then reports
        /// true only when the file is locked by someone else. An unmapped identifier or a null
        /// state gives false.
        /// </summary>
        public bool IsOtherLock(AbstractDataIdentifier identifier)
        {
            this._update_lock_state(identifier);
            var lock_state = this.GetLockState(identifier);
            if (lock_state is null)
                return false;
            if (lock_state.IsLocked == false)
                return false;
            if (lock_state.IsSelfLock)
                return false;
            return true;
        }

        public bool IsOtherLock(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            return this.IsOtherLock(identifier);
        }

        /// <summary>
        /// Refreshes the lock state from the server and reports whether this client holds the lock.
        /// It gives false when the identifier has no server file info or no lock state.
        /// </summary>
        public bool IsSelfLock(AbstractDataIdentifier identifier)
        {
            this._update_lock_state(identifier);
            var lock_state = this.GetLockState(identifier);
            if (lock_state is null)
                return false;
            return lock_state.IsSelfLock;
        }

        public bool IsSelfLock(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            return this.IsSelfLock(identifier);
        }

        /// <summary>
        /// Returns the stored state without contacting the server, so the value is only as fresh as
        /// the last refresh or lock call.
        /// </summary>
        public ICpmFileLockState GetLockState(AbstractDataIdentifier identifier)
        {
            var info = this.Project.CpmFileIdMapper.Get(identifier);
            if (info is null)
                return null;
            return info.LockState;
        }

        public ICpmFileLockState GetLockState(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            return this.GetLockState(identifier);
        }

        /// <summary>
        /// Refreshes the protection state from the server before reading it. A missing file info or
        /// state reads as not protected.
        /// </summary>
        public bool IsProtection(AbstractDataIdentifier identifier)
        {
            this._update_protection_state(identifier);
            var protection_state = this.GetProtectionState(identifier);
            if (protection_state is null)
                return false;
            return protection_state.IsProtection;
        }

        public bool IsProtection(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            return this.IsProtection(identifier);
        }

        /// <summary>
        /// Reads the stored protection state only; call IsProtection or a failing server operation
        /// to refresh it.
        /// </summary>
        public ICpmFileProtectionState GetProtectionState(AbstractDataIdentifier identifier)
        {
            var info = this.Project.CpmFileIdMapper.Get(identifier);
            if (info is null)
                return null;
            return info.ProtectionState;
        }

        public ICpmFileProtectionState GetProtectionState(string qid)
        {
            var identifier = ((FolderIdentifier)Project).InnerIdentifiers.Where(a => a.Header.ID == qid).FirstOrDefault();
            return this.GetProtectionState(identifier);
        }

        /// <summary>
        /// Returns without starting a thread when the identifier has no server file info, so
        /// running_locks is never touched and a callback is never called. Otherwise the identifier
        /// is registered before the thread starts, so WaitLockFinishUntil already sees it as
        /// running.
        /// </summary>
        private void _lock_or_unlock_file(AbstractDataIdentifier identifier, bool is_lock, Action<bool> result_callback = null)
        {
            var info = this.Project.CpmFileIdMapper.Get(identifier);
            if (info is null)
                return;

            this._regist_running_lock(identifier);

            var thread = new Thread(() =>
            {
                try
                {
                    // The wrapper rethrows lock and protection failures after recording them. The
                    // outer catch therefore also sees those failures, as well as any other
                    // exception from the request.
                    this._retry_cpm_lock_fail_exception(() =>
                    {
                        this._lock_or_unlock_file(info, is_lock);
                        this._update_lock_state(identifier);
                        // An exception from the success callback is shown on its own, so it is not
                        // mistaken for a failed lock and the callback is not called a second time
                        // with false.
                        try
                        {
                            result_callback?.Invoke(true);
                        }
                        catch (Exception exception)
                        {
                            ExceptionTool.Trap_ShowMessage(exception);
                        }
                    }, identifier);
                }
                catch
                {
                    try
                    {
                        result_callback?.Invoke(false);
                    }
                    catch (Exception exception)
                    {
                        ExceptionTool.Trap_ShowMessage(exception);
                    }
                }
                finally
                {
                    // Runs on success and failure alike, so a failed request never leaves the
                    // identifier stuck in running_locks.
                    this._unregist_running_lock(identifier);
                }
            });
            thread.IsBackground = true;
            // The lock thread is a background thread, so it does not keep the process alive on
            // exit, and it runs at the lowest priority.
            thread.Priority = ThreadPriority.Lowest;
            thread.Start();
        }

        private void _regist_running_lock(AbstractDataIdentifier identifier)
        {
            lock (this.running_lock_sync)
            {
                this.running_locks.Add(identifier);
            }
        }

        private void _unregist_running_lock(AbstractDataIdentifier identifier)
        {
            lock (this.running_lock_sync)
            {
                this.running_locks.Remove(identifier);
            }
        }

        #endregion

        #region reload_sheet_file methods

        /// <summary>
        /// Throws away the local copy of a sheet and rebuilds it from the server. Steps run in
        /// order: download, parse, rename to the server file name, read the entity into the
        /// identifier, then rebuild the core. An unparsable download returns after a debug break,
        /// but the mapper entry has already been replaced by the download step.
        /// </summary>
        public void ReloadSheet(FileIdentifier identifier)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmSchematicDownloading))
            {
                navigator.CurrentStep = 0.3;
                var cpm_file = this._redownload_sheet_file(identifier);
                navigator.CurrentStep = 0.6;
                var model = _file_to_model(cpm_file);
                if (model is null)
                {
                    Debug.Setting.Break();
                    return;
                }
                // A legacy model flagged as unsupported stops the reload with an exception before
                // any identifier state is changed.
                if (model is ILegacyModel legacy && legacy.IsUnSupportedModel)
                    throw new InvalidUnknownModelException();

                navigator.CurrentStep = 0.7;

                // The server file name replaces the header name, Name and FixName directly,
                // without going through Rename.
                identifier.Header.Name = cpm_file.Info.FileName;
                identifier.Name = cpm_file.Info.FileName;
                identifier.FixName = cpm_file.Info.FileName;
                if (model is SchemaPcbFileModel pcb_model)
                {
                    var pcb_identifier = (PCBFileIdentifier)identifier;
                    pcb_model.Header.Name = cpm_file.Info.FileName;
                    // ReadFromEntity fills SerializedEntity; _reload_pcb and the other reload
                    // methods throw when it is still null, so this step has to come first.
                    pcb_identifier.ReadFromEntity(pcb_model.SerializedEntity);
                    this._reload_pcb(pcb_identifier);
                }
                else if (model is SchemaPanelFileModel panel_model)
                {
                    var panel_identifier = (PanelFileIdentifier)identifier;
                    panel_model.Header.Name = cpm_file.Info.FileName;
                    panel_identifier.ReadFromEntity(panel_model.SerializedEntity);
                    this._reload_panel(panel_identifier);
                }
                else if (model is SchemaSchematicFileModel sch_model)
                {
                    var sch_identifier = (SchematicFileIdentifier)identifier;
                    sch_model.Header.Name = cpm_file.Info.FileName;
                    sch_identifier.ReadFromEntity(sch_model.ClonableEntity);
                    this._reload_schematic(sch_identifier);
                }
                else
                    throw new NotSupportedException();

                identifier.OnPropertyChanged("IsEdit");
                navigator.CurrentStep = 1;
            }
            // Runs after the progress navigator is disposed, so views re-read the editing state
            // once the reload is complete.
            this._notify_view_editing_state(identifier);
        }
        #endregion

        #region rename_file methods

        /// <summary>
        /// Returns false for an unknown ID. The project itself, the settings file and each sheet
        /// type are all accepted.
        /// </summary>
        public bool RenameFile(string file_id, string new_name)
        {
            var identifier = this._get_identifier_by_id(file_id);
            if (identifier is null)
                return false;
            return this._rename_file(identifier, new_name);
        }

        /// <summary>
        /// For anything but the project, the project file's name list is rewritten first so it
        /// names the new file. Only then is the file renamed on the server, and finally the local
        /// names. A failure at the first step returns false before the file itself is touched.
        /// </summary>
        private bool _rename_file(AbstractDataIdentifier identifier, string new_name)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmFileRenaming))
            {
                if (!(identifier is Project))
                {
                    var is_success = this._retry_cpm_lock_fail_exception(
                        () => {
                            return this._upload_project_file_before_renaming_inner_identifier(
                                SchemaProjectFileModel.ToFileNameForIdentifier(identifier),
                                SchemaProjectFileModel.ToFileNameForIdentifier(identifier, new_name));
                        }, Project);
                    if (!is_success)
                        return false;
                    this._notify_view_editing_state(Project);
                }
                // Each identifier kind maps to its CPM file type and to where its file info lives.
                // The project and settings infos sit on the mapper's own properties, while sheet
                // infos are looked up by header ID. Any other kind returns false without renaming
                // anything.
                CpmFileType type;
                ICpmFileInfo file_info;
                if (identifier is Project)
                {
                    type = CpmFileType.CpmFileTypeProjectFile;
                    file_info = Project.CpmFileIdMapper.ProjectCpmFileInfo;
                }
                else if (identifier is SchematicFileIdentifier)
                {
                    type = CpmFileType.CpmFileTypeSchematicsFile;
                    file_info = Project.CpmFileIdMapper[identifier.Header.ID];
                }
                else if (identifier is PCBFileIdentifier)
                {
                    type = CpmFileType.CpmFileTypePcbFile;
                    file_info = Project.CpmFileIdMapper[identifier.Header.ID];
                }
                else if (identifier is PanelFileIdentifier)
                {
                    type = CpmFileType.CpmFileTypePanelFile;
                    file_info = Project.CpmFileIdMapper[identifier.Header.ID];
                }
                else if (identifier is ProjectSettingIdentifier)
                {
                    type = CpmFileType.CpmFileTypeSettingsFile;
                    file_info = Project.CpmFileIdMapper.SettingCpmFileInfo;
                }
                else
                    return false;

                navigator.CurrentStep = 0.2;
                // Lock or protection failures here are recorded against the renamed identifier and
                // rethrown, after the project file may already list the new name.
                this._retry_cpm_lock_fail_exception(() => {
                    this.project_cpm_io.Rename(
                        new CpmFileId(type, file_info.FileId.Id),
                        new_name);
                }, identifier);

                navigator.CurrentStep = 0.8;

                file_info.FileName = new_name;
                // Renaming on its own should not leave unsaved changes behind, so IsUpdated is
                // saved before _set_identifier_name and put back after it.
                var is_currently_updated = identifier.IsUpdated;
                this._set_identifier_name(identifier, new_name);
                identifier.IsUpdated = is_currently_updated;
            }

            return true;
        }
        #endregion

        #region save_file methods

        /// <summary>
        /// Passing the project's own ID saves every edited file one at a time instead of only the
        /// project file.
        /// </summary>
        public void SaveFile(string qid, bool need_conflict_check)
        {
            if (((AbstractDataIdentifier)Project).Header.ID == qid)
            {
                this._save_edited_all_files(need_conflict_check);
                return;
            }
            this._save_file(qid, need_conflict_check);
        }

        /// <summary>
        /// Looks up the settings identifier whose FixType is the ProjectEnvironment type and saves
        /// it without a conflict check. A missing identifier hits a debug break and nothing is
        /// saved.
        /// </summary>
        public void SaveSettingsFile()
        {
            var identifier = Project.SettingIdentifiers.Where(a => a.FixType == typeof(ProjectEnvironment).FullName).FirstOrDefault();
            if (identifier is null)
            {
                Debug.Setting.Break();
                return;
            }
            this._save_file(identifier.Header.ID, false);
        }


        /// <summary>
        /// Returns an empty string when the project is not linked to a server project.
        /// </summary>
        public string GetSettingsFileName()
        {
            if (Project.CpmFileIdMapper is null)
                return string.Empty;
            return Project.CpmFileIdMapper.SettingCpmFileInfo.FileName;
        }


        /// <summary>
        /// Unknown IDs and identifiers with no pending changes are skipped without any server call.
        /// After a sheet is saved its lock is brought in line with its view. A sheet with an open
        /// document is locked again so this client keeps it, and a sheet without one is unlocked.
        /// The project and settings files return before this step because they are never locked
        /// here.
        /// </summary>
        private void _save_file(string qid, bool need_conflict_check)
        {
            var identifier = this._get_identifier_by_id(qid);
            if (identifier is null)
                return;
            if (!identifier.IsUpdated)
                return;
            this._retry_cpm_lock_fail_exception(() =>
            {
                this._save_file(identifier, need_conflict_check);
            }, identifier);

            var info = Project.CpmFileIdMapper.Get(identifier);
            if (info.FileId.Type == CpmFileType.CpmFileTypeProjectFile || info.FileId.Type == CpmFileType.CpmFileTypeSettingsFile)
                return;
            //notify_self -> unlock_file
            switch (identifier)
            {
                case PCBFileIdentifier pcb_identifier:
                    {
                        // The lock and unlock calls below start background threads, so the lock
                        // state may not have changed yet when this method returns.
                        if (((IPCBDataCore)pcb_identifier.Core).ActiveDocument != null)
                            this._lock_or_unlock_file(identifier, true);
                        else
                        {
                            this._lock_or_unlock_file(identifier, false);
                            this._update_lock_state(identifier);
                        }
                        break;
                    }
                case PanelFileIdentifier panel_identifier:
                    {
                        if (((IPCBDataCore)panel_identifier.Core).ActiveDocument != null)
                            this._lock_or_unlock_file(identifier, true);
                        else
                        {
                            this._lock_or_unlock_file(identifier, false);
                            this._update_lock_state(identifier);
                        }
                        break;
                    }
                case SchematicFileIdentifier sch_identifier:
                    {
                        if (((IDataCore)sch_identifier.Core).ActiveDocument != null)
                            this._lock_or_unlock_file(identifier, true);
                        else
                        {
                            this._lock_or_unlock_file(identifier, false);
                            this._update_lock_state(identifier);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Uploads one file with a CCM link built using this identifier as the sheet being saved,
        /// so its live content is counted instead of its cached usage. When the user declines the
        /// conflict prompt, the upload returns null and nothing is marked committed.
        /// </summary>
        private void _save_file(AbstractDataIdentifier identifier, bool need_conflict_check)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmFileUploading))
            {
                navigator.CurrentStep = 0.2;
                if (identifier is SchematicFileIdentifier sch_identifier)
                    this._update_frame_update_date(sch_identifier);
                var info = this.Project.CpmFileIdMapper.Get(identifier);
                // The mapper's current info is reused, so the upload replaces the existing server
                // file instead of creating a new one.
                ICpmFile cpm_file = this._create_file_identifier_cpm_file(identifier, info);

                navigator.CurrentStep = 0.4;
                var id = identifier.Header?.ID;
                ICpmFileInfo updated_info = this._upload_single_file(cpm_file, need_conflict_check, id);
                if (updated_info is null)
                    return;

                // The mapper is refreshed from the file that was sent, which is parsed again to
                // learn its kind and header ID.
                this._update_cpm_file_id_mapper_by_cpm_files(cpm_file);

                navigator.CurrentStep = 1;
                // A settings upload clears the updated flag on every settings identifier, since
                // they all share the one settings file. Any other valid file is renamed to its
                // server name, committed and has its usage cache refreshed for later CCM links.
                if (updated_info.FileId.Type == CpmFileType.CpmFileTypeSettingsFile)
                {
                    foreach (var target in Project.SettingIdentifiers)
                        target.IsUpdated = false;
                }
                else if (updated_info.FileId.Type != CpmFileType.CpmFileTypeInvalid)
                {
                    this._set_identifier_name(identifier, updated_info.FileName);
                    identifier.OnCommited();
                    this._update_ccm_link_usage_cache_for_identifier(identifier);
                }
            }
        }

        /// <summary>
        /// Saves each updated inner identifier plus the ProjectEnvironment settings identifier, one
        /// upload apiece. The project file itself is not in the list.
        /// </summary>
        private void _save_edited_all_files(bool need_conflict_check)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmFileBatchUploding))
            using (ProgressNavigator.CreateSection_EmptyServer())
            {
                ProjectSettingIdentifier settings_identifier = this.Project.SettingIdentifiers.Where(a => ((AbstractHeader)a.Header as ProjectNode)?.Type == typeof(ProjectEnvironment).ToString()).FirstOrDefault();
                var leaves = ((FolderIdentifier)Project).InnerIdentifiers.ToList();
                if (settings_identifier != null)
                    leaves.Add(settings_identifier);
                foreach (var identifier in leaves)
                    if (identifier.IsUpdated)
                        this._save_file(identifier, need_conflict_check);
            }
        }
        #endregion

        #region set_identifier_name methods
        /// <summary>
        /// Does nothing for a null identifier or an unchanged name. Otherwise Rename runs first and
        /// is followed by direct writes to the header name, Name and FixName.
        /// </summary>
        private void _set_identifier_name(AbstractDataIdentifier identifier, string name)
        {
            if (identifier is null)
                return;
            if (identifier.Name == name)
                return;
            identifier.Rename(name);
            identifier.Header.Name = name;
            identifier.Name = name;
            identifier.FixName = name;
        }

        /// <summary>
        /// Null identifiers and headers without a value are skipped; otherwise the server revision
        /// time is written to SharedModifiedAt.
        /// </summary>
        private void _set_identifier_modified_at(AbstractDataIdentifier identifier, DateTime modified_at)
        {
            if (identifier is null)
                return;
            if (identifier.Header is null)
                return;
            identifier.Header.SharedModifiedAt = modified_at;
        }
        #endregion
        #region save_project_as methods

        /// <summary>
        /// Writes the current time, formatted by Message.FrameUpdateDateStr, into every attribute
        /// text inside the frame that carries the Frame_UpdateDate attribute. The Refresh command
        /// then redraws it. Sheets whose core is not an IDataCore, or that have no frame contents,
        /// are left as they are.
        /// </summary>
        private void _update_frame_update_date(SchematicFileIdentifier sch_identifier)
        {
            if (!(sch_identifier.Core is IDataCore core))
                return;
            var frame = core.DataManager.Objects.Frame;
            if (frame?.InnerObjects is null)
                return;
            var frame_update_date_str = Message.FrameUpdateDateStr(DateTime.Now);
            foreach (var text in frame.InnerObjects.GetObjects<AttributeText>())
            {
                if (text.SharedAttribute != DefinitionedAttribute.Frame_UpdateDate.ToString())
                    continue;
                text.Content = frame_update_date_str;
            }

            core.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Uploads the whole project as a new set of files under the given CPM project ID. The
        /// mapper is replaced by an empty one first and then filled from the returned files. The
        /// upload is called directly, so a conflict exception is thrown to the caller without the
        /// re-send prompt. Afterwards every identifier is marked unmodified and not new.
        /// </summary>
        public void SaveProjectAs(int cpm_id)
        {
            this.Project.CpmFileIdMapper = new CpmFileIdMapper();
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmUploading))
            {
                navigator.CurrentStep = 0.1;
                var cpm_file = CreateCpmFiles();
                navigator.CurrentStep = 0.5;
                var id = new CpmCpmProjectId(cpm_id);
                var updated_cpm_files = this.project_cpm_io.UploadFile(id, cpm_file, true);

                navigator.CurrentStep = 0.7;

                this._update_cpm_file_id_mapper_by_cpm_files(updated_cpm_files);
                this._update_updated_at(updated_cpm_files);

                this._set_all_file_updated_state(false);
                navigator.CurrentStep = 0.9;
                this._set_all_file_is_not_new();

                navigator.CurrentStep = 1;
            }
        }
        #endregion

        #region save_updated_files methods
        /// <summary>
        /// Gathers every flagged file into one upload. Returning after a declined conflict prompt
        /// leaves all updated flags set, so a later save tries again.
        /// </summary>
        public void SaveUpdatedFiles(bool need_conflict_check)
        {
            using (var navigator = ProgressNavigator.CreateNavigator(Message.CpmUploading))
            {
                navigator.CurrentStep = 0.1;
                var cpm_files = this._create_updated_file_cpm_file();
                navigator.CurrentStep = 0.3;

                var cad_project_id = new CpmCadProjectId(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
                navigator.CurrentStep = 0.6;
                var updated_cpm_files = _retry_save_on_conflict(arg => this.project_cpm_io.UploadFile(cad_project_id, cpm_files, arg), need_conflict_check);
                if (updated_cpm_files is null)
                    return;
                navigator.CurrentStep = 0.9;
                this._update_cpm_file_id_mapper_by_cpm_files(updated_cpm_files);
                this._update_updated_at(updated_cpm_files);

                navigator.CurrentStep = 1;

                this._set_all_file_updated_state(false);
            }
        }
        #endregion

        #region transaction methods

        /// <summary>
        /// The chain holds a single ConflictTransaction at normal priority, which checks the server
        /// before a commit goes ahead.
        /// </summary>
        protected override TransactionChain CreateSection_Transaction()
        {
            TransactionChain transaction = new TransactionChain();
            transaction.Add(new ConflictTransaction(this), TransactionChain.Priorities.Normal);
            return transaction;
        }

        /// <summary>
        /// Transaction step whose PreCommitCheck reads the shared CpmIO and turns a conflict raised
        /// there into a user prompt. Commit and Rollback only set or clear the commited flag, and
        /// Dispose does nothing.
        /// </summary>
        private class ConflictTransaction : ITransaction, IDisposable
        {
            private bool commited;
            private ProjectManager_byCPM self;

            public ConflictTransaction(ProjectManager_byCPM self)
            {
                this.self = self;
            }

            void ITransaction.Commit() => this._commit();

            void IDisposable.Dispose() => this._dispose();

            bool ITransaction.PreCommitCheck()
            {
                if (!this._pre_commit())
                    return false;
                return true;
            }

            void ITransaction.Rollback() { this._rollback(); this.commited = false; }

            private void _commit()
            {
                this.commited = true;
            }

            private void _dispose()
            {
            }

            /// <summary>
            /// Reading Project.CpmIO is the whole check. A CpmUploadConflictException raised by
            /// that read is answered with an OK/Cancel dialog: OK lets the commit go ahead, and
            /// Cancel rethrows the conflict to the caller.
            /// </summary>
            private bool _pre_commit()
            {
                try { var _ = Renrano.Data.IO.Project.CpmIO; }
                catch (CpmUploadConflictException)
                {
                    if (MessageDialog.Show(Message.CpmUploadFailMessage, MessageDialog.CaptionType.Information, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                        throw;
                }
                return true;
            }

            private void _rollback()
            {
            }
        }
        #endregion

        #region 内部メソッド

        /// <summary>
        /// Turns downloaded bytes into a data model in three steps: FileAnalyzer detects the
        /// format, the strategy factory deserializes a DTO, and the model factory builds the model.
        /// It returns null when the analysis does not succeed. A model that can be compared is
        /// stamped with the server revision time, so later comparisons use the server's clock.
        /// </summary>
        private static Renrano.Data.Interface.IModel _file_to_model(ICpmFile cpm_file)
        {
            var electronic_file = cpm_file.File;
            var (analyze_result, info) = new FileAnalyzer().Analyze(electronic_file);
            if (analyze_result != AnalyzeResult.Success)
                return null;

            var dto = Renrano.Interface.RenranoModule.StrategyFactory.Create(info).Deserialize(info);
            var model = Renrano.Interface.RenranoModule.ModelFactory.Create(dto);
            if (model is IDifferentiableModel differentiable)
                differentiable.UpdatedAt = cpm_file.Info.RevisionUpdatedAt;
            return model;
        }

        /// <summary>
        /// Serializes the model with FenvoDexile.Create and pairs it with a CpmFileInfo built from
        /// the given info, so the file ID used for the upload comes from the mapper.
        /// </summary>
        private ICpmFile _model_to_cpm_file(Renrano.Data.Interface.IModel model, ICpmFileInfo cpm_file_info)
        {
            return new CpmFile(FenvoDexile.Create(model), new CpmFileInfo(cpm_file_info));
        }

        /// <summary>
        /// Writes the converted project into a temporary directory, reads it back as a normal
        /// project manager and then attaches the server mapper. A null project name resolves to the
        /// directory itself. The temporary directory is disposed when the method returns.
        /// </summary>
        private static ProjectManager _read_cpm_project_manager(CpmFileIdMapper cpm_file_id_mapper, SchemaModelToProjectConverter model_to_project_converter)
        {
            using (var client = ProgressNavigator.CreateNavigator(QprjResources.cCPM_FILE_READING))
            using (var temporary_directory = new TemporaryDirectory())
            {
                var project_path = System.IO.Path.Combine(temporary_directory.BaseDir, model_to_project_converter.ProjectName ?? "");
                model_to_project_converter.SaveToLocal(project_path);
                client.CurrentStep = 0.9;
                var manager = ProjectManager._read_project_manager_by_cpm(project_path);
                manager.Project.CpmFileIdMapper = cpm_file_id_mapper;
                return manager;
            }
        }

        /// <summary>
        /// A sheet with no open document is skipped. Otherwise the document is replaced with one
        /// bound to the new core. Popup and tooltip listeners are removed before ResetCore and
        /// added again afterwards, so they are attached to the document only once. Fonts are
        /// checked last against the new core.
        /// </summary>
        private static void _reset_document_for_pcb_panel(IRenranoWindow window, IDocument old_document, IPCBDataCore core_to)
        {
            if (old_document is null)
                return;
            var document_manager = core_to.DocumentManager;
            document_manager.ReplaceDocument(
                old_document,
                core_to.DocumentPath,
                core_to.DoucmentName);
            var pcb_document_to = core_to.ActiveDocument;
            if (pcb_document_to is null)
                return;
            window.DocumentPopupMenu.RemoveEventListener(pcb_document_to);
            window.DocumentToolTipMenu.RemoveEventListener(pcb_document_to);
            pcb_document_to.ResetCore(core_to);
            window.RefleshDocumentView(pcb_document_to);
            window.DocumentPopupMenu.AddEventListener(pcb_document_to);
            window.DocumentToolTipMenu.AddEventListener(pcb_document_to);
            core_to.CheckFontInPCB();
        }

        /// <summary>
        /// Schematic counterpart of the PCB and panel reset. Listeners are rewired only when the
        /// new active document is a schematic drawing document, and no font check is run.
        /// </summary>
        private static void _reset_document_for_sch(IRenranoWindow window, IDocument old_document, IDataCore core_to)
        {
            if (old_document is null)
                return;
            var document_manager = core_to.DocumentManager;
            document_manager.ReplaceDocument(
                old_document,
                core_to.DocumentPath,
                core_to.DocumentName);
            if (core_to.ActiveDocument is ISchDrawingDocument sch_document_to)
            {
                window.DocumentPopupMenu.RemoveEventListener(sch_document_to);
                window.DocumentToolTipMenu.RemoveEventListener(sch_document_to);
                sch_document_to.ResetCore(core_to);
                window.RefleshDocumentView(sch_document_to);
                window.DocumentPopupMenu.AddEventListener(sch_document_to);
                window.DocumentToolTipMenu.AddEventListener(sch_document_to);
            }
        }

        /// <summary>
        /// With the check off, func(false) runs once and any exception passes through. With it on,
        /// func(true) runs first. On a conflict the exception's ShowMessage asks the user, and true
        /// sends again with func(false), overwriting the server copy. If the user declines,
        /// default(T) is returned, which is null for arrays, and callers treat that as cancelled.
        /// </summary>
        private static T _retry_save_on_conflict<T>(Func<bool, T> func, bool need_conflict_check)
        {
            if (!need_conflict_check)
                return func(need_conflict_check);
            try
            {
                return func(need_conflict_check);
            }
            catch (CpmUploadConflictException ex)
            {
                if (ex.ShowMessage())
                {
                    return func(!need_conflict_check);
                }
                return default(T);
            }
        }

        /// <summary>
        /// inner_identifier の メンバを参照して cpmファイルを作成する
        /// </summary>
        /// <returns></returns>
        private ICpmFile _create_project_cpm_file(IEnumerable<string> inner_identifier_names)
        {
            var project_file_model = SchemaProjectFileModel.Create(inner_identifier_names);
            var info = this.Project.CpmFileIdMapper.ProjectCpmFileInfo;
            var cpm_file = this._model_to_cpm_file(project_file_model, info);
            return cpm_file;
        }

        /// <summary>
        /// Uses the names of the inner identifiers present now; callers add the new sheet to the
        /// project before building this file.
        /// </summary>
        private ICpmFile _create_project_file_before_adding_inner_identifier()
        {
            var current_file_names = this._get_project_inner_identifier_file_name().ToList();
            return this._create_project_cpm_file(current_file_names);
        }

        /// <summary>
        /// The project file and the settings file are exclusive here: when the project is flagged
        /// as updated, the settings file is not added to the same batch. Each updated schematic,
        /// PCB or panel is added using its mapper info looked up by header ID. Other inner
        /// identifier kinds are left out.
        /// </summary>
        private ICpmFile[] _create_updated_file_cpm_file()
        {
            var cpm_files = new List<ICpmFile>();
            if (((AbstractDataIdentifier)Project).IsUpdated)
            {
                var info = Project.CpmFileIdMapper.ProjectCpmFileInfo;
                ICpmFile project_cpm_file = _model_to_cpm_file(
                    SchemaProjectFileModel.Create(this._get_project_inner_identifier_file_name()),
                    info);
                cpm_files.Add(project_cpm_file);
            }
            else if (Project.SettingIdentifiers.Any(s => (s.IsUpdated)))
            {
                var settings_info = Project.CpmFileIdMapper.SettingCpmFileInfo;
                var settings_cpm_file = this._model_to_cpm_file(
                    SchemaSettingsFileModel.Create(this.Project),
                    settings_info);
                cpm_files.Add(settings_cpm_file);
            }
            foreach (var identifier in ((FolderIdentifier)Project).InnerIdentifiers.Where(i => i.IsUpdated))
            {
                ICpmFileInfo info_ = Project.CpmFileIdMapper[identifier.Header.ID];
                if (identifier is SchematicFileIdentifier sch_identifier)
                {
                    var inner_identifier_cpm_file = this._model_to_cpm_file(SchemaSchematicFileModel.Create(sch_identifier), info_);
                    cpm_files.Add(inner_identifier_cpm_file);
                }
                else if (identifier is PCBFileIdentifier pcb_identifier)
                {
                    var inner_identifier_cpm_file = this._model_to_cpm_file(SchemaPcbFileModel.Create(pcb_identifier), info_);
                    cpm_files.Add(inner_identifier_cpm_file);
                }
                else if (identifier is PanelFileIdentifier panel_identifier)
                {
                    var inner_identifier_cpm_file = this._model_to_cpm_file(SchemaPanelFileModel.Create(panel_identifier), info_);
                    cpm_files.Add(inner_identifier_cpm_file);
                }
            }
            return cpm_files.ToArray();
        }

        /// <summary>
        /// Requests exactly one file; Single throws if the server returns none or more than one.
        /// </summary>
        private ICpmFile _download_file(int file_id, CpmFileType cpm_file_type)
        {
            var cad_project_id = new CpmCadProjectId(this.Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
            var cpm_file_id = new CpmFileId(cpm_file_type, file_id);
            var result = this.project_cpm_io.DownloadFile(cad_project_id, new ICpmFileId[] { cpm_file_id }).Single();
            return result;
        }

        /// <summary>
        /// 指定の全Symbolのうち、Referenceが重複してるものを修正する。
        /// </summary>
        /// <param name="sheet_all_symbols"></param>
        private void _ensure_sheet_unique_symbol_references(IEnumerable<Symbol> sheet_all_symbols)
        {
            // The set starts with every non-empty reference in the project, and each generated
            // reference is added to it, so no two fixes in this pass produce the same value.
            var exist_references = new HashSet<string>(this.GetNetLibraryCalculator(true).GetReferences().Where(x => !string.IsNullOrEmpty(x)));
            var all_symbols_in_project = this.GetSymbolsFromAllSheets().Select(x => x.Type2);
            // Only symbols on the given sheet are changed. Symbols elsewhere in the project keep
            // their references, and a clash is always settled on this sheet.
            var all_ignored_symbols = all_symbols_in_project.Except(sheet_all_symbols);

            // First pass: a sheet symbol with the same library instance and gate-footer reference
            // as a symbol elsewhere is a gate of the same part. It is moved onto a new library
            // copied from a temporary save, with a fresh reference attribute, so it becomes a part
            // of its own.
            foreach (var symbol in sheet_all_symbols.Where(s => all_ignored_symbols.Any(o => o.LibraryInstanceID == s.LibraryInstanceID && o.ReferenceWithGateFooter == s.ReferenceWithGateFooter)))
            {
                var project_has_library = this.GetProjectHasLibraryStrict(symbol.LibraryInstanceID);
                // A symbol whose library cannot be found, or whose temporary copy fails, is
                // skipped and keeps its duplicate reference.
                if (project_has_library is null)
                    continue;
                var library_file_name = project_has_library.SaveToTemporary();
                if (library_file_name is null)
                    continue;
                var new_reference = new UniqueReferenceGenerator(exist_references).GetUniqueReference(symbol.Reference);

                //新規ライブラリにアタッチしてGateを付け替え
                var library_id = AbstractHeader.GenerateNewId();
                var core = (IDataCore)symbol.BelongDataCore;
                // The order matters: the library copy must be added under the new ID before its
                // reference attribute is set and before the symbol is moved onto it.
                core.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(library_file_name, library_id);
                core.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(library_id, DefinitionedAttribute.Reference.ToString(), new_reference);
                core.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, library_id, symbol.SymbolGroupInstanceID, symbol.GateInstanceID);

                symbol.BelongDataCore.IsDirty = true;

                exist_references.Add(new_reference);
            }

            // Second pass: a symbol with the same reference as another part from a different
            // library only needs a new reference string.
            foreach (var symbol in sheet_all_symbols.Where(s => all_ignored_symbols.Any(o => o.Reference == s.Reference && o.LibraryInstanceID != s.LibraryInstanceID)))
            {
                var new_reference = new UniqueReferenceGenerator(exist_references).GetUniqueReference(symbol.Reference);

                symbol.Reference = new_reference;
                symbol.BelongDataCore.IsDirty = true;

                exist_references.Add(new_reference);
            }
        }

        /// <summary>
        /// Search order is the project, then the settings identifiers, then the inner identifiers.
        /// It returns null when none of them has the ID.
        /// </summary>
        private AbstractDataIdentifier _get_identifier_by_id(string qid)
        {
            if (((AbstractDataIdentifier)Project).Header.ID == qid)
                return Project;
            else
            {
                var setting_identifier = Project.SettingIdentifiers.FirstOrDefault(x => x.Header.ID == qid);
                if (setting_identifier != null)
                    return setting_identifier;
            }
            return ((FolderIdentifier)Project).InnerIdentifiers.FirstOrDefault(x => x.Header.ID == qid);
        }

        /// <summary>
        /// A null state from the server leaves the stored lock state unchanged.
        /// </summary>
        private void _lock_or_unlock_file(ICpmFileInfo info,bool is_lock)
        {
            ICpmFileLockState lock_state = null;
            if (is_lock)
                lock_state = this.project_cpm_io.Lock(info.FileId);
            else
                lock_state = this.project_cpm_io.UnLock(info.FileId);
            if (lock_state is null)
                return;
            info.LockState = lock_state;
        }

        private void _notify_view_editing_state(AbstractDataIdentifier identifier)
        {
            identifier.OnPropertyChanged("IsEdit");
        }

        /// <summary>
        /// Adds every library stored in the sheet's entity to the project unless the project
        /// already has one with that instance ID. The list is reversed first, so when the entity
        /// lists the same instance more than once, the later entry is tried first.
        /// </summary>
        private void _project_add_libraries(SchematicFileIdentifier schematic_file_identifier)
        {
            var optimized_libraries = new List<ProjectHasLibrary>();
            foreach (var file in schematic_file_identifier.SerializedEntity.AnyEntities.OfType<ProjectHasLibrary>())//Temporary
                optimized_libraries.Add(file.OptimizeLowSizing());//BUG#201967
            optimized_libraries.Reverse();
            foreach (var library in optimized_libraries)
                if (library?.Library != null)
                    if (Project.GetLibrary(library.Library.InstanceID) == null)
                        Project.Libraries.Add(library);
        }

        /// <summary>
        /// Only schematic, PCB and panel identifiers can be downloaded again; others throw. The
        /// mapper entry is replaced with the downloaded info, so revision and lock data are current
        /// even if parsing later fails.
        /// </summary>
        private ICpmFile _redownload_sheet_file(FileIdentifier identifier)
        {
            var info = Project.CpmFileIdMapper[identifier.Header.ID];
            CpmFileType type;
            switch (identifier)
            {
                case SchematicFileIdentifier _:
                    type = CpmFileType.CpmFileTypeSchematicsFile;
                    break;
                case PCBFileIdentifier _:
                    type = CpmFileType.CpmFileTypePcbFile;
                    break;
                case PanelFileIdentifier _:
                    type = CpmFileType.CpmFileTypePanelFile;
                    break;
                default:
                    throw new NotSupportedException();
            }

            var cpm_file = this._download_file(info.FileId.Id, type);
            this.Project.CpmFileIdMapper[identifier.Header.ID] = cpm_file.Info;

            return cpm_file;
        }

        /// <summary>
        /// Net names are recomputed under NoneEntryCommand with cached net points. The sheet core's
        /// Catetaker is reset afterwards.
        /// </summary>
        private void _refresh_schematic_net_names(SchematicFileIdentifier schematic_file_identifier)
        {
            using (this.Catetaker.CreateSection_NoneEntryCommand())
            {
                var net_name_logic = (NetNameLogic)((IDataCore)schematic_file_identifier.Core).NetNameLogic;
                using (net_name_logic.CreateSection_CachedNetPoints())
                    net_name_logic.RefreshNetNames(false, true);
            }
            schematic_file_identifier.Core.Catetaker.Reset();
        }

        /// <summary>
        /// The panel must still belong to the project and must carry the SerializedEntity that
        /// ReloadSheet just read; otherwise it throws. The old active document is kept before Core
        /// is cleared, so its view can be moved onto the new core. SerializedEntity is cleared once
        /// the core is rebuilt.
        /// </summary>
        private void _reload_panel(PanelFileIdentifier panel_file_identifier)
        {
            var has_inner = ((FolderIdentifier)Project).InnerIdentifiers.Contains(panel_file_identifier);
            if (!has_inner)
                throw new ArgumentOutOfRangeException("該当するPanelが開かれていません");
            var entity = panel_file_identifier.SerializedEntity;
            if (entity is null)
                throw new ArgumentOutOfRangeException("該当するPanelが開かれていません");
            var old_document = ((IPCBDataCore)panel_file_identifier.Core).ActiveDocument;
            panel_file_identifier.Core = null;
            this.CreatePanelDataCore(panel_file_identifier);

            ((IPanelDataCore)panel_file_identifier.Core).ParentWindow = this.ParentWindow;
            this._reset_document_for_pcb_panel(panel_file_identifier, old_document);
            panel_file_identifier.SerializedEntity = null;
        }

        /// <summary>
        /// Same sequence as the panel reload, but it creates a PCB data core.
        /// </summary>
        private void _reload_pcb(PCBFileIdentifier pcb_file_identifier)
        {
            var has_inner = ((FolderIdentifier)Project).InnerIdentifiers.Contains(pcb_file_identifier);
            if (!has_inner)
                throw new ArgumentOutOfRangeException("該当するPCBが開かれていません");
            var entity = pcb_file_identifier.SerializedEntity;
            if (entity is null)
                throw new ArgumentOutOfRangeException("該当するPCBが開かれていません");
            var old_document = ((IPCBDataCore)pcb_file_identifier.Core).ActiveDocument;
            pcb_file_identifier.Core = null;
            this.CreatePCBDataCore(pcb_file_identifier);

            ((IPCBDataCore)pcb_file_identifier.Core).ParentWindow = this.ParentWindow;
            this._reset_document_for_pcb_panel(pcb_file_identifier, old_document);
            pcb_file_identifier.SerializedEntity = null;
        }

        /// <summary>
        /// The old devices are kept along with the document, so device views can be matched by key
        /// once the core is rebuilt. The steps after CreateDataCore depend on their order.
        /// Libraries are added before parent libraries are resolved because GetLibrary looks them
        /// up in the project. Duplicate references are settled during that resolution. Documents
        /// are reset last.
        /// </summary>
        private void _reload_schematic(SchematicFileIdentifier schematic_file_identifier)
        {
            var has_inner = ((FolderIdentifier)Project).InnerIdentifiers.Contains(schematic_file_identifier);
            if (!has_inner)
                throw new ArgumentOutOfRangeException("該当するSchematicが開かれていません");
            var entity = schematic_file_identifier.SerializedEntity;
            if (entity is null)
                throw new ArgumentOutOfRangeException("該当するSchematicが開かれていません");
            DataCore core = (DataCore)schematic_file_identifier.Core;
            var old_document = core.ActiveDocument;
            var old_devices = core.Devices;
            schematic_file_identifier.Core = null;
            // Library cleanup and the net calculator cache refresh run after the old core is
            // detached and before the new one is created.
            this.LibrariesGcCall();
            this.RefreshNetCaluculatorCache();
            this.CreateDataCore(schematic_file_identifier);
            ((IDataCore)schematic_file_identifier.Core).ParentWindow = this.ParentWindow;

            this._project_add_libraries(schematic_file_identifier);
            this._refresh_schematic_net_names(schematic_file_identifier);
            this._set_parent_library_to_sheet_inner_attributes(schematic_file_identifier);
            this._reset_document_for_sch(schematic_file_identifier, old_document, old_devices);
            schematic_file_identifier.SerializedEntity = null;
        }

        /// <summary>
        /// A panel whose core is not a PCB data core is left as it is. The Catetaker is reset
        /// before the document swap.
        /// </summary>
        private void _reset_document_for_pcb_panel(PanelFileIdentifier panel_file_identifier, IPCBDrawingDocument old_document)
        {
            var core_to = panel_file_identifier.Core as IPCBDataCore;
            if (core_to is null)
                return;
            core_to.Catetaker.Reset();
            _reset_document_for_pcb_panel(this.ParentWindow, old_document, core_to);
        }
        private void _reset_document_for_pcb_panel(PCBFileIdentifier pcb_file_identifier, IPCBDrawingDocument old_document)
        {
            var core_to = pcb_file_identifier.Core as IPCBDataCore;
            if (core_to is null)
                return;
            core_to.Catetaker.Reset();
            _reset_document_for_pcb_panel(this.ParentWindow, old_document, core_to);
        }

        /// <summary>
        /// Every old device gets one of two outcomes. If the new core has a device with the same
        /// key, that device's document is moved onto it and its Catetaker is reset. Otherwise the
        /// old document is removed from the window. Each old device is disposed after it is
        /// handled.
        /// </summary>
        private void _reset_document_for_sch(SchematicFileIdentifier schematic_file_identifier, ISchDrawingDocument old_document, IDictionary<string, IDeviceDataCore> old_devices)
        {
            if (!(schematic_file_identifier.Core is DataCore core_to))
                return;

            _reset_document_for_sch(this.ParentWindow, old_document, core_to);
            core_to.Catetaker.Reset();
            if (old_devices is null)
                return;
            foreach (var old_device in old_devices)
            {
                var device_core = core_to.Devices.At(old_device.Key);
                if (device_core != null)
                {//  連結ハードコアで参照先に同じデバイスがあるもの
                    _reset_document_for_sch(this.ParentWindow, old_device.Value.ActiveIDocument, (IDataCore)device_core);
                    device_core.Catetaker.Reset();
                }
                else
                {//　 連結ハードコアで参照先にデバイスがないもの
                    this.ParentWindow.DocumentManager.RemoveDocument(((IDataCore)old_device.Value).DocumentPath);
                }
                old_device.SafeDispose();
            }
        }

        /// <summary>
        /// Runs func once and does not call it again. A locking or protection failure first
        /// refreshes that state from the server with the cache updated, so views show why the write
        /// failed, and then rethrows by default. When rethrowing is turned off, the method returns
        /// false.
        /// </summary>
        private bool _retry_cpm_lock_fail_exception(Func<bool> func, AbstractDataIdentifier identifier, bool rethrow_exception = true)
        {
            try
            {
                return func();
            }
            catch (CpmUploadFailedByLockingException)
            {
                this._update_lock_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
            catch (CpmUploadFailedByProtectionException)
            {
                this._update_protection_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
            return false;
        }

        /// <summary>
        /// Action version that also handles lock-request failures as well as upload failures, the
        /// same way: refresh the matching state, then rethrow unless told not to.
        /// </summary>
        private void _retry_cpm_lock_fail_exception(Action action, AbstractDataIdentifier identifier, bool rethrow_exception = true)
        {
            try
            {
                action();
            }
            catch (CpmUploadFailedByLockingException)
            {
                this._update_lock_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
            catch (CpmUploadFailedByProtectionException)
            {
                this._update_protection_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
            catch (CpmLockFailByLockingException)
            {
                this._update_lock_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
            catch (CpmLockFailByProtectionException)
            {
                this._update_protection_state(identifier, true);
                if (rethrow_exception)
                    throw;
            }
        }

        /// <summary>
        /// Clears the new flag on the project, every inner identifier and every settings identifier
        /// after a full upload, so later saves treat them as existing server files.
        /// </summary>
        private void _set_all_file_is_not_new()
        {
            Entity.SetIsNew((Entity)((AbstractDataIdentifier)Project).Header, false);
            foreach (var identifier in ((FolderIdentifier)Project).InnerIdentifiers)
            {
                Entity.SetIsNew((Entity)identifier.Header, false);
            }
            foreach (var identifier in Project.SettingIdentifiers)
            {
                Entity.SetIsNew((Entity)((AbstractDataIdentifier)identifier).Header, false);
            }
        }

        /// <summary>
        /// Sets one updated flag across the project, every inner identifier and every settings
        /// identifier.
        /// </summary>
        private void _set_all_file_updated_state(bool is_update)
        {
            ((AbstractDataIdentifier)Project).IsUpdated = is_update;
            foreach (var identifier in ((FolderIdentifier)Project).InnerIdentifiers)
            {
                identifier.IsUpdated = is_update;
            }
            foreach (var identifier in Project.SettingIdentifiers)
            {
                ((AbstractDataIdentifier)identifier).IsUpdated = is_update;
            }
        }

        /// <summary>
        /// The connect mode is read before any symbol is changed, and the same value is applied to
        /// every symbol. Symbols come from the sheet and from every device core it holds. A symbol
        /// whose library is missing hits a debug break and is skipped.
        /// </summary>
        private void _set_parent_library_to_sheet_inner_attributes(SchematicFileIdentifier schematic_file_identifier)
        {
            var old_parentLibraryConnectMode = schematic_file_identifier.Core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            var all = schematic_file_identifier.Core.DataManager.Objects.GetObjects<Symbol>();
            var child_syms = ((DataCore)schematic_file_identifier.Core).Devices.Values.SelectMany(device => ((IDataCore)device).DataManager.Objects.GetObjects<Symbol>());
            var all_symbols = all.Union(child_syms);
            foreach (var symbol in all_symbols)
            {
                string libraryInstanceID = symbol.LibraryInstanceID;
                if (!string.IsNullOrEmpty(libraryInstanceID))
                {
                    Library library = this.GetLibrary(libraryInstanceID);
                    if (library is null)
                    {
                        Debug.Setting.Break();
                        continue;
                    }
                    var library_has_gate = library.GetLibraryHasGate(symbol);
                    symbol.SetParentLibrary(library_has_gate, true);
                    symbol.SetParentLibraryToInnerAttributes(old_parentLibraryConnectMode);
                }
            }
            if (AbstractConfig.DrawSettingConfig.SwapDuplicateReference)
                this._ensure_sheet_unique_symbol_references(all_symbols);
        }

        /// <summary>
        /// Each returned file is parsed to find out what kind it is. Files that fail to parse are
        /// skipped, and an unsupported legacy model throws. Project file info is kept and applied
        /// after the loop, so the project is renamed only once. The settings info goes on the
        /// mapper directly, and sheets are re-keyed by header ID with their name and revision time.
        /// </summary>
        private void _update_cpm_file_id_mapper_by_cpm_files(params ICpmFile[] cpm_files)
        {
            var mapper = Project.CpmFileIdMapper;
            ICpmFileInfo project_cpm_file_info = null;
            //ファイル名設定
            foreach (var cpm_file in cpm_files)
            {
                var model = _file_to_model(cpm_file);
                if (model is null)
                {
                    continue;
                }
                if (model is ILegacyModel legacy && legacy.IsUnSupportedModel)
                    throw new InvalidUnknownModelException();
                if (model is SchemaProjectFileModel)
                    project_cpm_file_info = cpm_file.Info;
                else if (model is SchemaSettingsFileModel)
                    mapper.SettingCpmFileInfo = cpm_file.Info;
                else if (model is ISchemaHasHeaderModel model_has_header)
                {
                    mapper[model_has_header.Header.ID] = cpm_file.Info;
                    var identifier = this._get_identifier_by_id(model_has_header.Header.ID);
                    this._set_identifier_name(identifier, cpm_file.Info.FileName);
                    this._set_identifier_modified_at(identifier, cpm_file.Info.RevisionUpdatedAt);
                }
            }
            if (project_cpm_file_info != null)
            {
                mapper.ProjectCpmFileInfo = project_cpm_file_info;
                this._set_identifier_name(Project, project_cpm_file_info.FileName);
                this._set_identifier_modified_at(Project, project_cpm_file_info.RevisionUpdatedAt);
            }
        }

        /// <summary>
        /// Only a settings file in the batch changes anything. Its revision time is copied to the
        /// ModifiedAt of every settings header that is a ProjectNode.
        /// </summary>
        private void _update_updated_at(params ICpmFile[] cpm_files)
        {
            var setting_cpm_file = cpm_files.Where(a => a.Info.FileId.Type == CpmFileType.CpmFileTypeSettingsFile).FirstOrDefault();
            if (setting_cpm_file is null)
                return;
            foreach (var identifier in Project.SettingIdentifiers)
            {
                if (identifier.Header is ProjectNode node)
                {
                    node.ModifiedAt = new DateTime?(setting_cpm_file.Info.RevisionUpdatedAt);
                }
            }
        }

        /// <summary>
        /// need_update_cache is passed to both cache flags of GetFileInfo. The failure handlers
        /// pass true, while plain queries pass false. A project with no mapper, an unmapped
        /// identifier or a null file info changes nothing.
        /// </summary>
        private void _update_lock_state(AbstractDataIdentifier identifier, bool need_update_cache = false)
        {
            if (Project.CpmFileIdMapper is null)
                return;
            var info = Project.CpmFileIdMapper.Get(identifier);
            if (info is null)
                return;
            var file_info = this.project_cpm_io.GetFileInfo(info.FileId, need_update_cache, need_update_cache);
            if (file_info is null)
                return;
            info.LockState = file_info.LockState;
            this._notify_view_editing_state(identifier);
        }

        /// <summary>
        /// Same path as the lock refresh, but it copies the protection state.
        /// </summary>
        private void _update_protection_state(AbstractDataIdentifier identifier, bool need_update_cache = false)
        {
            if (Project.CpmFileIdMapper is null)
                return;
            var info = Project.CpmFileIdMapper.Get(identifier);
            if (info is null)
                return;
            var file_info = this.project_cpm_io.GetFileInfo(info.FileId, need_update_cache, need_update_cache);
            if (file_info is null)
                return;
            info.ProtectionState = file_info.ProtectionState;
            this._notify_view_editing_state(identifier);
        }

        /// <summary>
        /// The project file is rebuilt from the given names and uploaded with the conflict check
        /// on. The CCM link leaves out excluded_identifier_id.
        /// </summary>
        private ICpmFileInfo _upload_project_file(IEnumerable<string> file_names, string excluded_identifier_id = null)
        {
            var model_to_upload = SchemaProjectFileModel.Create(file_names);
            var cpm_file_info_to_upload = this.Project.CpmFileIdMapper.ProjectCpmFileInfo;
            var current_project_cpm_file = _model_to_cpm_file(model_to_upload, (ICpmFileInfo)cpm_file_info_to_upload);
            return _upload_single_file(current_project_cpm_file, excluded_identifier_id: excluded_identifier_id);
        }

        /// <summary>
        /// Only the first matching name is removed. A reply whose type is not the project file type
        /// counts as success without updating the mapper.
        /// </summary>
        private bool _upload_project_file_before_removing_inner_identifier(string identifier_name, string identifier_id)
        {
            var current_file_names = this._get_project_inner_identifier_file_name().ToList();
            current_file_names.Remove(identifier_name);
            var update = this._upload_project_file(current_file_names, excluded_identifier_id: identifier_id);
            if (update is null)
                return false;
            if (update.FileId.Type != CpmFileType.CpmFileTypeProjectFile)
                return true;
            this.Project.CpmFileIdMapper.ProjectCpmFileInfo = update;
            this._set_identifier_name(Project, update.FileName);
            Project.OnCommited();
            return true;
        }

        /// <summary>
        /// An old name missing from the list returns true without any upload. For example, names
        /// [A, B] with old name B and new name C upload [A, C].
        /// </summary>
        private bool _upload_project_file_before_renaming_inner_identifier(string old_name, string new_name)
        {
            var current_file_names = this._get_project_inner_identifier_file_name().ToList();
            var index = current_file_names.FindIndex(x => x == old_name);
            if (index != -1)
                current_file_names[index] = new_name;
            else
                return true;
            var update = this._upload_project_file(current_file_names);
            if (update is null)
                return false;
            if (update.FileId.Type != CpmFileType.CpmFileTypeProjectFile)
                return true;
            this.Project.CpmFileIdMapper.ProjectCpmFileInfo = update;
            this._set_identifier_name(Project, update.FileName);
            Project.OnCommited();
            return true;
        }

        /// <summary>
        /// The first symbol keeps its reference and every later one gets a unique one. For example,
        /// two symbols both named "R1" from different libraries keep "R1" on the first and give the
        /// second a reference not yet in exist_references.
        /// </summary>
        private static void _fix_components_reference_except_first(HashSet<string> exist_references, IEnumerable<Symbol> duplicate_components)
        {
            foreach (var symbol in duplicate_components.Skip(1))
            {
                var new_reference = new UniqueReferenceGenerator(exist_references).GetUniqueReference(symbol.Reference);
                symbol.Reference = new_reference;
                symbol.BelongDataCore.IsDirty = true;

                exist_references.Add(new_reference);
            }
        }

        /// <summary>
        /// Groups every symbol in the project by reference and keeps only the groups with two or
        /// more members.
        /// </summary>
        private IEnumerable<IGrouping<string, Symbol>> _duplicate_reference_symbols()
        {
            return this.GetSymbolsFromAllSheets().Type2s().GroupBy(s => s.Reference).Where(group => group.Skip(1).Any());
        }

        /// <summary>
        /// Within each duplicate group, gate duplicates (same library and gate footer) are split
        /// onto new libraries, and part duplicates (same reference, different library) are renamed.
        /// Before each fix the symbols are ordered so that the one kept unchanged is preferably on
        /// a sheet someone else has locked.
        /// </summary>
        private void _ensure_unique_symbol_references()
        {
            var exist_references = new HashSet<string>(this.GetNetLibraryCalculator(true).GetReferences().Where(x => !string.IsNullOrEmpty(x)));
            foreach (var symbols in this._duplicate_reference_symbols())
            {
                var gate_symbols = symbols.Where(s => symbols.Any(o => !ReferenceEquals(o, s) && o.LibraryInstanceID == s.LibraryInstanceID && o.ReferenceWithGateFooter == s.ReferenceWithGateFooter));
                gate_symbols = this._order_symbols_by_lock(gate_symbols);
                _fix_gates_reference_except_first(exist_references, gate_symbols);
                var component_symbols = symbols.Where(s => symbols.Any(o => !ReferenceEquals(o, s) && o.Reference == s.Reference && o.LibraryInstanceID != s.LibraryInstanceID));
                component_symbols = this._order_symbols_by_lock(component_symbols);
                _fix_components_reference_except_first(exist_references, component_symbols);
            }
        }

        private void _fix_gates_reference_except_first(HashSet<string> exist_references, IEnumerable<Symbol> duplicate_gates)
        {
            foreach (var symbol in duplicate_gates.Skip(1))
            {
                var project_has_library = this.GetProjectHasLibraryStrict(symbol.LibraryInstanceID);
                if (project_has_library is null)
                    continue;
                var library_file_name = project_has_library.SaveToTemporary();

                if (library_file_name is null)
                    continue;

                var new_reference = new UniqueReferenceGenerator(exist_references).GetUniqueReference(symbol.Reference);

                //新規ライブラリにアタッチしてGateを付け替え
                var library_id = AbstractHeader.GenerateNewId();
                var core = (IDataCore)symbol.BelongDataCore;
                core.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(library_file_name, library_id);
                core.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(library_id, DefinitionedAttribute.Reference.ToString(), new_reference);
                core.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbol.ID, library_id, symbol.SymbolGroupInstanceID, symbol.GateInstanceID);

                symbol.BelongDataCore.IsDirty = true;

                exist_references.Add(new_reference);
            }
        }

        /// <summary>
        /// Sorts symbols into three groups by the lock on their top-level sheet: locked by another
        /// client, not locked, and locked by this client. The first symbol becomes the first one
        /// locked by another client, or the first unlocked one if there is none. The rest follow in
        /// this order: self-locked, unlocked, other-locked. The set drops repeats, and callers skip
        /// the first element so it stays unchanged.
        /// </summary>
        private IEnumerable<Symbol> _order_symbols_by_lock(IEnumerable<Symbol> symbols)
        {
            var ordered_symbols = new HashSet<Symbol>();
            var other_locks = symbols.Where(symbol =>
            {
                var sheet_qid = ((IProvidableSearchDestSheet)((AbstractSchematicDataCore)symbol.BelongDataCore).MostParentDataCore).SheetID;
                var file_info = this.Project.CpmFileIdMapper[sheet_qid];
                if (file_info.LockState.IsLocked)
                    return !file_info.LockState.IsSelfLock;
                return false;
            });
            var notdependent_locks = symbols.Where(symbol =>
            {
                var sheet_qid = ((IProvidableSearchDestSheet)((AbstractSchematicDataCore)symbol.BelongDataCore).MostParentDataCore).SheetID;
                return this.Project.CpmFileIdMapper[sheet_qid].LockState.IsLocked == false;
            });
            var self_locks = symbols.Where(symbol =>
            {
                var sheet_qid = ((IProvidableSearchDestSheet)((AbstractSchematicDataCore)symbol.BelongDataCore).MostParentDataCore).SheetID;
                var file_info = this.Project.CpmFileIdMapper[sheet_qid];
                if (file_info.LockState.IsLocked)
                    return file_info.LockState.IsSelfLock;
                return false;
            });
            {
                var first_lock = other_locks.FirstOrDefault();
                if (first_lock != null)
                    ordered_symbols.Add(first_lock);
            }
            if (ordered_symbols.Count == 0)
            {
                var first_dependent = notdependent_locks.FirstOrDefault();
                if (first_dependent != null)
                    ordered_symbols.Add(first_dependent);
            }
            ordered_symbols.AddRange(self_locks);
            ordered_symbols.AddRange(notdependent_locks);
            ordered_symbols.AddRange(other_locks);
            return ordered_symbols;
        }
        #region CCM

        /// <summary>
        /// Public entry point; builds the link with no sheet marked as being saved and none
        /// excluded.
        /// </summary>
        public override object BuildCcmLink() => this._build_ccm_link();

        /// <summary>
        /// The usage cache is filled from the live cores the first time it is empty. Each
        /// schematic, PCB and panel then adds usage in one of two ways. The sheet being saved and
        /// sheets with no pending changes are read from their live cores. Edited sheets that are
        /// not being saved use their cached, last-committed usage. A sheet matching
        /// excluded_identifier_id adds nothing.
        /// </summary>
        private CcmLink _build_ccm_link(string saving_identifier_id = null, string excluded_identifier_id = null)
        {
            if (this.usage_caches.Count == 0)
                this._initialize_ccm_link_usage_cache();

            var all_cache = new
            {
                Parts = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>(),
                Symbols = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>(),
                Footprints = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>(),
                ReferenceToPartCcmId = new Dictionary<string, int>(),
                SchematicPartsCcmIds = new HashSet<int>()
            };

            foreach (var sheet in from x in this.Project.GetIdentifiers().Type2s()
                                  where x is SchematicFileIdentifier
                                  select (SchematicFileIdentifier)x
                                  into sch_id
                                  where sch_id.Core is IDataCore
                                  select sch_id)
            {
                var core = (IDataCore)sheet.Core;
                var identifier_id = sheet.Header?.ID;
                if (!string.IsNullOrEmpty(excluded_identifier_id) && identifier_id == excluded_identifier_id)
                    continue;
                var is_saving = identifier_id == saving_identifier_id;
                var is_updated = sheet.IsUpdated;
                if (is_saving || !is_updated)
                {
                    // A sheet with no mapper entry gets -1, which the usage dictionaries do not
                    // record as a file ID.
                    var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                    var targets = core.DataManager.Objects.Objects.OfType<Symbol>().Where(sym => sym.ParentLibrary != null && sym.IsCcm2);//生成はbelong_dataCore
                    foreach (var symbol in targets)
                    {
                        var symbol_ccm_id = PartsCcm2IO.ToCCMID(symbol.Header.ID);
                        if (symbol_ccm_id != null)
                        {
                            var symbol_revision = symbol.CcmWorkspace?.Revision?.Revision ?? -1;
                            _add_to_placed_dict(all_cache.Symbols, symbol_ccm_id.Value, symbol_revision, sheet_sys_file_id);
                        }
                        var parts_ccm_id = PartsCcm2IO.ToCCMID(symbol.ParentLibrary.Header.ID);
                        if (parts_ccm_id != null)
                        {
                            var parts_revision = symbol.ParentLibrary.CcmWorkspace?.Revision?.Revision ?? -1;
                            _add_to_placed_dict(all_cache.Parts, parts_ccm_id.Value, parts_revision, sheet_sys_file_id);
                            if (!string.IsNullOrEmpty(symbol.Reference))
                            {
                                // The first part found for a reference is kept, so a later symbol
                                // with the same reference does not change the mapping.
                                if (!all_cache.ReferenceToPartCcmId.ContainsKey(symbol.Reference))
                                    all_cache.ReferenceToPartCcmId[symbol.Reference] = (int)parts_ccm_id;
                            }

                            all_cache.SchematicPartsCcmIds.Add(parts_ccm_id.Value);
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(identifier_id))
                        continue;
                    // An edited sheet with no cached usage adds nothing to the link.
                    if (!this.usage_caches.TryGetValue(identifier_id, out var usage_cache))
                        continue;
                    _usage_add(usage_cache);
                }
            }
            foreach (var sheet in this.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>())
            {
                if (!(sheet.Core is IPCBDataCore core))
                    continue;
                var identifier_id = sheet.Header?.ID;
                if (!string.IsNullOrEmpty(excluded_identifier_id) && identifier_id == excluded_identifier_id)
                    continue;
                var is_saving = identifier_id == saving_identifier_id;
                var is_updated = sheet.IsUpdated;
                if (is_saving || !is_updated)
                {
                    var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                    var targets = core.DataManager.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>().Where(foot => foot.IsLibrary && foot.IsCcm2);//生成はbelong_dataCore
                    foreach (var footprint in targets)
                    {
                        // The footprint ID comes from its path converted to a QID. The part ID
                        // comes from LibraryPath, and only when that path is present.
                        var footprint_ccm_id = PartsCcm2IO.ToCCMID(footprint.Path.PathToPath().ToQID().Value);
                        if (footprint_ccm_id != null)
                        {
                            var footprint_revision = footprint.CcmWorkspace?.LibraryRevision?.Revision ?? -1;
                            _add_to_placed_dict(all_cache.Footprints, footprint_ccm_id.Value, footprint_revision, sheet_sys_file_id);
                        }
                        if (footprint.LibraryPath.IsPresent())
                        {
                            var parts_ccm_id = PartsCcm2IO.ToCCMID(footprint.LibraryPath.PathToPath().ToQID().Value);
                            if (parts_ccm_id != null)
                            {
                                var parts_revision = footprint.CcmWorkspace?.Revision?.Revision ?? -1;
                                _add_to_placed_dict(all_cache.Parts, parts_ccm_id.Value, parts_revision, sheet_sys_file_id);
                            }
                        }

                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(identifier_id))
                        continue;
                    if (!this.usage_caches.TryGetValue(identifier_id, out var usage_cache))
                        continue;
                    _usage_add(usage_cache);

                }
            }
            foreach (var sheet in this.Project.GetIdentifiers().Type2s().OfType<PanelFileIdentifier>())
            {
                if (!(sheet.Core is IPanelDataCore core))
                    continue;
                var identifier_id = sheet.Header?.ID;
                if (!string.IsNullOrEmpty(excluded_identifier_id) && identifier_id == excluded_identifier_id)
                    continue;
                var is_saving = identifier_id == saving_identifier_id;
                var is_updated = sheet.IsUpdated;
                if (is_saving || !is_updated)
                {
                    var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                    var targets = ((IPCBDataCore)core).DataManager.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>().Where(foot => foot.IsLibrary && foot.IsCcm2);//生成はbelong_dataCore
                    foreach (var footprint in targets)
                    {
                        var footprint_ccm_id = PartsCcm2IO.ToCCMID(footprint.Path.PathToPath().ToQID().Value);
                        if (footprint_ccm_id != null)
                        {
                            var footprint_revision = footprint.CcmWorkspace?.LibraryRevision?.Revision ?? -1;
                            _add_to_placed_dict(all_cache.Footprints, footprint_ccm_id.Value, footprint_revision, sheet_sys_file_id);
                        }
                        if (footprint.LibraryPath.IsPresent())
                        {
                            var parts_ccm_id = PartsCcm2IO.ToCCMID(footprint.LibraryPath.PathToPath().ToQID().Value);
                            if (parts_ccm_id != null)
                            {
                                var parts_revision = footprint.CcmWorkspace?.Revision?.Revision ?? -1;
                                _add_to_placed_dict(all_cache.Parts, parts_ccm_id.Value, parts_revision, sheet_sys_file_id);
                            }
                        }

                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(identifier_id))
                        continue;
                    if (!this.usage_caches.TryGetValue(identifier_id, out var usage_cache))
                        continue;
                    _usage_add(usage_cache);
                }
            }

            var destinations = new List<CcmLinkDestination>();
            // The first destination lists every part used on schematics. Variation destinations
            // are built from the reference-to-part map.
            destinations.Add(ProjectManager._create_destination(Message.CpmUsedByCurrentSchematic, true, all_cache.SchematicPartsCcmIds));
            destinations.AddRange(this._build_variation_destinations(all_cache.ReferenceToPartCcmId));

            var usage = ProjectManager._create_ccm_instance<CcmLinkUsage>();
            usage.parts = ProjectManager._create_usage_group(all_cache.Parts);
            usage.symbols = ProjectManager._create_usage_group(all_cache.Symbols);
            usage.footprints = ProjectManager._create_usage_group(all_cache.Footprints);

            var ccm_link = ProjectManager._create_ccm_instance<CcmLink>();
            ccm_link.destinations = destinations;
            ccm_link.usage = usage;

            return ccm_link;

            // Merges one cached sheet into the totals. Revision and file ID sets are combined per
            // CCM ID, and a reference keeps the part it was first mapped to.
            void _usage_add(UsageCache cache)
            {
                foreach (var pair in cache.Parts)
                {
                    if (!all_cache.Parts.ContainsKey(pair.Key))
                        all_cache.Parts[pair.Key] = (new HashSet<int>(), new HashSet<int>());
                    foreach (var revision in pair.Value.revisions)
                        all_cache.Parts[pair.Key].revisions.Add(revision);
                    foreach (var revision in pair.Value.sheet_sys_file_ids)
                        all_cache.Parts[pair.Key].sheet_sys_file_ids.Add(revision);
                }
                foreach (var pair in cache.Symbols)
                {
                    if (!all_cache.Symbols.ContainsKey(pair.Key))
                        all_cache.Symbols[pair.Key] = (new HashSet<int>(), new HashSet<int>());
                    foreach (var revision in pair.Value.revisions)
                        all_cache.Symbols[pair.Key].revisions.Add(revision);
                    foreach (var revision in pair.Value.sheet_sys_file_ids)
                        all_cache.Symbols[pair.Key].sheet_sys_file_ids.Add(revision);
                }
                foreach (var pair in cache.Footprints)
                {
                    if (!all_cache.Footprints.ContainsKey(pair.Key))
                        all_cache.Footprints[pair.Key] = (new HashSet<int>(), new HashSet<int>());
                    foreach (var revision in pair.Value.revisions)
                        all_cache.Footprints[pair.Key].revisions.Add(revision);
                    foreach (var revision in pair.Value.sheet_sys_file_ids)
                        all_cache.Footprints[pair.Key].sheet_sys_file_ids.Add(revision);
                }
                foreach (var pair in cache.ReferenceToPartCcmId)
                {
                    if (!all_cache.ReferenceToPartCcmId.ContainsKey(pair.Key))
                        all_cache.ReferenceToPartCcmId[pair.Key] = pair.Value;
                }
                foreach (var parts_ccm_id in cache.SchematicPartsCcmIds)
                {
                    all_cache.SchematicPartsCcmIds.Add(parts_ccm_id);
                }
            }
        }

        /// <summary>
        /// A CCM link is built only when the file is the project file or a schematic, PCB, panel or
        /// settings file. Otherwise the upload carries no link. Returning null means the user
        /// declined to overwrite after a conflict. Single throws unless exactly one returned file
        /// has the uploaded file's ID.
        /// </summary>
        private ICpmFileInfo _upload_single_file(ICpmFile cpm_file, bool need_conflict_check = true, string saving_identifier_id = null, string excluded_identifier_id = null)
        {
            var cad_project_id = new CpmCadProjectId(Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id);
            CcmLink link = null;
            if (cpm_file.Info.FileId.Id == Project.CpmFileIdMapper.ProjectCpmFileInfo.FileId.Id || cpm_file.Info.FileId.Type == CpmFileType.CpmFileTypeSchematicsFile || cpm_file.Info.FileId.Type == CpmFileType.CpmFileTypePcbFile || cpm_file.Info.FileId.Type == CpmFileType.CpmFileTypePanelFile || cpm_file.Info.FileId.Type == CpmFileType.CpmFileTypeSettingsFile)//only SHEET, PCB, PANEL, PROJECT, SETTING:ccm_link
                link = this._build_ccm_link(saving_identifier_id, excluded_identifier_id);

            var updated_cpm_files = _retry_save_on_conflict(arg => this.project_cpm_io.UploadFile(cad_project_id, new ICpmFile[] { cpm_file }, arg, link), need_conflict_check);
            if (updated_cpm_files is null)
                return null;
            return updated_cpm_files.Single(f => f.Info.FileId.Id == cpm_file.Info.FileId.Id).Info;
        }

        /// <summary>
        /// Usage snapshot for one sheet. Each CCM ID maps to the revisions used and the server file
        /// IDs of the sheets using it. It also holds the reference-to-part map and the set of part
        /// IDs used on schematics.
        /// </summary>
        private class UsageCache
        {
            public Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)> Parts { get; set; } = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>();
            public Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)> Symbols { get; set; } = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>();
            public Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)> Footprints { get; set; } = new Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)>();
            public Dictionary<string, int> ReferenceToPartCcmId { get; set; } = new Dictionary<string, int>();
            public HashSet<int> SchematicPartsCcmIds { get; set; } = new HashSet<int>();
        }

        /// <summary>
        /// Null caches and empty IDs are ignored, and an existing entry for the ID is replaced.
        /// </summary>
        private void _update_ccm_link_usage_cache(string identifier_id, UsageCache cache)
        {
            if (string.IsNullOrEmpty(identifier_id) || cache is null)
                return;
            this.usage_caches[identifier_id] = cache;
        }
        private void _remove_ccm_link_usage_cache(string identifier_id)
        {
            if (string.IsNullOrEmpty(identifier_id))
                return;
            this.usage_caches.Remove(identifier_id);
        }

        /// <summary>
        /// Counts only CCM2 symbols that have a parent library. The symbol and its parent library
        /// are recorded separately, each with its own revision.
        /// </summary>
        private UsageCache _collect_schematic_usage(IDataCore sheet, int sheet_file_id)
        {
            var cache = new UsageCache();
            var targets = sheet.DataManager.Objects.Objects.OfType<Symbol>().Where(sym => sym.ParentLibrary != null && sym.IsCcm2);//生成はbelong_dataCore
            foreach (var symbol in targets)
            {
                var symbol_ccm_id = PartsCcm2IO.ToCCMID(symbol.Header.ID);
                if (symbol_ccm_id != null)
                {
                    var symbol_revision = symbol.CcmWorkspace?.Revision?.Revision ?? -1;
                    _add_to_cache_dict(cache.Symbols, symbol_ccm_id.Value, symbol_revision, sheet_file_id);
                }
                var parts_ccm_id = PartsCcm2IO.ToCCMID(symbol.ParentLibrary.Header.ID);
                if (parts_ccm_id != null)
                {
                    var parts_revision = symbol.ParentLibrary.CcmWorkspace?.Revision?.Revision ?? -1;
                    _add_to_cache_dict(cache.Parts, parts_ccm_id.Value, parts_revision, sheet_file_id);
                    if (!string.IsNullOrEmpty(symbol.Reference))
                    {
                        if (!cache.ReferenceToPartCcmId.ContainsKey(symbol.Reference))
                            cache.ReferenceToPartCcmId[symbol.Reference] = (int)parts_ccm_id;
                    }

                    cache.SchematicPartsCcmIds.Add(parts_ccm_id.Value);
                }
            }
            return cache;
        }
        /// <summary>
        /// Counts only CCM2 footprints that come from a library. A part ID is added only when the
        /// footprint's LibraryPath is present.
        /// </summary>
        private UsageCache _collect_pcb_panel_usage(IPCBDataCore sheet, int sheet_file_id)
        {
            var cache = new UsageCache();
            var targets = sheet.DataManager.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>().Where(foot => foot.IsLibrary && foot.IsCcm2);//生成はbelong_dataCore
            foreach (var footprint in targets)
            {
                var footprint_ccm_id = PartsCcm2IO.ToCCMID(footprint.Path.PathToPath().ToQID().Value);
                if (footprint_ccm_id != null)
                {
                    var footprint_revision = footprint.CcmWorkspace?.LibraryRevision?.Revision ?? -1;
                    _add_to_cache_dict(cache.Footprints, footprint_ccm_id.Value, footprint_revision, sheet_file_id);
                }
                if (footprint.LibraryPath.IsPresent())
                {
                    var parts_ccm_id = PartsCcm2IO.ToCCMID(footprint.LibraryPath.PathToPath().ToQID().Value);
                    if (parts_ccm_id != null)
                    {
                        var parts_revision = footprint.CcmWorkspace?.Revision?.Revision ?? -1;
                        _add_to_cache_dict(cache.Parts, parts_ccm_id.Value, parts_revision, sheet_file_id);
                    }
                }
            }
            return cache;
        }

        /// <summary>
        /// The entry for ccm_id is created even when nothing is added. Only positive revisions and
        /// file IDs are stored, so the -1 used for a missing workspace or mapper entry leaves the
        /// sets empty.
        /// </summary>
        private static void _add_to_cache_dict(Dictionary<int, (HashSet<int> revisions, HashSet<int> sheet_sys_file_ids)> dict, int ccm_id, int revision, int sheet_file_id)
        {
            if (!dict.ContainsKey(ccm_id))
                dict[ccm_id] = (new HashSet<int>(), new HashSet<int>());
            if (revision > 0)
                dict[ccm_id].revisions.Add(revision);
            if (sheet_file_id > 0)
                dict[ccm_id].sheet_sys_file_ids.Add(sheet_file_id);
        }

        /// <summary>
        /// Builds a cache entry for each loaded sheet that has a header ID. Schematics need an
        /// IDataCore. PCBs and panels use their materialized core and are skipped when it is null.
        /// Identifiers without a loaded core get no entry.
        /// </summary>
        private void _initialize_ccm_link_usage_cache()
        {
            foreach (var sheet in from x in this.Project.GetIdentifiers().Type2s()
                                  where x is SchematicFileIdentifier
                                  select (SchematicFileIdentifier)x
                                  into sch_id
                                  where sch_id.Core is IDataCore
                                  select sch_id)
            {
                var core = (IDataCore)sheet.Core;
                var identifier_id = sheet.Header?.ID;
                if (string.IsNullOrEmpty(identifier_id))
                    continue;
                var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                var sheet_cache = this._collect_schematic_usage(core, sheet_sys_file_id);
                this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
            }
            foreach (var pcb in this.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>())
            {
                var sheet = (pcb.Core as IPCBDataCore)?.Materialize();
                if (sheet is null)
                    continue;
                var identifier_id = pcb.Header?.ID;
                if (string.IsNullOrEmpty(identifier_id))
                    continue;
                var sheet_sys_file_id = this.Project.CpmFileIdMapper[sheet.SheetID]?.FileId?.Id ?? -1;
                var sheet_cache = this._collect_pcb_panel_usage(sheet, sheet_sys_file_id);
                this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
            }
            foreach (var pcb in this.Project.GetIdentifiers().Type2s().OfType<PanelFileIdentifier>())
            {
                var sheet = (pcb.Core as IPCBDataCore)?.Materialize();
                if (sheet is null)
                    continue;
                var identifier_id = pcb.Header?.ID;
                if (string.IsNullOrEmpty(identifier_id))
                    continue;
                var sheet_sys_file_id = this.Project.CpmFileIdMapper[sheet.SheetID]?.FileId?.Id ?? -1;
                var sheet_cache = this._collect_pcb_panel_usage(sheet, sheet_sys_file_id);
                this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
            }
        }

        /// <summary>
        /// Called after a successful save. It rebuilds the usage for that one sheet from its live
        /// core. Identifiers without an empty-free header ID or a matching core keep their previous
        /// cache entry.
        /// </summary>
        private void _update_ccm_link_usage_cache_for_identifier(AbstractDataIdentifier identifier)
        {
            if (identifier is null)
                return;
            var identifier_id = identifier.Header?.ID;
            if (string.IsNullOrEmpty(identifier_id))
                return;
            switch (identifier)
            {
                case SchematicFileIdentifier sch_id when sch_id.Core is IDataCore sheet:
                    {
                        var sheet_sys_file_id = this.Project.CpmFileIdMapper[sheet.SheetID]?.FileId?.Id ?? -1;
                        var sheet_cache = this._collect_schematic_usage(sheet, sheet_sys_file_id);
                        this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
                        break;
                    }
                case PCBFileIdentifier pcb_id when pcb_id.Core is IPCBDataCore core:
                    {
                        var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                        var sheet_cache = this._collect_pcb_panel_usage(core, sheet_sys_file_id);
                        this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
                        break;
                    }
                case PanelFileIdentifier pcb_id when pcb_id.Core is IPanelDataCore core:
                    {
                        var sheet_sys_file_id = this.Project.CpmFileIdMapper[core.SheetID]?.FileId?.Id ?? -1;
                        var sheet_cache = this._collect_pcb_panel_usage(core, sheet_sys_file_id);
                        this._update_ccm_link_usage_cache(identifier_id, sheet_cache);
                        break;
                    }
            }
        }
        #endregion
        #endregion
    }
}
