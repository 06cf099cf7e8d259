/*
 * Adds board and panel drawings to the open project: snapshot edits become new documents in the
 * parent window, existing board or panel data is copied into new identifiers, and panels or sheets
 * are added either blank or copied from another project's panel. Each snapshot or clone goes
 * through _create_identifier, which names the drawing and fills it from a ClonableEntity, and then
 * _create_initialized_core, which builds the data core, raises the project-edited event and
 * switches the core's data manager to the high-performance collection. The Add...As methods let
 * RenranoException pass to the caller but log any other failure and return null. _check_newlibs
 * lazily reports libraries whose symbol sets changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using static Renrano.Data.IO.Parts;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using ClonableEntity = Renrano.Data.PCB.ClonableEntity;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Manager
{
	/// <summary>
	/// プロジェクトを管理する抽象クラスを表します。
	/// </summary>
	public abstract partial class ProjectManager :
		IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager,
		IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
	{
		/// <summary>
		/// スナップショットの編集データを回路図/基板データに追加します。
		/// </summary>
		/// <param name="schema_pcb_file_model">pcbImageファイルのモデルを指定します。</param>
		/// <returns>回路図/基板データコアを返却します。</returns>
		public IPCBDataCore AddSnapPCB(SchemaPcbImageFileModel schema_pcb_file_model)
		{
			// Snapshot boards are built through the PCBFileIdentifier path with is_panel false,
			// matching the PCB document that is opened for them.
			var pcb = _create_identifier<PCBFileIdentifier>(schema_pcb_file_model.File.SerializedEntity
				, schema_pcb_file_model.File.Header.Name, false);

			// Builds the PCB data core for the new identifier and raises the project-edited event
			// before any document exists for it.
			var core = _create_initialized_core(pcb);

			core.IsSnapShot = true;

			core.SnapPcbImageFileModel = schema_pcb_file_model;

			var doc = this.ParentWindow.DocumentFactory.CreatePCBDocument(this.ParentWindow, core);

			// The document takes the identifier's header, so the path used next as the document
			// key is the one built by _create_identifier.
			doc.Header = pcb.Header;

			this.ParentWindow.DocumentManager.AddDocument(doc, doc.Header.Path);

			return core;
		}

		/// <summary>
		/// スナップショットの編集データをパネルデータに追加します。
		/// </summary>
		/// <param name="schema_pcb_file_model">pcbImageファイルのモデルを指定します。</param>
		/// <returns>パネルデータコアを返却します。</returns>
		public IPanelDataCore AddSnapPanel(SchemaPcbImageFileModel schema_pcb_file_model)
		{
			var pcb = _create_identifier<PanelFileIdentifier>(schema_pcb_file_model.File.SerializedEntity
				, schema_pcb_file_model.File.Header.Name, true);

			var core = _create_initialized_core(pcb);

			core.IsSnapShot = true;

			core.SnapPcbImageFileModel = schema_pcb_file_model;

			var doc = this.ParentWindow.DocumentFactory.CreatePanelDocument(this.ParentWindow, core);

			// Unlike the board version, the panel document is registered under its own
			// DocumentPath and no header is copied onto it.
			this.ParentWindow.DocumentManager.AddDocument(doc, doc.DocumentPath);
			
			// The dirty-changed handler is fired once by hand with a null argument; the identifier
			// was already marked SharedIsDirty by _create_identifier.
			doc.OnIsDirtyChanged(null);

			// The core is typed as IPCBDataCore, so this cast yields null if the panel core does
			// not implement IPanelDataCore.
			return core as IPanelDataCore;
		}

		/// <summary>
		/// プロジェクトの一意の情報を元に、新規オブジェクトとデータコアを作成し、
		/// 基本的なデータコピーを行います。
		/// </summary>
		/// <param name="base_identifier">プロジェクト情報や、コピータイプを示すためのオブジェクトを指定します。</param>
		/// <param name="is_new_pcb_objects">
		/// 新規PCBObjectsオブジェクトを作成する時、trueを指定します。
		/// ディープコピーされたPCBObjectsオブジェクトに置き換えるとき、falseを指定します。
		/// </param>
		/// <returns>新規に作成されたデータコアとその情報、(内部で使用する)データ情報</returns>
		public ValueTuple<IPCBDataCore, FileIdentifier> ClonePcbOrFileIdentifier(FileIdentifier base_identifier, bool is_new_pcb_objects)
		{
			// Only PCB and panel identifiers are copied; for any other kind this stays null.
			FileIdentifier identifier = null;

			if (base_identifier is PCBFileIdentifier _pcb)
			{
				var clon = new Renrano.Data.PCB.ClonableEntity();
				var copysource = new Renrano.Data.PCB.ClonableEntity();

				// The source's entities are written into copysource, which is then walked so each
				// entity can be copied one by one instead of sharing the source's instances.
				_pcb.WriteFromEntity(copysource);

				foreach (var entity in copysource.AnyEntities)
				{
					Renrano.Data.PCB.Entity ety = null;
					// When is_new_pcb_objects is true, each PCBObjects entity is replaced by a new
					// empty PCBObjects; every other entity, and PCBObjects when the flag is false,
					// is copied with Clone.
					if (entity is Renrano.Data.PCB.PCBObjects & is_new_pcb_objects == true)
					{
						ety = new Renrano.Data.PCB.PCBObjects();
					}
					else
					{
						ety = entity.Clone() as Renrano.Data.PCB.Entity;
					}
					clon.AnyEntities.Add(ety);
				}

				// The copy gets a new name derived from the source's header name, and is_panel
				// false matches the PCBFileIdentifier type argument.
				identifier = _create_identifier<PCBFileIdentifier>(clon, base_identifier.Header.Name, false);
			}
			else if (base_identifier is PanelFileIdentifier _pnl)
			{
				var clon = new Renrano.Data.PCB.ClonableEntity();
				var copysource = new Renrano.Data.PCB.ClonableEntity();
				_pnl.WriteFromEntity(copysource);

				foreach (var entity in copysource.AnyEntities)
				{
					Renrano.Data.PCB.Entity ety = null;

					// Same rule as the board branch: an empty PCBObjects when the flag is set, a
					// Clone otherwise.
					if (entity is Renrano.Data.PCB.PCBObjects & is_new_pcb_objects == true)
					{
						ety = new Renrano.Data.PCB.PCBObjects();
					}
					else
					{
						ety = entity.Clone() as Renrano.Data.PCB.Entity;
					}
					clon.AnyEntities.Add(ety);
				}

				// is_panel true must match PanelFileIdentifier, otherwise the as T cast in
				// _create_identifier would return null.
				identifier = _create_identifier<PanelFileIdentifier>(clon, base_identifier.Header.Name, true);
			}

			// Creating the core here also raises the project-edited event, once per clone.
			return new ValueTuple<IPCBDataCore, FileIdentifier>(_create_initialized_core(identifier), identifier);
		}

		/// <summary>
		/// データコアの情報を持つ、図面のファイル情報を作成します。オブジェクト、データコアは作成されません。
		/// </summary>
		private T _create_identifier<T>(Renrano.Data.PCB.ClonableEntity clonable_entity
			, string sheet_name, bool is_panel) where T: FileIdentifier
		{
			// The name is sheet_name plus a fixed resource suffix, passed through GetUniqeName;
			// the result becomes both Name and FixName.
			var ds = GetUniqeName(sheet_name + ResourceStrings.GetResourceString(47370));

			FileIdentifier identifier = null;
			PCBFileIdentifier pcbIdentifier = null;
			PanelFileIdentifier panelIdentifier = null;

			// is_panel, not T, picks the concrete type, so callers must pass a value that matches
			// T or the final as T cast yields null.
			if (is_panel)
			{
				identifier = panelIdentifier = new PanelFileIdentifier();
			}
			else
			{
				identifier = pcbIdentifier = new PCBFileIdentifier();
			}

			identifier.Name = ds;
			identifier.FixName = ds;
			identifier.ParentProject = this.Project;
			// FixPath copies the header path as it stands after Name and ParentProject are
			// assigned.
			identifier.FixPath = identifier.Header.Path;

			// The new drawing is stamped with the current local time and marked dirty from the
			// start.
			identifier.Header.SharedModifiedAt = DateTime.Now;
			identifier.SharedIsDirty = true;

			// Entity data is loaded last, after naming, through the concrete type chosen above.
			if (pcbIdentifier != null)
			{
				pcbIdentifier.ReadFromEntity(clonable_entity);
			}
			else
			{
				panelIdentifier.ReadFromEntity(clonable_entity);
			}
				
			return identifier as T;
		}

		/// <summary>
		/// 図面のファイル情報からデータコアを作成し、初期化します。
		/// </summary>
		private IPCBDataCore _create_initialized_core(FileIdentifier identifier)
		{
			IPCBDataCore core = null;

			if (identifier is Renrano.Data.PCBFileIdentifier pcb)
			{
				// CreatePCBDataCore attaches the core to the identifier, and it is read back from
				// the Core property.
				CreatePCBDataCore(pcb);

				core = pcb.Core as IPCBDataCore;
			}
			else if (identifier is Renrano.Data.PanelFileIdentifier panel)
			{
				CreatePanelDataCore(panel);

				core = panel.Core as IPCBDataCore;
			}

			// The event is raised before the core is materialized.
			RaiseProjectEditedEvent();

			// The materialized core replaces the earlier reference and is what callers receive.
			core = core.Materialize();

			// AddPanelAs applies the same high-performance switch to an imported entity before
			// reading it.
			Renrano.Data.PCB.DataDictionary.UseHightPerformanceCollection(core.DataManager);

			return core;
		}

		/// <summary>新規パネルを作成します。今後、作成されるデータの情報はこの情報を踏襲します。</summary>
		/// <param name="path">パネルのファイルパスを指定します。</param>
		/// <param name="save_name">保存する図面の名前を指定します。</param>
		/// <param name="refresh_id">trueを指定するとファイルIDを新規に生成します。指定しない=falseならIDは新規に生成されません。</param>
		/// <param name="edit_action">ファイル作成時に初期化をする際に、初期化関数を指定します。</param>
		/// <returns>追加された図面へのパスを返却します。</returns>
		public string AddPanelAs(string path, string save_name, bool refresh_id, Action<IPCBDataCoreInfo> edit_action = null)
		{
			// Without an open project nothing is added and null is returned before any exception
			// handling starts.
			if (this.Project == null)
				return null;

			try
			{
				FileIdentifier file_identifier = null;

				// An empty path creates a blank panel; any other path copies a panel found through
				// the window's open projects.
				if (path.IsEmpty() == true)//新規作成
				{
					var name = GetUniqeName(save_name);

					var identifier = new PanelFileIdentifier()
					{
						Name = name,
						FixName = name,
						ParentProject = this.Project
					}; file_identifier = identifier;

					identifier.FixPath = identifier.Header.Path;

					CreatePanelDataCore(identifier);

					// edit_action can initialize the new core before the panel is added to the
					// project.
					edit_action?.Invoke(identifier.Core);
				}
				else//外部読み込み
				{
					// An existing file on disk at path ends the import with null.
					if (System.IO.File.Exists(path))
						return null;

					ClonableEntity entity = null;
					var is_dirty = false;
					Header_projects header = null;

					//自分のプロジェクツを検索します
					var func = this.renranoWindow?.FindProject(path);

					// A path that no open project claims, or that maps to something other than a
					// panel, raises ProjectNodeHasGoneAwayException.
					if (func == null)
					{
						throw new Renrano.Utility.ProjectNodeHasGoneAwayException();
					}

					var ntt = func.GetIdentifier(path) as PanelFileIdentifier;

					if (ntt == null)
					{
						throw new Renrano.Utility.ProjectNodeHasGoneAwayException();
					}

					// The header records the source panel's path and name as a project node; its
					// SubID drives the ID handling below.
					header = Header.Create(ntt.FixPath, ntt.Name).ToProjectNode();

					var copyedEntity = new ClonableEntity();

					// The source's entities are written into a temporary container, which is then
					// cloned so the import reads from the clone; the source core's dirty state is
					// kept for later.
					ntt.OnCreated();
					ntt.WriteFromEntity(copyedEntity);
					entity = copyedEntity.Clone() as ClonableEntity;
					is_dirty = ntt.Core.IsDirty;

					if (entity == null || header == null)
					{
						throw new InvalidObjectException(ResourceStrings.GetResourceString(47484).F(string.Empty, path));
					}

					// A non-null save_name wins; a null one falls back to the source panel's name.
					var name = save_name ?? header.Name;

					var identifier = new PanelFileIdentifier
					{
						Name = name,
						FixName = name,
						ParentProject = this.Project
					}; file_identifier = identifier;

					Renrano.Data.PCB.DataDictionary.UseHightPerformanceCollection(entity);

					identifier.ReadFromEntity(entity);

					// With refresh_id false the source ID is reused: if the project already
					// contains header.SubID, ConflictException is raised, otherwise nodes for that
					// SubID are created under this project's path and their path and ID are taken.
					if (refresh_id == false)
					{
						if (this.ContainsID(header.SubID))
						{
							throw new Renrano.Utility.ConflictException();
						}

						var h = Header.Create(this.Project.FixPath, null).ToProjectBone();

						if (h == null)
						{
							throw new Renrano.Utility.InvalidObjectException(ResourceStrings.GetResourceString(47477).F(this.Project.FixPath));
						}

						var action = h.CreateNodes(header.SubID);

						identifier.Header.Path = action.Path;
						identifier.Header.ID = action.SubID;
						identifier.Name = identifier.FixName = GetUniqeName(identifier.Name);
					}
					else
					{
						// In both branches the name is made unique only after the ID handling.
						identifier.Name = identifier.FixName = GetUniqeName(identifier.Name);
					}

					identifier.FixPath = identifier.Header.Path;
					identifier.Core = null;

					// Core was cleared just before this, so the panel gets a new core built from
					// the entity just read.
					CreatePanelDataCore(identifier);

					// A dirty source makes the copy marked as updated too.
					if (is_dirty == true)
					{
						identifier.OnUpdated(true);
					}

					edit_action?.Invoke(identifier.Core);

					// The link-footprint and reload-footprint setting models are copied from the
					// source core with DeepClone rather than assigned by reference.
					if (ntt?.Core != null)
					{
                        //基板の設定値コピー(リンク更新、再読み込み設定)

						var link = (ntt.Core as IPanelDataCore).Environment.SafetyGetModel<Renrano.Data.PCB.LinkFootPrintSettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelLinkFootPrint);
						
						(identifier.Core as IPanelDataCore).Environment.SettingModels[Renrano.Data.Interface.SettingModelKey.SettingModelLinkFootPrint] = link.DeepClone();

						var reload = (ntt.Core as IPanelDataCore).Environment.SafetyGetModel<Renrano.Data.PCB.ReloadFootprintSettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelReloadFootprint);

                        (identifier.Core as IPanelDataCore).Environment.SettingModels[Renrano.Data.Interface.SettingModelKey.SettingModelReloadFootprint] = reload.DeepClone();
                    }
				}

				// The identifier is added before AddSheetFile; if AddSheetFile throws, it is
				// removed again so the project's list is left as it was, and the exception is
				// rethrown.
				this.Project.InnerIdentifiers.Add(file_identifier);

				var ccpm = this as ICpmProjectManager;

				if (ccpm != null)
				{
					try
					{
						ccpm.AddSheetFile(file_identifier);
					}
					catch
					{
						this.Project.InnerIdentifiers.Remove(file_identifier);
						throw;
					}
				}
				else
				{
					// Without an ICpmProjectManager, the identifier and the project are only
					// flagged as updated.
					file_identifier.IsUpdated = true;
					this.Project.IsUpdated = true;
				}
					
				_ui_touch_identifier(file_identifier);

				RaiseProjectEditedEvent();

				return file_identifier.FixPath;
			}
			catch (Renrano.Utility.RenranoException)
			{
				// Renrano exceptions such as ConflictException reach the caller. All other
				// exceptions are logged and the method returns null.
				throw;
			}
			catch (Exception ex)
			{
				// Any non-Renrano failure is logged with path and save_name, and execution falls
				// through to return null.
				Renrano.Utility.Debug.Logger.Default.Out(ResourceStrings.GetResourceString(47454), ex, path, save_name);
			}

			return null;
		}

		/// <summary>新規回路図/基板データを作成します。今後、作成されるデータの情報はこの情報を踏襲します。</summary>
		/// <param name="path">回路図/基板の図面パスを指定します。</param>
		/// <param name="save_name">保存する図面の名前を指定します。</param>
		/// <param name="refresh_id">trueを指定するとファイルIDを新規に生成します。指定しない=falseならIDは新規に生成されません。</param>
		/// <param name="edit_action">ファイル作成時に初期化をする際に、初期化関数を指定します。</param>
		/// <returns>追加された図面へのパスを返却します。</returns>
		public string AddSheetAs(string path, string save_name, bool refresh_id, Action<IDataCoreInfo> edit_action = null)
		{
			if (this.Project == null)
				return null;
			try
			{
				// An empty path goes to _add_sheet with edit_action; otherwise _add_sheet_as
				// copies from path and edit_action is not passed on.
				return path.IsEmpty()
					? _add_sheet(save_name, edit_action)
					: _add_sheet_as(path, save_name, refresh_id);
			}
			catch (RenranoException)
			{
				// Same exception policy as AddPanelAs: Renrano exceptions propagate, all others
				// are logged and null is returned.
				throw;
			}
			catch (Exception ex)
			{
				Logger.Default.Out(ResourceStrings.GetResourceString(47774)
					, ex, path, save_name);
			}

			return null;
		}

		/// <summary>Renrano依存の読み込みプラグインを取得します。</summary>
		/// <param name="pls">回路図/基板関連のパーツライブラリ情報を持つオブジェクトのシーケンスを指定します。</param>
		/// <returns>プラグイン依存を持つパーツ情報のシーケンスを返却します。</returns>
		private IEnumerable<ProjectHasLibrary> _check_newlibs(IEnumerable<ProjectHasLibrary> pls
			, Dictionary<string, Renrano.Data.Symbol[]> base_sym_dictionary
			, Dictionary<string, Renrano.Data.Symbol[]> new_sym_dictionary)
		{
			// Being an iterator, nothing runs until the result is enumerated, so the dictionaries
			// are read at that time.
			foreach (var hasl in pls)
			{
				// The dictionaries are keyed by library instance ID (the caller groups the symbols by LibraryInstanceID).
				var library_id = hasl.Library?.InstanceID;

				// A library yields a result only when its instance ID is a key in both
				// dictionaries. It is skipped when either one lacks that key.
				if (library_id == null || base_sym_dictionary.ContainsKey(library_id) == false)
					continue;

				if (new_sym_dictionary.ContainsKey(library_id) == false)
					continue;

				var converedsyms_arr = base_sym_dictionary[library_id];
				var syms = new_sym_dictionary[library_id];

				//パーツの内数が一致する場合は探査しない
				if (converedsyms_arr.Length == syms.Length)
				{
					// Equal counts are treated as unchanged without comparing IDs, even when the
					// IDs themselves differ.
					continue;
				}

				//うちでシンボルの存在確認

				var cvs_symbol_ids = converedsyms_arr.Select(syml => syml.Header.ID).ToArray();

				// Intersect yields distinct IDs, so duplicate IDs in the new set also make the
				// count fall short and the library is reported.
				var nr_symbol_ids = syms.Select(syml => syml.Header.ID).ToArray();

				// Counts already differ here, so this asks whether every symbol ID of the new set
				// also appears in the base set. Example: base IDs {1,2,3} and new IDs {1,2,4,5}
				// share {1,2}, and 2 differs from 4, so this library is returned with the new
				// symbols.
				if (cvs_symbol_ids.Intersect(nr_symbol_ids).ToArray().Length != syms.Length)
				{
					// The result pairs the original library object with the new symbols wrapped in
					// a RaiseEventList.
					yield return new ProjectHasLibrary
					{
						Library = hasl.Library,
						Symbols = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.Symbol>(syms)
					};
				}
			}
		}
	}
}
