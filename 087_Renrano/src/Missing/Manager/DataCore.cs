/*
 * Serves as the data core of one schematic sheet: it owns the sheet's data manager, temporary
 * selection data, command manager, point calculator and the device block cores placed on the
 * sheet. It also answers the library, rule-check and search questions that panels ask of a sheet.
 * Library lookups walk the sheets the parent project lists and test each sheet's symbol IDs, so
 * the first sheet in that order that holds an ID answers. The dirty state joins the inherited
 * edited count with a local flag, and changes to it are passed to listeners, to the project
 * identifier and to the project window. The constructor must create the history before the device
 * list, because the list is initialized with that history.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Core;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.QID;
using Renrano.Data.Extension;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Command.Schematic;
using IRenranoService = Renrano.Interface.IRenranoService;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The schematic sheet core (no file of the first commit holds it; written from its callers: the project manager
    /// creates one per schematic file identifier, the manager factory one for a new sheet or frame, and from its sibling
    /// DeviceBlockDataCore, whose members hand on to the sheet that holds the device block). A sheet owns the device
    /// block cores placed on it (Devices), the project's rule-check data and the command manager the project or the
    /// document initializes.
    /// </summary>
    public partial class DataCore : AbstractSchematicDataCore, IRuleCheckTargetSheet, IDataCore,
        ISheetName, ISheetDate, IProvidableSearchDestSheet, ISettingModelsProvider, ITargetLibraryProvider, ISameLibraryGateProvider
    {
        /// <summary>
        /// Cast to IRenranoService to reach the document manager and the project window. It may be
        /// null, in which case ActiveDocument answers null.
        /// </summary>
        private IRenranoWindow _parentWindow;
        /// <summary>
        /// Swapped only through the DataManager setter, which also points the new manager's
        /// BelongDataCore back at this core.
        /// </summary>
        private DataManager _dataManager;
        private ISchematicCommandManager _commandManager;
        /// <summary>
        /// Holds the same object as the history and is exposed as Catetaker; the sheet-level
        /// multi-entry and none-entry sections are opened on it.
        /// </summary>
        private ICatetaker<string> _bucket;
        private TempDataManager _tempDataManager;
        private PointCalculator _pointCalclator;
        private DocumentConfig _docConfig;
        private IProjectManager _parentProject;
        private string _docPath;
        private string _docName;
        /// <summary>
        /// Only half of IsDirty; the inherited EditedCount is the other half. Saved clears both
        /// halves.
        /// </summary>
        private bool _is_dirty;
        /// <summary>
        /// Created on the first read of DisableRefreshState.
        /// </summary>
        private StateCondition<bool> _disableRefreshState;
        /// <summary>
        /// A fresh GUID for each core, exposed as Shadow, so two cores for the same path still
        /// carry different values.
        /// </summary>
        private string _editId;
        /// <summary>
        /// Filled on demand by SafetyGetModel and overwritten by SetModel, one model per key.
        /// </summary>
        private Dictionary<SettingModelKey, ISettingModel> _setting_models;
        /// <summary>
        /// Created on the first read of IDataCore.NetNameLogic. Until then,
        /// CorrectNetNameDuplicates does nothing.
        /// </summary>
        private INetNameLogic _net_name_logic;
        /// <summary>
        /// Readonly, so the Devices setter cannot swap it; cores are added and removed only through
        /// AddDevice and RemoveDevice.
        /// </summary>
        private readonly DeviceBlockList _devices = new DeviceBlockList();


        IEnumerable<ITargetLibraryInfo> ITargetLibraryProvider.SelectedLibraries
        {
            get
            {
                // Only the Symbol objects among the current selection count as selected libraries.
                return TempDataManager.SelectedObjects.GetObjects<Symbol>();
            }
        }

        string ITargetLibraryProvider.GetSheetName(int id)
        {
            return this._get_sheet_name(id);
        }

        string ITargetLibraryProvider.GetAddress(int id)
        {
            return this._get_address(id);
        }
        
        bool ITargetLibraryProvider.IsExistUnselectedGates()
        {

            // For each selected symbol, this collects the symbols on all sheets that share its
            // library instance ID and keeps only groups of more than one. For example, a symbol
            // whose instance also has a gate on another sheet gives a group of two, so the answer
            // is true. If every selected instance has a single symbol, every group is dropped and
            // the answer is false.
            return (from a in TempDataManager.SelectedObjects.Objects.OfType<Symbol>().ToArray()
                    select (from pair in (this.ParentProject as IProjectManagerData).GetSymbolsFromAllSheets(a.LibraryInstanceID)
                           select pair.Type2)
                    into pl
                    where pl.Count<Symbol>() > 1
                    select pl into a
                    select a).SelectMany((IEnumerable<Symbol> a) => a).ToArray().Length != 0;
        }

        IEnumerable<ITargetLibraryInfo> ITargetLibraryProvider.GetSameLibraries(bool is_exclude_same_gate)
        {
            // The selected symbols are grouped against every symbol of every project sheet, which
            // _get_search_source yields lazily.
            return new GroupingSameObject<Symbol>(TempDataManager.SelectedObjects.GetObjects<Symbol>().ToArray()).GetSameObjects(this._get_search_source());
        }
        
        IEnumerable<int> ISameLibraryGateProvider.GetSameLibraryGateID(int id)
        {
            List<int> pl = new List<int>();
            // Only this sheet's objects are checked for the ID; an ID that is not here gives an
            // empty list, even if another sheet holds it.
            if (!this.DataManager.Objects.ContainsKey(id))
            {
                return pl;
            }
            string libraryInstanceID = (this.DataManager.Objects[id] as Symbol).LibraryInstanceID;
            string text = libraryInstanceID;
            // An empty library instance ID leaves the list empty. Otherwise, the IDs of the
            // symbols that share the instance on all sheets are added.
            if (!Renrano.Utility.Extension.String_.IsEmpty(text))
            {
                pl.AddRange(from pair in (this.ParentProject as IProjectManagerData).GetSymbolsFromAllSheets(text)
                            select pair.Type2.ID);
            }
            return pl;
        }

        T ITargetLibraryProvider.GetTargetLibrary<T>(int id)
        {
            // The first sheet, in the project's order, whose symbol IDs contain the ID supplies
            // the object. The result is default (null) when no sheet holds the ID or the object is
            // not a T.
            foreach (IDataCoreInfo item in ((IProjectManagerData)this.ParentProject).Sheets())
            {
                if (item.DataManager.Objects.AllSymbolIDs.Contains(id))
                {
                    return item.DataManager.Objects[id] as T;
                }
            }
            return default(T);
        }
        string _get_sheet_name(int id)
        {
            // Answers the document name of the sheet that holds the symbol, or an empty string
            // when no sheet does.
            foreach (IDataCoreInfo item in ((IProjectManagerData)this.ParentProject).Sheets())
            {
                if (item.DataManager.Objects.AllSymbolIDs.Contains(id))
                {
                    return item.DocumentName;
                }
            }
            return string.Empty;
        }
        string _get_address(int id)
        {
            foreach (IDataCoreInfo item in ((IProjectManagerData)this.ParentProject).Sheets())
            {
                if (item.DataManager.Objects.AllSymbolIDs.Contains(id))
                {
                    // The address is the frame reference at the symbol's own position on the sheet
                    // that holds it.
                    Symbol a_obj = item.DataManager.Objects[id] as Symbol;
                    Frame frame = item.DataManager.Objects.Frame;
                    // When the owning sheet has no frame or an empty frame, the loop stops and an
                    // empty string is returned; later sheets are not tried.
                    if (frame == null || frame.IsEmpty)
                    {
                        break;
                    }
                    return frame.GetFrameReference(a_obj.PointX, a_obj.PointY);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// This is an iterator, so the project's sheets are re-read each time the result is
        /// enumerated, and symbols come sheet by sheet in the project's order.
        /// </summary>
        IEnumerable<Symbol> _get_search_source()
        {
            foreach (IDataCoreInfo item in ((IProjectManagerData)this.ParentProject).Sheets())
            {
                foreach (Symbol pair in item.DataManager.Objects.Objects.OfType<Symbol>())
                {
                    yield return pair;
                }
            }
            yield break;
        }

        #region RuleCheckTargetSheet
        /// <summary>The schematic rule-check marks are the project's (a sheet has no board marks).</summary>
        public ErrorDataDictionary SchErrorData
        {
            // Null when there is no parent project or the project is not an IProjectManagerData.
            get { return (this.ParentProject as IProjectManagerData)?.ErrorDataDictionary; }
        }
        public Renrano.Data.PCB.ErrorDataDictionary PcbErrorData
        {
            get { return null; }
        }
        public IFilterablePcbRuleCheck PcbFilterableRuleCheck
        {
            get { return null; }
        }
        public IFilterableSchRuleCheck SchFilterableRuleCheck
        {
            // Null when the data manager has no project environments.
            get { return this.DataManager.ProjectEnvironments?.SchRuleCheckFilter; }
        }
        public string RuleCheckUnit
        {
            get { return this.DataManager.Environments.Unit; }
        }
        /// <summary>A schematic sheet has no layers.</summary>
        public string GetLayerName(IEnumerable<int> layer_numbers)
        {
            return string.Empty;
        }

        public IEnumerable<IRuleCheckPanelErrorRow> GetSelectedErrorMarks()
        {
            // ToArray takes a snapshot, so later selection changes do not alter the returned rows.
            return this.TempDataManager.SelectedObjects.Objects.OfType<IRuleCheckPanelErrorRow>().ToArray();
        }
        public void MarkEdited()
        {
            // The check keeps an already dirty sheet from raising IsDirtyChanged again, since the
            // IsDirty setter raises the event on every assignment.
            if (!this.IsDirty)
                this.IsDirty = true;
        }
        /// <summary>The schematic marks keep no per-sheet state to optimize (the board core optimizes its marks).</summary>
        public void Optimize()
        {
        }
        #endregion


        /// <summary>
        /// パスに対応する一般ログに通知通知するメソッドの参照
        /// </summary>
        public event ErrorEventDelegate GeneralNotifyEvent;

        /// <summary>
        /// パスに対応する一般１クリックイベントが発生した際に呼ばれるメソッドの参照
        /// </summary>
        public event ErrorEventDelegate GeneralNormalEvent;
        /// <summary>
        /// Builds a sheet with a new data manager and no given environment.
        /// </summary>
        public DataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string documentName, string documentPath)
            : this(parentWindow, parentProject, documentName, documentPath, null, null)
        {
        }

        /// <summary>
        /// The command manager is made here and initialized by whoever knows the edit type (the project manager for a
        /// sheet, the document for a frame). A given environment (entity) is the sheet's own when no project holds one.
        /// </summary>
        public DataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string documentName, string documentPath, DataManager dataManager, Entity entity)
        {
            this._docConfig = new DocumentConfig();
            this._editId = Guid.NewGuid().ToString();
            this._setting_models = new Dictionary<SettingModelKey, ISettingModel>();

            this._parentWindow = parentWindow;
            this._parentProject = parentProject;
            // A sheet is its own topmost core.
            this.MostParentDataCore = this;

            this._pointCalclator = new PointCalculator(this);

            //データマネージャの生成
            this._dataManager = dataManager ?? new DataManager(this);
            this._dataManager.BelongDataCore = this;
            // Only a SchematicEnvironment is adopted; a null entity or any other kind leaves the
            // data manager's own environments in place.
            if (entity is SchematicEnvironment environment)
                this._dataManager.Environments = environment;

            //ファイル名、パスの取得
            this.DocumentName = documentName;
            this.DocumentPath = documentPath;

            //履歴マネージャの生成
            this._history = this.ParentProject != null ? (this.ParentProject as IProjectManagerData).History : new SchNotProjectHistory(this);
            this._bucket = this.History;
            // The device block cores are kept through the history, so an undone block deletion brings its core back.
            this._devices.Initalize(this._history);

            this._tempDataManager = new TempDataManager();

            // コマンドマネージャの生成
            this._commandManager = new SchematicCommandManager();
        }

        /// <summary>
        /// Lets the base class reach this core as an IDataCore.
        /// </summary>
        protected override IDataCore _get_this_as_i_data_core()
        {
            return this;
        }

        #region プロパティ

        /// <summary>
        /// 空サブデバイスが置かれている場所のプロジェクト名
        /// </summary>
        /// <summary>
        /// シートが置かれているプロジェクト名
        /// </summary>
        public string ProjectName { get { return this.ParentProject?.ProjectName ?? string.Empty; } }

        /// <summary>
        /// シートが置かれているプロジェクトのパス
        /// </summary>
        public string ProjectPath { get { return this.ParentProject?.ProjectPath; } }


        /// <summary>
        /// Deviceのディレクトリパス
        /// </summary>
        public string DocumentPath
        { get { return this._docPath; } set { this._docPath = value; } }
        /// <summary>
        /// Deviceの名前
        /// </summary>
        public string DocumentName
        { get { return this._docName; } set { this._docName = value; } }

        /// <summary>
        /// オブジェクト群
        /// </summary>
        public override DataManager DataManager
        { get { return this._dataManager; } set { this._dataManager = value; this._dataManager.BelongDataCore = this; } }

        IDictionary<string, Renrano.Interface.Manager.IDeviceDataCore> IDataCore.Devices
        {
            get
            {
                return this.Devices;
            }
        }

        /// <summary>
        /// 一時オブジェクト群
        /// </summary>
        public TempDataManager TempDataManager { get { return this._tempDataManager; } }

        /// <summary>
        /// キャレットマネージャ
        /// </summary>
        public ICatetaker<string> Catetaker { get { return this._bucket; } }

        /// <summary>
        /// ドキュメントコンフィグ(フレーム以外のデータの持ち方を模索中)
        /// </summary>
        public DocumentConfig DocConfig { get { return this._docConfig; } set { this._docConfig = value; } }

        public SchematicEnvironment SchematicEnvironment
        {
            get { return this.DataManager.Environments; }
        }

        /// <summary>
        /// 親プロジェクト
        /// </summary>
        public override IProjectManager ParentProject
        {
            get { return this._parentProject; }
            set { this._parentProject = value; }
        }

         
        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        public IRenranoWindow ParentWindow
        {
            get 
            {
                return this._parentWindow; 
            }
            set { this._parentWindow = value; }
        }

        /// <summary>
        /// 親のドキュメントマネージャ
        /// </summary>
        public IDocumentManager DocumentManager
        {
            // Throws if the parent window is null or is not an IRenranoService.
            get { return ((IRenranoService)this.ParentWindow).DocumentManager; }
        }

        /// <summary>
        /// コマンドを送る
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public CommandResponse Send(string command)
        {
            return this.CommandManager.Send(command);
        }

        /// <summary>
        /// コマンドを送る(レスポンス付き)
        /// </summary>
        /// <param name="command"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public CommandResponse Send(string command, object[] args)
        {
            return this.CommandManager.Send(command, args);
        }

        /// <summary>
        /// コマンドの受信者
        /// </summary>
        public ISchematicCommandManager CommandManager { get { return this._commandManager; } }

        /// <summary>
        /// ドキュメント
        /// </summary>
        public ISchDrawingDocument ActiveDocument
        {
            // The document is looked up by DocumentPath in the window's document manager. The
            // result is null without a window, or when the document found there is not an
            // ISchDrawingDocument.
            get { return this.ParentWindow == null ? null : ((IRenranoService)this.ParentWindow).DocumentManager.GetDocument(this.DocumentPath) as ISchDrawingDocument; }
        }

        /// <summary>
        /// 編集中のドキュメントがあったらそれ
        /// <summary>
        /// 更新されているかどうか
        /// </summary>
        public bool IsDirty
        {
            get
            {
                // For example, after three undoable edits EditedCount is 3, so IsDirty is true
                // even while _is_dirty is false. Saved sets both back to zero and false.
                return this.EditedCount != 0 || this._is_dirty;
            }
            set
            {
                // The event is raised on every assignment, including false and a value equal to
                // the current one.
                this._is_dirty = value;
                this.OnIsDirtyChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// 変更フラグがたったときのイベント
        /// </summary>
        public event EventHandler IsDirtyChanged;

        /// <summary>
        /// 変更時だけ発生するイベント
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            //IsDirtyChanged
            if (this.IsDirtyChanged != null)
            {
                this.IsDirtyChanged(this, e);
            }

            // Project-level notices go out only for a sheet in a project. A null window skips the
            // project window notice.
            if (this.ParentProject != null)
            {
                (this.ParentProject.Project as AbstractDataIdentifier)?.OnIsUpdatedChanged();

                ((IRenranoService)this.ParentWindow)?.ProjectWindow.NotifyPropertyChanged(this, new PropertyChangedEventArgs("IsDirty"));
            }
        }


        /// <summary>
        /// 保存されたときに呼ばれる
        /// </summary>
        public void Saved()
        {
            // Clears both halves of IsDirty without raising IsDirtyChanged.
            this._is_dirty = false;
            this.EditedCount = 0;
        }

        /// <summary>
        /// 変更されたときに呼ばれるイベント
        /// </summary>
        public override void SourceChanged()
        {
            // Raises the change notices without touching either dirty half, then drops the
            // temporary marks.
            this.OnIsDirtyChanged(EventArgs.Empty);
            this.TempDataManager.Marks.Clear();
        }

        #endregion

        public IDisposable CreateSection_ProjectMultiEntryCommand()
        {
            // Null without a project; a using statement over null does nothing, so callers may
            // wrap it as-is.
            if (this.ParentProject != null)
            {
                return this.ParentProject.CreateSection_MultiEntryCommand();
            }
            return null;
        }
        public IDisposable CreateSection_SheetMultiEntryCommand()
        {
            return this.Catetaker.CreateSection_MultiEntryCommand();
        }
        public IDisposable CreateSection_NoneEntryCommand()
        {
            return this.Catetaker.CreateSection_NoneEntryCommand();
        }

        public IDisposable CreateSection_LazyUpdateCache()
        {
            // Null when there is no parent project.
            return this.ParentProject?.CreateSection_LazyUpdateCache();
        }

        /// <summary>
        /// 再描画するか
        /// </summary>
        public StateCondition<bool> DisableRefreshState
        {
            get
            {
                if (this._disableRefreshState == null)
                {
                    // Starts in the false state with no owner.
                    this._disableRefreshState = new StateCondition<bool>(false, null);
                }
                return this._disableRefreshState;
            }
        }

        IEnumerable<IDataCoreInfo> IDataCoreInfo.SheetAndDeviceCores
        {
            get
            {
                return this.SheetAndDeviceCores.Select(core => core);
            }
        }

        IProjectManagerData IDataCoreInfo.ParentProject
        {
            get
            {
                return this.ParentProject;
            }
            // Writes are ignored; the parent is set through the public ParentProject property.
            set
            {
            }
        }

        long IDataCoreInfo.SnapStep
        {
            get
            {
                // Reads the snap step from the sheet's schematic environment, so it follows the
                // data manager's current environments.
                return this.SchematicEnvironment.SnapStep;
            }
        }
        public EditType EditType { get { return this.CommandManager.EditType; } }
        public bool ContainsObject(AbstractData obj)
        {
            // The loop body runs at most once and returns, so it behaves as an if. An object whose
            // ID is stored but whose hash code differs from the stored object's gives false.
            for (bool flag = this.DataManager.AllObjectsContainsKey(obj.ID); flag; flag = false)
            {
                if (this.DataManager.AllObjectsGetObject(obj.ID).GetHashCode() != obj.GetHashCode())
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        int IDataCoreInfo.GetSheetIndex()
        {
            return this._get_sheet_index(this);
        }
        IDeviceBlockDataCoreInfo IDataCoreInfo.GetDevice(string device_id)
        {
            return this._get_device(device_id);
        }

        Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>> IDataCoreInfo.GetBusRuleGroup()
        {
            return this._get_bus_rule_group();
        }

        IEnumerable<IDataCoreInfo> IDataCoreInfo.GetSubDeviceCores(bool includeMyself)
        {
            // Each sub-device core is handed on re-typed as an IDataCoreInfo.
            foreach (AbstractSchematicDataCore core in this.GetSubDeviceCores(includeMyself))
            {
                yield return core as IDataCoreInfo;
            }
        }

        void IDataCoreInfo.CorrectNetNameDuplicates()
        {
            // Does nothing until NetNameLogic has been read at least once.
            this._net_name_logic?.CorrectNetNameDuplicatesInSheet();
        }
        /// <summary>
        /// デバイスブロックのコアを作って登録する (the device block cores of deeper blocks are registered here too: their
        /// AddDevice hands on to this sheet). The added libraries join the project's libraries.
        /// </summary>
        public void AddDevice(string deviceid, DataDictionary device, IEnumerable<ProjectHasLibrary> add_libraries, IEnumerable<ProjectHasLibrary> link_libraries, bool isConverter)
        {
            // The new core is built with this sheet as its parent and registered under the device
            // ID in the history-backed list.
            this._devices.AddDevice(deviceid, new DeviceBlockDataCore(this.ParentWindow, this, device, deviceid, add_libraries));
        }

        /// <summary>A device block read back with the sheet (its libraries are the project's already).</summary>
        public void RestoreDevice(string deviceid, DataDictionary device)
        {
            this.AddDevice(deviceid, device, null, null, false);
        }

        /// <summary>
        /// 使われなくなったデバイスを削除する
        /// </summary>
        public void RemoveDevice(string deviceId)
        {
            this._devices.RemoveDevice(deviceId);
        }

        /// <summary>
        /// シートで保持しているデバイスをすべて返す
        /// </summary>
        public IDictionary<string, DataDictionary> AllDevices
        {
            get
            {
                // Builds a new dictionary on each read, mapping each device ID to the objects of
                // that block core's data manager.
                return ((IEnumerable<DeviceBlockPair>)this._devices).ToDictionary(pair => pair.ID, pair => pair.DataCore.DataManager.Objects);
            }
        }

        public IDictionary<string, Renrano.Interface.Manager.IDeviceDataCore> AllDeviceCores
        {
            get
            {
                return ((IEnumerable<DeviceBlockPair>)this._devices).ToDictionary(pair => pair.ID, pair => pair.DataCore);
            }
        }

        public IEnumerable<IDataCore> SheetAndDeviceCores
        {
            get
            {
                // Lists this sheet first, then its device block cores in list order;
                // GetSearchables and IDataCoreInfo.SheetAndDeviceCores rely on this.
                return new IDataCore[] { this }.Concat(((IEnumerable<DeviceBlockPair>)this._devices).Select(pair => pair.DataCore));
            }
        }

        
        #region ポイントオーグメンター用メソッド

        public PointL GetOldPoint()
        {
            return this._pointCalclator.GetOldPoint();
        }
        public PointL GetTempOldPoint()
        {
            return this._pointCalclator.GetOldPoint();
        }
        public PointL GetScreenPoint(System.Drawing.Point mousePoint)
        {
            return this._pointCalclator.GetScreenPoint(mousePoint);
        }

        public PointL GetLogicPoint(System.Drawing.Point mousePoint)
        {
            return this._pointCalclator.GetLogicPoint(mousePoint);
        }
        public PointL GetLogicPoint_withCached(System.Drawing.Point mousePoint)
        {
            // Answers the same way as GetLogicPoint.
            return this._pointCalclator.GetLogicPoint(mousePoint);
        }
        public HashSet<PointL> GetNearLogicPointList(System.Drawing.Point mousePoint)
        {
            return this._pointCalclator.GetNearLogicPointList(mousePoint);
        }
        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
        {
            return this._pointCalclator.GetNearLogicPointList(logicPoint);
        }

        public PointL GetDxy(System.Drawing.Point mousePoint)
        {
            return this._pointCalclator.GetDxy(mousePoint);
        }

        public void SetOldPoint(System.Drawing.Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {
            this._pointCalclator.SetOldPoint(mousePoint, offset, scale, logicPoint);
        }
        public void SetOldPoint(PointL logicPoint)
        {

        }
        public void ClearOldPoint()
        {
            this._pointCalclator.ClearOldPoint();
        }

        public void SetTempOldPoint(PointL logicPoint)
        {

        }
        public void ClearTempOldPoint()
        {

        }



        /// <summary>
        /// Fixed for the lifetime of the core, since _editId is set only in the constructor.
        /// </summary>
        public string Shadow
        {
            get { return this._editId; }
        }

        #endregion

        public IDocument ActiveIDocument
        {
            get { return this.ActiveDocument; }
        }

        public Dictionary<SettingModelKey, ISettingModel> SettingModels
        {
            get { return this._setting_models; }
            set { this._setting_models = value; }
        }

        public T SafetyGetModel<T>(SettingModelKey key) where T : class, ISettingModel, new()
        {
            // When the lookup gives nothing of type T, a new T is stored under the key and
            // returned, so a later call with the same key finds that instance.
            return this.SettingModels.At(key) as T ?? (T)(this.SettingModels[key] = new T());
        }

        public void SetModel<T>(T model) where T : class, ISettingModel
        {
            // The key comes from the model itself, and any model already stored under it is
            // replaced.
            this.SettingModels[model.GetSettingModelKey()] = model;
        }

        public void Refresh()
        {
            // Redraws by running the command manager's Refresh command, so it depends on the
            // command manager having been initialized.
            this.CommandManager.Commands.Refresh.Exucecute();
        }

        public HashSet<int> CreateIdsetInFrameObject()
        {
            var frame = this.DataManager.Objects.Frame;
            var targetframe = frame;
            // No frame, or a frame without inner objects, gives an empty set. Otherwise the result
            // is a new set copied from the inner object IDs.
            if (targetframe == null || targetframe.InnerObjects == null)
            {
                return new HashSet<int>();
            }
            else
            {
                return new HashSet<int>(targetframe.InnerObjects.AllObjectIDs);
            }
        }

        public bool AssignToDanglingGateFromTemporaryDataManager(string option = null)
        {
            return this.AssignToDanglingGateFromTemporaryDataManager_(option);
        }
        public bool SetNextGateFromTemporaryDataManager(Symbol currentsym, PointL pt, string option, bool libraryReplace)
        {
            return this.SetNextGateFromTemporaryDataManager_(currentsym, pt, option, libraryReplace);
        }
        INetNameLogic IDataCore.NetNameLogic 
        { 
            get
            {
                // Creates the logic on first use and keeps it, so every later caller shares one
                // instance.
                return this._net_name_logic ?? (this._net_name_logic = new NetNameLogic(this));
            }
        }
        public void DeleteRelatedDocuments()
        {
            // Only an open schematic document at this sheet's path is removed.
            if (this.ActiveDocument is ISchDrawingDocument document)
            {
                ((Renrano.Interface.IRenranoService)this.ParentWindow).DocumentManager.RemoveDocument(document);
            }
        }

        public override IDictionary<string, Renrano.Interface.Manager.IDeviceDataCore> Devices
        {
            get
            {
                // The device list itself is the dictionary; writes through the setter are ignored.
                return this._devices;
            }
            set
            { }
        }


        public bool BelongsToProject
        {
            get
            {
                // True only for the concrete ProjectManager; any other IProjectManager, or none,
                // counts as not belonging to a project.
                return (ParentProject is ProjectManager);
            }
        }


        public void RaiseGeneralNotifyEvent(string message)
        {
            if (this.GeneralNotifyEvent != null)
            {
                this.GeneralNotifyEvent(this, message);
            }
        }

        public object test(string option = null)
        {
            return null;
        }

        public void RaiseGeneralNormalEvent(string message)
        {
            if (this.GeneralNormalEvent != null)
            {
                this.GeneralNormalEvent(this, message);
            }
        }
        public string GetSheetName()
        {
            return this.DocumentName;
        }

        string IProvidableSearchDestSheet.SheetName
        {
            get
            {
                return DocumentName;
            }
        }

        string IProvidableSearchDestSheet.SheetID
        {
            get {
                // A path and name that parse to a project-node header give its SubID. Otherwise
                // the project's identifier for the name gives its header ID, and without one the
                // document name serves as the ID.
                if (Renrano.Data.IO.Parts.Header.Create(this.DocumentPath, this.DocumentName) is Renrano.Data.IO.Parts.Header_project_nodes header)
                {
                    return header.SubID;
                }
                var root = this.ParentProject?.GetIdentifier(this.DocumentName);
                return root == null ? this.DocumentName : root.Header.ID;
            }
        }

        string IProvidableSearchDestSheet.SearchSheetParentProjectID
        {
            // The project path serves as the parent project's ID; without a project the ID is an
            // empty string.
            get { return this.ParentProject != null ? this.ParentProject.ProjectPath : String.Empty; }
        }

        string IProvidableSearchDestSheet.SheetPath
        {
            get { return this.DocumentPath; }
        }



        string IProvidableSearchDestSheet.SheetUnit
        {
            get
            {
                return this.DataManager.Environments.Unit;
            }
        }

        public IEnumerable<string> AllDeviceIDs
        {
            get
            {
                // Reads the keys of the dictionary that AllDevices builds anew each time.
                return this.AllDevices.Keys;
            }
        }

        string IProvidableSearchDestSheet.GetSheetAddress(PointL point)
        {
            var frame = this.DataManager.Objects.Frame;
            // A sheet without a frame, or with an empty one, has no address.
            if(frame == null || frame.IsEmpty  )
            {
                return String.Empty;
            }
            else
            {
                return frame.GetFrameReference(point.X, point.Y);
            }
        }

        /// <summary>Nothing calls it (the main frame opens its icon menu itself).</summary>
        public void ShowPopupIcon()
        {
        }

        /// <summary>Hands on to the point calculator, as the other point lookups do.</summary>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
        {
            return this._pointCalclator.CreateSection_OverrideGetLogicPoint(point);
        }

        /// <summary>Takes the file name of the path as the sheet name and renames its open document (as the board core does).</summary>
        public void Rename(string path)
        {
            // The flag is set directly, so IsDirtyChanged is not raised. Only the name is taken
            // from the path; DocumentPath keeps its value.
            this._is_dirty = true;
            var document = this.ActiveDocument;
            this.DocumentName = System.IO.Path.GetFileName(path);
            if (document != null)
                this.DocumentManager.ReplaceDocument(document, this.DocumentPath, this.DocumentName);
        }

        /// <summary>When the sheet was created in the project's store (as the board core reads it).</summary>
        public DateTime GetCreatedAt()
        {
            // Opens a read-only SQLite view of the project's store, which the using statement
            // disposes of after the read; it needs a parent project that is an
            // IProjectManagerData.
            using (var read_io = ((IProjectManagerData)this.ParentProject).Project.GetIO(true).CreateReadonlySQLite())
            {
                // The header is made from the sheet path alone.
                var header = Renrano.Data.IO.Parts.Header.Create(this.DocumentPath, null);
                return read_io.GetCreatedAt(header);
            }
        }

        public DateTime GetUpdatedAt()
        {
            using (var read_io = ((IProjectManagerData)this.ParentProject).Project.GetIO(true).CreateReadonlySQLite())
            {
                var header = Renrano.Data.IO.Parts.Header.Create(this.DocumentPath, null);
                // Same read as GetCreatedAt, but for the last modification time.
                return read_io.GetModifiedAt(header);
            }
        }

        /// <summary>
        /// Yields the sheet's own searchables first, then those of each device block core, in
        /// SheetAndDeviceCores order.
        /// </summary>
        public IEnumerable<ISearchable> GetSearchables()
        {
            // This searches the sheet and its device block cores.
            return this.SheetAndDeviceCores.SelectMany((sheet) => sheet.DataManager.Objects.Objects.OfType<ISearchable>());
        }
    }}
