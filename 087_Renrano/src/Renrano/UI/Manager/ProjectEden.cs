/*
 * Keeps the restart and history state for open projects in three lists: a workspace of the
 * projects currently open, a most-recent-first project history, and a history of the folders that
 * hold local project files. Adds and removals on ProjectDictionary drive the flow. The event
 * handlers rebuild the workspace, move the project to the front of the histories, and write all
 * three lists to the application cache through _backup_projects. On start, Restore reads the lists
 * back from that cache, or from the old config path list if no cache has been saved, and
 * RecoveryWorkspace reopens the saved workspace. The _history_off and _restoring flags stop
 * history updates and cache writes while projects are reopened or read back, and the nested
 * Project and Directory types each hold one entry that converts to and from a semicolon-joined
 * cache string.
 */
using System;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// Works for one main window; history entries are built from IProjectManager values as they
    /// enter or leave ProjectDictionary.
    /// </summary>
    public class ProjectEden : Interface.UI.IProjectEden
    {
        /// <inheritdoc />
        public Utility.Collection.RaiseEventDictionary<Interface.Manager.IProjectKey, Interface.Manager.IProjectManager> ProjectDictionary { get => this._project_dictionary; }
        /// <inheritdoc />
        public System.Collections.Generic.ICollection<Interface.Manager.IProjectManager> Projects { get => ((System.Collections.Generic.Dictionary<Interface.Manager.IProjectKey, Interface.Manager.IProjectManager>)this.ProjectDictionary).Values; }

        /// <summary>
        /// Open projects keyed by IProjectKey. Its AddValue and RemoveValue events, hooked in the
        /// constructor, are what keep the workspace and history lists in step with what is open.
        /// </summary>
        private readonly Utility.Collection.RaiseEventDictionary<Interface.Manager.IProjectKey, Interface.Manager.IProjectManager> _project_dictionary = new();
        /// <summary>
        /// While its state is true, _append and _remove return false without touching any list, so
        /// no backup is written. It is set through a section object that the caller disposes, as in
        /// CreateSection_HistoryOff and _restore_projects_open.
        /// </summary>
        private Utility.CSharp.StateCondition<bool> _history_off = new();
        private Interface.UI.Window.IRenranoWindow _main_window;
        /// <summary>
        /// Most recent first. _append keeps at most 20 unpinned entries here, and pinned entries
        /// are never trimmed by it.
        /// </summary>
        private System.Collections.Generic.List<Interface.UI.IProjectEdenApple> _project_histories = new();
        /// <summary>
        /// Folder history, ordered and trimmed like _project_histories: most recent first, at most
        /// 20 unpinned entries after each append.
        /// </summary>
        private System.Collections.Generic.List<Interface.UI.IProjectEdenPaul> _directory_histories = new();
        /// <summary>
        /// Projects to reopen on restart. _update_workspace rebuilds it from Projects, and
        /// _restor_projects replaces it with the list read from the cache.
        /// </summary>
        private System.Collections.Generic.List<Interface.UI.IProjectEdenApple> _project_workspaces = new();
        /// <summary>
        /// True while _restor_projects runs; _backup_projects returns false in that time, so
        /// half-loaded lists are not written back over the cache.
        /// </summary>
        private Utility.CSharp.StateCondition<bool> _restoring = new();


        /// <summary>インスタンスを取得します。</summary>
        /// <param name="main_window"></param>
        public ProjectEden(Interface.UI.Window.IRenranoWindow main_window)
        {

            Utility.Debug.Logger.Default.TraceFunctionEntry();

            this._main_window = main_window;

            // Subscribing here means every add or remove on the dictionary, by any caller, updates
            // the histories and the cache.
            this.ProjectDictionary.AddValue += this._projects_addvalue;
            this.ProjectDictionary.RemoveValue += this._projects_removevalue;

            Utility.Debug.Logger.Default.TraceFunctionExit();
        }

        #region interface IProjectEden

        /// <inheritdoc/>
        bool Interface.UI.IProjectEden.Restore()
        {
            // The explicit interface members only delegate, so the same private methods can also
            // be called from the event handlers and from Remove.
            return this._restor_projects();
        }
        /// <inheritdoc/>
        bool Interface.UI.IProjectEden.Backup()
        {
            return this._backup_projects();
        }
        /// <inheritdoc/>
        bool Interface.UI.IProjectEden.RecoveryWorkspace()
        {
            // Reopens the saved workspace list; see _restore_projects_open for when this counts as
            // success.
            return this._restore_projects_open(this._project_workspaces);
        }
        /// <inheritdoc />
        System.Collections.Generic.IEnumerable<Interface.UI.IProjectEdenApple> Interface.UI.IProjectEden.GetProjectWorkspaces()
        {
            // Returns the live list, not a copy. Appends and trims show through to the caller,
            // while _restor_projects swaps in a new list instance that an earlier result does not
            // see.
            return this._project_workspaces;
        }
        /// <inheritdoc />
        System.Collections.Generic.IEnumerable<Interface.UI.IProjectEdenApple> Interface.UI.IProjectEden.GetProjectHistories()
        {
            return this._project_histories;
        }
        /// <inheritdoc />
        System.Collections.Generic.IEnumerable<Interface.UI.IProjectEdenPaul> Interface.UI.IProjectEden.GetDirectoryHistories()
        {
            return this._directory_histories;
        }
        /// <inheritdoc />
        System.IDisposable Interface.UI.IProjectEden.CreateSection_HistoryOff()
        {
            // Hands the caller a section object, so history recording stays off only while the
            // caller holds that section.
            return this._history_off.CreateSection_Change(true);
        }
        /// <summary>
        /// Reopens each entry of the given list and returns true only when no qproj entry failed
        /// the file check. If the read-only SQLite connection cannot be created, false is returned
        /// before anything is opened. Any exception also gives false, and so does a single missing
        /// qproj file, even though the other entries are still opened.
        /// </summary>
        private bool _restore_projects_open(System.Collections.Generic.IEnumerable<Interface.UI.IProjectEdenApple> project_workspaces)
        {
            try
            {
                // History is switched off so that reopening does not reorder the histories or
                // start one backup per project. Window refresh is deferred until the end, and
                // progress is reported with one sub-step for each local entry.
                using (this._history_off.CreateSection_Change(true))
                using (this._main_window.ProjectWindow.CreateSection_LazyRefresh())
                using (var navi = Utility.CSharp.ProgressNavigator.CreateNavigator())
                using (var sub = navi.CreateSubNavigator(1, project_workspaces.CountOrZero()))
                using (var rds_io = Data.IO.Parts.DefaultIO.CreateReadonlySQLite())
                {
                    if (rds_io == null) return false;
                    using (ProjectManager.CreateSection_LazyReadingProjectErrorMessages(this._main_window))
                    {
                        bool lacked = false;
                        foreach (var apple in project_workspaces)
                            switch (apple)
                            {
                                case Interface.UI.ILocalProjectEdenApple lpa:
                                    using (sub.IncStepCreateSubNavigator())
                                    {
                                        if (apple.IsQproj)
                                        {
                                            // A qproj entry whose file fails IsQprojFile is
                                            // skipped, and lacked makes the whole call return
                                            // false.
                                            if (Utility.Dialog.FileDialog.IsQprojFile(lpa.Path, true) is false)
                                            {
                                                lacked = true;
                                                continue;
                                            }
                                            this._main_window.Commands.ReadFile.Exucecute(lpa.Path);
                                        }
                                        else
                                        {
                                            // Non-qproj local entries are read straight away with
                                            // no file check.
                                            this._main_window.Commands.ReadFile.Exucecute(lpa.Path);
                                        }
                                    }
                                    break;
                                // Cpm entries are opened by id and name with no existence check,
                                // and they are not counted as steps of the sub-navigator.
                                case Interface.UI.ICpmProjectEdenApple cpa:
                                    this._main_window.Commands.CpmReadProjectFile.Exucecute(cpa.CpmCadProjectId, cpa.Name);
                                    break;
                            }
                        if (lacked is false)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when an exception was caught, when the reader was null, or when an entry was
            // skipped.
            return false;
        }
        /// <summary>
        /// Rebuilds all three lists from the application cache. If the cache meta value hasMain is
        /// not true, it falls back to the path list in the old project window config and adds each
        /// readable project to both the history and the workspace. When Application.Current is not
        /// an IRenranoApplication, all three lists end up empty. The lists are replaced rather than
        /// merged, a ProjectEdenChangedMessage carrying the workspace count is sent, and true is
        /// returned whenever the method completes.
        /// </summary>
        private bool _restor_projects()
        {
            // _restoring stays true until the end, so _backup_projects cannot write the lists
            // while they are only partly loaded.
            using (this._restoring.CreateSection_Change(true))
            {
                var plr_apples = new System.Collections.Generic.List<Interface.UI.IProjectEdenApple>();
                var plr_histories = new System.Collections.Generic.List<Interface.UI.IProjectEdenApple>();
                var plr_directories = new System.Collections.Generic.List<Interface.UI.IProjectEdenPaul>();
                var app = (object)System.Windows.Application.Current as Utility.Interface.IRenranoApplication;
                if (app is not null)
                {
                    var cache = app.LoadCache(sc.ProjectEden_cache);
                    // ToBool3 gives a nullable bool here. A missing or unparsable value counts as
                    // false and selects the legacy branch.
                    if (cache.GetMetaValue(sc.ProjectEden_hasMain).ToBool3().GetValueOrDefault())
                    {
                        // Strings that FromCache cannot turn into an entry are dropped without
                        // notice, so the restored lists can be shorter than the saved ones.
                        foreach (var str in cache.GetMetaValues(sc.ProjectEden_project_apples).Tap())
                        {
                            var proj = Project.FromCache(str);
                            if (proj is not null)
                            {
                                plr_apples.Add(proj);
                            }

                        }
                        foreach (var str in cache.GetMetaValues(sc.ProjectEden_project_histories).Tap())
                        {
                            var proj = Project.FromCache(str);
                            if (proj is not null)
                            {
                                plr_histories.Add(proj);
                            }
                        }
                        foreach (var str in cache.GetMetaValues(sc.ProjectEden_directory_histories).Tap())
                        {
                            var proj = Directory.FromCache(str);
                            if (proj is not null)
                            {
                                plr_directories.Add(proj);
                            }
                        }
                    }
                    else
                    {
                        // The hasMain flag is written only by _backup_projects, so this branch is
                        // taken only while no backup has been saved to the cache.
                        var io = Data.IO.Parts.DefaultIO;
                        using (var rds_io = io.CreateReadonlySQLite())
                        {
                            rds_io.CreateDirectoryHelper();
                            foreach (var str in Data.Serialize.Config.AbstractConfig.ProjectWindow.ProjectFilePath.Tap())
                            {
                                var proj = Project.FromOldPath(str, io);
                                if (proj is not null)
                                {
                                    plr_histories.Add(proj);
                                    plr_apples.Add(proj);
                                }
                            }
                        }
                    }
                }

                // Assigning new lists replaces the old instances instead of changing them in
                // place.
                this._project_workspaces = plr_apples;
                this._project_histories = plr_histories;
                this._directory_histories = plr_directories;

                var msg = new Data.Interface.Messages.ProjectEdenChangedMessage(plr_apples.Count);
                Utility.Wpf.Messenger.Default.Send(msg);
                return true;
            }
        }
        /// <summary>
        /// Writes all three lists to the cache and sets hasMain, so the next restore reads from the
        /// cache. It then clears the legacy config path list so the old import is not repeated. It
        /// returns false without writing while _restoring is true, and otherwise true, which
        /// includes the case where no IRenranoApplication exists and nothing is written.
        /// </summary>
        private bool _backup_projects()
        {
            bool switch_off = this._restoring.State;
            switch (switch_off)
            {
                case true: return false;
            }
            var app = (object)System.Windows.Application.Current as Utility.Interface.IRenranoApplication;
            // The loop body runs at most once because it ends in break, so it acts as an if on the
            // application being available.
            while (app is not null)
            {
                var cache = app.LoadCache(sc.ProjectEden_cache);
                // Each entry becomes a semicolon-joined string from ToCacheValue, and
                // Project.FromCache and Directory.FromCache reverse it on restore.
                cache.SetMetaValues(sc.ProjectEden_project_apples, this._project_workspaces.Cast<Project>().Select(o => o.ToCacheValue()));
                cache.SetMetaValues(sc.ProjectEden_project_histories, this._project_histories.Cast<Project>().Select(o => o.ToCacheValue()));
                cache.SetMetaValues(sc.ProjectEden_directory_histories, this._directory_histories.Cast<Directory>().Select(o => o.ToCacheValue()));
                // Stored as the text of true; restore reads it back with ToBool3.
                cache.SetMetaValue(sc.ProjectEden_hasMain, true.ToString());
                cache.Save();
                Data.Serialize.Config.AbstractConfig.ProjectWindow.ProjectFilePath = null;
                break;
            }
            return true;
        }

        #endregion interface IProjectEden

        #region Set & Remove event

        /// <summary>
        /// Runs on removal from ProjectDictionary. It unhooks edit notifications, notifies the
        /// application, rebuilds the workspace and backs up unless history is off, and sends
        /// project_closed in every case.
        /// </summary>
        private void _projects_removevalue(Interface.Manager.IProjectKey key, Interface.Manager.IProjectManager value)
        {
            value.ProjectEdited -= this._value_projectedited;
            var app = (object)System.Windows.Application.Current as Interface.UI.IRenranoApplication;
            if (app is not null)
            {
                app.OnNotifyEvent(Interface.UI.NotifyEvent.Types.ProjectEdenUnConnected, value);
            }
            if (this._remove(value))
            {
                this._backup_projects();
            }
            Utility.Wpf.Messenger.Default.Send(new Interface.UI.ProjectEdenMessage()
            {
                Type = Interface.UI.ProjectEdenMessage.Types.project_closed
            });
        }
        /// <summary>
        /// Removing the handler before adding it keeps a single subscription, even if the same
        /// manager is added more than once.
        /// </summary>
        private void _projects_addvalue(Interface.Manager.IProjectKey key, Interface.Manager.IProjectManager value)
        {
            value.ProjectEdited -= this._value_projectedited;
            value.ProjectEdited += this._value_projectedited;

            var app = (object)System.Windows.Application.Current as Interface.UI.IRenranoApplication;
            if (app is not null)
            {
                app.OnNotifyEvent(Interface.UI.NotifyEvent.Types.ProjectEdenConnected, value);
            }
            // _append returns false when history is off or the manager cannot be converted, and
            // only a true result leads to a cache write.
            if (this._append(value))
            {
                this._backup_projects();
            }
            Utility.Wpf.Messenger.Default.Send(new Interface.UI.ProjectEdenMessage()
            {
                Type = Interface.UI.ProjectEdenMessage.Types.project_opened
            });
        }
        /// <summary>
        /// Forwards an edit on any open project as a project_edited message.
        /// </summary>
        private void _value_projectedited(object sender, System.Windows.RoutedEventArgs e)
        {
            Utility.Wpf.Messenger.Default.Send(new Interface.UI.ProjectEdenMessage()
            {
                Type = Interface.UI.ProjectEdenMessage.Types.project_edited
            });
        }

        #endregion Set & Remove event

        /// <summary>管理するプロジェクトの再起動用設定に追加します。</summary>
        private bool _append(Interface.Manager.IProjectManager value)
        {
            // Uses the same gate as _remove: while history is off nothing is recorded and false is
            // returned.
            switch (this._history_off.State)
            {
                case true: return false;
            }
            var new_project = Project.FromProjectManager(value);
            if (new_project is null)
            {
                return false;
            }

            //　プロジェクト履歴
            {
                if (this._project_histories is not null)
                {
                    var projects = this._project_histories;
                    // An existing entry with an equal ProjectKey is replaced by the new one at the
                    // front. Its pinned state is carried over, so reopening a project never unpins
                    // it.
                    var old = projects.FirstOrDefault(o => o.ProjectKey.Equals(new_project.ProjectKey));
                    if (old is not null)
                    {
                        projects.Remove(old);
                        new_project.Pinned = old.Pinned;
                    }
                    projects.Insert(0, new_project);

                    // ピン留めされていない Project が 20 を超えていたら
                    var heads = projects.Where(c => c.Pinned is false).ToArray();
                    // Example: with 21 unpinned and 3 pinned entries, heads has 21 items, and only
                    // heads[20], the oldest unpinned entry, is removed. Pinned entries have index
                    // -1 in heads, so they always stay.
                    if (heads.Length > 20)
                    {
                        // 古いプロジェクトを削除する.
                        projects.RemoveAll(p => System.Array.IndexOf(heads, p) >= 20);
                    }
                }
                if (this._directory_histories is not null)
                {
                    // Project ファイルが格納されているディレクトリも更新する.
                    if (new_project is not Interface.UI.ICpmProjectEdenApple)
                    {
                        // Only local entries add a folder. GetQprojDirectoryInfo returns null for
                        // non-qproj entries, so those add nothing.
                        if (new_project is Interface.UI.ILocalProjectEdenApple local_project)
                        {
                            // ローカルプロジェクトの場合
                            this._append_directory_by_local_project(local_project);
                        }
                    }
                    // Folder trimming runs on every append and uses the same limit of 20 unpinned
                    // entries as the project history.
                    var heads = this._directory_histories.Where(c => c.Pinned is false).ToArray();
                    if (heads.Length > 20)
                    {
                        // 古いディレクトリを削除する.
                        this._directory_histories.RemoveAll(p => System.Array.IndexOf(heads, p) >= 20);
                    }
                }
            }
            // The workspace is rebuilt from the current contents of ProjectDictionary, not from
            // the history.
            this._update_workspace();
            return true;

        }
        /// <summary>
        /// Moves the project's folder to the front of the folder history. Existing local entries
        /// match by ordinal string equality on Path, and their pinned flag is kept. When there is
        /// no folder, the history is left unchanged.
        /// </summary>
        private void _append_directory_by_local_project(Interface.UI.ILocalProjectEdenApple local_project)
        {
            if (local_project.GetQprojDirectoryInfo() is System.IO.DirectoryInfo proj_dir)
            {
                var dir_new = new LocalDirectory(proj_dir);
                var projects = this._directory_histories;
                var old = projects.FirstOrDefault(o => o is Interface.UI.ILocalProjectEdenPaul proj && proj.Path == dir_new.Path);
                if (old is not null)
                {
                    projects.Remove(old);
                    dir_new.Pinned = old.Pinned;
                }
                projects.Insert(0, dir_new);
            }
        }
        /// <summary>管理するプロジェクトの再起動用設定を削除します。</summary>
        private bool _remove(Interface.Manager.IProjectManager value)
        {
            // Removal does not touch the histories. It only rebuilds the workspace, and that step
            // is skipped while history is off.
            switch (this._history_off.State)
            {
                case true: return false;
            }
            this._update_workspace();
            return true;
        }

        /// <summary>
        /// Clears the workspace and refills it from every open manager that converts to an entry. A
        /// non-Cpm manager with a temporary path is kept only when the path is also temporary for
        /// the setting spatial. Cpm managers and non-temporary paths are kept whenever they
        /// convert. The new workspace count is then sent as a message.
        /// </summary>
        private void _update_workspace()
        {
            this._project_workspaces.Clear();
            foreach (var pm in this.Projects)
            {
                var new_project = Project.FromProjectManager(pm);
                if (new_project is not null)
                {
                    if (pm is not Interface.Manager.ICpmProjectManager
                        && Utility.Const.ApplicationPath.IsTemporaryPath(pm.ProjectPath))
                    {
                        if (Utility.Const.ApplicationPath.IsTemporaryPath(pm.ProjectPath, Data.IO.Parts.Header.Spatials.setting.ToString()))
                        {
                            this._project_workspaces.Add(new_project);
                        }
                    }
                    else
                    {
                        this._project_workspaces.Add(new_project);
                    }
                }
            }
            var msg = new Data.Interface.Messages.ProjectEdenChangedMessage(this._project_workspaces.Count);
            Utility.Wpf.Messenger.Default.Send(msg);
        }

        /// <summary>
        /// Opens one history entry through the main window commands and returns true once a read
        /// command has been issued. When the switch ends without returning, as for a local entry
        /// that is missing everywhere or an unmatched type, or when an exception is caught, Refresh
        /// runs before false is returned.
        /// </summary>
        public bool Open(Interface.UI.IProjectEdenApple apple)
        {
            try
            {
                switch (apple)
                {
                    case Interface.UI.ICpmProjectEdenApple cpa:
                        var io = Data.IO.Project.CpmIO as Data.IO.ProjectCpmIO;
                        // A null file info means the id no longer resolves. The entry is flagged
                        // IsNotFound, a warning is shown, and the method returns without Refresh.
                        // When CpmIO is not a ProjectCpmIO, the check is skipped and the open is
                        // attempted.
                        if (io is not null && io.GetFileInfo(new Data.CpmCadProjectId(cpa.CpmCadProjectId), true, false) is null)
                        {
                            apple.IsNotFound = true;
                            //指定したキー(ID又はpath)に対応するプロジェクトは存在しない
                            Utility.Dialog.MessageDialog.Show(LM.GetResource(LM.Message.Mes_PathNotFoundProject), Utility.Dialog.MessageDialog.CaptionType.Warning, System.Windows.MessageBoxButton.OK);
                            return false;
                        }
                        new Command.MainFrame.DetailCommand.CpmReadProjectCommand().Execute(this._main_window, cpa.CpmCadProjectId);
                        break;
                    case Interface.UI.ILocalProjectEdenApple project:
                        // A non-qproj local entry has no file info. It is opened if the QdbLocalIO
                        // store holds its path, and otherwise it is marked not found.
                        if (project.GetQprojFileInfo() is not System.IO.FileInfo info)
                        {
                            if (Data.Extension.IPartsIO_v6_extensions_.Exists(Data.IO.Parts.QdbLocalIO, project.Path))
                            {
                                // A hit in the store is opened and reported as success without
                                // refreshing the lists.
                                this._main_window.Commands.ReadProjectFile.Exucecute(project.Path);
                                return true;
                            }
                            else
                            {
                                apple.IsNotFound = true;
                                //指定したキー(ID又はpath)に対応するプロジェクトは存在しない
                                Utility.Dialog.MessageDialog.Show(LM.GetResource(LM.Message.Mes_PathNotFoundProject), Utility.Dialog.MessageDialog.CaptionType.Warning, System.Windows.MessageBoxButton.OK);
                                break;
                            }
                        }
                        else if (info.Exists is false)
                        {
                            Utility.Dialog.MessageDialog.Show(LM.GetResource(LM.Message.Mes_PathNotFoundProject), Utility.Dialog.MessageDialog.CaptionType.Warning, System.Windows.MessageBoxButton.OK);
                        }
                        this._main_window.Commands.ReadProjectFile.Exucecute(project.Path);
                        return true;
                }
            }
            catch (System.Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
            this.Refresh();
            return false;

        }
        /// <summary>
        /// Shows a file dialog rooted at a local folder entry and reads each chosen file while
        /// window refresh is deferred. It returns true whenever the folder exists, even if the
        /// dialog is cancelled. A Cpm folder, a missing folder or an exception falls through to
        /// Refresh and false.
        /// </summary>
        public bool Open(Interface.UI.IProjectEdenPaul paul)
        {
            try
            {
                switch (paul)
                {
                    case LocalDirectory version:
                        {
                            var info = version.GetDirectoryInfo();
                            // Exists is a method on CachedDirectory here. A null info or a missing
                            // folder skips the dialog.
                            if (info?.Exists() is true)
                            {
                                var dialog = Utility.Dialog.FileDialog.CreateOpenQprjFileDialog();
                                try
                                {
                                    dialog.InitialDirectory = version.Path;
                                    if (dialog.ShowDialog() is System.Windows.Forms.DialogResult.OK)
                                    {
                                        using (Utility.CSharp.ProgressNavigator.CreateNavigator())
                                        using (this._main_window.ProjectWindow.CreateSection_LazyRefresh())
                                        {
                                            foreach (var name in dialog.FileNames)
                                            {
                                                // Files are read in turn. An exception from one
                                                // propagates to the catch below, so the remaining
                                                // files are not read.
                                                this._main_window.Commands.ReadFile.Exucecute(name);
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    // Disposed in finally so the dialog is released even when a
                                    // read throws.
                                    dialog?.Dispose();
                                }
                                return true;
                            }
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
            this.Refresh();
            return false;

        }

        /// <inheritdoc/>
        public bool Remove(Interface.UI.IProjectEdenApple apple)
        {
            try
            {
                // The method returns inside the loop right after removing, so the list is never
                // enumerated again after it changes. == on the interface compares references, so
                // only the same instance as the one in the list matches.
                foreach (var item in this._project_histories)
                {
                    if (item == apple)
                    {
                        if (this._project_histories.Remove(apple))
                        {
                            // The removal is saved to the cache before the history_changed message
                            // goes out.
                            this._backup_projects();
                            Utility.Wpf.Messenger.Default.Send(new Interface.UI.ProjectEdenMessage()
                            {
                                Type = Interface.UI.ProjectEdenMessage.Types.history_changed
                            });
                            return true;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
            return false;
        }
        /// <summary>
        /// Uses the same identity match and early return as the project overload, and announces the
        /// removal with history_changed.
        /// </summary>
        public bool Remove(Interface.UI.IProjectEdenPaul paul)
        {
            try
            {
                foreach (var item in this._directory_histories)
                {
                    if (item == paul)
                    {
                        if (this._directory_histories.Remove(paul))
                        {
                            Utility.Wpf.Messenger.Default.Send(new Interface.UI.ProjectEdenMessage()
                            {
                                Type = Interface.UI.ProjectEdenMessage.Types.history_changed
                            });
                            return true;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
            return false;
        }

        /// <summary>
        /// Re-reads disk or remote details for every project entry and every local folder entry.
        /// Exceptions are shown to the user rather than thrown.
        /// </summary>
        public void Refresh()
        {
            try
            {
                foreach (var apple in this._project_histories.OfType<Interface.UI.IProjectEdenApple>())
                {
                    apple.Refresh();
                }
                foreach (var paul in this._directory_histories.OfType<Interface.UI.ILocalProjectEdenPaul>())
                {
                    paul.Refresh();
                }
            }
            catch (System.Exception e)
            {
                Utility.ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>プロジェクト情報です。</summary>
        public abstract class Project : Interface.UI.IProjectEdenApple
        {
            /// <inheritdoc/>
            public abstract Interface.UI.ProjectEdenTypes Type { get; }
            /// <inheritdoc/>
            public string Name { get; protected set; }
            /// <inheritdoc/>
            public string Path { get; protected set; }
            /// <inheritdoc/>
            public Interface.Manager.IProjectKey ProjectKey { get; protected set; }
            /// <inheritdoc/>
            public bool Pinned { get; set; }
            /// <inheritdoc/>
            public System.DateTime? ModifiedAt { get; protected set; }
            /// <inheritdoc/>
            public System.DateTime? CreatedAt { get; protected set; }
            /// <inheritdoc/>
            public System.DateTime? AccessedAt { get; protected set; }
            /// <inheritdoc/>
            public bool IsQproj { get; protected set; }
            /// <inheritdoc/>
            public bool IsNotFound { get; set; } = false;

            /// <summary>インスタンスを取得します。</summary>
            protected Project(string path, bool is_qproj)
            {
                // Only path and the qproj flag are set here; subclasses fill in Name and
                // ProjectKey.
                this.Path = path;
                this.IsQproj = is_qproj;
            }

            #region convert project
            /// <summary>管理しているプロジェクト情報から変換します。</summary>
            public static Project FromProjectManager(Interface.Manager.IProjectManager pm)
            {
                // A Cpm manager becomes a CpmProject built from its path. Another manager whose
                // path is temporary, or whose IsTemp is not false, is resolved through FixPath of
                // its project data and its IO. All others are read directly from their path. Any
                // exception gives null.
                try
                {
                    switch (pm)
                    {
                        case Interface.Manager.ICpmProjectManager cpm:
                            return Project._from_path_for_cpm(pm.ProjectPath);
                        default:
                            if (Utility.Const.ApplicationPath.IsTemporaryPath(pm.ProjectPath))
                            {
                                return Project.FromOldPath(((Data.AbstractDataIdentifier)((Data.Interface.IProjectManagerData)pm).Project).FixPath, ((Data.Interface.IProjectManagerData)pm).IO);
                            }
                            else if (pm.IsTemp is not false)
                            {
                                return Project.FromOldPath(((Data.AbstractDataIdentifier)((Data.Interface.IProjectManagerData)pm).Project).FixPath, ((Data.Interface.IProjectManagerData)pm).IO);
                            }
                            else
                            {
                                return Project._from_path(pm.ProjectPath);
                            }
                    }
                }
                catch
                {
                }
                return null;
            }
            /// <summary>
            /// Builds a LocalProject from a stored project path. The header must parse, its qproj
            /// spatial is touched, a cached SQLite search result must exist, and its shared model
            /// must be known; if any step fails, the result is null. The result is marked
            /// non-qproj, uses the header's path, and takes its name and dates from the shared
            /// fields.
            /// </summary>
            public static Project FromOldPath(string path, Data.Interface.IPartsIO io)
            {
                var header = Data.IO.Parts.Header.Create(path, null);
                if (header is null)
                {
                    return null;
                }

                header.TouchSpatial(Data.IO.Parts.Header.Spatials.qproj);
                if (Data.Extension.IPartsIO_v6_extensions_.At_Cached<Data.IO.SQLite.SearchResult.Object>(io, header) is not { } prj)
                {
                    return null;
                }

                if (Data.Web.PartsBase.IsKnownModel(prj.SharedModel) is false)
                {
                    return null;
                }

                return new LocalProject(prj.SharedName, false, header.Path)
                {
                    CreatedAt = prj.SharedCreatedAt,
                    ModifiedAt = prj.SharedModifiedAt
                };
            }
            private static LocalProject _from_path(string path)
            {
                return LocalProject.FormPath(path);
            }
            private static CpmProject _from_path_for_cpm(string path)
            {
                return new CpmProject(path);
            }

            #endregion convert project

            #region convert value

            /// <summary>キャッシュ値から変換します。</summary>
            public static Project FromCache(string value)
            {
                try
                {
                    // Decodes path;pinned[;time]. An empty path gives null. A key that
                    // IsCpmProject yields a CpmProject with the saved access time, and anything
                    // else yields a local project, which drops the time. Exceptions give null.
                    var (path, pinned, access_time) = new CacheValueCodec().ToRawValue(value);
                    if (string.IsNullOrEmpty(path))
                    {
                        return null;
                    }

                    var key = new ProjectKey(path);
                    if (key.IsCpmProject)
                    {
                        return Project._create_cpm_project(path, pinned, access_time);
                    }
                    else
                    {
                        return Project._create_local_project(path, pinned);
                    }
                }
                catch
                {
                }
                return null;
            }
            /// <summary>
            /// A path that parses as a header goes through FromOldPath against QdbLocalIO and may
            /// come back null. Any other path becomes a LocalProject read from disk, which is kept
            /// even when the file no longer exists.
            /// </summary>
            private static Project _create_local_project(string path, bool pinned)
            {
                var header = Data.IO.Parts.Header.Create(path, null);
                if (header is not null)
                {
                    var project = Project.FromOldPath(path, Data.IO.Parts.QdbLocalIO);
                    if (project is not null)
                    {
                        project.Pinned = pinned;
                    }
                    return project;
                }
                else
                {
                    var project = LocalProject.FormPath(path);
                    project.Pinned = pinned;
                    return project;
                }
            }
            private static CpmProject _create_cpm_project(string project_key, bool pinned, System.DateTime? access_time)
            {
                var project = new CpmProject(project_key, access_time)
                {
                    Pinned = pinned
                };
                return project;
            }

            #endregion convert value

            #region interface IProjectEdenApple


            /// <inheritdoc/>
            public bool Open()
            {
                // Routes the call to ProjectEden.Open on the current application's window, which
                // shows its own messages when the open fails.
                switch ((object)System.Windows.Application.Current)
                {
                    case Interface.UI.IRenranoApplication app:
                        ((ProjectEden)app.IRenranoWindow.ProjectEden).Open(this);
                        break;
                }
                return false;
            }
            /// <inheritdoc/>
            public bool Remove()
            {
                // Routes the call to ProjectEden.Remove, which also writes the cache.
                switch ((object)System.Windows.Application.Current)
                {
                    case Interface.UI.IRenranoApplication app:
                        ((ProjectEden)app.IRenranoWindow.ProjectEden).Remove(this);
                        break;
                }
                return true;
            }
            /// <inheritdoc/>
            public virtual void Refresh()
            {
            }

            #endregion interface IProjectEdenApple

            /// <inheritdoc/>
            public abstract string ToCacheValue();
        }
        /// <summary>
        /// ProjectKey is fixed at construction from the path given, and it does not change when
        /// _setup_path later replaces Path with the full name.
        /// </summary>
        public class LocalProject : Project, Interface.UI.ILocalProjectEdenApple
        {
            /// <summary>インスタンスを取得します。</summary>
            public LocalProject(string name, bool is_qproj, string path) : base(path, is_qproj)
            {
                this.Name = name;
                this.ProjectKey = new ProjectKey(path);
            }
            public override Interface.UI.ProjectEdenTypes Type => Interface.UI.ProjectEdenTypes.LocalProject;


            #region interface

            /// <inheritdoc />
            public override string ToCacheValue()
            {
                // Local entries store only path and pinned flag, so FromCache sees no access time
                // for them.
                return new CacheValueCodec().ToCacheValue(this.Path, this.Pinned);
            }
            public override void Refresh()
            {
                this._setup_path(this.Path);
            }

            #endregion interface

            #region  static methods

            /// <summary>プロジェクトパスから生成します。</summary>
            public static LocalProject FormPath(string path)
            {
                // Starts as a qproj entry with an empty name, and _setup_path then takes the name
                // from the file.
                LocalProject result = new LocalProject("", true, path);
                result._setup_path(path);
                return result;
            }

            #endregion static methods

            /// <summary>プロジェクトパスから情報を設定します。</summary>
            private void _setup_path(string path)
            {
                // Name and Path come from the file info even when the file is missing; only the
                // dates depend on existence and are cleared otherwise. If the timed setup inside
                // ProjectFileInfo did not complete, Name and Path are left with the defaults it
                // holds.
                this.Path = path;
                ProjectFileInfo path_info = new(path);
                this.Name = path_info.Name;
                this.Path = path_info.FullName;
                if (path_info.Exists())
                {
                    this.ModifiedAt = path_info.LastWriteTime;
                    this.CreatedAt = path_info.CreationTime;
                    this.AccessedAt = path_info.LastAccessTime;
                    return;
                }

                this.ModifiedAt = null;
                this.CreatedAt = null;
                this.AccessedAt = null;
            }

            #region interface ILocalProjectEdenApple

            /// <inheritdoc/>
            public System.IO.DirectoryInfo GetQprojDirectoryInfo()
            {
                // Only qproj entries have a file location. Other local entries return null here
                // and add no folder history.
                if (this.IsQproj)
                {
                    var proj = new System.IO.FileInfo(this.Path);
                    return proj.Directory;
                }
                return null;
            }
            /// <inheritdoc/>
            public System.IO.FileInfo GetQprojFileInfo()
            {
                if (this.IsQproj)
                {
                    return new System.IO.FileInfo(this.Path);
                }
                return null;
            }

            #endregion interface ILocalProjectEdenApple
        }
        /// <summary>
        /// CpmCadProjectId reads the key's id with .Value, so it needs a key that carries an id.
        /// </summary>
        public class CpmProject : Project, Interface.UI.ICpmProjectEdenApple
        {
            public int CpmCadProjectId { get => base.ProjectKey.CpmCadProjectId.Value; }
            public string SubTitle { get => this._sub_title; }

            private readonly string _sub_title;

            /// <summary>インスタンスを取得します。</summary>
            public CpmProject(string path, System.DateTime? accessd_at = default) : base(path, false)
            {
                // SubTitle is computed once from the key. Name starts as the key's project name
                // and is replaced by the file name when _setup_path finds the file. Without a
                // saved access time, the current local time is used.
                var new_project = new ProjectKey(path);
                this.ProjectKey = new_project;
                this.Name = this.ProjectKey.ProjectName;
                this._sub_title = new_project.GetProjectPath();
                if (accessd_at is not null)
                {
                    this.AccessedAt = accessd_at;
                }
                else
                {
                    this.AccessedAt = System.DateTime.Now;
                }
                this._setup_path(path);
            }
            public override Interface.UI.ProjectEdenTypes Type => Interface.UI.ProjectEdenTypes.CpmProject;


            #region interface

            /// <inheritdoc />
            public override string ToCacheValue()
            {
                // Unlike local entries, the access time is written as a third field, so FromCache
                // restores it.
                return new CacheValueCodec().ToCacheValue(this.Path, this.Pinned, this.AccessedAt);
            }

            /// <inheritdoc />
            public override void Refresh()
            {
                this._setup_path(this.Path);
            }

            #endregion interface

            private void _setup_path(string path)
            {
                // ModifiedAt and CreatedAt are cleared first and stay null when the remote file
                // info is not found; Name is left as it was in that case.
                CpmProjectFileInfo path_info = new(path);
                this.ModifiedAt = null;
                this.CreatedAt = null;
                if (path_info is not null)
                {
                    if (path_info.Exists() is false)
                    {
                        return;
                    }
                    this.Name = path_info.Name;
                    this.ModifiedAt = path_info.LastWriteTime;
                    this.CreatedAt = path_info.CreationTime;
                }

            }
        }
        /// <summary>
        /// Reads file metadata inside TimedActionRunner's _safe_action with a wait time. The
        /// constructor calls the virtual _action, so an override runs before the subclass's own
        /// constructor body.
        /// </summary>
        internal class ProjectFileInfo : TimedActionRunner
        {
            private System.IO.FileInfo _info = null;
            private System.DateTime _lwt;
            private System.DateTime _crt;
            private System.DateTime _lat;
            private string _name;
            private string _full_path;

            internal System.DateTime LastWriteTime { get => this._lwt; set => this._lwt = value; }
            internal System.DateTime CreationTime { get => this._crt; set => this._crt = value; }
            internal System.DateTime LastAccessTime { get => this._lat; set => this._lat = value; }
            internal string Name { get => this._name; set => this._name = value; }
            internal string FullName { get => this._full_path; set => this._full_path = value; }

            internal ProjectFileInfo(string path)
            {
                this._setup(path);
            }


            /// <summary>
            /// The existence check runs under the same timed guard. A failed check is logged, and a
            /// flag that was never set counts as false.
            /// </summary>
            internal virtual bool Exists()
            {
                if (this._info is null)
                {
                    return false;
                }
                bool? flag = null;
                if (this._safe_action(() => flag = this._info.Exists, Utility.Const.ApplicationPath.WaitInfoWithTimer) is false)
                {
                    Utility.Debug.Logger.Default.Out($"Exists(\"{this._info?.FullName}\") => {flag}");
                }
                return flag.GetValueOrDefault();
            }
            private void _setup(string path)
            {
                // A failure is only logged, and callers then see whatever values the fields still
                // hold.
                if (this._safe_action(() => this._action(path), Utility.Const.ApplicationPath.WaitInfoWithTimer) is false)
                {
                    Utility.Debug.Logger.Default.Out("Not found path: " + path);
                }
            }
            protected virtual void _action(string path)
            {
                // FileInfo properties can be read for a missing file, so Name and FullName are
                // filled whether or not it exists, and Exists decides later whether the dates are
                // used.
                if (new System.IO.FileInfo(path) is System.IO.FileInfo info)
                {
                    this.Name = info.Name;
                    this.FullName = info.FullName;
                    this.LastWriteTime = info.LastWriteTime;
                    this.CreationTime = info.CreationTime;
                    this.LastAccessTime = info.LastAccessTime;
                    this._info = info;
                }
            }
        }
        /// <summary>
        /// Looks the path up through CpmIO instead of the file system. Here Exists means only that
        /// the remote file info was found.
        /// </summary>
        internal class CpmProjectFileInfo : ProjectFileInfo
        {
            /// <summary>
            /// Set during the base constructor's call to _action. This class's field initializers
            /// run before that call, so the value is kept.
            /// </summary>
            private Data.Interface.ICpmFileInfo _info;

            internal CpmProjectFileInfo(string path) : base(path)
            {
            }

            internal override bool Exists()
            {
                if (this._info is null)
                {
                    return false;
                }
                return true;
            }
            protected override void _action(string path)
            {
                // A local key, or a CpmIO of another type, leaves _info null, so Exists is false.
                var new_project = new ProjectKey(path);
                if (new_project.IsLocalProject)
                {
                    return;
                }
                if (Data.IO.Project.CpmIO is not Data.IO.ProjectCpmIO io)
                {
                    return;
                }

                var pre = new Data.CpmCadProjectId(new_project.CpmCadProjectId.Value);
                this._info = io.GetFileInfo(pre, false, false);
                if (this._info is null)
                {
                    return;
                }

                this.Name = this._info.FileName;
                this.FullName = io.GetProjectName(pre, false);
                // Both dates come from the revision update time.
                this.LastWriteTime = this._info.RevisionUpdatedAt;
                this.CreationTime = this._info.RevisionUpdatedAt;
            }
        }
        /// <summary>
        /// Example: path P, pinned true and no time give "P;True". With a time, a third field is
        /// added in the current culture's format, and ToRawValue reads it back with
        /// DateTime.TryParse in that same culture.
        /// </summary>
        internal class CacheValueCodec
        {
            internal string ToCacheValue(string path, bool pinned, System.DateTime? access_time = null)
            {
                return access_time switch
                {
                    null => string.Join(";", path, pinned.ToString()),
                    _ => string.Join(";", path, pinned.ToString(), access_time.ToString())
                };
            }
            /// <summary>
            /// Missing fields fall back to defaults: pinned is false and the access time is null,
            /// and an unparsable time is also null. Split always returns at least one item, so path
            /// is the first field.
            /// </summary>
            internal (string path, bool pinned, System.DateTime? access_time) ToRawValue(string cache_value)
            {
                string path = string.Empty;
                var pinned = false;
                System.DateTime? result_access_at = null;
                var strs = cache_value.Split(';');
                path = strs.Length switch
                {
                    > 0 => strs[0],
                    _ => path
                };
                if (strs.Length > 1)
                {
                    pinned = strs[1].ToBool3().GetValueOrDefault();
                }
                if (strs.Length > 2 && System.DateTime.TryParse(strs[2], out var access_at))
                {
                    result_access_at = access_at;
                }
                return (path, pinned, result_access_at);
            }
        }

        /// <summary>ディレクトリ履歴です。</summary>
        public abstract class Directory : Interface.UI.IProjectEdenPaul
        {
            /// <inheritdoc/>
            public abstract Interface.UI.ProjectEdenTypes Type { get; }

            /// <inheritdoc/>
            public string Name { get; protected set; }

            /// <inheritdoc/>
            public bool Pinned { get; set; } = false;

            /// <inheritdoc/>
            public System.DateTime? ModifiedAt { get; protected set; }

            /// <inheritdoc/>
            public System.DateTime? AccessedAt { get; protected set; }

            #region convert value

            /// <summary>キャッシュ値から変換します。</summary>
            public static Directory FromCache(string value)
            {
                // Accepts three layouts: path alone, path;pinned, and name;pinned;type;id;time.
                // The type matches without regard to case. A LocalProject type is built like the
                // short forms. A CpmProject type builds a CpmDirectory, with id -1 when the id
                // does not parse and the current UTC time when the time does not. An unknown type
                // or an exception gives null. LocalDirectory writes two fields and CpmDirectory
                // writes five.
                try
                {

                    var separated = (value ?? "").Split(';');
                    var path = separated.Skip(0).FirstOrDefault().OrDefault("");
                    if (separated.Length == 1)
                    {
                        return Directory._create_local_directory(path, false);
                    }
                    else if (separated.Length == 2)
                    {
                        var pinned = separated.Skip(1).FirstOrDefault().ToBool3().GetValueOrDefault();
                        return Directory._create_local_directory(path, pinned);
                    }

                    var pinned_ = separated.Skip(1).FirstOrDefault().ToBool3().GetValueOrDefault();
                    if (Enum.TryParse<Interface.UI.ProjectEdenTypes>(separated.Skip(2).FirstOrDefault().OrDefault(""), true, out var type) is false)
                    {
                        return null;
                    }

                    switch (type)
                    {
                        case Interface.UI.ProjectEdenTypes.LocalProject:
                            return Directory._create_local_directory(path, pinned_);
                        case Interface.UI.ProjectEdenTypes.CpmProject:
                            var cpm_project_name = path;
                            if (!int.TryParse(separated.Skip(3).FirstOrDefault().OrDefault(""), out var cpm_project_id))
                            {
                                cpm_project_id = -1;
                            }
                            var access_time = System.DateTime.TryParse(separated.Skip(4).FirstOrDefault().OrDefault(""), out var access_time_p) switch
                            {
                                true => access_time_p,
                                false => System.DateTime.UtcNow,
                            };
                            return new CpmDirectory(cpm_project_name, cpm_project_id)
                            {
                                Pinned = pinned_,
                                Name = cpm_project_name,
                                AccessedAt = access_time,
                            };
                    }
                }
                catch
                {
                }
                return null;
            }
            /// <summary>
            /// SetupPath reads the folder, so name and dates are filled when it exists; a missing
            /// folder keeps the raw path and a null Name.
            /// </summary>
            private static LocalDirectory _create_local_directory(string path, bool pinned)
            {
                var directory = new LocalDirectory(path);
                directory.SetupPath(path);
                directory.Pinned = pinned;
                return directory;
            }

            #endregion convert value

            #region interface IProjectEdenPaul

            /// <inheritdoc/>
            public bool Open()
            {
                // Routes the call to ProjectEden.Open, which shows a file dialog only for local
                // folders that exist.
                switch ((object)System.Windows.Application.Current)
                {
                    case Interface.UI.IRenranoApplication app:
                        ((ProjectEden)app.IRenranoWindow.ProjectEden).Open(this);
                        break;
                }
                return false;
            }
            /// <inheritdoc/>
            public bool Remove()
            {
                // Routes the call to ProjectEden.Remove; that overload sends history_changed but
                // writes nothing to the cache itself.
                switch ((object)System.Windows.Application.Current)
                {
                    case Interface.UI.IRenranoApplication app:
                        ((ProjectEden)app.IRenranoWindow.ProjectEden).Remove(this);
                        break;
                }
                return true;
            }

            #endregion interface IProjectEdenPaul

            /// <inheritdoc/>
            public abstract string ToCacheValue();
        }

        /// <summary>
        /// Path is declared here, not on Directory, so only local entries carry one. Type reports
        /// LocalProject.
        /// </summary>
        public class LocalDirectory : Directory, Interface.UI.ILocalProjectEdenPaul
        {
            /// <summary>
            /// Takes every value from an existing DirectoryInfo, as when a project's folder is
            /// added, so no further read is needed.
            /// </summary>
            public LocalDirectory(System.IO.DirectoryInfo info)
            {
                this.Name = info.Name;
                this.Path = info.FullName;
                this.ModifiedAt = info.LastWriteTime;
                this.AccessedAt = info.LastAccessTime;
            }


            /// <summary>インスタンスを取得します。</summary>
            public LocalDirectory(string path)
            {
                // Leaves Name and dates unset; the cache path calls SetupPath next.
                this.Path = path;
            }

            public override Interface.UI.ProjectEdenTypes Type => Interface.UI.ProjectEdenTypes.LocalProject;

            /// <summary>ディレクトリパスを取得します。</summary>
            public string Path { get; private set; }

            #region interface

            /// <inheritdoc />
            public override string ToCacheValue()
            {
                // Writes two fields, so Directory.FromCache takes its path;pinned branch.
                return string.Join(";", this.Path, this.Pinned.ToString());
            }

            /// <inheritdoc />
            public void Refresh()
            {
                // Reached from ProjectEden.Refresh through the ILocalProjectEdenPaul interface.
                this.SetupPath(this.Path);
            }

            #endregion interface
            #region Impelemnet

            /// <summary>保持しているパスから <see cref="CachedDirectory"/> を取得します。</summary>
            internal CachedDirectory GetDirectoryInfo()
            {
                // Creates a new CachedDirectory on each call, which Open uses to test that the
                // folder exists.
                return new CachedDirectory(this.Path);
            }

            #endregion Impelemnet


            /// <summary>
            /// Unlike LocalProject, a missing folder leaves Name and dates as they were instead of
            /// clearing them.
            /// </summary>
            internal void SetupPath(string path)
            {

                this.Path = path;
                CachedDirectory path_info = new(path);
                if (path_info.Exists())
                {
                    this.Name = path_info.Name;
                    this.Path = path_info.FullName;
                    this.ModifiedAt = path_info.LastWriteTime;
                    this.AccessedAt = path_info.LastAccessTime;
                }
            }
        }
        /// <summary>
        /// Identified by name and numeric id, with no Path. Nothing in this class reads files.
        /// </summary>
        public class CpmDirectory : Directory, Interface.UI.ICpmProjectEdenPaul
        {
            private int _cpm_project_id;
            public CpmDirectory(string cpm_project_name, int cpm_project_id)
            {
                this.Name = cpm_project_name;
                this._cpm_project_id = cpm_project_id;
            }
            /// <inheritdoc/>
            public int CpmProjectId => this._cpm_project_id;
            public override Interface.UI.ProjectEdenTypes Type => Interface.UI.ProjectEdenTypes.CpmProject;

            /// <inheritdoc />
            public override string ToCacheValue()
            {
                // Example: name N, pinned false and id 42 give "N;False;CpmProject;42;" followed
                // by the time. A null AccessedAt writes an empty fifth field, and FromCache then
                // uses the current UTC time.
                return string.Join(";", this.Name, this.Pinned.ToString(), this.Type.ToString(), this.CpmProjectId.ToString(), this.AccessedAt.ToString());
            }
        }
    }
}
