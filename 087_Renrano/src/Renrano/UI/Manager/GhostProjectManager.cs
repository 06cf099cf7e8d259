/*
 * Presents a single device data core as a project manager, so code written against project-level
 * interfaces can work on a lone sheet with no project behind it. Every sheet enumeration yields
 * that one core, while path, identifier, PCB, panel, cache and import members return null, false
 * or empty results. The constructor builds default environments and a command manager bound to
 * this instance. It also hooks the core's history so that the cached net calculators are dropped
 * and net-name duplicates are corrected after each undo, redo or multi-entry command. Library
 * lookups go through a lazily created library list, and library collection can be deferred by a
 * nested section that runs the collection command once on close if it was requested meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;

using Renrano.Core;
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Data.Web;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using QNetCalculator = Renrano.Command.Schematic.NetNameLogic;
using Renrano.Utility.Interface;
using IRenranoWindow = Renrano.Interface.UI.Window.IRenranoWindow;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Manager
{
    public partial class GhostProjectManager : IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IGetableProjectNode, IPanableToProjectCommand, IProjectKeyProvider, IOblIfAttributeProvider
    {
        /// <summary>
        /// The one data core every sheet-related member reports; its History, Catetaker,
        /// ParentWindow and document path are passed straight through.
        /// </summary>
        private IDeviceDataCore _core;
        private ProjectCommandManager _projectCommandManager;
        /// <summary>
        /// Cached result of GetNetCalculator; null means the next call rebuilds it, which
        /// RefreshNetCaluculatorCache arranges.
        /// </summary>
        private NetCalculator? _netCalculator;
        private INetLibraryCalculator? _netLibraryCalculator;

        /// <summary>
        /// _core must be assigned before the History subscriptions, because History reads it. The
        /// project environment starts from the PCB defaults but takes its frame path from the
        /// schematic defaults. All three history events share one handler, so undo, redo and the
        /// end of a multi-entry command each trigger the same cache refresh.
        /// </summary>
        public GhostProjectManager(IDeviceDataCore core)
        {
            _core = core;
            _projectEnvironment = Data.ProjectEnvironment.GetDefaultSetting(Data.Web.Environment.ElementsType.PCB);
            Data.ProjectEnvironment template_window_frame = Data.ProjectEnvironment.GetDefaultSetting(Data.Web.Environment.ElementsType.Schematic);
            _projectEnvironment.DefaultFramePath = template_window_frame.DefaultFramePath;
            this._schematicEnvironment = Data.SchematicEnvironment.GetDefaultSetting(EditType.DeviceBlock);
            // The command manager receives this instance, so Send and Commands act on this ghost
            // project.
            this._projectCommandManager = new ProjectCommandManager(this);
            History.Undoed += _catetakerManager_Undoed;
            History.Redoed += _catetakerManager_Undoed;
            History.EndMultiEntryCommandEvent += _catetakerManager_Undoed;
            this._assignSheetProvider = new AssignSheetProvider(this);
        }

        /// <summary>
        /// Ignores both arguments; whether or not the project changed, the net caches are cleared
        /// and duplicates corrected.
        /// </summary>
        private void _catetakerManager_Undoed(object sender, bool projectChanged)
        {
            this.RefreshNetCaluculatorCache();
        }

        private LibraryList? _projectHasLibrary = null;
        /// <summary>
        /// Created on first read, so the getter never returns null. If a null is assigned, the next
        /// read creates a fresh empty list.
        /// </summary>
        public LibraryList LibraryList
        {
            get
            {
                if (_projectHasLibrary is null)
                {
                    _projectHasLibrary = new LibraryList();
                }
                return _projectHasLibrary;
            }
            set
            {
                if (_projectHasLibrary is null)
                {
                    _projectHasLibrary = value;
                }
                else
                {
                    // Assigning a list that is Equal to the current one keeps the existing
                    // instance rather than the new object.
                    if (_projectHasLibrary.Equals(value))
                    {
                        return;
                    }
                    else
                    {
                        _projectHasLibrary = value;
                    }
                }
            }
        }


        private ProjectEnvironment _projectEnvironment;
        public ProjectEnvironment ProjectEnvironment { get => _projectEnvironment; set => _projectEnvironment = value; }
        /// <summary>
        /// No project file exists, so the path is always empty.
        /// </summary>
        public string ProjectPath => string.Empty;  
        public virtual bool IsCPM => false;
        public ConnectionLineManager ConnectionLineManager => null;

        #region  IDataCore
        public IEnumerable<string> SheetFullPaths
        {
            get
            {
                // Only the core's document path is yielded, matching the single entry in Sheets.
                yield return _core.DocumentPath;
            }
        }

        public IDataCore Sheet(string sheetPath)
        {
            // Only an exact string match with the core's document path finds the sheet; any other
            // path, including a differently cased one, gives null.
            if (_core.DocumentPath == sheetPath) return _core;
            else return null;
        }

        /// <summary>
        /// Identifier lookup is not supported here; the explicit IProjectManagerData.Sheet below
        /// forwards to this and so also returns null.
        /// </summary>
        public IDataCore Sheet(AbstractDataIdentifier identifier)
        {
            return null;
        }

        public IPCBDataCore PCB(string path)
        {
            return null;
        }

        public IPCBDataCore PCB()
        {
            return null;
        }

        /// <summary>
        /// IDataCore Sheet(identifier)と同じ値を返す
        /// </summary>
        public IPCBDataCore PCB(AbstractDataIdentifier identifier)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// このプロジェクトマネージャが保有している<see cref="IDataCore"/>のコレクションを取得する。
        /// </summary>
        /// <returns>このプロジェクトマネージャに紐づいた<see cref="IDataCore"/>のコレクション</returns>
        public IEnumerable<IDataCore> Sheets
        {
            get
            {
                yield return _core;
            }
        }

        /// <summary>
        /// デバイスブロック回路図を除外した<see cref="IDataCore"/>コレクションを返す getter
        /// </summary>
        public IEnumerable<IDataCore> SheetsExcludingDeviceBlocks
        {
            get
            {
                yield return _core;
            }
        }

        #region Projectパスを持つように更新されたことに伴って追加されたメソッド
        public AbstractDataIdentifier GetIdentifier(string needle)
        {
            return null;
        }
        #endregion
        #region ProjectManager の既存実装 
        /// <summary>
        /// These cache members do no work: updates report false and the section factories return
        /// null, so callers must tolerate a null IDisposable.
        /// </summary>
        public bool UpdateCacheALL(bool force) => false;
        public bool UpdateCache(ObjectKey key, bool force) => false;
        public bool UpdateCache(IEnumerable<string> paths, bool force) => false;
        public bool UpdateCache(string path, bool force) => false;
        public IDisposable CreateSection_LazyUpdateCache() => null;
        public IDisposable CreateSection_KeepAliveIOConnection(bool writable = false) => null;
        #endregion


        /// <summary>
        /// プロジェクト間で相互にキャッシュ登録/インポートを行います。
        /// </summary>
        /// <param name="src_project"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public bool ImportCache(IProjectManager src_project, IEnumerable<ObjectKey> keys)
        {
            return false;
        }

        /// <summary>
        /// PartsIO だけを持ったデータからインポートを行います。
        /// </summary>
        /// <param name="src_io">インポート元データの。</param>
        /// <param name="keys">インポート対象とするキー</param>
        public bool ImportCache(IPartsIO src_io,
            IEnumerable<ObjectKey> keys) { return false; }

        /// <summary>
        /// シートを 1 つ指定してインポートを行います。
        /// </summary>
        /// <param name="src_project">インポート元プロジェクト</param>
        /// <param name="sheet_path">インポート対象シートのパス指定</param>
        public bool ImportCache(IProjectManager src_project, string sheet_path)
        {
            return false;
        }

        private readonly AssignSheetProvider _assignSheetProvider;
        public AssignSheetProvider AssignSheetProvider => _assignSheetProvider;

        /// <summary>
        /// One exclude-cross-wire-point section is opened on each sheet's net logic, and the
        /// returned section disposes all of them together; with the single core here, that is one
        /// inner section.
        /// </summary>
        public IDisposable CreateSection_NetLogic_ExcludeCrossWirePoint()
        {
            List<IDisposable> sections = new List<IDisposable>();
            foreach (IDataCore core in Sheets)
            {
                sections.Add(core.NetNameLogic.CreateSection_ExcludeCrossWirePoint());
            }

            return new CallbackSection(() =>
            {
                foreach (var c in sections)
                {
                    c.SafeDispose();
                }
            });
        }

        /// <summary>
        /// プロジェクトに紐づくネット計算機を返す。
        /// ネットの計算はめちゃ重いので可能な限りキャッシュを使いまわしてネットの再計算を回避する。
        /// </summary>
        /// <param name="force">再計算を強制する場合に真</param>
        public NetCalculator? GetNetCalculator(bool force = false)
        {
            // The calculator is built once and reused until force is passed or the cache is
            // cleared. It is built from this manager with device blocks merged.
            if (null == _netCalculator || force)
            {
                _netCalculator = NetCalculator.CreateNetCalculator(this, INetCalculatorHasGOD.MergeDeviceBlocks);
            }

            return _netCalculator;
        }

        /// <summary>
        /// Cached separately from the net calculator with the same rule, and cleared together with
        /// it.
        /// </summary>
        public INetLibraryCalculator? GetNetLibraryCalculator(bool force = false)
        {
            if (null == _netLibraryCalculator || force)
            {
                _netLibraryCalculator = NetCalculator.CreateNetLibraryCalculator(this, INetCalculatorHasGOD.MergeDeviceBlocks);
            }

            return _netLibraryCalculator;
        }

        /// <summary>
        /// プロジェクトのネット計算キャッシュをクリアする。
        /// 次回この関数呼び出し以降の get NetCalculator で再計算が実行される。
        /// キャッシュからの取得を行ったあとはしばらくキャッシュが有効となる。
        /// プロジェクト計算結果のキャッシュは、
        /// 回路編集のUndo/Redo操作によって Undo/Redo キューが動いたとき、
        /// 自動的にクリアされる。
        /// このクリアされると、次回 NetCalculator の呼び出しで完全に再計算される。
        /// </summary>
        public void RefreshNetCaluculatorCache()
        {
            // Clearing comes first so the next GetNetCalculator rebuilds from the corrected names.
            _clear_net_caluculator_cache();
            _correct_net_name_duplicates();
        }

        public void CorrectNetNameDuplicates()
        {
            _correct_net_name_duplicates();
        }

        private void _clear_net_caluculator_cache()
        {
            _netCalculator = null;
            _netLibraryCalculator = null;
        }

        /// <summary>
        /// Each sheet is corrected on its own first, then the cross-sheet pass runs over this
        /// manager.
        /// </summary>
        private void _correct_net_name_duplicates()
        {
            foreach (var sheet in Sheets)
            {
                sheet.CorrectNetNameDuplicates();
            }
            QNetCalculator.CorrectNetNameDuplicatesMultiSheets(this);
        }


        public IRenranoWindow ParentWindow
        {
            get => _core.ParentWindow;
            // Assignments are discarded; the window always comes from the core.
            set { return; }
        }

        public string ProjectName => string.Empty;

        #region ProjectManager の既存実装 
        public bool Send(string command)
        {
            return _projectCommandManager.Send(command);
        }
        #endregion

        public IProjectCommands Commands => _projectCommandManager.Commands;

        private SchematicEnvironment _schematicEnvironment;
        public Data.SchematicEnvironment SchematicEnvironment { get => _schematicEnvironment; set => _schematicEnvironment = value; }

        public event RoutedEventHandler ProjectEdited;

        /// <summary>
        /// Delegates to the core's sheet-level section; its end raises EndMultiEntryCommandEvent,
        /// which the constructor wired to the cache refresh.
        /// </summary>
        public IDisposable CreateSection_MultiEntryCommand() => _core.CreateSection_SheetMultiEntryCommand();

        /// <summary>
        /// Reading this property mutates the environment. Any non-empty shared layer name used by a
        /// memo shape but missing from the settings is added as visible. For example, settings
        /// {"A"} and shapes using "B", "B" and "" end with {"A", "B"}: "B" is added once and the
        /// empty name is skipped. Without an environment an empty list is returned and nothing is
        /// recorded.
        /// </summary>
        public IEnumerable<MemoLayerSettingMemoLayers> AllMemoLayers
        {
            get
            {
                if (ProjectEnvironment == null)
                {
                    return new List<MemoLayerSettingMemoLayers>();
                }
                // Seeded from the existing settings so a layer is added at most once even when
                // many shapes share it.
                var layerStrings = new HashSet<string>();
                foreach (var info in ProjectEnvironment.MemoLayerSetting.MemoLayers)
                {
                    layerStrings.Add(info.Name);
                }
                foreach(var dataCore in Sheets)
                {
                    foreach (var aid in dataCore.DataManager.Objects.MemoShapeIDs)
                    {
                        var layerName = dataCore.DataManager.Objects[aid].SharedLayer;
                        if(!string.IsNullOrEmpty(layerName) && !layerStrings.Contains(layerName))
                        {
                            ProjectEnvironment.MemoLayerSetting.MemoLayers.Add(new MemoLayerSettingMemoLayers() { Name = layerName ,IsVisible = true});
                            layerStrings.Add(layerName);
                        }
                    }
                }
                return ProjectEnvironment.MemoLayerSetting.MemoLayers;
            }
        }

        /// <summary>
        /// Runs the merging getter above, so newly found layers appear here as visible.
        /// </summary>
        public IEnumerable<string> VisibleMemoLayers => AllMemoLayers.Where((layer) => layer.IsVisible).Select((layer) => layer.Name);

        public Data.Project Project => null;

        #region IProjectManagerData impl

        /// <summary>
        /// These explicit interface members expose the same single core as the public sheet
        /// properties.
        /// </summary>
        IEnumerable<Data.Interface.IDataCoreInfo> IProjectManagerData.Sheets()
        {
            yield return _core;
        }

        IEnumerable<Data.Interface.IDataCoreInfo> IProjectManagerData.SortedSheets()
        {
            yield return _core;
        }        
        #endregion

        #region IProjectManagerData impl

        IEnumerable<Data.Interface.IDataCoreInfo> IProjectManagerData.SheetsExcludingDeviceBlocks()
        {
            yield return _core;
        }

        Data.Interface.IDataCoreInfo IProjectManagerData.Sheet(Data.AbstractDataIdentifier identifier)
        {
            return Sheet(identifier);
        }

        Data.Interface.IDataCoreInfo IProjectManagerData.GetSchematicDataCoreInfo(string id)
        {
            return null;
        }

        Data.PCB.IPCBDataCoreInfo IProjectManagerData.GetPCBDataCoreInfo(string id)
        {
            return null;
        }

        /// <summary>
        /// There is never a PCB or panel in a ghost project.
        /// </summary>
        public IEnumerable<Data.PCB.IPCBDataCoreInfo> PCBs()
        {
            return Array.Empty<Data.PCB.IPCBDataCoreInfo>();
        }

        public IEnumerable<Data.PCB.IPanelDataCoreInfo> Panels()
        {
            return Array.Empty<Data.PCB.IPanelDataCoreInfo>();
        }
        #endregion

        #region IGhostLibraryList
        /// <summary>
        /// Entries whose Library is null are skipped, so callers only see loaded libraries.
        /// </summary>
        public IEnumerable<Data.Library> Libraries
        {
            get
            {
                foreach(var projectHasLibrary in LibraryList)
                {
                    if(projectHasLibrary.Library == null)
                    {
                        continue;
                    }
                    yield return projectHasLibrary.Library;
                }
            }
        }

        public LibraryList ProjectHasLibraries => LibraryList;

        public DisposableList<string> IgnoreGCLibraries => _ignoreGCLibraries_List;

        /// <summary>
        /// Only the outermost call creates the list; calls made while it is open get a nested list
        /// from it. The current collection count is captured when the outermost list is created.
        /// When its callback runs, the collection command executes only if LibrariesGcCall ran in
        /// between. For example, count 3 at open and two calls raising it to 5 give one collection,
        /// not two. The field is then cleared, so the next call opens a new outermost section.
        /// </summary>
        public DisposableList<string> CreateSection_LazyLibrariesGC()
        {
            if (this._ignoreGCLibraries_List != null)
            {
                return this._ignoreGCLibraries_List.CreateNestedList();
            }
            ulong lastestVersion = this._libarariesGcVersionCount;
            this._ignoreGCLibraries_List = new DisposableList<string>(() =>
            {
                if (lastestVersion != this._libarariesGcVersionCount)
                {
                    this.Commands.GcProjectHasLibraries.Exucecute();
                }
                this._ignoreGCLibraries_List = null;
            });
            return this._ignoreGCLibraries_List;
        }

        /// <summary>
        /// Only raises the counter; the collection itself is left to the closing lazy section.
        /// </summary>
        public void LibrariesGcCall()
        {
            _libarariesGcVersionCount++;
        }

        private ulong _libarariesGcVersionCount = 0;
        private DisposableList<string> _ignoreGCLibraries_List = null;
        #endregion

        /// <summary>
        /// プロジェクト内の回路図からシンボルを取得する。
        /// 同じライブラリシンボルのインスタンスが回路図シート上に複数配置されていた場合、それらは個別に取得される。
        /// 
        /// Equal and Same Symbol = ライブラリID 未定義かつ デバイスIDが一致しているもの
        /// Same Instance Symbol = ライブラリインスタンスIDが一致しているもの
        /// Same Library = ライブラリIDが一致していないもの
        /// Released Symbol Instance = ライブラリが解放されているので参照できない Symbol == null となるもの
        /// 
        /// Symbol Instance は共通のシンボルの中でインスタンス化されているもの
        /// 
        /// </summary>
        /// <returns>回路図シンボルと記述されている回路図シートのタプルのコレクション IDataCoreInfoは常に非Null値。</returns>
        public IEnumerable<Pair<IDataCoreInfo,Symbol>> GetSymbolsFromAllSheets()
        {
            // Despite the name, only the one core is scanned. IDs whose object is not a Symbol are
            // skipped, and each yielded pair carries the core as its sheet.
            foreach (int symbolId in _core.DataManager.Objects.SymbolIDs)
            {
                Symbol symbol = _core.DataManager.Objects[symbolId] as Symbol;
                if (symbol == null) continue;
                yield return Pair.New<IDataCoreInfo,Symbol>(_core, symbol);
            }
        }

        /// <summary>
        /// プロジェクト内の回路図からライブラリ ID が一致するシンボルを取得する。
        /// </summary>
        /// <param name="library_instance_id">比較するライブラリのライブラリ ID</param>
        /// <returns>比較対象のライブラリシンボルと記述されている回路図シートのタプルのコレクション</returns>
        public IEnumerable<Pair<IDataCoreInfo, Symbol>> GetSymbolsFromAllSheets(string library_instance_id)
        {
            // Same scan with an extra exact, case-sensitive match on the library instance ID.
            foreach (int symbolId in _core.DataManager.Objects.SymbolIDs)
            {
                Symbol symbol = _core.DataManager.Objects[symbolId] as Symbol;
                if (symbol == null) continue;
                if (symbol.LibraryInstanceID != library_instance_id) continue;
                yield return Pair.New<IDataCoreInfo, Symbol>(_core, symbol);
            }
        }

        /// <summary>
        /// 回路図シンボルから、配置済みシンボルが記述している回路図シート、および配置済みシンボルが参照しているプロジェクトに登録しているライブラリ定義を返す。
        /// プロジェクトにシンボル元のライブラリが追加されていない場合は null、プロジェクトにあるライブラリインスタンスIDと配置済みシンボルのライブラリインスタンスIDが
        /// 一致しない場合は null。
        /// 
        /// Equal と Same Symbol の制約はここでは無視され、返される方は配置済みシンボルとライブラリIDが一致するもの。
        /// </summary>
        /// <param name="placed_sym">配置済みシンボル</param>
        /// <returns>回路図シート、配置済みシンボル、プロジェクトでのライブラリ定義、シンボルグループ情報、ゲート情報のタプル</returns>
        public Utility.Pair<IDataCoreInfo, Symbol, ProjectHasLibrary, LibraryHasSymbolGroup, LibraryHasGate> GetPlacedSymbolInfo(Symbol placed_sym)
        {
            // A sheet symbol matches when its library, symbol-group and gate instance IDs all
            // equal those of placed_sym. The first match is returned, and its Type2 is the sheet's
            // own symbol object, which may differ from the argument.
            if (placed_sym == null) return null;
            foreach (var core in this.Sheets)
            {
                bool is_correct_core_of_placed_symbol = false;
                // This flag is set once per sheet and never reset inside the loop. (Another generation also set it
                // when the placed symbol's ID was the core identifier's; this version's cores hold no identifier.)
                foreach (Symbol objects_symbol in core.DataManager.Objects.GetObjects<Symbol>())
                {
                    if (placed_sym.LibraryInstanceID == objects_symbol.LibraryInstanceID
                        && placed_sym.SymbolGroupInstanceID == objects_symbol.SymbolGroupInstanceID
                        && placed_sym.GateInstanceID == objects_symbol.GateInstanceID)
                        is_correct_core_of_placed_symbol = true;

                    if (is_correct_core_of_placed_symbol)
                    {
                        var ret = new Pair<IDataCoreInfo, Symbol, ProjectHasLibrary, LibraryHasSymbolGroup, LibraryHasGate>();
                        ret.Type1 = core;
                        ret.Type2 = objects_symbol;
                        // The library, symbol-group and gate parts are filled only when the placed
                        // symbol has a library ID and the project has that library loaded.
                        // Otherwise the pair carries just the sheet and the symbol.
                        if (!placed_sym.LibraryInstanceID.IsEmpty())
                        {
                            var project_has_libraries = GetProjectHasLibrary(placed_sym.LibraryInstanceID);
                            if (project_has_libraries != null && project_has_libraries.Library != null)
                            {
                                ret.Type3 = project_has_libraries;
                                ret.Type4 = project_has_libraries.Library.GetLibraryHasSymbolGroup(placed_sym.SymbolGroupInstanceID);
                                ret.Type5 = project_has_libraries.Library.GetLibraryHasGate(
                                    placed_sym.SymbolGroupInstanceID, placed_sym.GateInstanceID);
                            }
                        }
                        // Returns inside the loop, so later matching symbols are never examined.
                        return ret;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 回路図上シンボルの参照名から、回路図に配置されている同じ参照名を持つシンボルの一覧を取得する
        /// </summary>
        /// <param name="reference">参照名</param>
        /// <returns>配置済みシンボル</returns>
        public IEnumerable<Symbol> GetPlacedSymbolsFindReference(string reference)
        {
            // Reference comparison uses string equality, which is exact and case-sensitive; every
            // match on every sheet is yielded.
            foreach (var core in this.Sheets)
            {
                foreach (Symbol objects_symbol in core.DataManager.Objects.GetObjects<Symbol>())
                {
                    if (objects_symbol.Reference == reference)
                    {
                        yield return objects_symbol;
                    }
                }
            }

        }


        /// <summary>
        /// ライブラリ ID をキーに、プロジェクトに読み込まれているライブラリ情報を取得する。
        /// ライブラリは、読み込んだ回路図上のインスタンスがとなっているオリジナルのライブラリ情報を取得できる。
        /// </summary>
        /// <param name="library_instance_id">ライブラリ ID</param>
        /// <returns>ライブラリ情報</returns>
        public Data.Library? GetLibrary(string library_instance_id)
        {
            // Searches only loaded libraries through Libraries and returns the library itself, not
            // its project entry. A null or empty ID, or no match, reaches the debug break hook and
            // gives null.
            if (!string.IsNullOrEmpty(library_instance_id))
            {
                foreach (var project_has_library in Libraries)
                {
                    if (project_has_library.InstanceID == library_instance_id)
                    {
                        return project_has_library;
                    }
                }
            }
            Utility.Debug.Setting.Break();
            return null;
        }

        /// <summary>
        /// Same lookup as GetProjectHasLibrary, but a miss calls the debug break hook unless the ID
        /// contains "-capsule".
        /// </summary>
        public ProjectHasLibrary? GetProjectHasLibraryStrict(string library_instance_id)
        {
            ProjectHasLibrary phl = GetProjectHasLibrary(library_instance_id);
            if (phl == null && -1 == library_instance_id.ToStringOrEmpty().IndexOf("-capsule"))
            {
                Utility.Debug.Setting.Break();
            }
            return phl;
        }

        /// <summary>
        /// The match is on the library's InstanceID; entries without a loaded library are passed
        /// over, and a null or empty ID returns null at once.
        /// </summary>
        public ProjectHasLibrary? GetProjectHasLibrary(string libraryInstanceID)
        {
            if (!string.IsNullOrEmpty(libraryInstanceID))
            {
                foreach (var item in ProjectHasLibraries)
                {
                    Data.Library lib = item.Library;
                    if (lib != null)
                    {
                        if (lib.InstanceID == libraryInstanceID)
                        {
                            return item;
                        }
                    }
                }
            }

            return null;
        }

        #region catetaker
        /// <summary>
        /// The same History the constructor subscribed to, so history events raised by the core
        /// refresh this manager's caches.
        /// </summary>
        public Core.History History => this._core.History;

        public ICatetaker<string> Catetaker => this._core.Catetaker;

        /// <summary>
        /// Runs the project-linking helper once for each sheet with this manager, the sheet and a
        /// null third argument.
        /// </summary>
        public void ReLinkSchematicLibraries()
        {
            foreach (var core in this.Sheets)
            {
                ProjectManager.Helper.LinkedProject(this, core, null);
            }
        }
        #endregion

        /// <summary>
        /// Reports that this manager is a ghost project manager.
        /// </summary>
        public bool IsGhost => true;

        public IPartsIO IO => null;

        /// <summary>
        /// A ghost project has no project tree, so the sequence is always empty.
        /// </summary>
        public IEnumerable<IProjectNode> GetProjectNodes()
        {
            yield break;
        }

        public object BuildCcmLink()
        {
            return null;
        }
    }
}
