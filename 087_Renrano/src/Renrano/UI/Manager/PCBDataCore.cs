/*
 * Acts as the central object for one PCB or panel document. It owns the board objects, the
 * environment, the command manager, the undo history, the temporary selection data and the net,
 * design-rule and clearance caches, and other code reaches all of these through it. The
 * constructor hooks the history events. After each committed multi-entry command it optimises
 * dummy nets, deletes invalid objects, recalculates teardrops and rats, drops the caches and
 * updates the dirty state. Undo and redo only reset the caches. Board geometry and weight, netlist
 * and reverse-netlist sources, the summary text, NC drill charts, font checks and panel update
 * detection are all computed from the object collections it holds. The nested PanelUpdateChecker
 * compares panel timestamps, asks the user, and then updates panels or project paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Renrano.Command.MainFrame.DetailCommand;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.Analysis;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using static Renrano.Data.PcbToNetlist;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Checker;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Type;
using AbstractData = Renrano.Data.PCB.AbstractData;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using Entity = Renrano.Data.PCB.Entity;
using ClonableEntity = Renrano.Data.PCB.ClonableEntity;
using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;
using RenranoModule = Renrano.Interface.RenranoModule;
using Header = Renrano.Data.IO.Parts.Header;


namespace Renrano.UI.Manager {
	public partial class PCBDataCore :
		IBoardInfoProvider, IPanableCommand, ICreatableFailedToEcoItem, ICreatableNetList, ICreatableReverseNetList, IProgressObservable, IGetableReverseNetListTarget, IRuleCheckTargetSheet, IPCBDataCore, IPCBDataCoreInfo, IProvidableSearchDestSheet, ITargetLibraryProvider, ISameLibraryGateProvider, IDisposable, IPanelUpdateInfoGetter {

		/// <summary>
		///  エラーイベント設定
		/// </summary>
		/// <param name="message"></param>
		#region ■□■ ON LINE DRCエラー通知（主に Footprint 移動時の衝突回避） ■□■
		public event ErrorEventDelegate OnlineDRCErrorEvent;

		/// <summary>
		/// Calls the subscribers with this core as the sender; when nobody is subscribed the
		/// message is dropped.
		/// </summary>
		public void RaiseOnlineDRCErrorEvent(string message) {
			if (OnlineDRCErrorEvent != null)
				OnlineDRCErrorEvent(this, message);
		}
		#endregion


		/// <summary>
		///  エラーイベント設定
		/// </summary>
		/// <param name="message"></param>
		#region ■□■ ステータスバーに通知できる文字列送信用 ■□■
		public event ErrorEventDelegate GeneralNotifyEvent;
		/// <summary>
		/// Sends status-bar text to subscribers with this core as the sender; it does nothing when
		/// there are no handlers.
		/// </summary>
		public void RaiseGeneralNotifyEvent(string message) {
			if (GeneralNotifyEvent != null)
				GeneralNotifyEvent(this, message);
		}

		public event ErrorEventDelegate GeneralNormalEvent;
		/// <summary>
		/// Works like the notify event but on a separate delegate, so listeners can tell normal
		/// messages from general notifications.
		/// </summary>
		public void RaiseGeneralNormalEvent(string message) {
			if (GeneralNormalEvent != null)
				GeneralNormalEvent(this, message);
		}
		#endregion

		#region デストラクタ
		/// <summary>
		/// Reachable only through an IDisposable reference; it disposes the object store first and
		/// then the command manager, both via SafeDispose(false).
		/// </summary>
		void IDisposable.Dispose() {
			DataManager.SafeDispose(false);
			CommandManager.SafeDispose(false);
		}
		#endregion

		#region 変数定義
		/// <summary>
		/// Created lazily by Subscribe and handed to the next CreateReverseNetList, which then
		/// drops it; each reverse-netlist run therefore reports to the observers subscribed since
		/// the previous run.
		/// </summary>
		private ProgressNotifier _observingProgress;

		// 個別データの収納場所（回路図での定義参照）
		private PCBObjects _dataManager;
		/// <summary>
		/// The environment picked in the constructor and also written into
		/// DataManager.Environments; the Environment property reads DataManager.Environments, not
		/// this field, so a later assignment through the property does not update it.
		/// </summary>
		private PCBEnvironment _environment;
		private IPCBCommandManager _commandManager;
		// シート単位の更新の履歴、Undo・Redo のためのデータ
		private ICatetaker<string> _catetaker;
		/// <summary>
		/// Holds the per-core temporary data (selection, temp objects); it is created in the
		/// constructor with this core as owner.
		/// </summary>
		private PCBTempDataManager _tempDataManager;
		/// <summary>
		/// Created once in the constructor and never replaced; only its temporary data is cleared
		/// after undo, redo and each committed command.
		/// </summary>
		private NetMap _netMap;
		/// <summary>
		/// Built lazily by the DesignRuleMap property and set back to null after undo, redo and
		/// each commit, so the next read rebuilds it from the current data.
		/// </summary>
		private DesignRuleMap _designRuleMap;
		/// <summary>
		/// Built lazily on first read of ClearanceMap; nothing in this class sets it back to null.
		/// </summary>
		private ClearanceMap _clearanceMap;
		/// <summary>
		/// Built lazily on first read of StackViaMap, in the same way as the clearance map.
		/// </summary>
		private StackViaMap _stackViaMap;
		/// <summary>
		/// Exposed through DummyNet; it is constructed near the end of the constructor, after the
		/// history and the data store are in place.
		/// </summary>
		private OptimizeDummyNet _dummyNet;
		/// <summary>
		/// Created last in the constructor and exposed through FootprintShapeSwitcher.
		/// </summary>
		private FootprintTopBottomShapeSwitcher _footrprintShapeSwitcher;
		// 親プロジェクト
		private IRenranoWindow _parentWindow;
		/// <summary>
		/// The owning project; it may be null, and members such as ProjectName, ProjectPath and Pan
		/// dereference it without a check.
		/// </summary>
		private IProjectManager _parentProject;
		/// <summary>
		/// Receives all point conversions and the remembered old point; the IPointProvidable
		/// members below only forward to it.
		/// </summary>
		private PCBPointCalculator _pointPaircalc;
		/// <summary>
		/// Created in the constructor and also assigned as Catetaker, so the Breath value used by
		/// the dirty tracking comes from this history unless Catetaker is replaced.
		/// </summary>
		private readonly History _history;
		/// <summary>
		/// A public, mutable point. SetTempOldPoint writes X and Y into this same instance, so a
		/// reference obtained from GetTempOldPoint sees later updates until ClearTempOldPoint swaps
		/// in a new object.
		/// </summary>
		public PointL _tempOldPoint = new PointL();
		/// <summary>
		///   表示・非表示レイヤー
		/// </summary>
		private string _selectedVisibleLayer;
		/// <summary>
		///   シート名 (System.ToStringの上書は避ける)
		/// </summary>
		private string _doucmentName;
		/// <summary>
		///  ドキュメントのファイルパス
		/// </summary>
		private string _documentPath;

		/// <summary>
		///  保存済み状態が記憶されていない間はこの値は-1になる
		/// </summary>
		private long _savedMementoId = -1;

		/// <summary>
		///   変更フラグ
		/// </summary>
		private bool _isDirty;

		/// <summary>
		///   IsDirty Changed
		/// </summary>
		private EventHandler _isDirtyChanged;

		/// <summary>
		/// Created lazily with the value false by the _disableRefreshState property.
		/// </summary>
		private StateCondition<bool> _disableRefreshStateCondition;
		/// <summary>
		/// Created lazily with the value false by DisableOptimizeViaStackState.
		/// </summary>
		private StateCondition<bool> _disableOptimizeViaStackState;
		/// <summary>
		/// Created lazily with the value false by DisableDeleteSinglePinNetState.
		/// </summary>
		private StateCondition<bool> _disablDeleteSinglePinNetState;

        /// <summary>
        /// Marks this core as the source of the PCB image that is placed into a schematic file.
        /// </summary>
        private bool _isSnapShot;

		/// <summary>
		/// Handler that keeps the schematic-side PCB image in step with the active document; it is
		/// only stored here.
		/// </summary>
		private DocumentChangedEventHandler _snapPcbActiveDocumentChangedEventHandler;

		/// <summary>
		/// The image model that accompanies the snapshot handler; it is only stored here.
		/// </summary>
		private SchemaPcbImageFileModel _snapPcbImageFileModel;

		/// <summary>
		/// Set by CheckUpdateInPanel when the user answers No; while it is true,
		/// GetPanelUpdateInfoCollection returns an empty collection without scanning the panels.
		/// </summary>
		private bool _isSkipCheckPanelUpdate;
		#endregion



		#region プロパティ
		/// <summary>
		///   データ
		/// </summary>
		public PCBObjects DataManager {
			// Returns the object store that holds all board data for this core.
			get { return _dataManager; }
			// Also points the store's BelongDataCore back to this core; value must not be null,
			// because the setter dereferences it.
			set { _dataManager = value; _dataManager.BelongDataCore = this; }
		}

		/// <summary>
		///   コマンド管理
		/// </summary>
		public virtual IPCBCommandManager CommandManager {
			// Returns the command manager built in the constructor; the Send methods and EditType
			// go through it.
			get { return _commandManager; }
			// Replacing the manager also changes EditType and DetailType, since both read it.
			set { _commandManager = value; }
		}

		public ICatetaker<string> Catetaker {
			// Returns the history that IsDirty, Saved and the commit handler compare against; the
			// constructor sets it to History.
			get { return _catetaker; }
			// Assigning a different caretaker changes which Breath the dirty state is measured
			// against.
			set { _catetaker = value; }
		}

		/// <summary>
		///   DataCoreごとに保持しておく情報
		/// </summary>
		public PCBTempDataManager TempDataManager {
			// Returns the temp data manager that holds the selection and the temporary objects.
			get { return _tempDataManager; }
			// Replaces the temp data manager; the selection and temp lookups in this class read
			// it.
			set { _tempDataManager = value; }
		}

		public NetMap NetMap {
			// Has no setter; the instance lives as long as the core.
			get { return _netMap; }
		}

		public DesignRuleMap DesignRuleMap {
			// Lazy construction: the first read after a cache reset builds a new map bound to this
			// core.
			get {
				if (_designRuleMap == null)
					_designRuleMap = new DesignRuleMap(this);
				return _designRuleMap;
			}
		}

		public ClearanceMap ClearanceMap {
			// Lazy construction on first read; the instance is then kept.
			get {
				if (_clearanceMap == null)
					_clearanceMap = new ClearanceMap(this);
				return _clearanceMap;
			}
		}

		public StackViaMap StackViaMap {
			// Lazy construction on first read, like ClearanceMap.
			get {
				if (_stackViaMap == null)
					_stackViaMap = new StackViaMap(this);
				return _stackViaMap;
			}
		}

		// nullになることがあるので注意
		public IProjectManager ParentProject {
			// May return null; see the note above the property.
			get { return _parentProject; }
			// Also reachable through the explicit IPCBDataCoreInfo setter, which casts the value
			// with as.
			set { _parentProject = value; }
		}

		public string DoucmentName {
			// The sheet name shown to the user; Rename replaces it with the file-name part of a
			// path.
			get { return _doucmentName; }
			// Export warnings and summary sheets read this value.
			set { _doucmentName = value; }
		}

		public string DocumentPath {
			// The document key used to look up the drawing document and the project header.
			get { return _documentPath; }
			// Rename leaves this value unchanged.
			set { _documentPath = value; }
		}

		public string PCBID {
			// Builds a header from the document path alone and converts it to a project node.
			get {
				// Returns that node's SubID, or an empty string when the conversion gives null;
				// CheckFontInPCB compares this value across cores.
				var documentNode = Header.Create(DocumentPath, null).ToProjectNode();
				if (documentNode != null)
					return documentNode.SubID;
				else
					return string.Empty;
			}
		}

		public IPCBDrawingDocument ActiveDocument {
			// Looks the document up by path in the parent window's document manager.
			get {
				// Returns null without a parent window.
				if (this._parentWindow == null)
					return null;

				// Also returns null when the document found is not an IPCBDrawingDocument.
				return _parentWindow.DocumentManager.GetDocument(this.DocumentPath) as IPCBDrawingDocument;
			}
		}

		/// <summary>
		/// Exposes the dummy-net optimiser through its interface only.
		/// </summary>
		public IDummyNet DummyNet { get { return _dummyNet; } }


		/// <summary>
		///   親ウインドウ
		/// </summary>
		public IRenranoWindow ParentWindow {
			// Returns the owning window, which may be null.
			get { return _parentWindow; }
			// Replacing the window changes what ActiveDocument and DocumentManager resolve to.
			set { _parentWindow = value; }
		}
		/// <summary>
		///  ドキュメント管理
		/// </summary>
		public IDocumentManager DocumentManager {
			// Needs a parent window; with none set, reading this property throws.
			get { return _parentWindow.DocumentManager; }
		}

		/// <summary>
		///  操作履歴
		/// </summary>
		public History History { get { return _history; } }

		/// <summary>
		///   表示・非表示  isplayed/Hidden Layers
		/// </summary>
		public string SelectedVisibleLayer {
			// The chosen set of visible and hidden layers, kept as a string.
			get { return _selectedVisibleLayer; }
			// Stored as given; nothing in this class interprets it.
			set { _selectedVisibleLayer = value; }
		}

		/// <summary>
		/// Exposes the footprint top/bottom shape switcher through its interface only.
		/// </summary>
		public IFootprintTopBottomShapeSwitcher FootprintShapeSwitcher { get { return _footrprintShapeSwitcher; } }
		#endregion

		/// <summary>
		/// Sums SharedThickness over every physical layer, in design units; layers of 100, 200 and
		/// 100 give 400. _get_solder_weight converts the same sum to millimetres.
		/// </summary>
		public long GetBoardHeight() {
			return Environment.LayerSetting.PhysicalLayers.Select(phisical_layer => phisical_layer.SharedThickness).Sum();
		}

		/// <summary>
		/// Tries the board outline first. When there is no board list, it returns the extent of all
		/// objects by default, or an empty rectangle when use_max_area_by_default is false.
		/// </summary>
		public RectangleLClass GetBoardArea(bool use_max_area_by_default = true, AbstractData.AreaStates area_state = AbstractData.AreaStates.Outline) {
			// Null here means that layer 0, or its board list, does not exist.
			var b_board = _get_board_area(area_state);
			if (b_board != null) {
				return b_board;
			} else if (!use_max_area_by_default) {
				return new RectangleLClass();
			} else {
				return _get_all_objects_area();
			}
		}

		/// <summary>
		/// Looks only at objects in the LT_BOARD list of layer 0 and merges their areas in the
		/// requested state through MaximalAreaBuilder.
		/// </summary>
		private RectangleLClass _get_board_area(AbstractData.AreaStates area_state) {
			MaximalAreaBuilder builder = new MaximalAreaBuilder();

			// The At lookup yields null when layer 0 is absent, and the null-conditional call
			// below passes that null on.
			var objects = DataManager.Objects.LayerObjects.At(0);
			var list = objects?.At(AbstractLayer.LT_BOARD);

			if (list != null) {
				foreach (var target in list) {
					builder.AddArea(target.GetArea(area_state));
				}
				return builder.BuildClass();
			} else
				return null;
		}

		/// <summary>
		/// The fallback extent, taken over every object in its outline state.
		/// </summary>
		private RectangleLClass _get_all_objects_area() {
			return DataManager.Objects.GetArea(AbstractData.AreaStates.Outline);
		}

		/// <summary>
		/// Takes a snapshot of the currently selected footprints as an array, so later selection
		/// changes do not alter the returned sequence.
		/// </summary>
		IEnumerable<ITargetLibraryInfo> ITargetLibraryProvider.SelectedLibraries {
			get {
				return TempDataManager.SelectedObjects.Objects.OfType<FootPrint>().ToArray();
			}
		}

		string ITargetLibraryProvider.GetSheetName(int id) { return string.Empty; }
		string ITargetLibraryProvider.GetAddress(int id) { return string.Empty; }
		bool ITargetLibraryProvider.IsExistUnselectedGates() {
			return false;
		}

		/// <summary>
		/// Groups the selected footprints and collects the footprints among all symbol IDs that
		/// match them, returning a materialised array.
		/// </summary>
		IEnumerable<ITargetLibraryInfo> ITargetLibraryProvider.GetSameLibraries(bool is_exclude_same_gate) {
			return new GroupingSameObject<FootPrint>(TempDataManager.SelectedObjects.Objects.OfType<FootPrint>().ToArray())
				.GetSameObjects(this.DataManager.Objects.For<FootPrint>(this.DataManager.Objects.SymbolIDs)).ToArray();
		}

		/// <summary>
		/// This core reports no gate IDs for any id.
		/// </summary>
		IEnumerable<int> ISameLibraryGateProvider.GetSameLibraryGateID(int id) {
			return new int[0];
		}

		/// <summary>
		/// This core returns the default value of T for any id.
		/// </summary>
		T ITargetLibraryProvider.GetTargetLibrary<T>(int id) {
			return default(T);
		}

		/// <summary>
		/// Returns the document name; GetSheetName returns the same value.
		/// </summary>
		public string GetName() {
			return this.DoucmentName;
		}

		/// <summary>
		/// Requires ParentProject to implement IPanableToProjectCommand; the direct cast throws
		/// otherwise. The provider is created with this core, the id and true.
		/// </summary>
		public void Pan(int id) {
			((IPanableToProjectCommand)this.ParentProject).Pan(new PanInfomationProvider(this, id, true));
		}

		/// <summary>
		/// Runs a new PanCommand on the parent window for every call.
		/// </summary>
		public void Pan(PanInfomationProvider provider) {
			new PanCommand(this.ParentWindow).Excecute(provider);
		}

		/// <summary>
		/// Selects instead of panning, through a new PanCommand.
		/// </summary>
		public void Select(PanInfomationProvider provider) {
			new PanCommand(this.ParentWindow).Select(provider);
		}



		/// <summary>
		/// Tags the item with the PCB edit type and the current project and sheet names; reading
		/// ProjectName requires a parent project.
		/// </summary>
		public FailedToECOItem CreateFailedToEcoItem(string type, string message, string reference, int id) {
			return new FailedToECOItem() { EditType = Renrano.Type.EditType.PCB, Project = this.ProjectName, Sheet = this.DoucmentName, Type = type, Message = message, Reference = reference, ID = id };
		}

		/// <summary>
		/// Builds the netlist in two passes. Footprints come first and go through to_component1;
		/// connection points follow through to_component2 with a generated name. A null component
		/// is skipped, and the components are keyed by Reference, so a later one with the same
		/// Reference replaces an earlier one.
		/// </summary>
		public Netlist CreateNetList(Func<FootPrint, Netlist.Component> to_component1, Func<ConnectionPoint, string, Netlist.Component> to_component2, Action<FootPrint> notify_conflict) {
			// The netlist carries the project name as its file name and keeps a reference back to
			// this core.
			var result = new Netlist();
			result.FileName = this.ProjectName;
			result.PcbDataCore = this;

			// The read-only SQLite IO stays open for the whole footprint pass.
			using (var read_io = CurrentProjectIO.CreateReadonlySQLite()) {
				Renrano.Data.PCB.FootPrint[] all_objects;

				// The footprint pass runs inside the LeaveConnections section that DefaultIO
				// creates, which is disposed before the connection-point pass.
				using (Renrano.Data.IO.Parts.DefaultIO.CreateSection_LeaveConnections()) {
					all_objects = DataManager.Objects.SymbolIDs.Select(id => DataManager.Objects[id] as FootPrint).ToArray();
					for (int i = 0; i < all_objects.Length; i++) {
						var false_memory = all_objects[i];
						// A footprint whose SharedReference is already a key is passed to
						// notify_conflict and not converted; the first footprint with a given
						// reference keeps it.
						if (result.Components.ContainsKey((all_objects[i] as AbstractData).SharedReference)) {
							notify_conflict(false_memory);
							continue;
						}

						var component = to_component1(false_memory);
						if (component != null) {
							component.SheetName = this.DoucmentName;
							result.Components[component.Reference] = component;
						}

					}
				}
			}

			// Counter for the generated connection-point names. It starts at 1 and advances for
			// every connection point, including those whose component comes back null; the third
			// point gets 3 either way.
			int pattern_gate_count = 1;
			var all_objects2 = DataManager.Objects.ConnectionPointIDs.Select(id => DataManager.Objects[id] as ConnectionPoint).ToArray();
			for (int i = 0; i < all_objects2.Length; i++) {
				// The post-increment means the first connection point is formatted with 1.
				var component = to_component2(all_objects2[i], string.Format(ResourceStrings.GetResourceString(46305), ResourceStrings.GetResourceString(46296), pattern_gate_count++));
				if (component != null) {
					component.SheetName = this.DoucmentName;
					result.Components[component.Reference] = component;
				}

			}

			return result;
		}

		/// <summary>
		/// Passes the progress notifier subscribed so far, possibly null, to the builder and then
		/// clears it, so the next run reports only to observers who subscribe again.
		/// </summary>
		public Netlist CreateReverseNetList(Netlist org, PcbToReverseNetListOption option) {
			var result = new PcbToReverseNet(this, option, _observingProgress).Create(org);
			_observingProgress = null;
			return result;
		}

		/// <summary>
		/// Reuses a pending notifier, so every observer subscribed before the next reverse-netlist
		/// run receives that run's progress.
		/// </summary>
		public IDisposable Subscribe(IObserver<double> observer) {
			if (_observingProgress == null) {
				_observingProgress = new ProgressNotifier();
			}

			return _observingProgress.Subscribe(observer);
		}


		#region インターフェースから

		/// <summary>
		/// Keeps top-level footprints whose type bit is in need_types, materialises that list, then
		/// lazily flattens the pad stacks inside those footprints.
		/// </summary>
		IEnumerable<PadStack> IGetableReverseNetListTarget.GetFooptinrtInnerPadStackes(FootPrintType.BitType[] need_types) {
			var temp = need_types;
			return DataManager.Objects.Objects.OfType<FootPrint>()
				.Where(foot => temp.Contains(foot.SharedFootPrintType.ToBitType())).ToArray()
				.SelectMany(foot => foot.SharedInnerObjects.Objects.OfType<PadStack>());
		}

		/// <summary>
		/// Layers 0 and -1 are skipped. Each remaining physical layer yields the electric-layer
		/// geometry, the electric pads and the plated drills that reach that layer.
		/// </summary>
		IEnumerable<(int index, IEnumerable<IFilmGenerator> films)> IGetableReverseNetListTarget.GetAllCreatableFilms() {
			// The pad and drill dictionaries are built once, before the loop, and then indexed per
			// layer. They use the same layer filter as the loop, so every layer indexed below has
			// a key.
			var geometry_films_by_pad = _create_creatable_geometry_film_by_pad();
			var geometry_films_by_plated_drill = _create_creatable_geometry_film_by_plated_drill();

			// If two physical layers share a number, the dictionaries hold one list for it, and
			// the loop yields that layer once for each occurrence.
			foreach (var layer_number in Environment.LayerSetting.PhysicalLayers.Select(ph => ph.SharedNo)) {
				if (layer_number == 0 || layer_number == -1)
					continue;

				yield return (layer_number, _get_layer_creatable_geometry_film(layer_number)
					.Concat(geometry_films_by_pad[layer_number])
					.Concat(geometry_films_by_plated_drill[layer_number]));
			}
		}

		/// <summary>
		/// For each plated pad stack that has a drill, the drill is added to every non-0, non-(-1)
		/// layer for which its layer length's In check returns true. Unplated stacks and stacks
		/// without a drill add nothing.
		/// </summary>
		private Dictionary<int, List<IFilmGenerator>> _create_creatable_geometry_film_by_plated_drill() {
			var all_pad_stackes = DataManager.Objects.AllObjects.OfType<PadStack>().ToArray();
			var pseudo_layers = Environment.LayerSetting.PhysicalLayers.Select(ph => ph.SharedNo)
				.Where(pl => pl != 0 && pl != -1).ToArray();
			// Grouping removes duplicate layer numbers before ToDictionary, which would otherwise
			// throw on a repeated key. Each layer starts with an empty list, so layers without
			// drills still have an entry.
			var results = pseudo_layers.GroupBy(layer_number => layer_number).ToDictionary(grp => grp.Key, grp => new List<IFilmGenerator>());

			foreach (var pad_stack in all_pad_stackes.Where(pad => pad.SharedPlated)) {
				var drill = pad_stack.SharedDrill;
				if (drill == null)
					continue;

				foreach (var pl in pseudo_layers) {
					if (!drill.GetLayerLength().In(pl))
						continue;

					results[pl].Add(drill as IFilmGenerator);
				}
			}

			return results;
		}

		/// <summary>
		/// Collects each pad stack's electric pad per layer. Layers 1 and 255 are always asked, and
		/// so is every layer when VisibleInnerPad is on. Otherwise other layers are asked only when
		/// the stack lists them in ConnectedInnerLayers.
		/// </summary>
		private Dictionary<int, List<IFilmGenerator>> _create_creatable_geometry_film_by_pad() {
			var all_pad_stackes = DataManager.Objects.AllObjects.OfType<PadStack>().ToArray();
			var pseudo_layers = Environment.LayerSetting.PhysicalLayers.Select(ph => ph.SharedNo)
				.Where(pl => pl != 0 && pl != -1).ToArray();
			var results = pseudo_layers.GroupBy(layer_number => layer_number).ToDictionary(grp => grp.Key, grp => new List<IFilmGenerator>());

			foreach (var pad_stack in all_pad_stackes) {
				// Built lazily per pad stack, at most once, and only when an inner layer needs the
				// check.
				HashSet<int> semi_electric_layers = null;
				foreach (var layer_number in pseudo_layers) {
					if (layer_number != 1 && layer_number != 255 && !Environment.DesignRule.VisibleInnerPad) {
						if (semi_electric_layers == null)
							semi_electric_layers = new HashSet<int>(pad_stack.ConnectedInnerLayers);

						if (!semi_electric_layers.Contains(layer_number))
							continue;
					}

					// A null result means the stack has no electric pad on that layer, so nothing
					// is added.
					var result = pad_stack.GetElectricPad(layer_number);
					if (result == null)
						continue;

					results[layer_number].Add(result as IFilmGenerator);
				}
			}

			return results;
		}

		/// <summary>
		/// Yields the valid film generators on the layer's LT_ELECTRIC list, without pads; the pad
		/// contribution comes from the per-pad dictionary instead.
		/// </summary>
		private IEnumerable<IFilmGenerator> _get_layer_creatable_geometry_film(int layer_number) {
			var layer_objects = DataManager.Objects.LayerObjects.At(layer_number);
			// If the layer or its electric list is missing, the sequence is empty.
			if (layer_objects == null)
				yield break;

			var objs = layer_objects.At(AbstractLayer.LT_ELECTRIC);
			if (objs == null)
				yield break;

			var geometrys = objs.OfType<IFilmGenerator>().Where(obj => obj.IsValid);
			foreach (var obj in geometrys.Where(obj => !(obj is AbstractPad))) {
				yield return obj;
			}
		}

		/// <summary>
		/// Reads top-level Objects, while GetAllPadStackes below reads AllObjects.
		/// </summary>
		IEnumerable<ViaStack> IGetableReverseNetListTarget.GetAllViaStackes() {
			return this.DataManager.Objects.Objects.OfType<ViaStack>().ToArray();
		}

		/// <summary>
		/// Uses AllObjects, the same source the film builders use for pad stacks.
		/// </summary>
		IEnumerable<PadStack> IGetableReverseNetListTarget.GetAllPadStackes() {
			return this.DataManager.Objects.AllObjects.OfType<PadStack>().ToArray();
		}

		/// <summary>
		/// FootPrintType is held as a string here, so it is compared with the name of the Jumper
		/// enum value.
		/// </summary>
		IEnumerable<FootPrint> IGetableReverseNetListTarget.GetAllJumpers() {
			return this.DataManager.Objects.Objects.OfType<FootPrint>().Where(foot => foot.FootPrintType == FootPrintType.Jumper.ToString()).ToArray();
		}
		#endregion


		#region インターフェースから

		/// <summary>
		///   回路図データのエラー情報
		/// </summary>
		public Renrano.Data.ErrorDataDictionary SchErrorData { get { return null; /*PCBDataCore型に回路図はありえない*/} }

		/// <summary>
		///   コンポーネントコレクションを取得する
		/// </summary>
		public Renrano.Data.PCB.ErrorDataDictionary PcbErrorData { get { return DataManager.ErrorDataDictionary; } }

		/// <summary>
		///   ルールチェック情報（パソコンボード）
		/// </summary>
		public IFilterablePcbRuleCheck PcbFilterableRuleCheck { get { return Environment.RuleCheckFilter; } }

		/// <summary>
		///   ルールチェック情報（回路図）
		/// </summary>
		public IFilterableSchRuleCheck SchFilterableRuleCheck { get { return null; /*PCBDataCore型に回路図はありえない*/} }

		/// <summary>
		///  単位系（回路図/パソコンボード）
		/// </summary>
		public string RuleCheckUnit { get { return Environment.Unit; } }

		/// <summary>
		/// レイヤー番号から名称への変換
		/// </summary>
		/// <param name="layer_numbers"></param>
		/// <returns></returns>
		public string GetLayerName(IEnumerable<int> layer_numbers) {
			// Joins the names of known layers with commas and skips numbers that LayerSetting does
			// not resolve. For 1, 9 and 255 with 9 unknown, the result is the two other names
			// joined by a comma; empty input gives an empty string.
			string layer = string.Empty;
			var layer_stack = this.Environment.LayerSetting;

			foreach (var layer_number in layer_numbers) {
				var physical_layer = layer_stack.GetPhysicalLayer(layer_number);
				if (physical_layer == null)
					continue;

				// Checking the accumulated text instead of a first-item flag means that, if the
				// first name is empty, the next name gets no leading comma.
				if (string.IsNullOrEmpty(layer))
					layer += physical_layer.SharedName;
				else
					layer += "," + physical_layer.SharedName;
			}

			return layer;
		}
		#endregion



		/// <summary>
		/// Casts each selected error-mark id directly and returns a snapshot array.
		/// </summary>
		public IEnumerable<IRuleCheckPanelErrorRow> GetSelectedErrorMarks() {
			return this.TempDataManager.SelectedObjects.ErrorMarkIDs
				.Select(id => (ErrorMark)TempDataManager.SelectedObjects[id]).ToArray();
		}

		#region ~~~ 更新 ～～～
		/// <summary>
		/// Assigns only when the core is not already dirty; the setter always raises
		/// IsDirtyChanged, so this avoids a repeat notification. If the history count already makes
		/// IsDirty true, nothing is assigned.
		/// </summary>
		public void MarkEdited() {
			if (!IsDirty)
				IsDirty = true;
		}
		/// <summary>
		/// エラーマークの最適化をする
		/// </summary>
		public void Optimize() {
			// Forwards to the error dictionary of the object store.
			DataManager.ErrorDataDictionary.OptimizeErrorMark();
		}
		#endregion

		/// <summary>
		/// Set once in the constructor to the history's CurrentAge at creation.
		/// </summary>
		private readonly int _id = -1;
		/// <summary>
		/// A fresh GUID string for each instance, clones included, exposed through Shadow.
		/// </summary>
		private string _shadow = Guid.NewGuid().ToString();

		/// <summary>
		/// Passes null for the store and the environment, so the full constructor creates a new
		/// store and picks an environment.
		/// </summary>
		public PCBDataCore(IRenranoWindow parentWindow, IProjectManager parentFolder, string documentName, string documentPath) : this(parentWindow, parentFolder, documentName, documentPath, null, null) {
		}

		#region コンストラクタ
		/// <summary>
		/// The order matters: the history and its handlers come first; the store is either supplied
		/// or new with the high-performance collection. The temp manager and net map are then bound
		/// to this core. The environment is chosen and initialised before the command manager is
		/// initialised, and the dummy-net optimiser and shape switcher come last.
		/// </summary>
		public PCBDataCore(IRenranoWindow parentWindow, IProjectManager parentFolder, string documentName, string documentPath, PCBObjects dataManager, PCBEnvironment env) {
			_parentWindow = parentWindow;
			_parentProject = parentFolder;
			_pointPaircalc = new PCBPointCalculator(this);
			_history = new History();
			// Undo and redo only reset caches; the commit handler below does the full
			// per-operation upkeep.
			_history.Undoed += _history_Undoed;
			_history.Redoed += _history_Redoed;
			_history.CommitedEvent += _history_EndMultiEntryCommandEvent;
			_history.CommitingEvent += _history_EndingMultiEntryCommandEvent;
			_tempOldPoint = new PointL();
			DoucmentName = documentName;
			DocumentPath = documentPath;

			// 個別データの紐付（回路図での定義参照）
			if (dataManager != null) {
				_dataManager = dataManager;
			} else {
				_dataManager = new PCBObjects();
				// Only a store created here is switched to the high-performance collection; a
				// supplied store is used as it is.
				DataDictionary.UseHightPerformanceCollection(_dataManager);
			}


			_tempDataManager = new PCBTempDataManager(this);
			_netMap = new NetMap(this);

			if (env == null) {
				// Without an explicit environment, the store's own environment is used, or a new
				// one when the store has none.
				_environment = _dataManager.Environments ?? new PCBEnvironment();
			} else {
				_environment = env;
			}

			// The chosen environment is initialised with this core and then written back into the
			// store, so the Environment property returns the same instance.
			_environment.Initialize(this);
			_dataManager.Environments = _environment;
			var commandManager = new PCBCommandManager();
			commandManager.Initialize(this);
			_commandManager = commandManager;

			_dataManager.BelongDataCore = this;
			this.Catetaker = History;
			SavedMementoId = -1;    // Breathが始まってから保存されるので、それ以前は-1にしておかないとIsDirtyがおかしくなる。
			// Records the history age at construction in _id.
			_id = _history.CurrentAge;
			_dummyNet = new OptimizeDummyNet(this);
			_footrprintShapeSwitcher = new FootprintTopBottomShapeSwitcher(this);
		}
		#endregion


		/// <summary>
		/// Only the design-rule map and the net map's temporary data are reset; the clearance and
		/// stack-via maps are kept.
		/// </summary>
		private void _history_Redoed(object sender, bool isMultiEntryCommandEvent) {
			//レドゥをした場合、一部キャッシュをリセットしないと描画がおかしくなる
			_designRuleMap = null;
			_netMap.ClearTempData();
		}

		/// <summary>
		/// Resets the same two caches as the redo handler.
		/// </summary>
		private void _history_Undoed(object sender, bool isMultiEntryCommandEvent) {
			//アンドゥをした場合、一部キャッシュをリセットしないと描画がおかしくなる
			_designRuleMap = null;
			_netMap.ClearTempData();
		}

		private void _history_EndingMultiEntryCommandEvent(object sender, EventArgs e) {

		}

		/// <summary>
		/// Runs once per committed operation, in this order: merge dummy nets with refresh
		/// disabled, clear the dummy-net temp data, delete invalid objects, recalculate teardrops
		/// and rats, drop the caches, then update the dirty flag.
		/// </summary>
		private void _history_EndMultiEntryCommandEvent(object sender, EventArgs e) {
			//イベント(ユーザ操作含む)毎に必要な処理をここに纏める

			//ダミーネットの最適化
			using (var refreshDisable = _disableRefreshState.CreateSection_Change(true)) {
				// The refresh-disable state is true only inside this using block, and it reverts
				// before the later steps run.
				OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(this);
			}
			OptimizeDummyNetCommand.ClearTempData(this);

			//単独パスを削除
			DeleteInvalidObjectsCommand.Instance.Execute(this);

			//ティーを再計算
			TearDropCommand.RecalcAllTeadropsNeedRecalc(this);

			//ラッツを再計算
			UpdateRatsCommand.Instance.UpdateAllRats(this);

			//NetMapのキャッシュをクリア
			_designRuleMap = null;
			_netMap.ClearTempData();

			// Sets the sticky flag only when the saved id is exactly one past Breath; with the
			// saved id at 6 and Breath at 5, IsDirty is forced to true. Setting it also raises
			// IsDirtyChanged.
			if (SavedMementoId == Catetaker.Breath + 1) //Undo直後ではない
				IsDirty = true;
		}

		/// <summary>
		/// Created lazily with the value false; callers change it only through scoped sections such
		/// as CreateSection_Change.
		/// </summary>
		public StateCondition<bool> _disableRefreshState {
			get {
				if (_disableRefreshStateCondition == null)
					_disableRefreshStateCondition = new StateCondition<bool>(false, null);
				return _disableRefreshStateCondition;
			}
		}

		/// <summary>
		/// Lazy state defaulting to false; callers toggle it for a scope.
		/// </summary>
		public StateCondition<bool> DisableOptimizeViaStackState {
			get {
				if (_disableOptimizeViaStackState == null)
					_disableOptimizeViaStackState = new StateCondition<bool>(false, null);
				return _disableOptimizeViaStackState;
			}
		}
		/// <summary>
		/// Lazy state defaulting to false, like the two above.
		/// </summary>
		public StateCondition<bool> DisableDeleteSinglePinNetState {
			get {
				if (_disablDeleteSinglePinNetState == null)
					_disablDeleteSinglePinNetState = new StateCondition<bool>(false, null);
				return _disablDeleteSinglePinNetState;
			}
		}

		/// <summary>
		/// Both paths dereference ParentProject, which may be null.
		/// </summary>
		public string ProjectName { get { return this.ParentProject.ProjectName; } }
		public string ProjectPath { get { return this.ParentProject.ProjectPath; } }
		/// <summary>
		/// The same object as ActiveDocument, typed as IDocument.
		/// </summary>
		public IDocument ActiveIDocument { get { return this.ActiveDocument; } }


		#region GetPanelIncludeObjects  図面が持つオブジェクト、パネル上に表示されているオブジェクトを取得する
		/// <summary>
		/// 図面が持つオブジェクト、パネル上に表示されているオブジェクトを取得する
		/// </summary>
		/// <returns></returns>
		public virtual IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects() {
			// This class yields one pair: an empty key and this core. The overloads below do the
			// same whatever filters are passed; all of them are virtual.
			yield return new Pair<string, IPCBDataCoreInfo>(string.Empty, this);
		}

		public virtual IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] itemTypes,
			Dictionary<int, HashSet<string>> layerDic) {
			yield return new Pair<string, IPCBDataCoreInfo>(string.Empty, this);
		}

		public virtual IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(
			Dictionary<int, HashSet<string>> layerDic) {
			yield return new Pair<string, IPCBDataCoreInfo>(string.Empty, this);
		}

		public virtual IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] itemTypes) {
			yield return new Pair<string, IPCBDataCoreInfo>(string.Empty, this);
		}
		#endregion

		/// <summary>
		/// This class returns itself whatever viewPrint is.
		/// </summary>
		public virtual IPCBDataCoreInfo GetCoreWithUnfoldedPanels(bool viewPrint) {
			return this;
		}


		/// <summary>
		/// Always false for this class; the property is virtual.
		/// </summary>
		public virtual bool IsSkeleton { get { return false; } }


		/// <summary>
		/// 回路図ファイルにセットする元になる図面かどうか
		/// </summary>
		public virtual bool IsSnapShot { get { return _isSnapShot; } set { _isSnapShot = value; } }

		/// <summary>
		/// 回路図ファイルにセットする画像を更新するためのイベントハンドラ
		/// </summary>
		public virtual DocumentChangedEventHandler SnapPcbActiveDocumentChangedEventHandler { get { return _snapPcbActiveDocumentChangedEventHandler; } set { _snapPcbActiveDocumentChangedEventHandler = value; } }

		/// <summary>
		/// 回路図ファイルにセットするPCB画像
		/// </summary>
		public virtual SchemaPcbImageFileModel SnapPcbImageFileModel { get { return _snapPcbImageFileModel; } set { _snapPcbImageFileModel = value; } }


		/// <summary>
		/// Also set by CheckUpdateInPanel when the user answers No; read by
		/// GetPanelUpdateInfoCollection.
		/// </summary>
		public bool IsSkipCheckPanelUpdate { get { return _isSkipCheckPanelUpdate; } set { _isSkipCheckPanelUpdate = value; } }

		/// <summary>
		/// This class returns itself.
		/// </summary>
		public virtual IPCBDataCore Materialize() {
			return this;
		}

		/// <summary>
		/// The setter uses an as cast, so a value that is not an IProjectManager clears the parent
		/// project to null.
		/// </summary>
		IProjectManagerData IPCBDataCoreInfo.ParentProject { get { return this.ParentProject; } set { this.ParentProject = value as IProjectManager; } }

		/// <summary>
		/// Taken from the command manager; Clone and the panel checks use it to pick panel or PCB
		/// behaviour.
		/// </summary>
		public virtual EditType EditType { get { return CommandManager.EditType; } }

		#region NCドリルチャートの描画機能に関わるもの class NCDrillChartDrawModeSection

		/// <summary>
		/// The caller must dispose the section; disposal clears the chart objects and restores the
		/// layer visibility captured when the section was created.
		/// </summary>
		public IDisposable CreateSection_NCDrillChartDrawMode() {
			return new NCDrillChartDrawModeSection(this);
		}
		public class NCDrillChartDrawModeSection : IDisposable {
			/// <summary>
			/// カレントレイヤーであるべき値
			/// </summary>
			static List<int> VisibleLayers = new List<int> { 0 };
			private PCBDataCore parent = null;
			private List<LayerSet> storedVisible;

			/// <summary>
			/// Captures the visible layers at creation time.
			/// </summary>
			internal NCDrillChartDrawModeSection(PCBDataCore parent) {
				this.parent = parent;
				LayerStack layers = this.parent.Environment.LayerSetting;
				this.storedVisible = layers.GetVisibleLayers();
			}

			/// <summary>
			/// Clears the chart objects first, then restores the captured visibility.
			/// </summary>
			public void Dispose() {
				this.parent.ClearNCDrillChart();
				this.parent.Environment.LayerSetting.SetVisibleLayers(this.storedVisible);
			}
		}
		#endregion

		public IPCBDataCoreInfo Clone(bool refreshID) {
			return Clone(refreshID, null);
		}
		/// <summary>
		/// Creates a new core of the same kind, a PanelDataCore when EditType is Panel, and copies
		/// the command mode. It then clones the objects and taper objects that pass the filter,
		/// with a null filter copying all, and deep-clones the environment.
		/// </summary>
		public IPCBDataCoreInfo Clone(bool refresh_id, IFilterablePcbAbstractData filter) {
			// PCBDataCoreのインスタンスであるかを判断し、
			PCBDataCore result = this.EditType != EditType.Panel ? new PCBDataCore(_parentWindow, this.ParentProject, this.DoucmentName, this.DocumentPath) : new PanelDataCore(_parentWindow, this.ParentProject, this.DoucmentName, this.DocumentPath);
			result.CommandManager.SetCommandExecuteMode(this.EditType);
			// Adds happen inside the IDDefrag section of the new store, which is disposed once
			// both object sets are copied.
			using (result.DataManager.Objects.CreateSection_IDDefrag()) {
				foreach (var data in DataManager.Objects.Objects) {
					if (filter == null || filter.Filter(data)) {
						result.DataManager.Objects.Add(data.Clone(refresh_id));
					}
				}

				foreach (var data in DataManager.TaperObjects.Values) {
					if (filter == null || filter.Filter(data)) {
						result.DataManager.TaperObjects.Add(data.Clone(refresh_id));
					}
				}
			}
			// Replaces the environment that the new core's constructor set up; its Environment
			// property reads the store, so it returns this clone.
			result.DataManager.Environments = DataManager.Environments.DeepClone_Extend() as PCBEnvironment;

			return result;
		}

		/// <summary>
		/// Same core kind and command mode as Clone, with a deep-cloned environment but none of the
		/// objects.
		/// </summary>
		public IPCBDataCoreInfo CloneExceptDataObjects() {
			PCBDataCore result = this.EditType == EditType.Panel ? new PanelDataCore(_parentWindow, this.ParentProject, this.DoucmentName, this.DocumentPath) : new PCBDataCore(_parentWindow, this.ParentProject, this.DoucmentName, this.DocumentPath);
			result.CommandManager.SetCommandExecuteMode(this.EditType);
			result.DataManager.Environments = DataManager.Environments.DeepClone_Extend() as PCBEnvironment;

			return result;
		}

		public PCBDetailCmdExecuteType DetailType {
			get { return this.CommandManager.CurrentType; }
		}

		/// <summary>
		/// Forwards the current edit type to the store's migration.
		/// </summary>
		public void DataManagerMigration() {
			DataManager.Migration(this.EditType);
		}

		public string GetSheetName() {
			return this.DoucmentName;
		}

		/// <summary>
		/// Opens a read-only SQLite connection for each call and reads the creation time for this
		/// document's header; ParentProject must be an IProjectManagerData.
		/// </summary>
		public DateTime GetCreatedAt() {
			using (var read_io = ((IProjectManagerData)this.ParentProject).Project.GetIO(true).CreateReadonlySQLite()) {
				var header = Header.Create(this.DocumentPath, null);
				return read_io.GetCreatedAt(header);
			}
		}

		/// <summary>
		/// Same pattern as GetCreatedAt, returning the modification time.
		/// </summary>
		public DateTime GetUpdatedAt() {
			using (var read_io = ((IProjectManagerData)this.ParentProject).Project.GetIO(true).CreateReadonlySQLite()) {
				var header = Header.Create(this.DocumentPath, null);
				return read_io.GetModifiedAt(header);
			}
		}

		#region 型インターフェース実装 IProvidableSearchDestSheet

		string IProvidableSearchDestSheet.SheetName {
			get { return this.DoucmentName; }
		}

		/// <summary>
		/// Tries, in order: the SubID of a project-node header built from path and name, the ID of
		/// the project's identifier for the name, and finally the document name itself.
		/// </summary>
		string IProvidableSearchDestSheet.SheetID {
			get {
				if (Header.Create(this.DocumentPath, this.DoucmentName) is Header_project_nodes documentNode)
					return documentNode.SubID;
				else if (ParentProject != null) {
					var identifier = ParentProject.GetIdentifier(DoucmentName);
					if (identifier != null)
						return identifier.Header.ID;
					else
						return DoucmentName;
				} else
					return DoucmentName;

			}
		}

		string IProvidableSearchDestSheet.SearchSheetParentProjectID {
			get {
				// Returns an empty string when there is no parent project.
				return this.ParentProject != null ? this.ParentProject.ProjectPath : string.Empty;
			}
		}

		string IProvidableSearchDestSheet.SheetPath {
			get { return this.DocumentPath; }
		}

		string IProvidableSearchDestSheet.SheetUnit {
			// Read from the store's environment.
			get { return this.DataManager.Environments.Unit; }
		}

		string IProvidableSearchDestSheet.GetSheetAddress(PointL point) {
			return string.Empty;
		}

		/// <summary>
		/// Lazy sequence over the top-level objects that implement ISearchable.
		/// </summary>
		public IEnumerable<ISearchable> GetSearchables() {
			return this.DataManager.Objects.Objects.OfType<ISearchable>();
		}

		#endregion


		/// <summary>
		/// True when there are more drill IDs than round-drill IDs; with 10 drills of which 8 are
		/// round, 10 - 8 = 2 &gt; 0 gives true.
		/// </summary>
		public virtual bool IsContainsAlternateDrill() {
			return DataManager.Objects.AllDrillIDs.Count() - DataManager.Objects.AllRoundDrillIDs.Count() > 0;
		}

		/// <summary>
		/// 基板+半田工具の総重量を求める
		/// </summary>
		public double GetBoardWeight() {
			// The board and solder weights are added and passed through Floor(3) before being
			// returned.
			var board_weight = _get_board_weight();
			var solder_weight = _get_solder_weight();
			return (board_weight + solder_weight).Floor(3);
		}

		/// <summary>
		/// Finds the first footprint with the given reference. Layer 1 is reported as Top and any
		/// other layer as Bottom; a footprint excluded from the BOM is NoMount. Returns null when
		/// no footprint matches.
		/// </summary>
		public PlacementSideAttribute GetPlacementSideAttribute(string reference) {
			foreach (var foot in DataManager.Objects.FootPrints.Select(foot => foot as FootPrint).ToArray()) {
				if (foot.Reference != reference)
					continue;

				var placement = foot.Layer == 1 ? PlacementSideAttribute.PlacementSideType.Top : PlacementSideAttribute.PlacementSideType.Bottom;
				if (!foot.IsExportBom)
					placement = PlacementSideAttribute.PlacementSideType.NoMount;

				return new PlacementSideAttribute(placement);

			}

			return null;
		}

		#region 基板の重量、半田の重量、半田の厚み考慮の各メソッド

		/// <summary>
		/// Multiplies the plan area in mm² by each layer's thickness in mm, giving mm³, then by the
		/// specific gravity divided by 1000. A 100 × 50 mm board with one 1.6 mm layer of gravity
		/// 1.85 gives 5000 × 1.6 × 0.00185 = 14.8.
		/// </summary>
		private static double _calc_board_weight(IEnumerable<(double, double)> layers, double mm_board_height, double mm_board_weight) {
			var board_area = mm_board_height * mm_board_weight;
			return layers.Sum(layer => board_area * layer.Item1 * (layer.Item2 / 1000d));
		}

		private double _get_board_weight() {
			// Uses the width and height of the bounding rectangle, so a non-rectangular outline is
			// weighed as its enclosing rectangle. Without a board outline, the extent of all
			// objects is used.
			var board_area = GetBoardArea(true, AbstractData.AreaStates.Outline);
			var mm_board_height = UnitConverterD.Du2Mm((double)board_area.Height);
			var mm_board_width = UnitConverterD.Du2Mm((double)board_area.Width);
			var material_map = new MaterialNameMap(Environment.LayerSetting);
			var layers = Environment.LayerSetting.PhysicalLayers
				.Select(l => (UnitConverterD.Du2Mm((double)l.SharedThickness), material_map.GetCm3SpecificGravity(l))).ToArray();
			// The third parameter, mm_board_weight, receives the board width.
			return _calc_board_weight(layers, mm_board_height, mm_board_width);
		}

		private double _get_solder_weight() {
			var top_solder_setting = Environment.LayerSetting.TopSolderProperty;
			var bottom_solder_setting = Environment.LayerSetting.BottomSolderProperty;
			// Solder inside through holes uses the larger of the top and bottom specific
			// gravities.
			var solder_specific_gravity_in_through_hole = top_solder_setting.SpecificGravity >= bottom_solder_setting.SpecificGravity
				? top_solder_setting.SpecificGravity
				: bottom_solder_setting.SpecificGravity;
			// Uses the same thickness sum as GetBoardHeight, converted to mm, as the length of
			// each filled hole.
			var board_thickness = UnitConverterD.Du2Mm((double)Environment.LayerSetting.PhysicalLayers.Select(layer => layer.SharedThickness).Sum());

			var result = 0d;
			// Takes pad stacks and via stacks from AllObjectTypeObjects; via stacks are passed to
			// the same routine as PadStack values.
			foreach (var pad in DataManager.Objects.AllObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>().ToArray()) {
				result += _calc_pad_solder_weight(top_solder_setting, bottom_solder_setting, solder_specific_gravity_in_through_hole, board_thickness, pad);
			}
			foreach (var via in DataManager.Objects.AllObjectTypeObjects(PCBItemType.ViaStack).OfType<ViaStack>().ToArray()) {
				result += _calc_pad_solder_weight(top_solder_setting, bottom_solder_setting, solder_specific_gravity_in_through_hole, board_thickness, via);
			}

			return result;
		}

		#region 半田の厚み考慮の個別メソッド

		/// <summary>
		/// Pad上の半田重量を計算する
		/// </summary>
		/// <param name="top_solder_setting"></param>
		/// <param name="bottom_solder_setting"></param>
		/// <param name="board_thickness"></param>
		/// <param name="pad"></param>
		/// <returns></returns>
		private double _calc_pad_solder_weight(SolderProperty top_solder_setting, SolderProperty bottom_solder_setting, double solder_specific_gravity_in_through_hole, double board_thickness, PadStack pad) {
			// Adds the top solder on layer 1, the bottom solder on layer 255 and, when there is a
			// drill, the hole filled over the full board thickness. Sides with zero pad area add
			// nothing.
			var is_drill = pad.SharedDrill != null;
			var drill_area_mm2 = pad.GetDrillArea_mm2();
			var top_area_mm2 = pad.GetPadArea_mm2(1, ResourceStrings.GetResourceString(46443));
			var bottom_area_mm2 = pad.GetPadArea_mm2(255, ResourceStrings.GetResourceString(46443));
			var result = 0d;
			if (top_area_mm2 != 0d) {
				result += _calc_solder_weight_on_pad(top_solder_setting, top_area_mm2);
			}
			if (bottom_area_mm2 != 0d) {
				result += _calc_solder_weight_on_pad(bottom_solder_setting, bottom_area_mm2);
			}
			if (is_drill) {
				result += _calc_solder_weight_in_through_hole(board_thickness, drill_area_mm2, solder_specific_gravity_in_through_hole);
			}

			return result;
		}
		/// <summary>
		/// 半田上の半田重量を計算する
		/// </summary>
		/// <param name="solder_setting"></param>
		/// <param name="solder_area_mm2"></param>
		/// <returns></returns>
		private double _calc_solder_weight_on_pad(SolderProperty solder_setting, double solder_area_mm2) {
			// Area × solder thickness in mm × gravity / 1000. A 2 mm² pad with 0.1 mm of solder at
			// gravity 7.4 gives 2 × 0.1 × 0.0074 = 0.00148.
			return solder_area_mm2 * UnitConverterD.Du2Mm((double)solder_setting.Thickness) * (solder_setting.SpecificGravity / 1000d);
		}

		private double _calc_solder_weight_in_through_hole(double board_thickness, double drill_area_mm2, double solder_specific_gravity_in_through_hole) {
			// Drill area × board thickness × gravity / 1000. A 0.5 mm² hole through a 1.6 mm board
			// at gravity 8 gives 0.0064.
			return drill_area_mm2 * board_thickness * (solder_specific_gravity_in_through_hole / 1000d);
		}

		#endregion

		#endregion



		/// <summary>
		/// Builds a two-section text report. The first section gives footprint and pad counts per
		/// side; the second gives net, pin-pair, routing, rat, pad and via figures. If the netlist
		/// cannot be built, only an information message and the failures are returned.
		/// </summary>
		public string GetSummary() {
			int top_footprint_count = 0, top_pad_count = 0;
			int bottom_footprint_count = 0, bottom_pad_count = 0;

			foreach (var footObj in DataManager.Objects.FootPrints) {
				// The FootPrints collection is filtered to items whose type is exactly FootPrint.
				if (footObj.ItemType != PCBItemType.FootPrint) {
					continue;
				}

				// A footprint on layer 1 counts as top. Its drill-less pads on layer 255 count as
				// bottom pads, and all its other pads count as top.
				if (footObj.SharedLayer == 1) {
					top_footprint_count++;

					foreach (var child in footObj.SharedInnerObjects.PadStacks) {
						if (child.SharedDrill == null && child.SharedLayer == 255)
							bottom_pad_count++;
						else
							top_pad_count++;
					}
				} else if (footObj.SharedLayer == 255) {
					// Mirror of the top case: a footprint on layer 255 counts as bottom, and its
					// drill-less pads on layer 1 count as top. Footprints on any other layer are
					// not counted.
					bottom_footprint_count++;

					foreach (var child in footObj.SharedInnerObjects.PadStacks) {
						if (child.SharedDrill == null && child.SharedLayer == 1)
							top_pad_count++;
						else
							bottom_pad_count++;
					}
				}
			}

			var messages = new List<FailedToECOItem>();
			var netlist = Netlist.FromPCB(this, messages);
			if (netlist == null) {
				var message = Renrano_.Message(LM.Message.Information_7);
				// Each collected failure becomes a line of the form Type:Reference below the
				// message.
				var detail = string.Join("\n", messages.Select(o => o.Type + ":" + o.Reference));
				return message + "\n" + detail;
			}


			var nets = netlist.ToNetChunk();
			int net_count = nets.Count, pin_count = 0;
			foreach (var leads in nets.Values) {
				// Counts connections, not pins: a net with n leads needs n - 1 pairs, so 4 leads
				// add 3 and an empty net adds 0.
				pin_count += leads.Count() == 0 ? 0 : leads.Count() - 1;
			}

			var un_connected_pin_count = CalcRoutingRateCommand.GetUnConnectedPinPairCount(this);
			var routed_count = pin_count - un_connected_pin_count;
			// With 10 pairs of which 3 are unconnected, 7 are routed and the share is 70; no pairs
			// gives 0 instead of dividing by zero.
			var routed_percent = pin_count == 0 ? 0 : (double)routed_count / pin_count * 100;

			var rat_count = NetMap.Rats.Count;
			var pads_count = DataManager.Objects.AllPadStackIDs.Count();
			var pin_net_count = 0;
			var pin_not_net_count = 0;
			var dummy_pin_net_count = 0;
			var dummy_pin_not_net_count = 0;

			// Pad stacks with a parent, such as those inside a footprint, count as pins; those
			// without one count as single pads. Each group is split by whether the net name is
			// dummy or empty.
			foreach (var obj in DataManager.Objects.AllPadStackIDs.Select(id => DataManager.Objects[id])) {
				if (obj.ParentData != null) {
					if (obj.SharedNetName.IsDummyNetOrEmptyNet())
						pin_not_net_count++;
					else
						pin_net_count++;
				} else {
					if (obj.SharedNetName.IsDummyNetOrEmptyNet())
						dummy_pin_not_net_count++;
					else
						dummy_pin_net_count++;
				}
			}

			var via_pads_count = DataManager.Objects.ViaStackIDs.Count();

			var footprint_header = new List<string>() { string.Empty, Renrano_.Message(LM.String.Str_FootPrint), Renrano_.Message(LM.String.Str_TotalPadCount) };
			var header = new List<string>();
			header.Add(Renrano_.Message(LM.String.Str_NetCount));
			header.Add(Renrano_.Message(LM.String.Str_PinCount));
			header.Add(Renrano_.Message(LM.String.Str_UnRoutedPinPairCount));
			header.Add(Renrano_.Message(LM.String.Str_RoutedPinPairCount));
			header.Add(Renrano_.Message(LM.String.Str_RoutedPinPairOccupancy));
			header.Add(Renrano_.Message(LM.String.Str_UnRoutedCount));
			header.Add(Renrano_.Message(LM.String.Str_PadCount));
			header.Add(Renrano_.Message(LM.String.Str_PadstackCount));
			header.Add(Renrano_.Message(LM.String.Str_SinglePadCount));
			header.Add(Renrano_.Message(LM.String.Str_ViaCount));

			// SetTab returns padded labels keyed by the original strings, which is why the lines
			// below look them up with the same messages.
			var footprint_header_to_format = MathText.SetTab(footprint_header.ToArray());
			var header_to_format = MathText.SetTab(header.ToArray());

			var sb = new StringBuilder();
			sb.AppendLine("▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼");
			sb.AppendLine("　" + Renrano_.Message(LM.String.Str_Library));
			sb.AppendLine("▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼");

			sb.AppendLine(string.Format(ResourceStrings.GetResourceString(46578), footprint_header_to_format[string.Empty], Renrano_.Message(LM.String.Side1_Side2_Sum)));
			sb.AppendLine(string.Format("  {0}   {1,7}  {2, 8}  {3, 8}", footprint_header_to_format[Renrano_.Message(LM.String.Str_FootPrint)], top_footprint_count, bottom_footprint_count, top_footprint_count + bottom_footprint_count));
			sb.AppendLine(string.Format("  {0}   {1,7}  {2, 8}  {3, 8}", footprint_header_to_format[Renrano_.Message(LM.String.Str_TotalPadCount)], top_pad_count, bottom_pad_count, top_pad_count + bottom_pad_count));
			sb.AppendLine();

			sb.AppendLine("▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼");
			sb.AppendLine("　" + Renrano_.Message(LM.String.Str_RouteInfo));
			sb.AppendLine("▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼");

			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_NetCount)], net_count));
			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_PinCount)], pin_count));
			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_UnRoutedPinPairCount)], un_connected_pin_count));
			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_RoutedPinPairCount)], routed_count));
			sb.AppendLine(string.Format("    {0} :  {1:0.00} %", header_to_format[Renrano_.Message(LM.String.Str_RoutedPinPairOccupancy)], (routed_percent.Floor(2))));
			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_UnRoutedCount)], rat_count));
			sb.AppendLine("▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼▼");

			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_PadCount)], pads_count));
			sb.AppendLine(string.Format("    {0} :  {1}   {2} = {3},  {4} = {5}", header_to_format[Renrano_.Message(LM.String.Str_PadstackCount)], pin_net_count + pin_not_net_count, Renrano_.Message(LM.String.Str_Net), pin_net_count, Renrano_.Message(LM.String.Str_NoneNet), pin_not_net_count));
			sb.AppendLine(string.Format("    {0} :  {1}   {2} = {3},  {4} = {5}", header_to_format[Renrano_.Message(LM.String.Str_SinglePadCount)], dummy_pin_net_count + dummy_pin_not_net_count, Renrano_.Message(LM.String.Str_Net), dummy_pin_net_count, Renrano_.Message(LM.String.Str_NoneNet), dummy_pin_not_net_count));
			sb.AppendLine(string.Format("    {0} :  {1}", header_to_format[Renrano_.Message(LM.String.Str_ViaCount)], via_pads_count));

			return sb.ToStringOrEmpty();
		}

		/// <summary>
		/// Returns true unless the name matches the pattern and the user does not answer Yes to the
		/// warning dialog.
		/// </summary>
		public bool IsCanExport() {
			bool needWarning = _isInitDocumentName();
			if (needWarning) {
				var result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Warning_5, new object[] { DoucmentName }), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.YesNo);
				if (result != System.Windows.MessageBoxResult.Yes) {
					return false;
				}
			}
			return true;
		}

		private bool _isInitDocumentName() {
			// Matches names that start with a letter other than uppercase P, continue with letters
			// or underscores and end in optional digits. Board1 and pcb_a2 match; Pcb1 does not
			// because of its leading P, and a_1b does not because a letter follows a digit.
			return Regex.IsMatch(DoucmentName, @"^(?!P)[a-zA-Z][a-zA-Z_]*[0-9]*$");
		}

		/// <summary>
		/// Forwards the command text to the command manager and returns its response.
		/// </summary>
		public CommandResponse Send(string command) {
			return CommandManager.Send(command);
		}

		public CommandResponse Send(string command, object[] args) {
			return CommandManager.Send(command, args);
		}


		/// <summary>
		///  環境設定
		/// </summary>
		public PCBEnvironment Environment { get { return DataManager.Environments; } set { DataManager.Environments = value; } }

		/// <summary>
		///  保存済み状態の番号
		/// </summary>
		public long SavedMementoId { get { return _savedMementoId; } set { _savedMementoId = value; } }

		/// <summary>
		/// IsDirty: 変更済みの場合はTrue
		/// </summary>
		public bool IsDirty {
			// Dirty when the current Breath differs from the saved id, or when the sticky flag is
			// set. Saved at 5 with Breath at 7 is dirty; undoing back to 5 is clean unless the
			// flag was set.
			get { return this.SavedMementoId != this.Catetaker.Breath || this._isDirty; }
			// Raises IsDirtyChanged on every assignment, even when the value does not change.
			set { this._isDirty = value; this.OnIsDirtyChanged(EventArgs.Empty); }
		}

		/// <summary>
		///  保存済み状態であることを記録しておく
		/// </summary>
		public void Saved() {
			// Records the current Breath and clears the flag without raising IsDirtyChanged.
			_savedMementoId = this.Catetaker.Breath;
			this._isDirty = false;
		}

		/// <summary>
		///  操作を記録したことをイベントを起こして知らせる
		/// </summary>
		public void SourceChanged() {
			// Raises the change event without altering any dirty state, so listeners re-read
			// IsDirty.
			OnIsDirtyChanged(EventArgs.Empty);
		}

		/// <summary>
		/// IsDirty変更通知イベント
		/// </summary>
		public event EventHandler IsDirtyChanged {
			// Handlers are kept in a private delegate combined by hand, so OnIsDirtyChanged can
			// invoke them.
			add { this._isDirtyChanged = (EventHandler)Delegate.Combine(this._isDirtyChanged, value); }
			remove { this._isDirtyChanged = (EventHandler)Delegate.Remove(this._isDirtyChanged, value); }
		}

		/// <summary>
		/// IsDirty変更通知イベント送出
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnIsDirtyChanged(EventArgs e) {
			// Does nothing when there are no handlers.
			if (this._isDirtyChanged != null) this._isDirtyChanged(this, e);
		}

		#region 型固有の機能

		/// <summary>
		/// Returns null when there is no parent project; a using statement accepts a null resource
		/// and simply skips disposal.
		/// </summary>
		public IDisposable CreateSection_ProjectMultiEntryCommand() {
			return (ParentProject != null
												  ? ParentProject.CreateSection_MultiEntryCommand()
												  : null);
		}
		/// <summary>
		/// Groups the history entries made inside the section into one sheet-level entry, taken
		/// from the caretaker.
		/// </summary>
		public IDisposable CreateSection_SheetMultiEntryCommand() {
			return Catetaker.CreateSection_MultiEntryCommand();
		}

		public IDisposable CreateSection_LazyUpdateCache() {
			// The null-conditional yields null without a parent project, which a using block
			// tolerates.
			return ParentProject?.CreateSection_LazyUpdateCache();
		}

		public IDisposable CreateSection_OverrideGetLogicPoint(PointL point) {
			// While the section is open, logic-point lookups return the given point, as provided
			// by the point calculator.
			return _pointPaircalc.CreateSection_OverrideGetLogicPoint(point);
		}

		public IDisposable CreateSection_NoneEntryCommand() {
			// Null without a parent project, like the other project-level sections.
			return ParentProject != null
					   ? ParentProject.CreateSection_NoneEntryCommand()
					   : null;
		}

		#endregion

		#region ～～インタフェースから～～
		#region IGetableLibConfig インタフェースから

		/// <summary>
		/// パソコンボードの情報
		/// </summary>
		public PCBEnvironment LibConfig { get { return Environment; } }

		#endregion

		#region IPointProvidable インタフェースから

		public PointL GetOldPoint() {
			// Forwards to the point calculator's remembered old point.
			return this._pointPaircalc.GetOldPoint();
		}
		public PointL GetCursorPoint() {
			// Returns the same value as GetOldPoint.
			return this._pointPaircalc.GetOldPoint();
		}
		public PointL GetScreenPoint(Point mousePoint) {
			// Converts a mouse point to a screen point through the point calculator.
			return this._pointPaircalc.GetScreenPoint(mousePoint);
		}
		public PointL GetLogicPoint(Point mousePoint) {
			// Converts a mouse point to a logic point through the point calculator.
			return this._pointPaircalc.GetLogicPoint(mousePoint);
		}
		public PointL GetLogicPoint_withCached(Point mousePoint) {
			// Same conversion as GetLogicPoint, through the calculator's cached variant.
			return this._pointPaircalc.GetLogicPoint_withCached(mousePoint);
		}
		public HashSet<PointL> GetNearLogicPointList(Point mousePoint) {
			// Returns the calculator's set of logic points near the mouse point.
			return this._pointPaircalc.GetNearLogicPointList(mousePoint);
		}
		public HashSet<PointL> GetNearLogicPointList(PointL logicPoint) {
			// Same search as above, starting from a logic point.
			return this._pointPaircalc.GetNearLogicPointList(logicPoint);
		}
		public PointL GetDxy(Point mousePoint) {
			// Returns the calculator's offset for the mouse point.
			return this._pointPaircalc.GetDxy(mousePoint);
		}
		public PointL GetTempOldPoint() {
			// Returns the shared instance itself, not a copy.
			return _tempOldPoint;
		}

		public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint) {
			// Stores the mouse point, offset, scale and logic point in the calculator as the new
			// old point.
			this._pointPaircalc.SetOldPoint(mousePoint, offset, scale, logicPoint);
		}
		public void SetOldPoint(PointL logicPoint) {
			// Sets the calculator's old point from a logic point only.
			this._pointPaircalc.SetOldPoint(logicPoint);
		}
		public void ClearOldPoint() {
			// Does not clear a value; it flags the calculator to recalculate the old point on next
			// use.
			this._pointPaircalc.SetRecalcOldPointFlag();
		}
		public void SetTempOldPoint(PointL logicPoint) {
			// Copies the coordinates into the existing object, so holders of the previous
			// reference see the change.
			_tempOldPoint.X = logicPoint.X;
			_tempOldPoint.Y = logicPoint.Y;
		}
		public void ClearTempOldPoint() {
			// Swaps in a new object; references obtained earlier keep the old coordinates.
			_tempOldPoint = new PointL();
		}

		public void Refresh() {
			// Runs the command manager's Refresh command.
			this.CommandManager.Commands.Refresh.Exucecute();
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns the visible screen area from the point calculator.
		/// </summary>
		public RectangleL GetScreenArea() {
			return this._pointPaircalc.GetScreenArea();
		}

		/// <summary>
		/// Snaps the point to the current grid step and offset and stores the result in the
		/// environment, in screen form and in design-unit form. It then moves the system cursor to
		/// the matching world point and flags the old point for recalculation. ActiveDocument must
		/// not be null.
		/// </summary>
		public void SetCursorToSnapPoint(PointL pointDu) {
			var snap = PCBCoordinatesConverter.Instance.SnapPoint(pointDu, this.LibConfig.GridSetting.CurrentSnapStep, this.LibConfig.GridSetting.CurrentGridOffset);
			var screen = this.ActiveDocument.GetDu2ScreenPoint(snap);
			this.Environment.OldMousePoint = screen;
			this.Environment.LeftMouseDownDuPoint = snap;
			this.Environment.MoveStartPoint = snap;
			this.Environment.LeftMouseDownPoint = screen;
			System.Windows.Forms.Cursor.Position = this.ActiveDocument.GetDu2WorldPoint(snap);
			this.ClearOldPoint();
		}

		public string Shadow {
			get {
				// A random GUID string fixed per instance.
				return _shadow;
			}
		}

		public AbstractData GetData(int id) {
			// Looks up by id without searching the temporary objects.
			return GetData(id, false);
		}

		/// <summary>
		/// IDを指定して、指定IDの物体を取得する
		/// </summary>
		/// <param name="id">ID</param>
		/// <param name="lookUpTemp">テンポラリも含めて取得するかどうか</param>
		/// <returns>取得した物体</returns>
		public AbstractData GetData(int id, bool lookUpTemp) {
			// Searches main objects, then rats, error marks and taper objects, then temporary
			// objects when asked; the first hit wins, and null means not found anywhere.
			if (DataManager.Objects.AllObjectsContainsKey(id))
				return DataManager.Objects[id];
			var rat = NetMap.GetRat(id);
			if (rat != null)
				return rat;

			var cacheErrorMark = DataManager.ErrorDataDictionary.GetObject(id);
			if (cacheErrorMark != null)
				return cacheErrorMark;

			var cacheTaper = DataManager.TaperObjects.GetObejct(id);
			if (cacheTaper != null)
				return cacheTaper;

			if (lookUpTemp) {
				if (TempDataManager.Objects.AllObjectsContainsKey(id))
					return TempDataManager.Objects[id];
			}
			return null;
		}

		/// <summary>
		/// Switches the core to PCB command mode, empties the taper objects and removes every
		/// thermal line.
		/// </summary>
		public void InitializeAsInnerPanelObjects() {
			CommandManager.SetCommandExecuteMode(Renrano.Type.EditType.PCB);
			DataManager.TaperObjects.Clear();
			// The IDs are copied with ToArray first, so the loop does not enumerate the collection
			// it is removing from.
			foreach (var id in DataManager.Objects.ThermalLineIDs.ToArray()) {
				DataManager.Objects.Remove(id);
			}
		}

		/// <summary>
		/// With checkOnly, it only asks and returns false when the user answers No. Otherwise it
		/// offers to update the changed panels and, when the user answers No, sets the skip flag.
		/// </summary>
		public bool CheckUpdateInPanel(bool checkOnly = false) {
			var checker = new PanelUpdateChecker(this);
			if (checkOnly)
				return checker.CheckUpdate();

			bool is_skip_check_update;
			var result = checker.CheckAndUpdate(out is_skip_check_update);
			if (is_skip_check_update)
				IsSkipCheckPanelUpdate = true;
			return result;
		}

		public void Rename(string path) {
			// Sets the flag directly, so no IsDirtyChanged event is raised.
			this._isDirty = true;
			var document = ActiveDocument;
			// Only the file-name part of the path becomes the new name; DocumentPath stays as it
			// was.
			DoucmentName = System.IO.Path.GetFileName(path);
			// The open document, if any, is re-registered with the unchanged path and the new
			// name.
			if (document != null)
				this.DocumentManager.ReplaceDocument(document, DocumentPath, DoucmentName);
		}

		/// <summary>
		/// Collects the straight routes that form one run with the seed. A null seed gives an empty
		/// list. A square-capped seed inside a PolyRoute returns that poly route's segments
		/// instead.
		/// </summary>
		public List<Route> GetSeriesRoute(Route seedObj, out bool isIncNoneRouteObj, bool isIncludeSelectedObj = false) {
			isIncNoneRouteObj = false;
			var result = new List<Route>();
			if (seedObj == null)
				return result;

			if (seedObj.SharedLineCap == LineCapType.Square) {
				var poly_route = seedObj.ParentData as PolyRoute;
				if (poly_route != null)
					return poly_route.ToRoutes(false, LineCapType.Square);
			}

			result.Add(seedObj);
			// A seed missing from the main store, such as a temporary object, is returned alone.
			if (DataManager.Objects[seedObj.ID] == null)
				return result;

			var layer = seedObj.Layer;
			var net_name = seedObj.SharedNetName;
			var seeds = new List<AbstractData>() { seedObj };
			// Other routes must share the net, be signal tracks and lie on the seed's layer.
			// Selected objects are skipped unless isIncludeSelectedObj is set; an ArcRoute met on
			// the way only sets isIncNoneRouteObj.
			foreach (var id in SpreadHelper.SelectRouteSpread(this, seeds, true, true, false, false, true, false)) {
				bool is_target = true;
				if (!isIncludeSelectedObj && TempDataManager.SelectedObjects.Keys.Contains(id))
					is_target = false;

				if (!is_target)
					continue;

				var obj = DataManager.Objects[id];
				if (obj.SharedNetName != net_name || !obj.IsSignalTrack)
					continue;

				var route = obj as Route;
				if (route != null && route.Layer == layer) {
					if (!result.Contains(route))
						result.Add(route);
				} else if (obj is ArcRoute) {
					isIncNoneRouteObj = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Looks for another route on the same net and layer whose start or end point falls in a
		/// small square around the given point. Returns the first one found, or null.
		/// </summary>
		public Route GetAdjRouteObj(Route seedObj, long cnctX, long cnctY) {
			if (seedObj == null)
				return null;

			var thickness = seedObj.SharedLineThickness;
			var layer = seedObj.SharedLayer;
			var net_name = seedObj.SharedNetName;
			// The square's side is the line thickness divided by 40 in integer arithmetic. A
			// thickness of 4000 gives 100, so the box runs from cnctX - 50 to cnctX + 50; a
			// thickness under 40 gives a zero-size box.
			var check_size = thickness / 40;
			var check_box = new RectangleL(cnctX - check_size / 2, cnctY - check_size / 2, check_size, check_size);
			var net_objects = DataManager.Objects.NetObjects.At(net_name);
			if (net_objects == null)
				return null;

			foreach (var obj in net_objects) {
				var route = obj as Route;
				if (route != null && route.ID != seedObj.ID && route.SharedLayer == layer) {
					if (check_box.Contains(route.GetStartPoint()))
						return route;
					if (check_box.Contains(route.GetEndPoint()))
						return route;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the rats of the named net with at least one end inside the box; a null name or
		/// an unknown net gives an empty list.
		/// </summary>
		public List<Rat> GetRatsWithTermInGivenArea(string ntName, RectangleL chckBx) {
			var result = new List<Rat>();
			if (ntName == null)
				return result;

			var net_objects = DataManager.Objects.NetObjects.At(ntName);
			if (net_objects == null)
				return result;

			foreach (var obj in net_objects) {
				var rat = obj as Rat;
				if (rat == null)
					continue;

				var start = rat.GetStartPoint();
				var end = rat.GetEndPoint();
				if (chckBx.Contains(start) || chckBx.Contains(end))
					result.Add(rat);
			}
			return result;
		}

		/// <summary>
		/// Returns every rat of the named net; a null name or an unknown net gives an empty list.
		/// </summary>
		public List<Rat> GetRatsOfGivenNet(string ntName) {
			var result = new List<Rat>();
			if (ntName == null)
				return result;

			var net_objects = DataManager.Objects.NetObjects.At(ntName);
			if (net_objects == null)
				return result;

			foreach (var obj in net_objects) {
				var rat = obj as Rat;
				if (rat != null)
					result.Add(rat);
			}
			return result;
		}

		/// <summary>
		/// Merges the outline areas of the objects on the named chart layer of layer 0 and of every
		/// drill. It does this for each core that reports chart-layer objects and for each core
		/// that reports through pads or vias, and returns the merged rectangle.
		/// </summary>
		public RectangleL GetDrillChartArea() {
			var builder = new MaximalAreaBuilder();
			var objects_list = new List<PCBObjects>();
			var layer_dic = new Dictionary<int, HashSet<string>>() { [0] = new HashSet<string>() { ResourceStrings.GetResourceString(46282) } };
			foreach (var pair in GetPanelIncludeObjects(layer_dic)) {
				objects_list.Add(pair.Type2.DataManager);
			}
			foreach (var pair in GetPanelIncludeObjects(new GetIncludeObjectsType[] { GetIncludeObjectsType.ThroughPad, GetIncludeObjectsType.ViaStack })) {
				objects_list.Add(pair.Type2.DataManager);
			}

			foreach (var objects in objects_list) {
				foreach (var obj in objects.Objects.GetLayerObjects(0, ResourceStrings.GetResourceString(46282))) {
					builder.AddArea(obj.GetArea(AbstractData.AreaStates.Outline));
				}
				foreach (var id in objects.Objects.AllDrillIDs) {
					var drill = objects.Objects[id] as AbstractDrill;
					builder.AddArea(drill.GetArea(AbstractData.AreaStates.Outline));
				}
			}
			return builder.Build();
		}

		/// <summary>
		/// Uses the chart and drill settings from the current environment.
		/// </summary>
		public List<NotifyPair<string, PCBObjects>> RecalcNCDrillChart() {
			return RecalcNCDrillChart(Environment.NCDrillChartSetting, Environment.NCDrillSetting);
		}

		/// <summary>
		/// Rebuilds the NC drill charts. It clears the old chart, collects each drill's start and
		/// end layers, and forms one group per span. For each group with at least two chart
		/// entries, it returns a PCBObjects holding the chart table, drill outlines and marks.
		/// </summary>
		public List<NotifyPair<string, PCBObjects>> RecalcNCDrillChart(NCDrillChartSetting setting, NCDrillSetting drillsetting) {
			ClearNCDrillChart();
			var result = new List<NotifyPair<string, PCBObjects>>();
			var layer_lengths = new List<Pair<string, List<LayerLength>>>();
			var drill_layers = new Dictionary<int, HashSet<int>>();
			var drill_cores = new List<IPCBDataCoreInfo>();
			var chart_cores = new List<IPCBDataCoreInfo>();
			var drill_objects = new List<PCBObjects>();
			var chart_layer_name = ResourceStrings.GetResourceString(46272);
			var layer_dic = new Dictionary<int, HashSet<string>>();
			layer_dic[0] = new HashSet<string>() { chart_layer_name };

			foreach (var pair in GetPanelIncludeObjects(layer_dic)) {
				chart_cores.Add(pair.Type2);
			}
			foreach (var pair in GetPanelIncludeObjects(new GetIncludeObjectsType[] { GetIncludeObjectsType.ThroughPad, GetIncludeObjectsType.ViaStack })) {
				drill_cores.Add(pair.Type2);
				drill_objects.Add(pair.Type2.DataManager);
			}

			// Builds a map from start layer to the set of end layers over all drills of the drill
			// cores; duplicate spans collapse.
			foreach (var core in drill_cores) {
				foreach (var id in core.DataManager.Objects.AllDrillIDs) {
					var layer_length = core.DataManager.Objects[id].GetLayerLength();
					if (!drill_layers.ContainsKey(layer_length.Type1))
						drill_layers[layer_length.Type1] = new HashSet<int>();
					drill_layers[layer_length.Type1].Add(layer_length.Type2);
				}
			}

			if (drill_layers.Keys.Count > 0) {
				foreach (var start in drill_layers.Keys) {
					// Spans whose start or end layer is not a known physical layer are skipped.
					var start_layer = Environment.LayerSetting.GetPhysicalLayer(start);
					if (start_layer == null)
						continue;

					foreach (var end in drill_layers[start]) {
						var end_layer = Environment.LayerSetting.GetPhysicalLayer(end);
						if (end_layer == null)
							continue;

						// The 1 to 255 span becomes a plated group and a non-plated group when
						// IsDivideByPlated is set in Environment.NCDrillChartSetting, which is
						// read here instead of the setting argument.
						if (start == 1 && end == 255) {
							if (Environment.NCDrillChartSetting.IsDivideByPlated) {
								var plated = new List<LayerLength>() { new LayerLength(start, end) { Plated = true } };
								var non_plated = new List<LayerLength>() { new LayerLength(start, end) { Plated = false } };
								layer_lengths.Add(new Pair<string, List<LayerLength>>(ResourceStrings.GetResourceString(46142), plated));
								layer_lengths.Add(new Pair<string, List<LayerLength>>(ResourceStrings.GetResourceString(46137), non_plated));
							} else {
								var through = new List<LayerLength>() { new LayerLength(start, end) };
								layer_lengths.Add(new Pair<string, List<LayerLength>>(ResourceStrings.GetResourceString(46133), through));
							}
						} else {
							var span = new List<LayerLength>() { new LayerLength(start, end) };
							// Layers 1 and 255 are named by their layer names, other layers by
							// their numbers.
							var start_name = Object_.EqualsAny(start_layer.SharedNo, new object[] { 1, 255 }) ? start_layer.SharedName : start_layer.SharedNo.ToString();
							var end_name = Object_.EqualsAny(end_layer.SharedNo, new object[] { 1, 255 }) ? end_layer.SharedName : end_layer.SharedNo.ToString();
							layer_lengths.Add(new Pair<string, List<LayerLength>>(String_.F(ResourceStrings.GetResourceString(46120), new object[] { start_name, end_name }), span));
						}
					}
				}
			}

			// One Chart instance is reused; each group recalculates it before it is drawn.
			var chart = new Chart(setting, drillsetting);
			foreach (var layer_length in layer_lengths) {
				var target_lengths = layer_length.Type2;
				var draw_objects = new DataDictionary();
				foreach (var core in chart_cores) {
					if (core.DataManager.Objects.LayerObjects.ContainsKey(0) && core.DataManager.Objects.LayerObjects[0].ContainsKey(chart_layer_name)) {
						foreach (var obj in core.DataManager.Objects.LayerObjects[0][chart_layer_name]) {
							// Each group gets its own clones of the chart-layer entities, so
							// groups do not share drawing objects.
							draw_objects.Add(((Entity)obj).Clone() as AbstractData);
						}
					}
				}

				chart.RecalcNCDrillChart(drill_objects, target_lengths, Environment.LayerSetting);
				// A group whose recalculated chart has fewer than two entries produces no output.
				if (chart.Count < 2)
					continue;

				var aperture_map = chart.CreateApertureMap(drill_objects, target_lengths);
				var half_mark_size = setting.MarkSize / 2;
				draw_objects.AddRange(chart.ToDrawData(GetDrillChartArea()));
				foreach (var mark in aperture_map.Keys) {
					foreach (var drill in aperture_map[mark]) {
						var points = new List<PointL>() { drill.CenterPoint() };
						foreach (var outline in CreateDrillOutline(drill, setting)) {
							draw_objects.Add(outline);
						}
						foreach (var point in points) {
							var mark_objects = chart.ToObject(chart.ToDrillMark.GetOrAssign(mark.ToToolKey()).Type1, true, false);
							foreach (var mark_object in mark_objects) {
								// Places the mark's origin half a mark size left of and below the
								// drill centre. For a centre of (1000, 2000) and MarkSize 200, the
								// mark is moved by (900, 1900).
								mark_object.Move(point.X - half_mark_size, point.Y - half_mark_size);
							}
							draw_objects.AddRange(mark_objects);
						}
					}
				}

				// All groups share this core's Environment instance.
				var pcb_objects = new PCBObjects() { NCDrillObjects = draw_objects, Environments = Environment };
				result.Add(new NotifyPair<string, PCBObjects>(layer_length.Type1, pcb_objects));
			}
			return result;
		}

		/// <summary>
		/// Returns outline objects built from the drill's clearance vectors only when the chart
		/// setting enables outlines for that drill shape; other item types get none.
		/// </summary>
		private List<AbstractData> CreateDrillOutline(AbstractData obj, NCDrillChartSetting setting) {
			var result = new List<AbstractData>();
			bool is_show_outline = false;
			switch (obj.ItemType.ToBitType()) {
				case PCBItemType.BitType.RoundDrill:
					is_show_outline = setting.ShowRoundDrillOutline;
					break;
				case PCBItemType.BitType.SquareDrill:
					is_show_outline = setting.ShowSquareDrillOutline;
					break;
				case PCBItemType.BitType.SlotDrill:
					is_show_outline = setting.ShowSlotDrillOutline;
					break;
				case PCBItemType.BitType.RectangleDrill:
					is_show_outline = setting.ShowRectangleDrillOutline;
					break;
			}

			if (is_show_outline) {
				foreach (var vector in obj.GetClearanceVectors(obj.SharedLayer)) {
					result.Add(vector.ToData(1, -1, ResourceStrings.GetResourceString(46111)));
				}
			}
			return result;
		}

		public void ClearNCDrillChart() {
			DataManager.NCDrillObjects.Clear();
		}

		/// <summary>
		/// Lists the text objects and footprint attribute texts whose font is neither one of four
		/// fonts named in the resources nor in DotNetDrawingFonts. The message dialog opens only
		/// when the list has entries.
		/// </summary>
		public void CheckFontInPCB() {
			var invalid_font_objects = new List<AbstractData>();
			foreach (var text in DataManager.Objects.ObjectTypeObjects(PCBItemType.Text)) {
				if (text.SharedFontName.Equals(ResourceStrings.GetResourceString(46095))
					|| text.SharedFontName.Equals(ResourceStrings.GetResourceString(46086))
					|| text.SharedFontName.Equals(ResourceStrings.GetResourceString(46200))
					|| text.SharedFontName.Equals(ResourceStrings.GetResourceString(46194))
					|| StringChecker.DotNetDrawingFonts.Contains(text.SharedFontName))
					continue;

				invalid_font_objects.Add(text);
			}
			// Footprint attribute texts get the same font test as plain texts, written as a
			// negated conjunction.
			foreach (var foot in DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint)) {
				foreach (var attribute_text in foot.SharedInnerObjects.ObjectTypeObjects(PCBItemType.AttributeText)) {
					if (!attribute_text.SharedFontName.Equals(ResourceStrings.GetResourceString(46095))
						&& !attribute_text.SharedFontName.Equals(ResourceStrings.GetResourceString(46086))
						&& !attribute_text.SharedFontName.Equals(ResourceStrings.GetResourceString(46200))
						&& !attribute_text.SharedFontName.Equals(ResourceStrings.GetResourceString(46194))
						&& !StringChecker.DotNetDrawingFonts.Contains(attribute_text.SharedFontName)) {
						invalid_font_objects.Add(attribute_text);
					}
				}
			}

			using (var dialog = RenranoModule.UIDialog.CreateMessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OK, MessageCaptionType.Information)) {
				dialog.TopMessage = LM.GetResource(LM.Message.Mes_UnrecognizedWindowsFontWarning);
				dialog.ResetColumns();
				dialog.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(46180)), 76d);
				dialog.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(46179)), double.NaN);
				dialog.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(46175)), double.NaN);
				dialog.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(46166)), double.NaN);

				foreach (var obj in invalid_font_objects) {
					var point = string.Format(ResourceStrings.GetResourceString(46157), Long_.Conversion(obj.CenterPoint().X, Environment.Unit), Long_.Conversion(obj.CenterPoint().Y, Environment.Unit));
					var physical_layer = Environment.LayerSetting.GetPhysicalLayer(obj.SharedLayer);
					var layer = string.Format(ResourceStrings.GetResourceString(46146), physical_layer.SharedName, obj.SharedLayerType);
					var area = obj.GetArea();
					// Computed once per row and captured by the row's select action.
					var is_same_pcb = PCBID == obj.BelongDataCore.PCBID;
					var row = new Renrano.Utility.Dialog.MessageListDialog.RowArgs();
					row.CaptionType = MessageCaptionType.Warning;
					row.Messages = new string[] { ((QType)obj.ItemType).ToDescription(), layer, point, Renrano_.Message(LM.Message.Mes_UnrecognizedWindowsFontWarning) };
					// Selecting a row pans to the object's id when it belongs to this PCB, and
					// otherwise to its rectangle.
					row.SelectAction = () => {
						if (!is_same_pcb) {
							CommandManager.Commands.Pan.Exucecute(area.X, area.Y, area.X + area.Width, area.Y + area.Height);
							return;
						}
						CommandManager.Commands.Pan.Exucecute(obj.ID);
					};
					dialog.AddMessage(row);
				}

				if (dialog.IsValidListMessages)
					dialog.ShowDialog();
			}
		}

		/// <summary>
		/// Read-only record of one panel to update: its current and new view names, the PCB path,
		/// the project path and both timestamps.
		/// </summary>
		private class PanelUpdateEntry {
			private readonly string _panelViewName;
			private readonly string _newPanelViewName;
			private readonly string _pcbID;
			private readonly string _projectPath;
			private readonly DateTime? _panelEntityModifiedAt;
			private readonly DateTime? _pcbModifiedAt;
			public PanelUpdateEntry(string viewname, string new_viewname, string pcb_id, string project_path, DateTime? panel_entity_modified_at, DateTime? pcb_modified_at) {
				_panelViewName = viewname;
				_newPanelViewName = new_viewname;
				_pcbID = pcb_id;
				_projectPath = project_path;
				_panelEntityModifiedAt = panel_entity_modified_at;
				_pcbModifiedAt = pcb_modified_at;
			}

			public string PanelViewName { get { return _panelViewName; } }
			public string NewPanelViewName { get { return _newPanelViewName; } }
			public string PcbID { get { return _pcbID; } }
			public string ProjectPath { get { return _projectPath; } }
			public DateTime? PanelEntityModifiedAt { get { return _panelEntityModifiedAt; } }
			public DateTime? PcbModifiedAt { get { return _pcbModifiedAt; } }
		}
		/// <summary>
		/// Pending panel updates keyed by current view name; Add replaces an entry that has the
		/// same key.
		/// </summary>
		private class PanelUpdateSet {
			private Dictionary<string, PanelUpdateEntry> _updateTargetPanels;
			public IEnumerable<string> UpdateViewNames() {
				return _updateTargetPanels.Keys;
			}
			public IEnumerable<string> NewPanelViewNames() {
				return _updateTargetPanels.Values.Select(target => target.NewPanelViewName);
			}
			public PanelUpdateSet() {
				_updateTargetPanels = new Dictionary<string, PanelUpdateEntry>();
			}

			/// <summary>
			/// Converts a collection into entries; when several share a PanelViewName, the last one
			/// wins.
			/// </summary>
			public PanelUpdateSet(PanelUpdateInfoCollection collection) {
				_updateTargetPanels = collection.Dictionary.Select(kv => new PanelUpdateEntry(kv.Value.PanelViewName,
					kv.Value.NewPanelViewName,
					kv.Value.PcbID,
					kv.Value.ProjectPath,
					kv.Value.PanelEntityModifiedAt,
					kv.Value.PcbModifiedAt)).GroupBy(item => item.PanelViewName).ToDictionary(grp => grp.Key, grp => grp.Last());
			}

			public void Add(PanelUpdateEntry target) {
				_updateTargetPanels[target.PanelViewName] = target;
			}

			public void Remove(string viewname) {
				_updateTargetPanels.Remove(viewname);
			}

			public bool Any() {
				return _updateTargetPanels.Any();
			}

			public bool Contains(string key) {
				return _updateTargetPanels.ContainsKey(key);
			}

			/// <summary>
			/// Converts back into a PanelUpdateInfoCollection keyed by view name, copying every
			/// field.
			/// </summary>
			internal PanelUpdateInfoCollection CreatePanelUpdateInfoCollection() {
				var result = new PanelUpdateInfoCollection();
				foreach (var kv in _updateTargetPanels) {
					result.Add(kv.Key, new PanelUpdateInfo() {
						PanelViewName = kv.Value.PanelViewName,
						NewPanelViewName = kv.Value.NewPanelViewName,
						PcbID = kv.Value.PcbID,
						ProjectPath = kv.Value.ProjectPath,
						PanelEntityModifiedAt = kv.Value.PanelEntityModifiedAt,
						PcbModifiedAt = kv.Value.PcbModifiedAt
					}
					);
				}
				return result;
			}
		}
		/// <summary>
		/// Detects panels whose source PCB changed after the panel was stored, and asks the user
		/// whether to update them. Each public entry point creates a new checker, so the timestamp
		/// cache lasts only one call.
		/// </summary>
		private class PanelUpdateChecker {
			private IPCBDataCore _dataCore;

			/// <summary>
			/// Per panel key, the result of GetOriginalModifiedAt: a modification time and a name,
			/// possibly null.
			/// </summary>
			Dictionary<string, (DateTime?, string)?> _cache;
			public PanelUpdateChecker(IPCBDataCore core) {
				_dataCore = core;
				_cache = new Dictionary<string, (DateTime?, string)?>();
			}

			/// <summary>
			/// Returns true when the check does not apply or nothing is pending; otherwise it shows
			/// a Yes/No warning listing the new view names and returns false only on No.
			/// </summary>
			public bool CheckUpdate() {
				if (!IsStateCheck()) {
					return true;
				}
				var target_panels = _get_update_target_panels();
				if (!target_panels.Any()) {
					return true;
				}
				string detail = Renrano_.Message(LM.Message.Question_15) + System.Environment.NewLine;
				foreach (var viewname in target_panels.NewPanelViewNames()) {
					detail += viewname + System.Environment.NewLine;
				}
				if (RenranoModule.UIDialog.MessageDialog_Show(detail, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.No) {
					return false;
				}
				return true;
			}
			/// <summary>
			/// Yes updates the panels whose view names are pending and clears the watcher's pending
			/// info. No clears it and reports a skip through the out flag. Cancel leaves everything
			/// pending. The result is always true.
			/// </summary>
			public bool CheckAndUpdate(out bool is_skip_check_update) {
				is_skip_check_update = false;
				if (!IsStateCheck()) {
					return true;
				}

				var target_panels = _get_update_target_panels();
				if (!target_panels.Any()) {
					return true;
				}
				string detail = Renrano_.Message(LM.Message.Question_14) + System.Environment.NewLine;
				foreach (var viewname in target_panels.NewPanelViewNames()) {
					detail += viewname + System.Environment.NewLine;
				}

				var result = RenranoModule.UIDialog.MessageDialog_Show(detail, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.YesNoCancel);
				if (result == System.Windows.MessageBoxResult.Yes) {
					var targets = new List<Panel>();
					foreach (var panel in _dataCore.DataManager.Objects.Panels) {
						if (target_panels.Contains(panel.ViewName))
							targets.Add(panel);
					}
					WatchPanelUpdateThread.RemoveUpdatePanelInfo(_dataCore);
					PanelCommand.Update(_dataCore, targets, new List<Pair<Panel, string, string, string>>());
				} else if (result == System.Windows.MessageBoxResult.No) {
					is_skip_check_update = true;
					WatchPanelUpdateThread.RemoveUpdatePanelInfo(_dataCore);
				}

				return true;
			}

			private bool IsPartsExportCompressIO(PanelDataCore core) {
				return ((IProjectManagerData)core.ParentProject).IO is Renrano.Data.IO.PartsExportCompressIO;
			}

			/// <summary>
			/// Picks the panel's project path, or this core's when empty. Returns true only for a
			/// panel in a PartsExportCompressIO project that is not IsCpmProject, whose project
			/// path exists within a 3-second bound, and whose relative location re-rooted under
			/// this core's project folder exists. The out value is then that re-rooted path.
			/// </summary>
			private bool CheckAndUpdateProjectPath(Panel panel, out string project_path) {
				project_path = panel.ProjectPath;
				if (String_.IsEmpty(project_path)) {
					project_path = ((IDataCoreBase)_dataCore).ProjectPath;
				}

				var core = panel.BelongDataCore as PanelDataCore;
				if (core == null) {
					return false;
				}
				if (IsPartsExportCompressIO(core) == false) {
					return false;
				}
				if (RenranoModule.CommonServiceFactory.CreateProjectKey(project_path).IsCpmProject) {
					return false;
				}

				string project_dir, new_project_path, relative_project_path;
				bool timedout;
				if (!SafeFile.ExistsBounded(project_path, TimeSpan.FromSeconds(3), out timedout)) {
					return false;
				}
				project_dir = System.IO.Path.GetDirectoryName(((IDataCoreBase)_dataCore).ProjectPath) + "\\";
				new_project_path = string.Empty;
				relative_project_path = string.Empty;
				// An exception while computing the relative path is swallowed; the relative path
				// stays empty and the method returns false.
				try {
					if (panel.ProjectPath.IsEmpty()) {
						return false;
					}
					relative_project_path = Renrano.Utility.IO.Path.PathAbsoluteRelative(System.IO.Path.GetDirectoryName(panel.CoreProjectPath) + "\\", panel.ProjectPath);
				} catch (Exception) {

				}
				if (relative_project_path != string.Empty) {
					// Resolves the relative path against this core's project folder with Uri,
					// using the trailing backslash so the folder is treated as a directory.
					new_project_path = new Uri(new Uri(project_dir), relative_project_path).LocalPath;
				}
				if (System.IO.File.Exists(new_project_path)) {
					project_path = new_project_path;
					return true;
				}
				return false;
			}

			/// <summary>
			/// Compares the panel's stored ModifiedAt with the source time, cached by panel key.
			/// When the source is newer, it returns true, a display name and both times. When there
			/// is no source time, the lifted comparison with null is false, so the panel counts as
			/// unchanged.
			/// </summary>
			private (bool, string, DateTime?, DateTime?) _check_diff_panel(Panel panel, string project_path) {
				var pcb_path = panel.PCBPath;
				var panel_key = Panel.ToPanelKey(project_path, pcb_path);
				if (!(panel.BelongDataCore is PanelDataCore core)) {
					return (false, string.Empty, null, null);
				}
				var result = _cache.At(panel_key) ?? core.GetOriginalModifiedAt(project_path, pcb_path);
				_cache[panel_key] = result;
				DateTime now = panel.ModifiedAt;
				if (now < result?.Item1) {

					var message = result?.Item2 ?? string.Empty;
					if (message == string.Empty) {
						return (true, panel.ViewName, panel.ModifiedAt, result?.Item1);
					}
					// Keeps the part of the view name before the first backslash and appends the
					// source name; Panel1\OldBoard with the source name NewBoard gives
					// Panel1\NewBoard.
					string[] split = panel.ViewName.Split('\\');
					return (true, split.FirstOrDefault() + "\\" + result.Value.Item2, panel.ModifiedAt, result?.Item1);
				} else {
					return (false, string.Empty, null, null);
				}
			}

			/// <summary>
			/// Hashes, through ToMD5, the XML serialization of the panel's data dictionary, layer
			/// setting and design rule. Returns null when the entity is missing or empty, or when
			/// serialization gives null.
			/// </summary>
			public string GetUpdatedDetectPanelEntityMD5(string project_path, string pcb_id) {
				var updated_detect_md5_entity = _create_update_detect_md5_clonable_entity(project_path, pcb_id);
				if (updated_detect_md5_entity?.AnyEntities?.Count > 0) {
					var xml = updated_detect_md5_entity?.SerializeXml();
					if (xml == null) {
						return null;
					}
					return xml.ToMD5();
				}
				return null;
			}

			/// <summary>
			/// Defaults the project path to the parent project's path. Only a PanelDataCore can
			/// supply the entity; in any other case the result is null.
			/// </summary>
			public string GetUpdatedDetectPcbMD5(string project_path, string pcb_id) {
				if (String_.IsEmpty(project_path)) {
					project_path = _dataCore.ParentProject.ProjectPath;
				}

				var core = _dataCore as PanelDataCore;
				ClonableEntity pcb_update_detect_md5_entity = null;
				if (core != null) {
					pcb_update_detect_md5_entity = core.GetPanelUpdateDetectClonableEntity(project_path, pcb_id);
				}

				if (pcb_update_detect_md5_entity?.AnyEntities?.Count > 0) {
					var xml = pcb_update_detect_md5_entity?.SerializeXml();
					if (xml == null) {
						return null;
					}
					return xml.ToMD5();
				}
				return null;
			}



			/// <summary>
			/// Builds the panel key, strips this core's project path out of it, and looks the
			/// result up in ObjectsInPanel. Returns null for a non-panel core or a missing entry.
			/// </summary>
			private ClonableEntity _create_update_detect_md5_clonable_entity(string project_path, string pcb_id) {
				var panel_key = Panel.ToPanelKey(project_path, pcb_id);
				var core = _dataCore as PanelDataCore;
				if (core == null) {
					return null;
				}

				panel_key = panel_key.Replace(core.ProjectPath, "");
				Panel.PanelInfo data = core.ObjectsInPanel.At(panel_key);
				if (data == null) {
					return null;
				}
				var panel_project_path = data.ProjectName;
				var panel_pcb_path = data.PCBName;
				var panel_view_name = data.ViewName;
				var panel_view_last_update = data.ModifiedAt;
				var panel_core = data.Core;

				var detect_entity = new PanelEntity() {
					ProjectPath = panel_project_path,
					ViewName = panel_view_name,
					ModifiedAt = panel_view_last_update,
					PCBPath = panel_pcb_path,
					Objects = panel_core.DataManager,
					Environment = panel_core.DataManager.Environments
				};
				ClonableEntity updated_detect_md5_entity = new ClonableEntity();
				updated_detect_md5_entity.AnyEntities.Add(detect_entity.Objects.DataDictionary);
				updated_detect_md5_entity.AnyEntities.Add(detect_entity.Environment.LayerSetting);
				updated_detect_md5_entity.AnyEntities.Add(detect_entity.Environment.DesignRule);
				return updated_detect_md5_entity;
			}

			/// <summary>
			/// Reads what the watcher thread recorded for this core and returns an empty set when
			/// it has nothing.
			/// </summary>
			private PanelUpdateSet _get_update_target_panels() {
				var result = WatchPanelUpdateThread.GetUpdatePanelInfo(_dataCore);
				if (result == null) {
					return new PanelUpdateSet();
				}

				return new PanelUpdateSet(result);
			}

			/// <summary>
			/// Scans every panel of this core. Panels whose project path can be re-rooted are
			/// collected for a path prompt, and panels with a newer source are added to the set.
			/// The diff check uses the path chosen by CheckAndUpdateProjectPath, re-rooted or not.
			/// </summary>
			internal PanelUpdateSet CreateUpdateTargetPanels() {
				var target_panels = new PanelUpdateSet();
				var target_panel_and_paths = new List<Pair<Panel, string>>();
				foreach (var panel in _dataCore.DataManager.Objects.Panels) {
					var project_path = string.Empty;
					if (CheckAndUpdateProjectPath(panel, out project_path))
						target_panel_and_paths.Add(new Pair<Panel, string>(panel, project_path));
					var ret = _check_diff_panel(panel, project_path);
					bool diff = ret.Item1;
					string viewname = ret.Item2;
					DateTime? panel_entity_stamp = ret.Item3;
					DateTime? pcb_stamp = ret.Item4;
					if (diff) {
						target_panels.Add(new PanelUpdateEntry(panel.ViewName, viewname, panel.PCBPath, project_path, panel_entity_stamp, pcb_stamp));
					}
				}

				CheckPanelPathUpdate(target_panel_and_paths, target_panels);
				return target_panels;
			}

			/// <summary>
			/// With candidates present, it lists their paths and asks; Yes updates those project
			/// paths, and No removes the listed panels from the update set so they are not offered.
			/// </summary>
			private void CheckPanelPathUpdate(List<Pair<Panel, string>> target_panel_and_paths, PanelUpdateSet update_target_panels) {
				if (!target_panel_and_paths.Any())
					return;

				string detail = Renrano_.Message(LM.Message.Question_45) + System.Environment.NewLine;
				foreach (var target_panel_and_path in target_panel_and_paths) {
					var panel = target_panel_and_path.Type1;
					detail += (panel.ProjectPath ?? panel.CoreProjectPath) + System.Environment.NewLine;
				}

				var result = RenranoModule.UIDialog.MessageDialog_Show(detail, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.YesNo);
				if (result == System.Windows.MessageBoxResult.Yes) {
					PanelCommand.UpdateProjectPath(_dataCore, target_panel_and_paths);
				} else {
					foreach (var target_panel_and_path in target_panel_and_paths) {
						var panel = target_panel_and_path.Type1;
						update_target_panels.Remove(panel.ViewName);
					}
				}
			}
			/// <summary>
			/// The check applies only to panel documents, and not when
			/// ApplicationRole.IsViewerLimit() is true.
			/// </summary>
			private bool IsStateCheck() {
				if (ApplicationRole.IsViewerLimit()) {
					return false;
				}
				if (((IPCBDataCoreInfo)_dataCore).EditType != EditType.Panel) {
					return false;
				}

				return true;
			}
		}

		private partial class MaterialNameMap {
			private Dictionary<string, ConductiveMaterial> _conductiveMaterials;
			private Dictionary<string, InsulatingMaterial> _insulatingMaterials;

			/// <summary>
			/// Indexes both material lists by name; ToDictionary throws on a duplicate name, so
			/// names must be unique within each list.
			/// </summary>
			internal MaterialNameMap(LayerStack layer_stack) {
				_conductiveMaterials = layer_stack.ConductiveMaterials.ToDictionary(material => material.Name);
				_insulatingMaterials = layer_stack.InsulatingMaterials.ToDictionary(material => material.Name);
			}
		}

		/// <summary>
		/// Returns an empty collection once the user has skipped updates; otherwise a fresh scan,
		/// which may prompt about project paths.
		/// </summary>
		public PanelUpdateInfoCollection GetPanelUpdateInfoCollection() {
			if (IsSkipCheckPanelUpdate) {
				return new PanelUpdateInfoCollection();
			}
			return new PanelUpdateChecker(this).CreateUpdateTargetPanels().CreatePanelUpdateInfoCollection();
		}

		/// <summary>
		/// Uses a new checker, so no timestamp cache is shared with other calls.
		/// </summary>
		public string GetUpdatedDetectPanelEntityMD5(string project_path, string pcb_id) {
			return new PanelUpdateChecker(this).GetUpdatedDetectPanelEntityMD5(project_path, pcb_id);
		}

		/// <summary>
		/// Uses a new checker; non-panel cores get null.
		/// </summary>
		public string GetUpdatedDetectPcbMD5(string project_path, string pcb_id) {
			return new PanelUpdateChecker(this).GetUpdatedDetectPcbMD5(project_path, pcb_id);
		}
	}
}
