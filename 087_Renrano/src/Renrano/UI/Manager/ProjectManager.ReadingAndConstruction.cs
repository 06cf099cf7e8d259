/*
 * Turns a project file or address into a ready ProjectManager and builds a manager's in-memory
 * state from a loaded Project. The static readers choose a reader by the kind of file, then run
 * MigrationHelper under the same ProgressNavigator; ReadProjectManager turns failures into dialogs
 * or log lines unless asked to rethrow. The constructor stores the window and Project, creates the
 * command manager and History, hooks History events, and then calls _read_sheet. _read_sheet
 * builds a DataCore for each schematic identifier, calls the PCB and panel creators for every file
 * identifier, and rebuilds the project library list. After that the constructor registers the
 * setting identifiers and touches identifiers for the UI.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Renrano.Soap.CPM;
using Renrano.Soap.CPM.CadItems;

using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;

using Renrano.Core;

using Renrano.Utility;
using Renrano.Utility.IO;
using Renrano.Utility.Debug;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;

using Renrano.Command.Project;

using Renrano.Type;

using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Manager;
using Project = Renrano.Data.Project;
using MultiTimerSection = Renrano.Utility.Task.MultiTimerSection;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {

        #region staticmembers

        /// <summary>
        /// Creates a CcmUsageGroup through _create_ccm_instance and fills its placed list from the
        /// dictionary, where each int key maps to a pair of int sets.
        /// </summary>
        protected static CcmUsageGroup _create_usage_group(Dictionary<int, (HashSet<int>, HashSet<int>)> dict)
            => _create_ccm_instance<CcmUsageGroup>()
                .Apply(x => x.placed = _convert_to_placed_list(dict));

        public static IDisposable CreateSection_LazyReadingProjectErrorMessages(IRenranoWindow mainframe)
        {
            // Stores the reporter in the static lazyErrorMessages and also returns it as an
            // IDisposable, so a caller can scope it with a using block.
            lazyErrorMessages = new ClosedProjectsReporter(mainframe);
            return lazyErrorMessages;
        }

        #region ReadProjectManager

        /// <summary>
        /// Calls ReadProjectManager_Throwable. When is_rethrow_exception is false, every exception
        /// is handled here and the method returns null. When it is true, each caught exception is
        /// thrown again.
        /// </summary>
        public static ProjectManager ReadProjectManager(string file_name, bool except_sch_revise = false, bool is_rethrow_exception = false)
        {
            try
            {
                return ReadProjectManager_Throwable(file_name, except_sch_revise);
            }
            catch (InvalidUnknownModelException e)
            {
                // InvalidUnknownModelException has its own catch ahead of the RenranoException
                // handler, so it gets its own unknown-model dialog.
                if (!is_rethrow_exception)
                    MessageDialog.Show(LM.GetResource(LM.Message.Mes_Confirm_UnknownModel), MessageDialog.CaptionType.Error, System.Windows.MessageBoxButton.OK);
                else
                    throw e;
            }
            catch (RenranoException e)
            {
                if (!is_rethrow_exception)
                {
                    var message = e.Message;
                    // The dialog is picked by matching the exception message against two resource
                    // strings; any other RenranoException is only logged.
                    if (message == ResourceStrings.GetResourceString(48680))
                        MessageDialog.Show(LM.GetResource(LM.Message.Mes_NotifyError), MessageDialog.CaptionType.Error, System.Windows.MessageBoxButton.OK);
                    else if (message == ResourceStrings.GetResourceString(48653))
                        MessageDialog.Show(LM.GetResource(LM.Message.Mes_Confirm_UnReadableProject), MessageDialog.CaptionType.Error, System.Windows.MessageBoxButton.OK);
                    else
                        Logger.Default.Out(e.ToString());
                }
                else
                    throw e;
            }
            catch (Exception e)
            {
                if (is_rethrow_exception)
                    throw e;

                Logger.Default.Out(e.ToString());
            }

            // Reached only after an exception was handled without rethrowing.
            return null;
        }

        /// <summary>
        /// Opens the file through Parts, reads its single project record from a read-only SQLite
        /// view and loads the Project through the record's ProjectBone.
        /// </summary>
        internal static Project ReadProjectByPath(string file_full_path)
        {
            var partsIO = Data.IO.Parts.CreatePartsIO(file_full_path, false, true);

            // A file that Parts cannot open is logged with its path and then raised as a
            // RenranoException.
            if (partsIO == null)
            {
                Logger.Default.Out(ResourceStrings.GetResourceString(48760), file_full_path);
                throw new RenranoException(ResourceStrings.GetResourceString(48728));
            }

            // The using block disposes the read-only SQLite handle on every exit, including the
            // return of the loaded project.
            using (var sq = partsIO.CreateReadonlySQLite())
            {
                var results = sq.Search(Data.IO.SQLite.Ops.all_projects);
                // The file must hold exactly one project record; zero and several records both end
                // in a RenranoException.
                switch (results.CountOrZero())
                {
                    case 0:
                        Logger.Default.Out(ResourceStrings.GetResourceString(48760), file_full_path);
                        throw new RenranoException(ResourceStrings.GetResourceString(48728));
                    case 1:
                        // Unlike the zero and many cases, a null record or a failed cast or load
                        // here returns null instead of throwing.
                        var prj = results.FirstOrDefault();
                        if (prj == null) return null;

                        if (!(partsIO.At(prj).Dips(Renrano.Data.IO.Parts.Header.Spatials.qproj, partsIO.Shadow) is Data.Web.ProjectBone surrogate))
                            return null;

                        var project = surrogate.LoadProject(partsIO);
                        if (project == null)
                            return null;

                        // The Parts IO is registered with AddQprojIO and given to the project only
                        // after LoadProject succeeded.
                        Data.IO.Parts.AddQprojIO(partsIO);

                        Path.UpdateAccessTime(file_full_path);

                        project.IO = partsIO;

                        // Name, FixName and Header.Name all take the file name with its extension,
                        // so a path ending in \work\board.qproj gives "board.qproj".
                        project.FixName = project.Name = System.IO.Path.GetFileName(file_full_path);
                        project.Header.Name = System.IO.Path.GetFileName(file_full_path);

                        return project;
                    default:
                        // Several project records are only logged here; the switch then falls
                        // through to the throw below.
                        Logger.Default.Out(ResourceStrings.GetResourceString(48715), file_full_path);
                        break;
                }

                // Reached only from the default case, because the other two cases either return or
                // throw.
                throw new RenranoException(ResourceStrings.GetResourceString(49058));
            }
        }

        /// <summary>
        /// Reads a local file into a ProjectManager_byCPM with no parent window, cleans two setting
        /// models and then migrates. Any address that is not a file URI raises a RenranoException.
        /// </summary>
        protected static ProjectManager _read_project_manager_by_cpm(string file_name)
        {
            using (var navigator = ProgressNavigator.CreateNavigator())
            {
                ProjectManager_byCPM prjm_cpm = null;

                // Reading runs under a sub-navigator weighted 0.6; the migration afterwards
                // reports through the outer navigator.
                using (var sub_navi = navigator.CreateSubNavigator(0.6))
                {
                    if (new Uri(file_name ?? string.Empty).IsFile)
                    {
                        var project = ReadProjectByPath(file_name);

                        prjm_cpm = new ProjectManager_byCPM(null, project);

                        (prjm_cpm.ProjectEnvironment.SettingModels.At(SettingModelKey.SettingModelPcbImageSnap) as PcbImageSnapModel)
                            ?.CleanSnapModel(prjm_cpm);

                        (prjm_cpm.ProjectEnvironment.SettingModels.At(SettingModelKey.SettingModelPcbImageRefPcb) as PcbImageRefPcbModel)
                            ?.Clean(prjm_cpm);
                    }
                    else
                        throw new RenranoException(ResourceStrings.GetResourceString(49031));

                    if (prjm_cpm == null)
                        return null;
                }

                // The MigrationHelper flag is fixed to true here, while
                // ReadProjectManager_Throwable derives it from except_sch_revise.
                var migration = new MigrationHelper(prjm_cpm, true);

                migration.Migration(navigator);

                return prjm_cpm;
            }
        }

        /// <exception cref="InvalidUnknownModelException"/>
        /// <exception cref="RenranoException"/>
        public static ProjectManager ReadProjectManager_Throwable(
            string file_name,
            bool except_sch_revise)
        {
            // Stays null when the chosen reader returns null, and in that case the method returns
            // before migration.
            ProjectManager ret = null;

            using (var navigator = ProgressNavigator.CreateNavigator())
            {
                using (var sub_navi = navigator.CreateSubNavigator(0.6))
                {
                    switch (file_name ?? string.Empty)
                    {
                        #region file is path

                        // For a file URI the checks run in order. A qproj file is read from the
                        // qcom path that IsQprojFile gives back. A qcom file is read directly, and
                        // a name PartsDefaultIO supports goes to the qdb reader. Anything else
                        // falls back to the qcom reader.
                        case string path when new Uri(path).IsFile:
                            if (FileDialog.IsQprojFile(file_name, out string qcomPath))
                                ret = ProjectManager_byQcomFile.ReadFromQcom(qcomPath);
                            else if (FileDialog.IsQcomFile(file_name))
                                ret = ProjectManager_byQcomFile.ReadFromQcom(file_name);
                            else if (PartsDefaultIO.Supported(file_name))
                                ret = ProjectManager_byQdb.ReadFromQdb(file_name);
                            else
                                ret = ProjectManager_byQcomFile.ReadFromQcom(file_name);
                            break;

                        #endregion

                        default:
                            // Names that are not file URIs go to the qdb reader.
                            ret = ProjectManager_byQdb.ReadFromQdb(file_name);
                            break;
                    }

                    if (ret == null)
                        return null;

                    // A manager read from a temporary path gets IsTemp set to true.
                    if (ApplicationPath.IsTemporaryPath(file_name))
                        ret.IsTemp = true;

                    // Reads Project and discards the value, so the getter runs inside the 0.6
                    // sub-navigator and before migration.
                    _ = ret.Project;
                }

                // The flag is the inverse of except_sch_revise.
                var migration = new MigrationHelper(ret, !except_sch_revise);

                migration.Migration(navigator);

                // After migration, every sheet has test called on it with the same resource
                // string.
                foreach (var dataCore in ret.Sheets.Tap())
                    ((IDataCoreInfo)dataCore).test(ResourceStrings.GetResourceString(49124));
            }

            return ret;
        }

        #endregion

        #endregion

        public IProjectKey CreateProjectKey()
            => new ProjectKey(this);

        public bool IsTemp
        {
            get
            {
                return isTemporary;
            }
            set { isTemporary = value; }
        }

        /// <summary>
        /// The base manager reports false; subclasses may override this.
        /// </summary>
        public virtual bool IsCPM => false;

        public double ProjectWindow_ViewOrderPriority
        {
            get
            {
                return viewOrderPriority;
            }
            set { viewOrderPriority = value; }
        }


        /// <summary>
        /// The two-argument constructor runs first, including _read_sheet. This overload then sets
        /// IsTemp and creates connectionLineManager, which the other overload does not set.
        /// </summary>
        public ProjectManager(IRenranoWindow parent_window, Project project, bool is_temp)
            : this(parent_window, project)
        {
            IsTemp = is_temp;

            connectionLineManager = new ConnectionLineManager(this);
        }
        public ProjectManager(IRenranoWindow parent_window, Project project)
        {
            // Each new manager takes the current static counter and advances it, so later managers
            // get larger priorities.
            ProjectWindow_ViewOrderPriority = nextViewOrder++;

            renranoWindow = parent_window;

            Project = project;

            ProjectCommandManager = new ProjectCommandManager(this);

            History = new ProjectHistory(this);

            // History must exist before this call because the libraries are initialized with it.
            Project.Libraries.Initalize(History);

            // Undo, redo and the end of a multi-entry command all go to the same refresh handler.
            History.Undoed += _catetakermanager_undoed;
            History.Redoed += _catetakermanager_undoed;
            History.EndMultiEntryCommandEvent += _catetakermanager_undoed;
            History.CommitedEvent += _catetakermanager_commitedevent;

            using (var navigator = ProgressNavigator.CreateNavigator())
            using (Catetaker.CreateSection_NoneEntryCommand())
            {
                // Sheets are read inside the section from
                // Catetaker.CreateSection_NoneEntryCommand, with 0.7 of the navigator weight.
                using (navigator.CreateSubNavigator(0.7))
                    _read_sheet(Project);

                // After reading, each sheet's Catetaker is reset and IsUpdated is cleared, so the
                // loaded state is the starting point and not a pending change.
                foreach (var sheet in Sheets)
                {
                    ((IDataCoreInfo)sheet).Catetaker.Reset();
                }
                project.IsUpdated = false;
            }
            // Makes sure a setting identifier exists for each environment type, keyed by full type
            // name. ProjectEnvironment uses the project's default setting name and the others
            // share one resource string.
            project.GetOrCreateSettingIdentifier(typeof(ProjectEnvironment).FullName, project.DefaultSettingName);
            project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(ErrorDataDictionary).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(ElefabEnvironment).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(ProjectAttributesEnvironment).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(ConnectionInfoCollection).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(ForceWorkspace).FullName, ResourceStrings.GetResourceString(49121));
            project.GetOrCreateSettingIdentifier(typeof(SpiceEnvironment).FullName, ResourceStrings.GetResourceString(49121));

            // Managers that implement ICpmProjectManager skip touching setting and inner
            // identifiers and do not subscribe to InnerIdentifiers changes.
            if (this is ICpmProjectManager) { }
            else
            {
                foreach (var el in project.SettingIdentifiers)
                    this._ui_touch_identifier(el);

                foreach (var el in project.InnerIdentifiers)
                    this._ui_touch_identifier(el);

                project.InnerIdentifiers.ListChanged += this._inneridentifiers_listchanged;
            }
            // The project and its Type2s identifiers are touched for both kinds of manager.
            _ui_touch_identifier(project);

            foreach (var el in project.GetIdentifiers().Type2s())
                _ui_touch_identifier(el);

            assignSheetProvider = new AssignSheetProvider(this);
        }

        /// <summary>
        /// Touches an added identifier and untouches a deleted one, taking the identifier from
        /// sender. Other change types are ignored.
        /// </summary>
        private void _inneridentifiers_listchanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case System.ComponentModel.ListChangedType.ItemAdded:
                    if ((sender as AbstractDataIdentifier) is AbstractDataIdentifier added)
                        this._ui_touch_identifier(added);

                    break;
                case System.ComponentModel.ListChangedType.ItemDeleted:
                    if ((sender as AbstractDataIdentifier) is AbstractDataIdentifier deleted)
                        this._ui_untouch_identifier(deleted);

                    break;
            }
        }


        private void _catetakermanager_commitedevent(object sender, System.EventArgs e)
        {
            // Runs DeleteInvalidObjectsCommand on this manager after every History commit.
            Command.Schematic.DetailCommand
                .DeleteInvalidObjectsCommand.Instance
                .Execute(this);
        }

        private void _catetakermanager_undoed(object sender, bool project_changed)
        {
            // The project window is refreshed only when project_changed is true and a window is
            // set. The net cache and connection lines are refreshed in every case.
            if (project_changed)
                renranoWindow?.ProjectWindow.Refresh();

            RefreshNetCaluculatorCache();

            new Command.Schematic.DetailCommand
                .UpdateConnectionLineCommand()
                .UpdateConnectionLines(this);
        }

        private void _read_sheet(FolderIdentifier root)
        {
            // The count of file identifiers sets the number of progress steps, one per file.
            var countItems = root
                .GetIdentifiers()
                .Type2s()
                .OfType<FileIdentifier>()
                .Count();

            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var sub_navi = navigator.CreateSubNavigator(1, countItems))
            {
                // Every identifier goes to all three creators through as-casts, so the creators
                // that do not match get null; CreateDataCore returns at once on null.
                foreach (var identifier in root
                    .GetIdentifiers()
                    .Type2s()
                    .OfType<FileIdentifier>())
                {
                    using (var not_used = sub_navi.IncStepCreateSubNavigator(1))
                    {
                        this.CreateDataCore(identifier as SchematicFileIdentifier);
                        // Only the PCB creation is wrapped in a MultiTimerSection.
                        using (new MultiTimerSection())
                            this.CreatePCBDataCore(identifier as PCBFileIdentifier);
                        this.CreatePanelDataCore(identifier as PanelFileIdentifier);
                    }
                }

                #region プロジェクトに使ったライブラリを復旧する
                // Each library is stamped with a time. Libraries from a schematic take that file's
                // ModifiedAt, or default(DateTime) when it is missing. The project's current
                // libraries take the SharedModifiedAt of the ProjectHasLibrary setting header.
                var crediblePairs = new List<Pair<System.DateTime, ProjectHasLibrary>>();

                foreach (var file in root.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                {
                    System.DateTime dt = default;

                    if (file.Header is Data.Web.ProjectNode hd)
                        if (hd.ModifiedAt.HasValue)
                            dt = hd.ModifiedAt.Value;

                    if (file.SerializedEntity != null)
                        foreach (var lib in file.SerializedEntity.AnyEntities.OfType<ProjectHasLibrary>())
                            crediblePairs.Add(Pair.New(dt, lib.OptimizeLowSizing()));
                }
                // SerializedEntity is cleared only after the creation loop and the library
                // collection, because both read from it.
                foreach (var file in root.GetIdentifiers().Type2s().OfType<SchematicFileIdentifier>())
                    file.SerializedEntity = null;

                foreach (var file in root.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>())
                    file.SerializedEntity = null;


                ProjectSettingIdentifier psi = null;

                // If several setting identifiers match, the last one wins.
                foreach (var settingIdentifier in Project.SettingIdentifiers)
                    if (settingIdentifier.FixType == typeof(ProjectHasLibrary).FullName)
                        psi = settingIdentifier;

                if (psi != null && psi.Header != null)
                {
                    var dat = psi.Header.SharedModifiedAt.GetValueOrDefault();

                    foreach (var lib in Project.Libraries)
                        crediblePairs.Add(Pair.New(dat, lib));
                    // The current libraries are cleared only when the setting identifier and its
                    // header exist. Otherwise they stay, and the GetLibrary check below stops
                    // duplicates.
                    Project.Libraries.Clear();
                }

                // The pairs are sorted by time in ascending order and then walked in reverse, so
                // the newest copy of each InstanceID is added first. For example, with copies at
                // t1 < t2, t2 is added and t1 is skipped because GetLibrary finds it. List.Sort is
                // unstable, so the order of equal times is not defined.
                crediblePairs.Sort(Pair<System.DateTime, ProjectHasLibrary>.ComparerAsType1());

                foreach (var library in crediblePairs.Type2s().Reverse())
                    if (library?.Library != null && Project.GetLibrary(library.Library.InstanceID) == null)
                        if (library is ProjectHasLibrary prjLib)
                            if (prjLib != null )
                                Project.Libraries.Add(prjLib);
                #endregion
            }
        }

        /// <summary>
        /// Builds a schematic DataCore once per identifier. With serialized content it restores
        /// objects, setting models and devices, runs checks and marks the sheet saved. Without it
        /// the sheet starts empty and dirty.
        /// </summary>
        public void CreateDataCore(SchematicFileIdentifier identifier)
        {
            {
                if (identifier == null) return;
            }

            // An identifier that already has a Core is left alone, so repeated calls do nothing.
            if (identifier.Core != null) return;

            identifier.OnCreated();

            var header = Data.IO.Parts.Header.Create(identifier.Header);

            var sheet = new DataCore(renranoWindow, this, identifier.Name, header.Path);

            // Core is assigned before the contents are restored.
            identifier.Core = sheet;
            if (identifier.SerializedEntity != null)
            {
                // Only the first DataDictionary in the serialized entities is used; any later ones
                // are ignored.
                var dd = identifier.SerializedEntity.AnyEntities.OfType<DataDictionary>()
                    .FirstOrDefault();

                if (dd != null)
                {
                    sheet.DataManager.Objects.AddRange(dd.Objects);
                    sheet.SettingModels = dd.SettingModels;
                }

                foreach (var device in identifier.SerializedEntity.AnyEntities.OfType<DeviceBlockEntity>())
                    sheet.RestoreDevice(device.ID, device.Objects);

                {
                    // The command manager is initialized after the objects and devices are
                    // restored, and before the pin-point check and the BOM and port adjustments
                    // that work on them.
                    sheet.CommandManager.Initialize(sheet, EditType.Schematic);

                    Command.Schematic.PinPointCheck.Instance.CheckPinPointConnection(sheet);

                    _adjust_output_bom(sheet.DataManager.Objects.GetObjects<Symbol>().ToArray());

                    _adjust_port_length(sheet);
                }

                // The sheet is marked saved after the adjustments, and its Catetaker Breath is
                // then recorded on the identifier.
                sheet.Saved();

                identifier.Breath = sheet.Catetaker.Breath.ToString();
            }
            else
            {
                sheet.CommandManager.Initialize(sheet, EditType.Schematic);

                // A sheet with no serialized content is marked dirty.
                sheet.IsDirty = true;
            }

            // Both branches end with the Catetaker reset, so the reading steps leave no history.
            sheet.Catetaker.Reset();
        }
    }
}
