/*
 * Gives the project manager its views over the project's schematic sheets, boards and panels, plus
 * lookups of placed symbols and libraries, net-calculator caching, memo-layer gathering, teardown
 * and two reload paths. Sheet, board and panel sequences are re-queried from Project's file
 * identifiers on every enumeration, and most members here walk Sheets and each sheet's DataManager
 * objects. Net calculators stay cached in fields until a forced request or
 * RefreshNetCaluculatorCache drops them. HardReset() reads the project from disk into a new
 * manager and swaps it into ParentWindow.Projects, while HardReset(path) rebuilds a single file's
 * data core from a clone of its identifier.
 */
using Renrano.Converter.PCB;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.UI.Dialog;
using Renrano.UI.Manager;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;
using System.Windows;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Document;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using AbstractData = Renrano.Data.AbstractData;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IProjectManager
    {
        // The sheets, boards and panels are the cores of the project's file identifiers at any folder depth.
        public virtual IEnumerable<IDataCore> SheetsExcludingDeviceBlocks => Project.GetIdentifiersAtType<SchematicFileIdentifier>().Select(o => o.Core as IDataCore).Where(o => o != null);
        /// <summary>
        /// Sheets is virtual and defaults to SheetsExcludingDeviceBlocks. The sheet loops in this
        /// file go through Sheets, except the explicit
        /// IProjectManagerData.SheetsExcludingDeviceBlocks, so an override changes what they see.
        /// </summary>
        public virtual IEnumerable<IDataCore> Sheets { get => SheetsExcludingDeviceBlocks; }
        /// <summary>
        /// Identifiers are filtered by file type and their cores cast to the interface; a core that
        /// is null or of another type is dropped by the Where, so these sequences never contain
        /// null.
        /// </summary>
        public virtual IEnumerable<IPCBDataCore> PCBs => Project.GetIdentifiersAtType<PCBFileIdentifier>().Select(o => o.Core as IPCBDataCore).Where(o => o != null);
        public virtual IEnumerable<IPanelDataCore> Panels => Project.GetIdentifiersAtType<PanelFileIdentifier>().Select(o => o.Core as IPanelDataCore).Where(o => o != null);
        /// <summary>
        /// Returns the first matching symbol in sheet order together with the sheet that holds it.
        /// Library, symbol-group and gate entries are added only when the placed symbol names a
        /// library that the project has loaded; otherwise Type3 to Type5 keep their defaults.
        /// </summary>
        public Pair<IDataCoreInfo, Symbol,ProjectHasLibrary, LibraryHasSymbolGroup,LibraryHasGate> GetPlacedSymbolInfo(Symbol placed_sym)
        {
            // A null argument yields null rather than throwing.
            if (placed_sym == null)
            {
                return null;
            }

            foreach (var sheet in this.Sheets)
            {
                var dataManager = sheet.DataManager;
                foreach (var symbol in dataManager.Objects.GetObjects<Symbol>())
                {
                    // Either an equal ID or equality of all three instance IDs counts as a match.
                    // With two symbols sharing library, group and gate IDs on sheets 1 and 2,
                    // passing the sheet 2 symbol returns the sheet 1 symbol and sheet 1.
                    if (((((AbstractData)placed_sym).ID == ((AbstractData)symbol).ID) ||
                    (placed_sym.LibraryInstanceID == symbol.LibraryInstanceID 
                        && placed_sym.SymbolGroupInstanceID == symbol.SymbolGroupInstanceID
                        && placed_sym.GateInstanceID == symbol.GateInstanceID)))
                    {
                        var res = new Pair<IDataCoreInfo, Symbol, ProjectHasLibrary, LibraryHasSymbolGroup, LibraryHasGate>
                        {
                            Type1 = sheet,
                            Type2 = symbol
                        };
                        // The library lookups use the argument's IDs rather than those of the
                        // symbol found. These agree on a triple match but can differ on an ID-only
                        // match.
                        if (!placed_sym.LibraryInstanceID.IsEmpty())
                        {
                            var project_has_lib = this.GetProjectHasLibrary(placed_sym.LibraryInstanceID);
                            if (project_has_lib != null && project_has_lib.Library != null)
                            {
                                res.Type3 = project_has_lib;
                                res.Type4 = project_has_lib.Library.GetLibraryHasSymbolGroup(placed_sym.SymbolGroupInstanceID);
                                // The gate lookup is keyed by both the symbol-group and the gate
                                // instance ID.
                                res.Type5 = project_has_lib.Library.GetLibraryHasGate(placed_sym.SymbolGroupInstanceID, placed_sym.GateInstanceID);
                            }
                        }
                        return res;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Lazy iterator: nothing is scanned until enumeration. Every symbol on any sheet whose
        /// Reference equals the argument exactly is yielded, duplicates included, and string ==
        /// compares ordinally and case-sensitively.
        /// </summary>
        public IEnumerable<Symbol> GetPlacedSymbolsFindReference(string reference)
        {
            foreach (var sheet in this.Sheets)
            {
                var dataManager = sheet.DataManager as Renrano.Data.Manager.DataManager;
                foreach (var placedSymbol in dataManager.Objects.GetObjects<Symbol>())
                {
                    if (placedSymbol.Reference == reference)
                    {
                        yield return placedSymbol;
                    }
                }
            }
        }
        /// <summary>
        /// Linear search over Libraries. A null or empty ID and an ID that matches nothing both
        /// reach the debug break hook and then return null.
        /// </summary>
        public Library GetLibrary(string library_instance_id)
        {
            if (!string.IsNullOrEmpty(library_instance_id))
            {
                foreach (var lib in this.Libraries)
                {
                    if (lib.InstanceID == library_instance_id)
                    {
                        return lib;
                    }
                }
            }
            Renrano.Utility.Debug.Setting.Break();
            return null;
        }
        /// <summary>
        /// Same result as GetProjectHasLibrary, but a miss calls the debug break hook unless the ID
        /// contains "Dev_" anywhere. For example, an unmatched "Dev_X" returns null quietly, while
        /// an unmatched "Lib1" breaks first.
        /// </summary>
        public ProjectHasLibrary GetProjectHasLibraryStrict(string library_instance_id)
        {
            var project_has_lib = GetProjectHasLibrary(library_instance_id);
            if (project_has_lib == null &&-1 == library_instance_id.ToStringOrEmpty().IndexOf("Dev_"))
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            return project_has_lib;
        }
        /// <summary>
        /// Entries whose Library is null are skipped, so they can never be found. The first match
        /// in ProjectHasLibraries order wins.
        /// </summary>
        public ProjectHasLibrary GetProjectHasLibrary(string library_instance_id)
        {
            if (!string.IsNullOrEmpty(library_instance_id))
            {
                foreach (var proj_has_lib in this.ProjectHasLibraries)
                {
                    if (proj_has_lib.Library != null)
                    {
                        if (proj_has_lib.Library.InstanceID == library_instance_id)
                        {
                            return proj_has_lib;
                        }
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// These explicit interface members copy the lazy sequences into a new list. Callers
        /// therefore get a snapshot taken at call time instead of a query that re-reads Project on
        /// each enumeration.
        /// </summary>
        IEnumerable<IDataCoreInfo> IProjectManagerData.Sheets()
        {
            IList<IDataCoreInfo> result = new List<IDataCoreInfo>();
            foreach (var item in Sheets)
            {
                result.Add(item);
            }
            return result;
        }
        IEnumerable<IDataCoreInfo> IProjectManagerData.SheetsExcludingDeviceBlocks()
        {
            IList<IDataCoreInfo> result = new List<IDataCoreInfo>();
            foreach (var item in SheetsExcludingDeviceBlocks)
            {
                result.Add(item);
            }
            return result;
        }
        /// <summary>
        /// Iterator, so ProjectEnvironment is read only when enumeration starts. With ByTitle set,
        /// sheets are ordered by the file name of DocumentPath alone using the culture-sensitive
        /// default string comparer. For example, "b/A.sch" precedes "a/B.sch" because the folders
        /// are ignored. OrderBy is stable, so equal names keep their Sheets order.
        /// </summary>
        IEnumerable<IDataCoreInfo> IProjectManagerData.SortedSheets()
        {
            if (ProjectEnvironment.LayerOrderSetting.ByTitle)
            {
                var sortedSheets =
                    this.Sheets.OrderBy(it => it, Comparer<IDataCoreInfo>.Create((x, y) =>
                    {
                        return Comparer<string>.Default.Compare(
                                   System.IO.Path.GetFileName(x.DocumentPath),
                                   System.IO.Path.GetFileName(y.DocumentPath));
                    }));
                foreach (var datacore in sortedSheets)
                {
                    yield return datacore;
                }
                // Ends the iterator so the unsorted pass below does not also yield every sheet.
                yield break;
            }
            foreach (var datacore in this.Sheets)
            {
                yield return datacore;
            }
        }
        IEnumerable<IPCBDataCoreInfo> IProjectManagerData.PCBs()
        {
            IList<IPCBDataCoreInfo> result = new List<IPCBDataCoreInfo>();
            foreach (var item in PCBs)
            {
                result.Add(item);
            }
            return result;
        }
        IEnumerable<IPanelDataCoreInfo> IProjectManagerData.Panels()
        {
            IList<IPanelDataCoreInfo> result = new List<IPanelDataCoreInfo>();
            foreach (var item in Panels)
            {
                result.Add(item);
            }
            return result;
        }
        IDataCoreInfo IProjectManagerData.Sheet(AbstractDataIdentifier identifier)
        {
            var sheet = this.Sheet(identifier);
            if (sheet == null)
            {
                return null;
            }
            return sheet;
        }

        /// <summary>
        /// Only schematic identifiers are accepted; an ID that belongs to a board, or that is
        /// unknown, gives null.
        /// </summary>
        IDataCoreInfo IProjectManagerData.GetSchematicDataCoreInfo(string id)
        {
            var datacore_identifier = Project.GetIdentifierAtID(id) as SchematicFileIdentifier;
            if (datacore_identifier != null)
            {
                return datacore_identifier.Core;
            }
            return null;
        }
        /// <summary>
        /// Board identifiers are tried first, then panel identifiers, so a panel core is also
        /// returned through the PCB info interface. Anything else gives null.
        /// </summary>
        IPCBDataCoreInfo IProjectManagerData.GetPCBDataCoreInfo(string id)
        {
            var datacore_identifier = Project.GetIdentifierAtID(id);
            var pcb_datacore_identifier = datacore_identifier as PCBFileIdentifier;
            if (pcb_datacore_identifier != null)
            {
                return pcb_datacore_identifier.Core;
            }
            var panel_datacore_identifier = datacore_identifier as PanelFileIdentifier;
            if (panel_datacore_identifier != null)
            {
                return panel_datacore_identifier.Core;
            }
            return null;
        }


        /// <summary>
        /// Teardown order matters. A qproj-backed manager first removes the project's IO from
        /// Parts, and a CPM-backed manager calls WaitLockFinishUntil, both before any identifier is
        /// released. Inner and setting identifiers are disposed next, then Project, and finally the
        /// references are cleared.
        /// </summary>
        public void Dispose()
        {
            // プロジェクトが破棄されるタイミングを 1 つ減らすこと目的にパーツIOそのものは破棄しない

            if (this is ProjectManager_byQcomFile)
            {
                var io = Project.IO;
                Parts.RemoveQprojIO(io);
            }




            if (this is ProjectManager_byCPM) ((ProjectManager_byCPM)this).WaitLockFinishUntil();
            if (Project != null)
            {
                foreach (var identifier in Project.InnerIdentifiers)
                {
                    identifier.SafeDispose(false);
                }
                foreach (var identifier in Project.SettingIdentifiers)
                {
                    identifier.SafeDispose(false);
                }
            }
            Project.SafeDispose(false);
            // From here on, members that read Project, History or the window see null.
            ProjectCommandManager = null;
            this.projectEditedHandler = null;
            Project = null;
            renranoWindow = null;
            History = null;
        }

        /// <summary>
        /// Opens the exclude-cross-wire-point section on every current sheet's NetNameLogic and
        /// returns one disposable that closes them all, so callers should wrap it in a using block.
        /// A sheet added after this call is not covered, because the list is built now.
        /// </summary>
        public IDisposable CreateSection_NetLogic_ExcludeCrossWirePoint()
        {
            var sections = new List<IDisposable>();
            foreach (var core in this.Sheets)
            {
                sections.Add(core.NetNameLogic.CreateSection_ExcludeCrossWirePoint());
            }

            // The closure captures the list, so each per-sheet section stays open until the
            // returned object is disposed.
            var callbackSection = new CallbackSection(() =>
            {
                foreach (var section in sections)
                {
                    section.SafeDispose(false);
                }
            });

            return callbackSection;
        }

        /// <summary>
        /// ネット名、回路網を計算できるクラスを取得
        /// この返り値はプロジェクトの編集モードへの移行前のものでは型が違うかもしれないのでキャッシュしてはならない
        /// </summary>
        /// <param name="force">真のときキャッシュを無視して再計算させる．</param>
        public Renrano.Data.NetCalculator GetNetCalculator(bool force = false)
        {
            if (this.netCalculator == null || force)
            {
                // Built from this manager viewed as IProjectManagerData, with MergeDeviceBlocks,
                // and kept in the field until force or a cache clear.
                this.netCalculator = NetCalculator.CreateNetCalculator(this as IProjectManagerData, INetCalculatorHasGOD.MergeDeviceBlocks);
            }
            return this.netCalculator;
        }

        /// <summary>
        /// Cached independently of netCalculator, so forcing one does not rebuild the other.
        /// </summary>
        public INetLibraryCalculator GetNetLibraryCalculator(bool force = false)
        {
            if (this.netLibraryCalculator == null || force)
            {
                this.netLibraryCalculator = NetCalculator.CreateNetLibraryCalculator(this as IProjectManagerData, INetCalculatorHasGOD.MergeDeviceBlocks);
            }
            return this.netLibraryCalculator;
        }

        /// <summary>
        /// The caches are dropped before duplicates are corrected, and both calculators are rebuilt
        /// lazily on the next Get call.
        /// </summary>
        public void RefreshNetCaluculatorCache()
        {
            this._clear_net_caluculator_cache();
            this._correct_net_name_duplicates();
        }

        /// <summary>
        /// Corrects duplicates without clearing the caches, so previously cached calculators remain
        /// in use.
        /// </summary>
        public void CorrectNetNameDuplicates()
        {
            this._correct_net_name_duplicates();
        }

        private void _clear_net_caluculator_cache()
        {
            this.netCalculator = null;
            this.netLibraryCalculator = null;
        }
        /// <summary>
        /// Each sheet is corrected on its own first, then a cross-sheet pass runs over the whole
        /// manager.
        /// </summary>
        private void _correct_net_name_duplicates()
        {
            foreach (var sheet in this.Sheets)
            {
                sheet.CorrectNetNameDuplicates();
            }
            Renrano.Command.Schematic.NetNameLogic.CorrectNetNameDuplicatesMultiSheets(this);
        }

        /// <summary>
        /// Returns null when History is null; a C# using statement accepts null, so callers can
        /// still wrap the call. The section itself comes from Catetaker, not from History.
        /// </summary>
        public IDisposable CreateSection_MultiEntryCommand()
        {
            if (History == null)
            {
                return null;
            }
            return Catetaker.CreateSection_MultiEntryCommand();
        }
        public IDisposable CreateSection_NoneEntryCommand()
        {
            if (History == null)
            {
                return null;
            }
            return Catetaker.CreateSection_NoneEntryCommand();
        }



      




        /// <summary>
        /// One print manager comes from the parent window's factory, with one sheet added per
        /// Sheets entry, in that order, under its DocumentName.
        /// </summary>
        public IPrintManager CreatePrintManagerAllSheets()
        {
            IPrintManager pm = ParentWindow.ManagerFactory.CreatePrintManager();
            foreach (var core in this.Sheets)
            {
                var document_name = core.DocumentName;
                pm.AddSheet(document_name, core.DataManager);
            }
            return pm;
        }








        /// <summary>
        /// Reading this getter has a side effect. Any memo shape's non-empty SharedLayer that
        /// settings lack is appended to MemoLayerSetting.MemoLayers as visible, and the live
        /// settings collection is returned. For example, settings holding "A" and shapes using "A",
        /// "B", "B" end with A and B, and B is added once. A null ProjectEnvironment gives a fresh
        /// empty list.
        /// </summary>
        public IEnumerable<MemoLayerSettingMemoLayers> AllMemoLayers
        {
            get
            {
                if (ProjectEnvironment == null)
                {
                    return new List<MemoLayerSettingMemoLayers>();
                }
                // Seeded with the existing setting names so that each new name is appended once;
                // matching is case-sensitive.
                var all_memo_layers = new HashSet<string>();
                foreach (var pme_ml in ProjectEnvironment.MemoLayerSetting.MemoLayers)
                {
                    all_memo_layers.Add(pme_ml.Name);
                }
                foreach (var core in this.Sheets)
                {
                    foreach (var id in core.DataManager.Objects.MemoShapeIDs)
                    {
                        var memo_shape = core.DataManager.Objects[id];
                        string mask_name = memo_shape.SharedLayer;
                        if (!string.IsNullOrEmpty(mask_name) && !all_memo_layers.Contains(mask_name))
                        {
                            ProjectEnvironment.MemoLayerSetting.MemoLayers.Add(new MemoLayerSettingMemoLayers { Name = mask_name, IsVisible = true });
                            all_memo_layers.Add(mask_name);
                        }
                    }
                }
                return ProjectEnvironment.MemoLayerSetting.MemoLayers;
            }
        }

        /// <summary>
        /// Built on AllMemoLayers, so enumerating it also registers new layer names. The filter is
        /// lazy and runs on each enumeration.
        /// </summary>
        public IEnumerable<string> VisibleMemoLayers
        {
            get
            {
                return this.AllMemoLayers.Where(layer => layer.IsVisible).Select(layer => layer.Name);
            }
        }

        /// <summary>
        /// Rebuilds the project from disk at ProjectPath into a new manager while history is off,
        /// refresh is lazy and IO is read-only. It returns null when the header, IO.At, the read or
        /// the lock fails; only the read failure shows a dialog. On success the new manager
        /// replaces this one in ParentWindow.Projects and is returned, but this manager is not
        /// disposed here.
        /// </summary>
        public virtual IProjectManager HardReset()
        {
            var header = Parts.Header.Create(this.Project.Header);


            if (header == null)
            {
                return null;
            }

            ProjectManager old_pm = null;
            using (ParentWindow.ProjectEden.CreateSection_HistoryOff())
            using (ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
            using (IO.CreateReadonlySQLite())
            {
                if (IO.At(header) == null)
                {
                    return null;
                }

                string message_caption = Renrano_.Message(Message.LOADING);

                // A temporary project shows the saving caption instead of the loading one.
                if (this.IsTemp)
                {
                    message_caption = Renrano_.Message(Message.SAVING);
                }


                using (var progress = ProgressNavigator.CreateNavigator(message_caption, null))
                {
                    using (var sub = progress.CreateSubNavigator(0.5, 100))
                    {
                        old_pm = ReadProjectManager((this.ProjectPath));
                        if (old_pm == null)
                        {
                            MessageDialog.Show(Renrano_.Message(Message.LOADING_DATA__O__ERROR_OCCURRED), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                            return null;
                        }
                        // The new manager takes over this one's view order priority and parent
                        // window before it is registered.
                        old_pm.ProjectWindow_ViewOrderPriority = this.ProjectWindow_ViewOrderPriority;
                        old_pm.ParentWindow = this.ParentWindow;
                    }
                    using (var sub = progress.CreateSubNavigator(1, 100))
                    {
                        // For non-CPM projects, a lock held under the current signature on this
                        // path is released, then the reloaded path is locked. If locking fails,
                        // null is returned and the new manager is never registered.
                        if (!this.IsCPM)
                        {
                            if (PartsFileProjectIO.IsLockedFile(this.ProjectPath, "", "").IsLockedWithCurrentSignature())
                            {
                                PartsFileProjectIO.UnLock(this.ProjectPath, false, false);
                            }
                            if (!PartsFileProjectIO.Lock(old_pm.ProjectPath, false, false))// 自分自身がロックしない運用を想定（2013-03-29）
                            {
                                return null;
                            }
                        }

                        // Identifier pairs matched by Helper.Zip_project go through ChangePrepared
                        // on the new manager, followed by the project pair for the window, all
                        // inside a section that records no history entry.
                        using (old_pm.CreateSection_NoneEntryCommand())
                        {
                            foreach (var identifurecs_pair in Helper.Zip_project(this.Project, old_pm.Project))
                            {
                                Helper.ChangePrepared(old_pm, identifurecs_pair.Type1, identifurecs_pair.Type2);
                            }
                            Helper.ChangePrepared(this.ParentWindow, this.Project, old_pm.Project);
                        }

                        // The old key is removed and the new manager added under its own key
                        // before the window refreshes.
                        this.ParentWindow.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs("TabItem"));
                        this.ParentWindow.Projects.Remove(this.CreateProjectKey());
                        this.ParentWindow.Projects.Add((old_pm.CreateProjectKey()), old_pm);
                        this.ParentWindow.ProjectWindow.Refresh();
                    }

                }

            }

            return old_pm;
        }

        /// <summary>
        /// Reloads one file into this project. False means the header, the project bone, the
        /// identifier lookup or the clone failed; null is never returned. The clone gets this
        /// Project as its parent before its core is built.
        /// </summary>
        public bool? HardReset(string path)
        {
            var header = Parts.Header.Create(path);
            

            if (header == null)
            {
                return false;
            }

            {
                // The bone is only checked for null and then discarded.
                var project_bone = header.ToProjectBone();
                if (project_bone == null)
                {
                    return false;
                }
            }


            using (ParentWindow.ProjectEden.CreateSection_HistoryOff())
            using (ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
            {
                var acceptable = this.GetIdentifier(path);
                if (acceptable == null)
                {
                    return false;
                }
                var identifier_clone = acceptable.Clone<AbstractDataIdentifier>();
                if (identifier_clone == null)
                {
                    return false;
                }
                identifier_clone.ParentProject = Project;
                // Each Create call gets an as-cast, and only the cast that matches the clone's
                // type is non-null.
                CreateDataCore(identifier_clone as SchematicFileIdentifier);
                CreatePCBDataCore(identifier_clone as PCBFileIdentifier);
                CreatePanelDataCore(identifier_clone as PanelFileIdentifier);

                // A schematic clone gets a data core, but this branch makes no ChangePrepared call
                // and no tree refresh; board and panel clones get both.
                if (acceptable is SchematicFileIdentifier)
                {

                }
                else if (acceptable is PCBFileIdentifier)
                {
                    Helper.ChangePrepared(this, acceptable, identifier_clone);
                    this.ParentWindow.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs("TreeViewNode"));
                    this.ParentWindow.ProjectWindow.Refresh();
                }
                else if (acceptable is PanelFileIdentifier)
                {
                    Helper.ChangePrepared(this, acceptable, identifier_clone);
                    this.ParentWindow.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs("TreeViewNode"));
                    this.ParentWindow.ProjectWindow.Refresh();
                }

            }

            return true;
        }

        /// <summary>
        /// Lazily yields the parts-store IDs (Header.Path2ID, which the library-cache search compares with) of the
        /// project's libraries and their gates' symbols, then of the symbols placed on every sheet. Missing parts
        /// yield null rather than being skipped.
        /// </summary>
        public IEnumerable<string> GetAllObjectsIds()
        {
            // plater
            foreach (var lib in this.ProjectHasLibraries)
            {
                yield return Data.IO.Parts.Header.Path2ID(lib.Library?.Path);
                foreach (var lib_has_gate in lib.Library.GetLibraryHasGates())
                {
                    // Yields one ID per gate, so a symbol path shared by several gates is yielded
                    // more than once.
                    yield return Data.IO.Parts.Header.Path2ID(lib_has_gate.SymbolPath);
                }
            }

            // designer
            foreach (var sheet in this.Sheets)
            {
                foreach (var symbol in sheet.DataManager.Objects.GetObjects<Symbol>())
                {
                    yield return Data.IO.Parts.Header.Path2ID(symbol.Path);
                }
            }
        }

        /// <summary>
        /// Clears SymbolLink on every gate of each loaded library, skipping entries with no
        /// library, so that links are rebuilt from empty. Each sheet is then relinked through
        /// Helper.LinkedProject with a null third argument.
        /// </summary>
        public void ReLinkSchematicLibraries()
        {
            foreach (var project_has_lib in this.ProjectHasLibraries)
            {
                if (project_has_lib.Library == null)
                {
                    continue;
                }
                foreach (var lib_has_gate in project_has_lib.Library.GetLibraryHasGates())
                {
                    lib_has_gate.SymbolLink = null;
                }
            }
            foreach (var core in this.Sheets)
            {
                Helper.LinkedProject(this, core, null);
            }
        }

        /// <summary>
        /// Always false here, and not virtual.
        /// </summary>
        public bool IsGhost
        {
            get { return false; }
        }
    }
}
