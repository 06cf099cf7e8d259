/*
 * Lets a board document in panel edit mode embed other boards, from its own project or from other
 * projects, and turn them into output. Each embedded board is loaded once by project path and
 * board id and stored in ObjectsInPanel. Rotated, mirrored or layer-remapped clones are cached
 * separately for each source core and transform. Outputs are either filtered per-panel cores or
 * one merged core with every panel's objects moved to the panel position. Modified times and names
 * of the source boards come from a project already open in the window, or else from reading the
 * project file or the project fetched by its CPM id.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.IO;
using System;
using System.Linq;
using System.Windows;
using System.IO;
using Renrano.Interface.UI.Window;
using Renrano.Data.IO;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.UI.Manager.PanelDataCoreExtension;
using PCBFileIdentifier = Renrano.Data.PCBFileIdentifier;
using ArgLayer = Renrano.Data.ArgLayer;
using Path = System.IO.Path;

namespace Renrano.UI.Manager {
	/// <summary>
	/// Edit type is always Panel. IsSkeleton stays true until Materialize is called.
	/// </summary>
	public class PanelDataCore : PCBDataCore, IPanelDataCoreInfo, Interface.Manager.IPanelDataCore {
		//////////////////////////////////////////////
		/////         Public Methods             /////
		//////////////////////////////////////////////
		public PanelDataCore(IRenranoWindow parentWindow, IProjectManager parentFolder, string documentName, string documentPath)
			: base(parentWindow, parentFolder, documentName, documentPath, null, null) { }
		public PanelDataCore(IRenranoWindow parentWindow, IProjectManager parentFolder, string documentName, string documentPath, PCBObjects dataManager, PCBEnvironment env)
			: base(parentWindow, parentFolder, documentName, documentPath, dataManager, env) { }

		/// <summary>
		/// Returns true when the project is already open in the window or the file at the path
		/// extracts to a non-null result. InvalidDBVersionException propagates; any other exception
		/// gives false.
		/// </summary>
		public bool ExistOriginalProject(string project_path) {
			try {
				var project = ParentWindow.FindProject(project_path);
				if (project != null) return true;
				if (PartsExportCompressIO.CreateAndExtractFast(project_path) != null) {
					return true;
				}
			}
			catch (InvalidDBVersionException) { throw; }
			catch { }
			return false;
		}

		/// <summary>
		/// プロジェクトファイルによる PCBFileIdentifier を読み込みます。
		/// <para>try-catch は行われていません。</para>
		/// </summary>
		/// <param name="projectPath"></param>
		/// <param name="pcbPath"></param>
		/// <param name="is_rethrow_exception">例外が発生した際に即座に再スローするかどうか</param>
		/// <returns></returns>
		private PCBFileIdentifier ReadPCBIdentifer(string projectPath, string pcbPath, bool is_rethrow_exception = false) {
			// When called off the UI thread, the method calls itself again through the dispatcher
			// and blocks until that call ends. The result passes back through the captured local.
			if (Application.Current.Dispatcher.CheckAccess() == false) {
				PCBFileIdentifier result = null;
				Application.Current.Dispatcher.Invoke(() => {
					result = ReadPCBIdentifer(projectPath, pcbPath, is_rethrow_exception);
				});
				return result;
			}

			// A null or empty path means the board is in this document's own project. The found
			// core is cloned and wrapped in a new identifier, so the panel does not share the live
			// board core.
			if (string.IsNullOrEmpty(projectPath)) { //同一PJの場合はnullが入っている
				var identifier = ParentProject.GetPCBIdentifierByID(pcbPath, true);
				if (identifier == null) return null;
				// Clone(false) copies the core. SetHeader then copies the header and name onto the
				// new identifier.
				var core = identifier.Core.Clone(false);
				var result = new PCBFileIdentifier() {
					ParentProject = identifier.ParentProject,
					Core = core
				};
				result.SetHeader(identifier.Header, identifier.Name);
				return result;
			}
			else {
				IProjectManager _project = null;
				// A path that parses as a CPM CAD project id is read through the window and
				// returns directly. If that read gives null, _project stays null and the method
				// returns null below.
				if (ProjectKey.TryParseCpmCadProjectId(projectPath, out var cpm_cad_project_id)) {
					var project = ParentWindow.ReadCpmProject(cpm_cad_project_id);
					if (project != null) {
						return project.GetPCBIdentifierByID(pcbPath, true);
					}
				}
				else if (Renrano.Utility.IO.SafeFile.ExistsBounded(projectPath, TimeSpan.FromSeconds(3), out bool timeout_occur)) {
					//パネルデータが増えた際の保存処理の待機を見込む+高速化でExistsの速度を求めて3秒
					_project = ParentWindow.ReadProject(projectPath, true, is_rethrow_exception);
				}

				// _project is also null when the file does not exist or the bounded existence
				// check gives up after 3 seconds.
				if (_project != null) {
					return _project.GetPCBIdentifierByID(pcbPath, true);
				}
				else {
					return null;
				}
			}
		}

		/// <summary>
		/// Swaps the cached core and view name of an existing panel entry. Nulling its
		/// transform-cache slot makes the transformed overload of GetObjectsInPanel rebuild every
		/// rotated or mirrored clone on the next request. An unknown key returns without changes.
		/// </summary>
		public void ResetObjectsInPanel(string projectPath, string pcbPath, string viewName, DateTime modifiedAt, IPCBDataCoreInfo core) {
			var key = Panel.ToPanelKey(projectPath, pcbPath);
			if (ObjectsInPanel != null) {
				if (ObjectsInPanel.ContainsKey(key) == false) return;
				if (_panel_expanded_layer_cache.ContainsKey(ObjectsInPanel[key].Core)) _panel_expanded_layer_cache[ObjectsInPanel[key].Core] = null;
				// ModifiedAt is set only inside this branch. Core and ViewName are set after it.
				ObjectsInPanel[key].ModifiedAt = modifiedAt;
			}
			ObjectsInPanel[key].Core = core;
			ObjectsInPanel[key].ViewName = viewName;
		}

		/// <summary>
		/// Removes the panel entry. The transform cache keeps its key for the old core, but the
		/// value is nulled so nothing stale is reused.
		/// </summary>
		public void ClearObjectsInPanel(string projectPath, string pcbPath) {
			var key = Panel.ToPanelKey(projectPath, pcbPath);
			if (ObjectsInPanel != null) {
				if (ObjectsInPanel.ContainsKey(key) == false) return;
				if (_panel_expanded_layer_cache.ContainsKey(ObjectsInPanel[key].Core)) _panel_expanded_layer_cache[ObjectsInPanel[key].Core] = null;
			}
			ObjectsInPanel?.Remove(key);
		}

		/// <summary>
		/// Picks the lookup source by project key. CPM projects go through a converter; other paths
		/// are read as files.
		/// </summary>
		public (DateTime?, string)? GetOriginalModifiedAtFromProject(string project_path, string pcb_id) {
			var pkey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(project_path);
			if (pkey.IsCpmProject) {
				return _get_original_modified_at_from_cpm(project_path, pcb_id);
			}
			else {
				return _get_original_modified_at_from_qproj(project_path, pcb_id);
			}
		}

		/// <summary>
		/// Saves the CPM project to a temporary file, extracts it and queries a read-only SQLite
		/// database for the board's node. Missing converter, failed extraction or an unknown node
		/// all give default.
		/// </summary>
		private (DateTime?, string)? _get_original_modified_at_from_cpm(string project_path, string pcb_id) {
			var pkey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(project_path);
			// default for this nullable tuple is null, so callers see HasValue as false.
			if (pkey.IsCpmProject == false) return default;
			try {
				var converter = ProjectManager_byCPM.CreateSchemaModelToProjectConverter(pkey.CpmCadProjectId.Value);
				if (converter == null) return default;
				// The temporary file lives only for this using block. The database read must
				// finish inside it.
				using (var local_file = new Utility.IO.TemporaryFile(false)) {
					converter.SaveToLocal(local_file.Path);
					IPartsIO? loaded_project = null;
					loaded_project = PartsExportCompressIO.CreateAndExtractFast(local_file.Path);
					if (loaded_project == null) return default;
					using (var db = loaded_project.CreateReadonlySQLite()) {
						if (!db.ExistsProjectNode(pcb_id)) return default;
						var modified_at = db.GetModifiedAtOfProjectNode(pcb_id);
						var name_at_project = db.GetNameAtOfProjectNode(pcb_id);
						return (modified_at, name_at_project);
					}
				}
			}
			catch (InvalidDBVersionException) { throw; }
			catch { }
			return default;
		}

		/// <summary>
		/// Same query as the CPM path, but the file at project_path is extracted directly with no
		/// temporary copy.
		/// </summary>
		private (DateTime?, string)? _get_original_modified_at_from_qproj(string project_path, string pcb_id) {
			try {
				IPartsIO? read_rbz = null;
				read_rbz = PartsExportCompressIO.CreateAndExtractFast(project_path);
				if (read_rbz == null) return default;
				using (var sql = read_rbz.CreateReadonlySQLite()) {
					if (!sql.ExistsProjectNode(pcb_id)) return default;
					var modified_at = sql.GetModifiedAtOfProjectNode(pcb_id);
					var name_at_project = sql.GetNameAtOfProjectNode(pcb_id);
					return (modified_at, name_at_project);
				}
			}
			catch (InvalidDBVersionException) { throw; }
			catch { }
			return default;
		}

		/// <summary>
		/// Returns a ClonableEntity holding three parts of the source board: the data dictionary,
		/// the layer setting and the design rule. Both branches return this same shape, or null.
		/// </summary>
		public ClonableEntity? GetPanelUpdateDetectClonableEntity(string project_path, string pcb_id) {
			var pkey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(project_path);
			if (pkey.IsCpmProject) {
				return _get_panel_update_detect_clonable_entity_from_cpm(project_path, pcb_id);
			}
			else {
				return _get_panel_update_detect_clonable_entity_from_qproj(project_path, pcb_id);
			}
		}

		private ClonableEntity? _get_panel_update_detect_clonable_entity_from_qproj(string project_path, string pcb_id) {
			try {
				// ReadPCBIdentifer is asked to rethrow, but the catch below swallows every
				// exception, InvalidDBVersionException included. Any failure here returns null.
				using (Renrano.Utility.CSharp.ProgressNavigator.CreateSection_EmptyServer()) {
					var identifier = ReadPCBIdentifer(project_path, pcb_id, true);
					if (identifier == null) return null;
					var result = new ClonableEntity();
					result.AnyEntities.Add(identifier.Core.DataManager.DataDictionary);
					result.AnyEntities.Add(identifier.Core.Environment.LayerSetting);
					result.AnyEntities.Add(identifier.Core.Environment.DesignRule);
					return result;
				}
			}
			catch { }
			return null;
		}

		/// <summary>
		/// Loads the whole board body from the CPM project, not just its header. It then replaces
		/// the PCBObjects and PCBEnvironment entries with the three parts the file branch returns.
		/// </summary>
		private ClonableEntity? _get_panel_update_detect_clonable_entity_from_cpm(string project_path, string pcb_id) {
			var project_key = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(project_path);
			if (project_key.IsCpmProject == false) return null;
			try {
				var converter = ProjectManager_byCPM.CreateSchemaModelToProjectConverter(project_key.CpmCadProjectId.Value);
				if (converter == null) return null;
				using (var local_file = new Utility.IO.TemporaryFile(false)) {
					converter.SaveToLocal(local_file.Path);
					IPartsIO? loaded_project = null;
					loaded_project = PartsExportCompressIO.CreateAndExtract(local_file.Path);
					if (loaded_project == null) return null;

					var projectHeader = Data.IO.Parts.Header.Create(Data.IO.Parts.Header.SubTypes.projects);
					using (var db = loaded_project.CreateReadonlySQLite()) {
						// The first match of the all-projects search gives the project object ID.
						// The board id is added as SubID to address the board body within that
						// project.
						var project_sr = db.Search(SQLite.Ops.all_projects, null).FirstOrDefault();
						if (project_sr is not SQLite.SearchResult.Object project_obj) return null;
						var object_key = new SQLite.ObjectKey(project_obj.ID) {
							SubID = pcb_id
						};

						// LoadBody must return a ClonableEntity holding both a PCBObjects and a
						// PCBEnvironment. Otherwise the result is null.
						if (loaded_project.LoadBody(object_key) is not ClonableEntity clonable) return null;
						var pcb_object = clonable.AnyEntities.OfType<PCBObjects>().FirstOrDefault();
						var pcb_environment = clonable.AnyEntities.OfType<PCBEnvironment>().FirstOrDefault();
						if (pcb_object == null || pcb_environment == null) return null;
						// Both containers are removed before their parts are added, so the list
						// holds only the three parts plus any other loaded entities.
						clonable.AnyEntities.Remove(pcb_object);
						clonable.AnyEntities.Remove(pcb_environment);
						clonable.AnyEntities.Add(pcb_object.DataDictionary);
						clonable.AnyEntities.Add(pcb_environment.LayerSetting);
						clonable.AnyEntities.Add(pcb_environment.DesignRule);
						return clonable;
					}
				}
			}
			catch (InvalidDBVersionException) { throw; }
			catch { }
			return null;
		}

		/// <summary>
		/// Checks only projects open in the window. A header still marked IsNew gives null, as does
		/// a missing project or board.
		/// </summary>
		public (DateTime?, string)? GetOriginalModifiedAtFromProjectWindow(string project_path, string pcb_id) {
			try {
				var project = ParentWindow.FindProject(project_path);
				if (project == null) return default;
				var obj = project.GetIdentifier(pcb_id);
				if (obj == null) return default;
				if (obj.Header.IsNew) return default;
				return (obj.Header.SharedModifiedAt, obj.Header.Name);
			}
			catch (InvalidDBVersionException) { throw; } catch { }
			return default;
		}

		/// <summary>
		/// The open project wins over the file. For example, with the project open, its header's
		/// SharedModifiedAt is returned and the disk is never read; with it closed, the file or CPM
		/// lookup runs.
		/// </summary>
		public (DateTime?, string)? GetOriginalModifiedAt(string project_path, string pcb_id) {
			var ans = GetOriginalModifiedAtFromProjectWindow(project_path, pcb_id);
			if (ans.HasValue) return ans;
			return GetOriginalModifiedAtFromProject(project_path, pcb_id);
		}


		/// <summary>
		/// Creates the dictionary on first use. On a miss it loads the identifier and caches a
		/// PanelInfo with the view name "&lt;project name&gt;\&lt;board name&gt;" and the header's
		/// SharedModifiedAt. A failed load returns null and caches nothing, so the next call tries
		/// again.
		/// </summary>
		public IPCBDataCoreInfo? GetObjectsInPanel(string projectPath, string pcbPath) {
			if (ObjectsInPanel == null) ObjectsInPanel = new Dictionary<string, Panel.PanelInfo>();
			var key = Panel.ToPanelKey(projectPath, pcbPath);
			if (ObjectsInPanel.ContainsKey(key)) {
				return ObjectsInPanel[key].Core;
			}

			var identifier = ReadPCBIdentifer(projectPath, pcbPath);
			if (identifier == null) return null;
			var new_pane_name = string.Format("{0}\\{1}", identifier.ParentProject.Name, identifier.Name);
			// The null-forgiving operator means a loaded header is expected to carry a modified
			// time. A null value here throws.
			var time = identifier.Header.SharedModifiedAt!.Value;
			ObjectsInPanel[key] = new Panel.PanelInfo(projectPath, pcbPath, new_pane_name, time, identifier.Core);
			return ObjectsInPanel[key].Core;
		}

		/// <summary>
		/// Returns the panel core transformed by angle, mirror and layer remapping. With no
		/// rotation and no mirror it may return the shared untransformed core. Otherwise it builds
		/// and caches a separate clone.
		/// </summary>
		public IPCBDataCoreInfo GetObjectsInPanel(string projectPath, string pcbPath, long angle, bool isMirror, bool optimizeLayer) {
			var core = GetObjectsInPanel(projectPath, pcbPath);
			if (core == null) return null;
			// Fast path example: source layers {1,2} and this document's layers {1,2} have equal
			// counts and an empty Except, so the original core is returned. Against this
			// document's {1,2,3,4} the counts differ, so a remapped clone is built.
			if (angle == 0 && isMirror == false) {
				if (optimizeLayer == false) return core;
				var core_layers = core.Environment.LayerSetting.GetPhysicalLayerNos();
				var thiscore_layers = Environment.LayerSetting.GetPhysicalLayerNos();
				if (core_layers.Count == thiscore_layers.Count) {
					if (!core_layers.Except(thiscore_layers).Any()) return core;
				}
			}

			var key = new PanelTransformKey() { angle = angle, isMirror = isMirror, optimizeLayer = optimizeLayer };
			// The clone is built while the lock is held. Concurrent callers asking for the same
			// core and key wait, then reuse the single stored result.
			lock (_panel_expanded_layer_cache_lock) {
				// A missing or nulled slot, for example after ResetObjectsInPanel, is replaced
				// with an empty inner dictionary.
				if (_panel_expanded_layer_cache.ContainsKey(core) == false || _panel_expanded_layer_cache[core] == null) _panel_expanded_layer_cache[core] = new Dictionary<PanelTransformKey, IPCBDataCoreInfo>();
				if (_panel_expanded_layer_cache[core].ContainsKey(key) == false) {
					// Every transform acts on this clone, so the cached untransformed core and
					// other cache entries are left unchanged.
					var pcbCore = core.Clone(false);
					pcbCore!.InitializeAsInnerPanelObjects();
					if (optimizeLayer) {
						var pair_table = core.Environment.LayerSetting.GetFromToLayerTanble(Environment.LayerSetting);
						if (pair_table != null && pair_table.Count > 0) {
							// ToArray snapshots the objects because ResetLayer changes the layer
							// collections while the loop runs.
							foreach (var obj in pcbCore.DataManager.Objects.Objects.ToArray()) {
								if (pair_table.ContainsKey(obj.SharedLayer)) {
									pcbCore.DataManager.Objects.ResetLayer(obj, obj.SharedLayer, pair_table[obj.SharedLayer]);
								}
							}
						}
					}

					// The segment and fill results are discarded. The calls run only for their
					// effect on each dynamic copper, before rotation and mirroring change the
					// geometry.
					foreach (var obj in pcbCore.DataManager.Objects.DynamicCoppers) {
						var copper = (DynamicCopper)obj;
						_ = copper.GetLineSegments();
						_ = copper.GetFillObjects();
					}

					//角度に応じて回転
					if (angle != 0) {
						// Each object is rotated about the origin (0,0), not about the board's own
						// center.
						foreach (var obj in pcbCore.DataManager.Objects.Objects) {
							obj.Rotate(new PointL(0, 0), angle, false);
						}
					}

					//左右反転
					if (isMirror) {
						// The pair table maps each layer number to its mirrored partner, and
						// _mirror moves objects to it. The loop snapshot lets layer changes happen
						// while iterating.
						var pair_layer_number = pcbCore.DataManager.Environments.LayerSetting.GetPairLayerNoTable(true);
						foreach (var obj in pcbCore.DataManager.Objects.Objects.ToArray()) {
							_mirror(obj, pair_layer_number);
						}
					}
					// Once the geometry is final, the area is recomputed and tapers are cleared.
					// Teardrops and rats are then rebuilt, so they match the transformed positions
					// rather than the source.
					pcbCore.DataManager.Objects.GetArea();
					pcbCore.DataManager.TaperObjects.Clear();
					TearDropCommand.RecalcAllTearDrop(pcbCore as IPCBDataCore);
					UpdateRatsCommand.Instance.RemakeAllRats(pcbCore as IPCBDataCore);
					_panel_expanded_layer_cache[core][key] = pcbCore;
				}
				return _panel_expanded_layer_cache[core][key];
			}
		}

		/// <summary>
		/// Mirrors the geometry about the origin first, then swaps layers through the pair table.
		/// </summary>
		private void _mirror(AbstractData obj, Dictionary<int, int> pair_layer_number) {
			obj.Mirror(new PointL(0, 0), false, false);
			_mirror_layer(obj, pair_layer_number);
		}

		/// <summary>
		/// Recursively moves an object and its inner objects to their paired layers. Layer items
		/// are skipped, and layer 0 and UnDefined never move. A net pin whose layer is not in the
		/// table has its cache cleared instead.
		/// </summary>
		private void _mirror_layer(AbstractData obj, Dictionary<int, int> pair_layer_number) {
			if (obj.ItemTypeBit == PCBItemType.BitType.Layer) return;
			if (pair_layer_number.ContainsKey(obj.SharedLayer)) {
				if (obj.SharedLayer != (int)PCBUILayerType.UnDefined && obj.SharedLayer != 0) {
					obj.BelongDataCore.DataManager.Objects.ResetLayer(obj, obj.SharedLayer, pair_layer_number[obj.SharedLayer]);
				}
			}
			else if (obj.ItemTypeBit == PCBItemType.BitType.NetPin) obj.ClearCache();
			// Footprints get their own layer swapped, but their inner objects are not visited
			// here.
			if (obj.ItemTypeBit is PCBItemType.BitType.FootPrint) return;
			if (obj.SharedInnerObjects == null) return;
			foreach (var innerObj in obj.SharedInnerObjects.Objects) {
				_mirror_layer(innerObj, pair_layer_number);
			}
		}

		/// <summary>
		/// The GetObjectsInPanel call loads the panel entry if missing. If loading fails, the
		/// result is default(DateTime).
		/// </summary>
		public DateTime GetPanelModifiedAt(string projectPath, string pcbPath) {
			//確保
			var result = GetObjectsInPanel(projectPath, pcbPath);
			if (result == null) {
				return default;
			}
			var key = Panel.ToPanelKey(projectPath, pcbPath);
			return ObjectsInPanel[key].ModifiedAt;
		}

		/// <summary>
		/// Same loading pattern as GetPanelModifiedAt, with an empty string when the board cannot
		/// be loaded.
		/// </summary>
		public string GetPanelViewName(string projectPath, string pcbPath) {
			//確保
			var result = GetObjectsInPanel(projectPath, pcbPath);
			if (result == null) {
				return string.Empty;
			}
			var key = Panel.ToPanelKey(projectPath, pcbPath);
			return ObjectsInPanel[key].ViewName;
		}

		/// <summary>
		/// Returns true if this board or any board embedded through a Panel contains an alternate
		/// drill. Checking stops at the first match.
		/// </summary>
		public override bool IsContainsAlternateDrill() {
			if (base.IsContainsAlternateDrill()) return true;

			foreach (var panel in DataManager.Objects.Panels.OfType<Panel>()) {
				if (panel.GetObjectsInPanel(true, true).IsContainsAlternateDrill()) return true;
			}
			return false;
		}

		/// <summary>
		/// 自身とパネルでの指定したレイヤー/アイテムタイプをもつオブジェクトの列挙を作ります
		/// </summary>
		/// <param name="type"></param>
		/// <param name="layer_dictionary"></param>
		/// <returns></returns>
		public override IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] type, Dictionary<int, HashSet<string>> layer_dictionary) {
			// The first pair is this core with an empty name. Then comes one filtered,
			// position-shifted clone per panel. The layer and type filters are combined with OR.
			return new PanelIncludeCores(this, filter: new CombinedFilter(layer_dictionary, type))
				.GetPaneNameAndCores()
				.Select(a => { return new Pair<string, IPCBDataCoreInfo>(a.Item1, a.Item2); });
		}

		public override IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] type) {
			return new PanelIncludeCores(this, filter: new CombinedFilter(type))
				.GetPaneNameAndCores()
				.Select(a => { return new Pair<string, IPCBDataCoreInfo>(a.Item1, a.Item2); });
		}

		public override IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects() {
			return new PanelIncludeCores(this, filter: null)
				.GetPaneNameAndCores()
				.Select(a => { return new Pair<string, IPCBDataCoreInfo>(a.Item1, a.Item2); });
		}

		public override IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(Dictionary<int, HashSet<string>> layer_dic) {
			return new PanelIncludeCores(this, new CombinedFilter(layer_dic))
				.GetPaneNameAndCores()
				.Select(a => { return new Pair<string, IPCBDataCoreInfo>(a.Item1, a.Item2); });
		}

		/// <summary>
		/// Accepts data that passes the layer filter or the item-type filter. A filter that was
		/// never set counts as false, so a filter built with only one part behaves as that part
		/// alone.
		/// </summary>
		internal class CombinedFilter : IFilterablePcbAbstractData {
			private LayerFilter? _layer_filter;
			private ItemTypeFilter? _type_filter;

			public CombinedFilter(Dictionary<int, HashSet<string>> layer_filter) {//レイヤー
				_layer_filter = new LayerFilter(layer_filter);
			}

			public CombinedFilter(GetIncludeObjectsType[] item_filter) {//アイテム+スクラグパット
				_type_filter = new ItemTypeFilter(item_filter);
			}

			public CombinedFilter(Dictionary<int, HashSet<string>> layer_filter,
											GetIncludeObjectsType[] item_filter) {
				_layer_filter = new LayerFilter(layer_filter);
				_type_filter = new ItemTypeFilter(item_filter);
			}

			public bool Filter(AbstractData data) {
				var layerResult = _layer_filter?.Filter(data) ?? false;
				if (layerResult) return true;
				var itemResult = _type_filter?.Filter(data) ?? false;
				if (itemResult) return true;
				return false;
			}
		}

		internal class LayerFilter : IFilterablePcbAbstractData {
			private Dictionary<int, HashSet<string>>? _layer_filter;

			internal LayerFilter(Dictionary<int, HashSet<string>>? layer_filter) {
				_layer_filter = layer_filter ?? new Dictionary<int, HashSet<string>>();
			}

			/// <summary>
			/// Tests every (layer number, layer type) pair in the dictionary against the data. An
			/// empty dictionary gives false for all data.
			/// </summary>
			public bool Filter(AbstractData data) {
				var responseData = data as ICheckableLayer;
				return _layer_filter!
					.SelectMany(kv => kv.Value.Select(layer_type => responseData!.ContainsLayer(new ArgLayer(kv.Key, layer_type))))
					.Any(s => s == true);
			}
		}

		internal class ItemTypeFilter : IFilterablePcbAbstractData {
			private GetIncludeObjectsType[] _item_filter;

			public ItemTypeFilter(GetIncludeObjectsType[] item_filter) {
				_item_filter = item_filter;
			}

			/// <summary>
			/// True when any requested type matches. An empty array rejects everything.
			/// </summary>
			public bool Filter(AbstractData data) {

				if (_item_filter.Select(fil => _filter(data, fil)).Any(s => s == true)) {
					return true;
				}
				return false;
			}

			/// <summary>
			/// Footprint matches any FootPrint. DipFootprint additionally requires
			/// FilterType&lt;AbstractDrill&gt;(true) on the footprint. Values with no case return
			/// false.
			/// </summary>
			private bool _filter(AbstractData data, GetIncludeObjectsType type) {
				switch (type) {
					case GetIncludeObjectsType.Footprint: {
						return data is FootPrint;
					}
					case GetIncludeObjectsType.DipFootprint: {
						var fp = data as FootPrint;
						if (fp == null) return false;
						else return data.FilterType<AbstractDrill>(true);
					}
					case GetIncludeObjectsType.ThroughPad: {
						if (data is PadStack is false) break;
						return data.FilterType<AbstractDrill>(true);
					}
				}
				return false;
			}
		}

		/// <summary>
		/// layer_filterとitem_filterの和集合を取得します
		/// </summary>
		internal class PanelIncludeCores : IPanelIncludeCores {
			private PanelDataCore _parent;
			private (string, IPCBDataCoreInfo)[] _panel_and_cores;

			/// <summary>
			/// All cloning and moving happens here, in the constructor. Both getters then just read
			/// the stored array, and repeated enumeration does not clone again.
			/// </summary>
			internal PanelIncludeCores(PanelDataCore panel, IFilterablePcbAbstractData filter) {
				_parent = panel;
				_panel_and_cores = _create(filter).ToArray();
			}

			private IEnumerable<(string, IPCBDataCoreInfo)> _create(IFilterablePcbAbstractData filter) {
				yield return (string.Empty, _parent);
				// Each panel's core is cloned through the filter, its dimension shapes are
				// removed, and its objects and tapers are moved by the panel's PointX and PointY.
				// The name comes from ToNewPanelViewName.
				foreach (var panel in _parent.DataManager.Objects.Panels) {
					//{パネル名}\{pcb名}
					var core = (panel as Panel)!.GetObjectsInPanel(true, true).Clone(true, filter);
					core.DataManager.Objects.RemoveRange(core.DataManager.Objects.AllDimensionShapes.ToArray());
					//パネルを移動
					foreach (var obj in core.DataManager.Objects.Objects) {
						obj.Move((panel as Panel)!.PointX, (panel as Panel)!.PointY);
					}
					foreach (var obj in core.DataManager.TaperObjects.Values) {
						obj.Move((panel as Panel)!.PointX, (panel as Panel)!.PointY);
					}
					yield return (_parent.ToNewPanelViewName(panel as Panel), core);
				}
			}

			public IEnumerable<IPCBDataCoreInfo> GetCores() => _panel_and_cores.Select(core => core.Item2);

			public IEnumerable<(string, IPCBDataCoreInfo)> GetPaneNameAndCores() => _panel_and_cores;
		}

		/// <summary>
		/// Key of the inner transform cache. Struct value equality compares all three fields, so
		/// for example angle 90 unmirrored and angle 90 mirrored are cached apart.
		/// </summary>
		private struct PanelTransformKey {
			public long angle;
			public bool isMirror;
			public bool optimizeLayer;
		}
		//////////////////////////////////////////////
		/////         Public Method              /////
		//////////////////////////////////////////////
		/// <summary>
		/// 全基板をくっつけたコアを返します。
		/// </summary>
		/// <returns>全基板を合わせたコア</returns>
		public override IPCBDataCoreInfo GetCoreWithUnfoldedPanels(bool viewPrint) {

			// Builds a new PCBDataCore in Panel command mode. It holds clones of this board's
			// objects, unmoved, plus clones of every panel's objects moved to the panel position.
			// Tapers are merged the same way.
			var core = new PCBDataCore(ParentWindow, ParentProject, DoucmentName, DocumentPath);

			#region Objectの取得(参照しか持たない)
			//////////// Object
			var commandManager = core.CommandManager;
			EditType editType = EditType.Panel;
			commandManager.SetCommandExecuteMode(editType);
			PanelObjectSet? container = null;

			// viewPrint takes only objects on this document's visible layers. Otherwise every
			// object and taper is taken regardless of visibility.
			if (viewPrint) {
				container = GetDataManagerObjectsInPanel(_GetPanelDataManagerObjectsItelatorForViewPrint);
				var container_Taper = GetDataManagerObjectsInPanel(_GetPanelDataManagerTaperObjectsItelatorForViewPrint);
				var container2 = GetDatamanagerObjectsInPanelObject(_GetDataManagerObjectsItelatorForViewPrint);
				var container2_taper = GetDatamanagerObjectsInPanelObject(_GetDataManagerTaperObjectsItelatorForViewPrint);
				// Each batch of objects is added inside its own ID-defrag section of the new
				// core's data dictionary.
				using (core.DataManager.DataDictionary.CreateSection_IDDefrag()) {
					foreach (var obj in container.Objects) {
						core.DataManager.Objects.Object_Add(obj);//Addにしておかないとparentのオーファンが予定と違う期待動作となる
					}
				}
				foreach (var obj in container_Taper.Objects) {
					core.DataManager.TaperObjects.Add(obj);
				}
				foreach (var innerData in container2) {
					using (core.DataManager.DataDictionary.CreateSection_IDDefrag()) {
						foreach (var obj in innerData.Objects) {
							core.DataManager.Objects.Object_Add(obj);//Addにしておかないとparentのオーファンが予定と違う期待動作となる
						}
					}
				}
				foreach (var innerData in container2_taper) {
					foreach (var obj in innerData.Objects) {
						core.DataManager.TaperObjects.Add(obj);
					}
				}
				// Touches the merged objects with the new core's caretaker breath once every
				// object has been added.
				core.DataManager.Objects.Touch(core.Catetaker.Breath);
			}
			else {
				container = GetDataManagerObjectsInPanel(_GetPanelDataManagerObjectsItelatorForNotViewPrint);
				var container_Taper = GetDataManagerObjectsInPanel(_GetPanelDataManagerTaperObjectsItelatorForNotViewPrint);
				var container2 = GetDatamanagerObjectsInPanelObject(_GetDataManagerObjectsItelatorForNotViewPrint);
				var container2_taper = GetDatamanagerObjectsInPanelObject(_GetDataManagerTaperObjectsItelatorForNotViewPrint);
				using (core.DataManager.DataDictionary.CreateSection_IDDefrag()) {
					foreach (var obj in container.Objects) {
						core.DataManager.Objects.Object_Add(obj);
					}
				}
				foreach (var obj in container_Taper.Objects) {
					core.DataManager.TaperObjects.Add(obj);
				}
				foreach (var innerData in container2) {
					using (core.DataManager.DataDictionary.CreateSection_IDDefrag()) {
						foreach (var obj in innerData.Objects) {
							core.DataManager.Objects.Object_Add(obj);
						}
					}
				}
				foreach (var innerData in container2_taper) {
					foreach (var obj in innerData.Objects) {
						core.DataManager.TaperObjects.Add(obj);
					}
				}
				core.DataManager.Objects.Touch(core.Catetaker.Breath);
			}
			core.DataManager.TaperObjects.Touch(core.Catetaker.Breath);

			//自分が保有しているようにpointの参照をコピー
			foreach (var rat in NetMap.Rats) {
				// Only this document's own rats are cloned into the new core. Rats of the embedded
				// boards are not copied.
				core.NetMap.Rats.Add(rat.Clone() as Rat);
			}
			(core.NetMap.Rats.GetPcbRatAbList() as BreadcrumbList<Rat>)?.Optimize();
			#endregion Objectの取得(参照しか持たない)

			return core;
		}

		/// <summary>
		/// Sets the flag that IsSkeleton reads and returns this same instance, not a copy.
		/// </summary>
		public override IPCBDataCore Materialize() {
			_isMaterialize = true;
			return this;
		}

		//////////////////////////////////////////////
		/////         Public Properties          /////
		//////////////////////////////////////////////
		public override EditType EditType
			=> EditType.Panel;

		/// <summary>
		/// Keyed by Panel.ToPanelKey(project path, board id). A null dictionary is created on the
		/// first GetObjectsInPanel call.
		/// </summary>
		public Dictionary<string, Panel.PanelInfo>? ObjectsInPanel {
			get { return _objectsInPanel; }
			set { _objectsInPanel = value; }
		}

		public override bool IsSkeleton
			=> !_isMaterialize;

		//////////////////////////////////////////////
		/////         Private Variables           /////
		//////////////////////////////////////////////
		private Dictionary<Renrano.Data.PCB.IPCBDataCoreInfo, Dictionary<PanelTransformKey, Renrano.Data.PCB.IPCBDataCoreInfo>> _panel_expanded_layer_cache = new();
		/// <summary>
		/// Guards the transform cache in the transformed GetObjectsInPanel. The cache's outer key
		/// is the source core, the inner key is the transform, and a null inner value means
		/// invalidated.
		/// </summary>
		private object _panel_expanded_layer_cache_lock = new object();
		private bool _isMaterialize = false;
		private Dictionary<string, Panel.PanelInfo>? _objectsInPanel;
		//////////////////////////////////////////////
		/////         Private Method              /////
		//////////////////////////////////////////////
		private class PanelObjectSet {
			public IEnumerable<AbstractData> Objects { get; set; }
		}

		private class NamedPanelObjects {
			public string PanelName { get; set; }
			public IEnumerable<AbstractData> Objects { get; set; }
		}

		/// <summary>
		/// Runs the given iterator over this document's own core, with no panel.
		/// </summary>
		private PanelObjectSet GetDataManagerObjectsInPanel(Func<IPCBDataCoreInfo, IEnumerable<AbstractData>> GetItelator) => new PanelObjectSet() { Objects = GetItelator(this) };

		/// <summary>
		/// Yields lazily, once per panel. Each item pairs the renamed view name with that panel's
		/// iterator output over its loaded contents.
		/// </summary>
		private IEnumerable<NamedPanelObjects> GetDatamanagerObjectsInPanelObject(Func<IPCBDataCoreInfo, Renrano.Data.PCB.Panel, IEnumerable<AbstractData>> GetItelator) {
			foreach (var panel in DataManager.Objects.Panels) {
				yield return new NamedPanelObjects {
					PanelName = ToNewPanelViewName(panel as Renrano.Data.PCB.Panel),
					Objects = GetItelator((panel as Renrano.Data.PCB.Panel)!.GetObjectsInPanel(true, true), (panel as Renrano.Data.PCB.Panel)!)
				};
			}
		}

		/// <summary>
		/// These wrappers pass a null panel. Objects of this document are then cloned with
		/// Clone(false), not moved, and dimension items are kept.
		/// </summary>
		private IEnumerable<AbstractData> _GetPanelDataManagerObjectsItelatorForViewPrint(IPCBDataCoreInfo core) => _GetDataManagerObjectsItelatorForViewPrint(core, null!);

		private IEnumerable<AbstractData> _GetPanelDataManagerTaperObjectsItelatorForViewPrint(IPCBDataCoreInfo core) => _GetDataManagerTaperObjectsItelatorForViewPrint(core, null!);

		private IEnumerable<AbstractData> _GetPanelDataManagerObjectsItelatorForNotViewPrint(IPCBDataCoreInfo core) => _GetDataManagerObjectsItelatorForNotViewPrint(core, null!);

		private IEnumerable<AbstractData> _GetPanelDataManagerTaperObjectsItelatorForNotViewPrint(IPCBDataCoreInfo core) => _GetDataManagerTaperObjectsItelatorForNotViewPrint(core, null!);

		/// <summary>
		/// Visits only layers visible in this document's settings, even for panel cores. A child
		/// object is replaced by its parent, and the visited set deduplicates by ID. For example, a
		/// footprint with ID 7 and pads on visible layers 1 and 2 is yielded once.
		/// </summary>
		private IEnumerable<AbstractData> _GetDataManagerObjectsItelatorForViewPrint(IPCBDataCoreInfo core, Renrano.Data.PCB.Panel panel) {
			var visited = new HashSet<int>();
			foreach (var layer in Environment.LayerSetting.GetVisibleLayers()) {
				var ary = core.DataManager.Objects.LayerObjects.At(layer.LayerNo).At(layer.LayerType);
				if (ary == null) continue;
				foreach (var obj in ary) {
					// Inside panels, dimension items and nested Panel items are dropped.
					if (panel != null && obj.ItemType.IsDimension()) continue;
					if (obj.ItemTypeBit == PCBItemType.BitType.Panel) continue;
					var target_obj = obj;
					if (target_obj.ParentData != null) target_obj = target_obj.ParentData;
					if (visited.Add(target_obj.ID) == false) continue;
					// If the clone has no parent but the source had one, the source's parent is
					// set on the clone.
					var clone = target_obj.Clone(panel is not null);
					if (target_obj.ParentData != null && clone.ParentData == null) clone.ParentData = target_obj.ParentData;
					if (panel != null) clone.Move(panel.PointX, panel.PointY);
					yield return clone;
				}
			}
		}
		/// <summary>
		/// Yields tapers only for visible layers that have an object array in the core. Every taper
		/// is cloned and moved by the panel offset when a panel is given.
		/// </summary>
		private IEnumerable<AbstractData> _GetDataManagerTaperObjectsItelatorForViewPrint(IPCBDataCoreInfo core, Renrano.Data.PCB.Panel panel) {
			foreach (var layer in Environment.LayerSetting.GetVisibleLayers()) {
				if (core.DataManager.Objects.LayerObjects.At(layer.LayerNo).At(layer.LayerType) == null) continue;
				if (core.DataManager.TaperObjects.Objects.ContainsKey(layer.LayerNo) == false) continue;
				foreach (var items in core.DataManager.TaperObjects.Objects[layer.LayerNo].Values) {
					foreach (var obj in items) {
						var clone = obj.Clone(true);
						if (panel != null) clone.Move(panel.PointX, panel.PointY);
						yield return clone;
					}
				}
			}
		}

		/// <summary>
		/// Walks every object without regard to layer visibility. The visited set drops repeated
		/// IDs.
		/// </summary>
		private IEnumerable<AbstractData> _GetDataManagerObjectsItelatorForNotViewPrint(IPCBDataCoreInfo core, Renrano.Data.PCB.Panel panel) {
			var ary = core.DataManager.Objects.Objects;
			var visited = new HashSet<int>();
			foreach (var item in ary) {
				if (panel != null && item.ItemType.IsDimension()) continue;
				if (item.ItemTypeBit == PCBItemType.BitType.Panel) continue;
				var obj = item;
				if (visited.Add(obj.ID) == false) continue;
				var clone2 = obj.Clone(panel != null);
				if (panel != null) clone2.Move(panel.PointX, panel.PointY);
				yield return clone2;
			}
		}
		/// <summary>
		/// Clones each taper value and moves it by the panel offset when a panel is given.
		/// </summary>
		private IEnumerable<AbstractData> _GetDataManagerTaperObjectsItelatorForNotViewPrint(IPCBDataCoreInfo core, Renrano.Data.PCB.Panel panel) {
			var obj = core.DataManager.TaperObjects.Values;
			foreach (var items in obj) {
				var clone = items.Clone(true);
				if (panel != null) clone.Move(panel.PointX, panel.PointY);
				yield return clone;
			}
		}

		/// <summary>
		/// パネル名を置き換えて返します
		/// </summary>
		/// <param name="panel"></param>
		/// <returns></returns>
		public string ToNewPanelViewName(Renrano.Data.PCB.Panel panel) {
			// Keeps the text after the last backslash of the panel's view name and prefixes it
			// with this project's file name without extension. For example, view name
			// "ProjA\Board1" with project "Main.ext" gives "Main\Board1".
			var s = panel.ViewName.Split(new char[] { '\\' })?.LastOrDefault() ?? null;
			return string.Format("{0}\\{1}", Path.GetFileNameWithoutExtension(ProjectName), s);
		}
	}
}
