/*
 * Loads PCB and panel documents into editable data cores and exposes the project-level properties,
 * commands, library-collection sections, edit event and symbol queries around them. A PCB goes
 * from CreatePCBDataCore, which wraps the identifier in a PCBDataCoreSkeleton, to
 * MaterializePCBDataCore, which builds a PCBDataCore, fills it through InitalizePCB, tidies
 * footprint attributes and stores it in identifier.Core. A panel goes from CreatePanelDataCore
 * through InitalizePanel to _extract_object_in_panel, which builds one inner PCBDataCore per
 * stored panel entry. Each identifier keeps its core in Core and the caretaker's Breath as a
 * string, and the ParentWindow setter pushes one window down to every sheet, PCB and panel.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Symbol = Renrano.Data.Symbol;
using Library = Renrano.Data.Library;
using MultiTimerSection = Renrano.Utility.Task.MultiTimerSection;

namespace Renrano.UI.Manager
{
    /// <summary> プロジェクト管理クラス </summary>
    public abstract partial class ProjectManager
        : Interface.Command.IPanableToProjectCommand, IOblIfAttributeProvider, Data.Interface.IGetableProjectNode
        , IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        #region ToPCB

        /// <summary>
        /// Installs the first PCBObjects and PCBEnvironment found in the serialized entity,
        /// migrates them, then rebuilds rats and teardrops whether or not saved data existed. Reset
        /// and Saved run only after every rebuild step, so they act on the finished loaded state.
        /// </summary>
        public void InitalizePCB(IPCBDataCore new_data_core, PCBFileIdentifier identifier)
        {
            if (identifier.SerializedEntity != null)
            {
                var pcb_entity = identifier.SerializedEntity.AnyEntities.OfType<PCBObjects>().FirstOrDefault();
                var pcb_env = identifier.SerializedEntity.AnyEntities.OfType<PCBEnvironment>().FirstOrDefault();
                new_data_core.DataManager = pcb_entity;
                new_data_core.DataManager.Environments = pcb_env;
                new_data_core.CommandManager.SetCommandExecuteMode(EditType.PCB);
                new_data_core.DataManagerMigration();
                // Net merging runs only when at least one net name reports IsDummyNetOrEmptyNet,
                // and only after migration, so the check sees migrated names.
                if (new_data_core.DataManager.DataDictionary.NetNames.Where(netname => netname.IsDummyNetOrEmptyNet()).Any())
                    OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(new_data_core);
            }
            UpdateRatsCommand.Instance.RemakeAllRats(new_data_core);
            TearDropCommand.RecalcAllTearDrop(new_data_core);
            new_data_core.Catetaker.Reset();
            new_data_core.Saved();
            // The identifier records the Breath read after Reset, so identifier and core start
            // from the same value.
            identifier.Breath = new_data_core.Catetaker.Breath.ToString();

            //mementoが消えてしまわないように
            if (new_data_core.DataManager.Objects is DataDictionary objs)
                objs.Touch(new_data_core.Catetaker.Breath);
        }

        /// <summary>
        /// The identifier is looked up by the panel's PCBID; if it is missing or not a
        /// PanelFileIdentifier, the cast gives null and nothing is extracted.
        /// </summary>
        public void ExtractObjectInPanel(IPanelDataCore panel)
        {
            var panel_identifier = GetIdentifier(panel.PCBID) as PanelFileIdentifier;
            if (panel_identifier != null)
                _extract_object_in_panel(panel, panel_identifier);
        }

        /// <summary>
        /// Replaces ObjectsInPanel with a new dictionary holding one entry per PanelEntity. Two
        /// entries with the same project and PCB path produce the same key, so the later one
        /// overwrites the earlier. Rats and teardrops for the panel itself are rebuilt even when
        /// there is no serialized entity.
        /// </summary>
        private void _extract_object_in_panel(IPanelDataCore panel_core, PanelFileIdentifier identifier)
        {
            if (identifier.SerializedEntity != null)
            {
                panel_core.ObjectsInPanel = new Dictionary<string, Data.PCB.Panel.PanelInfo>();
                foreach (var panelentry in identifier.SerializedEntity.AnyEntities.OfType<PanelEntity>())
                {
                    // Each inner board core takes the panel identifier's Name together with the
                    // entry's own PCBPath.
                    var pcb_core = new PCBDataCore(ParentWindow, this, identifier.Name, panelentry.PCBPath);
                    pcb_core.DataManager = panelentry.Objects;
                    pcb_core.DataManager.Environments = panelentry.Environment;
                    pcb_core.DataManagerMigration();
                    var key = Data.PCB.Panel.ToPanelKey(panelentry.ProjectPath, panelentry.PCBPath);
                    // The PanelInfo is stored before InitializeAsInnerPanelObjects runs, and
                    // teardrops for that board are recalculated only after it.
                    panel_core.ObjectsInPanel[key] = new Data.PCB.Panel.PanelInfo(panelentry.ProjectPath, panelentry.PCBPath, panelentry.ViewName, panelentry.ModifiedAt, pcb_core);
                    pcb_core.InitializeAsInnerPanelObjects();
                    TearDropCommand.RecalcAllTearDrop(pcb_core);
                }
                // Panel mode and migration are applied once, after all inner boards are built, so
                // they act on the panel's own data manager.
                panel_core.CommandManager.SetCommandExecuteMode(EditType.Panel);
                panel_core.DataManagerMigration();
                if (panel_core.DataManager.DataDictionary.NetNames.Where(netname => netname.IsDummyNetOrEmptyNet()).Any())
                    OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(panel_core);
            }
            UpdateRatsCommand.Instance.RemakeAllRats(panel_core);
            TearDropCommand.RecalcAllTearDrop(panel_core);
        }

        /// <summary>
        /// The data manager must be installed before extraction, because _extract_object_in_panel
        /// reads its DataDictionary for the dummy-net check.
        /// </summary>
        public void InitalizePanel(IPanelDataCore new_data_core, PanelFileIdentifier identifier)
        {
            if (identifier.SerializedEntity != null)
            {
                var pcb_entity = identifier.SerializedEntity.AnyEntities.OfType<PCBObjects>().FirstOrDefault();
                var pcb_env = identifier.SerializedEntity.AnyEntities.OfType<PCBEnvironment>().FirstOrDefault();
                new_data_core.DataManager = pcb_entity;
                new_data_core.DataManager.Environments = pcb_env;
            }

            // パネル関連の抽出及び生成
            _extract_object_in_panel(new_data_core, identifier);

            // Reset and Saved follow extraction, so the panel's rebuilt rats and teardrops are
            // part of the state they act on.
            new_data_core.Catetaker.Reset();
            new_data_core.Saved();
            identifier.Breath = new_data_core.Catetaker.Breath.ToString();

            //mementoが消えてしまわないように
            if (new_data_core.DataManager.Objects is DataDictionary objs)
                objs.Touch(new_data_core.Catetaker.Breath);
        }

        /// <summary>
        /// Does nothing for a null identifier or one that already has a Core, so repeated calls
        /// keep the first core.
        /// </summary>
        public void CreatePCBDataCore(PCBFileIdentifier identifier)
        {
            if (identifier is null) return;
            if (identifier.Core is not null) return;

            // Only an ICpmProjectManager materializes the skeleton at once; every other manager
            // stores just the skeleton.
            var wrapper = new PCBDataCoreSkeleton(this, identifier);
            if (
                this is ICpmProjectManager)
            {
                wrapper.ParentWindow = ParentWindow;
                MaterializePCBDataCore(wrapper);
            }

            identifier.Core = wrapper;
        }

        /// <summary>
        /// 指令された<see cref="PCBDataCoreSkeleton"/>から<see cref="PCBDataCore"/>を具現化し、<see cref="PCBFileIdentifier"/>に反映する。
        /// </summary>
        /// <param name="wrapper"></param>
        public PCBDataCore MaterializePCBDataCore(PCBDataCoreSkeleton wrapper)
        {
            // In the serialized branch the sub navigator advances five times; with no saved data
            // it advances twice.
            using (var navi = ProgressNavigator.CreateNavigator())
            {
                using (var sub_navi = navi.CreateSubNavigator(1, 5))
                {
                    var identifier = wrapper.Identifier;
                    // The Header must be a ProjectNode; the direct cast throws otherwise.
                    var header = (ProjectNode)identifier.Header;
                    // Core is cleared and OnCreated is called before anything is built.
                    identifier.Core = null;
                    identifier.OnCreated();
                    sub_navi.IncStep();
                    {
                        var new_data_core = new PCBDataCore(ParentWindow, this, identifier.Name, header.Path);
                        sub_navi.IncStep();
                        #region 初期化
                        if (identifier.SerializedEntity != null)
                        {
                            InitalizePCB(new_data_core, identifier);
                            sub_navi.IncStep();

                            //他ソフトから出力したPCBは未接続ネットのフラグが実態と違っている場合があるので一度判別処理をする
                            if (Application.Current.Dispatcher.CheckAccess())
                            {
                                // The link check runs only on the UI thread, where it may show its
                                // dialog; on any other thread this step is skipped and loading
                                // continues.
                                using var errorlist = ProjectManager.Helper.CreateSchematicErrorHandler();
                                ProjectManager.Helper.LinkedProject(this, new_data_core, errorlist);
                                if (0 < errorlist.Count)
                                {
                                    errorlist.ShowDialog();
                                }
                            }
                            sub_navi.IncStep();

                            //属性の整理
                            string trueStr = true.ToString();
                            string falseStr = false.ToString();
                            // Takes every object listed under SymbolIDs that is a FootPrint,
                            // dropping all others.
                            var fp_combination = new_data_core.DataManager.Objects.SymbolIDs.Select(id => new_data_core.DataManager.Objects[id] as FootPrint).Where(fp => fp != null).ToArray();
                            foreach (var fp in fp_combination)
                            {
                                // Iterates a copy of the attributes, so setting values inside the
                                // loop does not change the sequence being walked.
                                foreach (var attribute in fp.Attributes.ToArray())
                                {
                                    // An empty ExportBom or ExportNet becomes "True", and an empty
                                    // IsLocked or IsUnAnnotateReference becomes "False". A value
                                    // matching true or false in any case, on any of these four
                                    // names, is rewritten in bool.ToString form; for example
                                    // "TRUE" on IsLocked becomes "True". Other names and other
                                    // values are left unchanged.
                                    if (string.IsNullOrEmpty(attribute.Value))
                                    {
                                        if (attribute.Name.EqualsAny(DefinitionedAttribute.ExportBom.ToString(), DefinitionedAttribute.ExportNet.ToString()))
                                            fp.SetSymbolHasAttribute(attribute.Name, trueStr, attribute.QID);
                                        else if (attribute.Name.EqualsAny(DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString()))
                                            fp.SetSymbolHasAttribute(attribute.Name, falseStr, attribute.QID);
                                    }
                                    else if (attribute.Value.Equals(trueStr, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (attribute.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                                            fp.SetSymbolHasAttribute(attribute.Name, trueStr, attribute.QID);
                                    }
                                    else if (attribute.Value.Equals(falseStr, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (attribute.Name.EqualsAny(DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString()))
                                            fp.SetSymbolHasAttribute(attribute.Name, falseStr, attribute.QID);
                                    }
                                }
                            }

                            // Runs after the attribute pass, so it sees the rewritten values.
                            _adjust_output_bom(fp_combination);
                            sub_navi.IncStep();
                        }
                        else
                        {
                            // Without saved data to read, the core reads what was done on the
                            // skeleton, as a board added from a core reads that core.
                            var entity = new Renrano.Data.PCB.ClonableEntity();
                            // The entity round trip comes before InitalizePCB so the identifier
                            // holds the skeleton's data when the core is filled.
                            PCBFileIdentifier.WriteFromEntity(entity, wrapper);
                            identifier.ReadFromEntity(entity);
                            InitalizePCB(new_data_core, identifier);
                            new_data_core.CommandManager.SetCommandExecuteMode(EditType.PCB);
                            // IsDirty is set after InitalizePCB, whose Saved call would otherwise
                            // be the final state.
                            new_data_core.IsDirty = true;
                        }
                        #endregion
                        identifier.Core = new_data_core;
                        // While a delay section exists, the core is queued in its Targets and its
                        // clearance is not recalculated here; without one, UpToDate recalculates
                        // it at once.
                        if (delayConvertSection is not null)
                            delayConvertSection.Targets.Add(new_data_core);
                        else
                            UpToDate(new_data_core);
                        return new_data_core;
                    }
                }
            }
        }

        /// <summary>
        /// ディレイ変換を開始します。<br/>
        /// 戻り値の IDisposable オブジェクトを解放するまで、生成された PCB データセンターの更新を遅延します。
        /// </summary>
        public IDisposable CreateSection_DelayConvert()
        {
            return new DelayConvertSection(this);
        }

        /// <summary>
        /// <c> Engine.Draw() </c>に頼らずに逐次 Clearance を更新するためのメソッド
        /// </summary>
        /// <param name="window"></param>
        public void UpToDate(IPCBDataCore window)
        {
            // Recalculates only the clearance map of the given core.
            window.ClearanceMap.Recalc();
        }

        /// <summary>
        /// Uses the same null and existing-core guards as the PCB path, but always builds the panel
        /// core directly, with no skeleton.
        /// </summary>
        public void CreatePanelDataCore(PanelFileIdentifier identifier)
        {
            if (identifier is null)
                return;
            if (identifier.Core is not null)
                return;

            // The timer section is disposed at method exit, and each Start/End pair brackets one
            // stage.
            using var __ = new MultiTimerSection();
            MultiTimerSection.Start("パネル処理開始");
            {
                var context = identifier;
                context.OnCreated();
            }
            MultiTimerSection.End();
            MultiTimerSection.Start("ヘッダー確認");
            // The Header must be a RequestBase for this cast to succeed.
            var header = Data.IO.Parts.Header.Create((RequestBase)identifier.Header);
            MultiTimerSection.End();
            MultiTimerSection.Start("_panel_core.Createパネルデータセンターの生成");
            var new_data_core = new PanelDataCore(ParentWindow, this, identifier.Name, header.Path);
            MultiTimerSection.End();

            #region 初期化
            if (identifier.SerializedEntity != null)
            {
                InitalizePanel(new_data_core, identifier);
            }
            else
            {
                // With no saved data, no extraction runs, so ObjectsInPanel is not set here; the
                // core is only put in Panel mode and marked dirty.
                new_data_core.CommandManager.SetCommandExecuteMode(EditType.Panel);
                new_data_core.IsDirty = true;
            }
            #endregion

            identifier.Core = new_data_core;
        }

        #endregion ToPCB

        #region Project Properties

        /// <summary> プロジェクトがあるディレクトリ </summary>
        public string ProjectDictionary =>
            (!string.IsNullOrEmpty(ProjectPath))
            ? Path.GetDirectoryName(ProjectPath)
            : string.Empty;

        /// <summary> プロジェクトのパス </summary>
        public virtual string ProjectPath => Project.FixPath;

        /// <summary> プロジェクト本体 </summary>
        public Data.Project Project
        {
            // The setter is private, so the project can be replaced only from inside
            // ProjectManager.
            get { return this.project; }
            private set
            {
                this.project = value;
            }
        }

        public Data.SchematicEnvironment SchematicEnvironment
        {
            // Like the three properties after it, the getter gives null when Project is null, but
            // the setter needs a Project.
            get => Project?.SchematicEnvironment;
            set => Project.SchematicEnvironment = value;
        }

        public Data.ProjectEnvironment ProjectEnvironment
        {
            get => Project?.ProjectEnvironment;
            set => Project.ProjectEnvironment = value;
        }

        public Data.ErrorDataDictionary ErrorDataDictionary
        {
            get => Project?.ErrorDataDictionary;
            set => Project.ErrorDataDictionary = value;
        }

        public Data.ElefabEnvironment ElefabEnvironment
        {
            get => Project?.ElefabEnvironment;
            set => Project.ElefabEnvironment = value;
        }

        /// <summary>
        /// プロジェクトに登録されている回路図と基板のドキュメント名のコレクションです。
        /// </summary>
        public IEnumerable<string> SheetFullPaths
        {
            get
            {
                // Builds a new list on each read, with sheet names first and PCB names after;
                // panels are not included.
                var output_list = new List<string>();
                foreach (var sheet in Sheets)
                    output_list.Add(sheet.DocumentName);
                foreach (var pcb in PCBs)
                    output_list.Add(pcb.DoucmentName);

                return output_list;
            }
        }

        public string ProjectName => Project.FixName;

        public IRenranoWindow ParentWindow
        {
            get { return this.renranoWindow; }
            set
            {
                // Sheets, PCBs and panels that exist at the moment of assignment get the window;
                // the setter does not reach any added later.
                this.renranoWindow = value;
                foreach (var sheet in Sheets)
                    sheet.ParentWindow = value;
                foreach (var pcb in PCBs)
                    pcb.ParentWindow = value;
                foreach (var panel in Panels)
                    panel.ParentWindow = value;
            }
        }

        /// <summary> コマンドリスト </summary>
        public Command.Project.ProjectCommandManager ProjectCommandManager
        {
            get { return this.commandManager; }
            private set
            {
                this.commandManager = value;
            }
        }

        public IEnumerable<Data.Library> Libraries
        {
            get
            {
                // (Another generation yielded the libraries of the current document's virtual project
                // manager first; this version has no virtual project, so the project's own are yielded.)
                foreach (var lib in ProjectHasLibraries)
                {
                    // Yields lazily, so the library list is read only as the caller enumerates.
                    yield return lib.Library;
                }
            }
        }
        public Data.LibraryList ProjectHasLibraries
        {
            get
            {
                // Without a project, a new empty LibraryList is returned on each read, so changes
                // made to it are not kept.
                if (Project is not null)
                    return Project.Libraries;

                return new();
            }
        }

        public DisposableList<string> IgnoreGCLibraries
        {
            get { return this.gcIgnoredLibraries; }
            private set
            {
                this.gcIgnoredLibraries = value;
            }
        }

        public DisposableList<string> CreateSection_LazyLibrariesGC()
        {
            // The state's owner is this manager, and its CollectUnusedLibraries becomes the
            // callback of the outermost list.
            var state = new LazyLibrariesGcState { owner = this };
            if (IgnoreGCLibraries is null)
            {
                // Only the outermost section records libraryGcCount in snapshotVersion; later
                // calls while it exists get a nested list from it instead.
                state.snapshotVersion = libraryGcCount;
                return (IgnoreGCLibraries = new DisposableList<string>(state.CollectUnusedLibraries));
            }
            return IgnoreGCLibraries.CreateNestedList();
        }
        public void LibrariesGcCall()
        {
            // Increments the counter that an outermost section records in snapshotVersion when it
            // opens.
            ++libraryGcCount;
        }


        Data.ProjectEnvironment IProjectManager.ProjectEnvironment
        {
            // Unlike the public property, this interface accessor has no null check on Project.
            get => Project.ProjectEnvironment;
            set => Project.ProjectEnvironment = value;
        }

        ConnectionLineManager IProjectManager.ConnectionLineManager => connectionLineManager;

        IDataCore IProjectManager.Sheet(string sheet_path) => Sheet(sheet_path);
        #endregion Project Properties

        #region Command

        /// <summary> プロジェクトコマンドを実行します。</summary>
        /// <param name="command">実行するコマンド</param>
        /// <returns>コマンドの実行結果</returns>
        public bool Send(string command)
        {
            // Forwards the command string to the project command manager and returns its result.
            return ProjectCommandManager.Send(command);
        }

        /// <summary>
        /// Gives null when no parent window is set.
        /// </summary>
        public IDocumentManager DocumentManager => ParentWindow?.DocumentManager;

        public Interface.Command.IProjectCommands Commands => ProjectCommandManager.Commands;
        #endregion Command

        IDataCore IProjectManager.Sheet(AbstractDataIdentifier identifier) => Sheet(identifier);

        AbstractDataIdentifier IProjectManagerData.GetIdentifier(string needle) => GetIdentifier(needle);

        /// <summary>
        /// どのオブジェクトを解放するべきかの目印を付けるオブジェクトです。
        /// </summary>
        public AssignSheetProvider AssignSheetProvider => assignSheetProvider;

        /// <summary>
        /// Handlers are added and removed without a lock. Each pass combines the latest delegate
        /// with the new one and stores the result only if the field still holds what was read;
        /// otherwise it retries with the value CompareExchange returned. For example, if another
        /// thread adds a handler between the read and the swap, the swap fails and the combine is
        /// redone on the newer delegate.
        /// </summary>
        public event RoutedEventHandler ProjectEdited
        {
            add
            {
                RoutedEventHandler current = projectEditedHandler;
                RoutedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (RoutedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref projectEditedHandler, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                RoutedEventHandler current = projectEditedHandler;
                RoutedEventHandler previous;
                do
                {
                    previous = current;
                    var removed = (RoutedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref projectEditedHandler, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// <see cref="ProjectEdited"/> イベントを発行します。
        /// </summary>
        public void RaiseProjectEditedEvent()
        {
            // The field is read once, and each handler gets this manager as sender and null as its
            // arguments.
            projectEditedHandler?.Invoke(this, null);
        }

        ProjectEnvironment IProjectManagerData.ProjectEnvironment => Project.ProjectEnvironment;

        /// <summary>
        /// Returns an array copy of the names taken at call time.
        /// </summary>
        IEnumerable<string> IProjectManagerData.SheetFullPaths => this.SheetFullPaths.ToArray();

        /// <summary>
        /// Yields every placed symbol from every sheet, paired with its sheet and ordered by gate
        /// index.
        /// </summary>
        public IEnumerable<Pair<IDataCoreInfo, Symbol>> GetSymbolsFromAllSheets()
        {
            foreach (var pair in _get_sorted_symbols_from_all_sheets())
            {
                yield return new Pair<IDataCoreInfo, Symbol>(pair.Item1, pair.Item2);
            }
        }
        public IEnumerable<Pair<IDataCoreInfo, Symbol>> GetSymbolsFromAllSheets(string library_instance_id)
        {
            // Uses the same gate-ordered sequence, keeping only symbols whose library instance ID
            // equals the argument, ignoring case.
            foreach (var pair in _get_sorted_symbols_from_all_sheets())
            {
                var symbol = pair.Item2;
                var lib_id = symbol.LibraryInstanceID;
                // A symbol matches when its library instance ID equals the argument, ignoring case.
                if (lib_id.Equals(library_instance_id, StringComparison.CurrentCultureIgnoreCase) == false)
                    continue;
                yield return new Pair<IDataCoreInfo, Symbol>(pair.Item1, pair.Item2);
            }
        }
        /// <summary>
        /// All sheets are scanned when the method is called, collecting each object under SymbolIDs
        /// that is a Symbol. OrderBy is a stable sort, so symbols with the same gate index keep
        /// their order of sheet and then ID.
        /// </summary>
        private IEnumerable<(IDataCoreInfo, Symbol)> _get_sorted_symbols_from_all_sheets()
        {
            var placedSymbols = new List<(IDataCoreInfo, Symbol)>();

            foreach (var sheet in Sheets)
            {
                foreach (var id in sheet.DataManager.Objects.SymbolIDs)
                {
                    if (sheet.DataManager.Objects[id] is Symbol symbol)
                    {
                        placedSymbols.Add((sheet, symbol));
                    }
                }
            }

            return placedSymbols.OrderBy(item => _sort_by_gate_number(item.Item2));
        }
        /// <summary>
        /// A null symbol is ranked by ToIndex(null); any other symbol is ranked by the index of its
        /// gate number.
        /// </summary>
        private static int _sort_by_gate_number(Renrano.Data.Symbol sym)
        {
            if (sym is null)
                return GateFooterConverter.ToIndex(null);
            return GateFooterConverter.ToIndex(sym.GetGateNumber());
        }

        public override string ToString()
        {
            // Returns the project's FixName.
            return ProjectName;
        }
    }
}
