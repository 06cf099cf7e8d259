/*
 * Opens projects and library documents into the owning window. TryOpenFile and
 * ActivateOrOpenHeader both lead to OpenProject, which checks that the target exists, may copy it
 * from the edit store to a temporary path, picks an I/O type from the file format, and rejects
 * databases holding more than one project record. It then reads, locks and registers the project
 * in the window's project map. OpenHeaderDocument can first ask the user which storage space to
 * use, then picks one of the Open* builders by header sub-type, locks the result and registers it
 * with the document manager. I/O settings are changed through disposable sections, so each load
 * runs inside using blocks that restore the previous settings when they end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Extension;
using Path = Renrano.Utility.IO.Path;
using Renrano.Utility.Wpf;
using Renrano.Utility.Dialog;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Data.Manager;
using Renrano.Utility.CSharp;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Interface.Manager;
using Renrano.Data.Web;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.DataSymbol;
using Renrano.Type;
using Message = System.LM.Message;
using IPCFootPrint = Renrano.Data.Web.IPCFootPrint;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.Command.MainFrame.DetailCommand {
	/// <summary>
	/// ファイルを読み込む際の処理を司るクラスです。
	/// </summary>
	public class ReadFileOperator {
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="window">操作対象ウィンドウ。</param>
		public ReadFileOperator(IRenranoWindow window) {
			this.Window = window;
		}

		#endregion
		#region フィールド及びプロパティ

		/// <summary>
		/// 操作対象ウィンドウ。
		/// </summary>
		private IRenranoWindow Window { get; }

		#endregion
		#region メソッド

		/// <summary>
		/// 選択されたファイルに対応するドキュメントを開きます。
		/// </summary>
		/// <param name="TargetFile">対象ファイル。</param>
		/// <returns>ドキュメントが開けた場合はtrue、それ以外はfalse。</returns>
		internal bool TryOpenFile(string TargetFile) {
			// The Uri constructor throws UriFormatException for relative or malformed paths. Only
			// absolute file URIs get past this check; edit-store paths return false here.
			if(new Uri(TargetFile).IsFile == false) return false;
			// Files that FileDialog.IsQcomFile accepts are refused with an information message
			// instead of being opened.
			if(FileDialog.IsQcomFile(TargetFile)) {
				RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(Message.DES0856), MessageDialog_CaptionType.Information);
				return false;
			}
			// OpenProject returns nothing, so true means only that it ran to the end without
			// throwing, even if it stopped early.
			using(var navigator = ProgressNavigator.CreateNavigator()) {
				OpenProject(TargetFile);
				return true;
			}
		}
		/// <summary>
		/// ライブラリ系左ツリー及び左リストから開きます。
		/// </summary>
		/// <param name="header">ヘッダ。</param>
		/// <returns>開いたか既に開かれていた場合はtrue、それ以外はfalse。</returns>
		internal bool ActivateOrOpenHeader(Header header) {
			// A document that is already open is only activated. Of the headers that are not open,
			// only project headers are opened here; every other sub-type returns false.
			if(Window.DocumentManager.IsExists(header.Path)) {
				Window.DocumentManager.ActivatedDocument(header.Path);
				return true;
			}
			if(header.SubType != Header.SubTypes.projects) return false;

			// Both sections stay active for the whole of OpenProject and are disposed in reverse
			// order when it returns.
			using(ProgressNavigator.CreateNavigator(Renrano_.Message(Message.DES1039)))
			using(SetupURLForEachExceptionCircuitIndicate(header.Path)) {
				OpenProject(header.Path);
				return true;
			}
		}
		/// <summary>
		/// ヘッダに対応するドキュメントを開きます。
		/// </summary>
		/// <param name="header">ヘッダ。</param>
		/// <param name="users">空間を選択させるかどうか。</param>
		/// <returns>開けたときはtrue、それ以外はfalse。</returns>
		internal bool OpenHeaderDocument(Header header, bool users) {
			// This stays null unless the user picks a space other than qproj. C# allows using on
			// null, so the using block below works in both cases.
			var dis_change = (IDisposable)null;
			if(users) {
				// SelectHeadersUI returns null when the header exists in no space or the user
				// cancels the dialog.
				header = SelectHeadersUI(header);
				if(header == null) return false;
				if(header.Spatial != Header.Spatials.qproj) {
					// Edit-project override is switched off only while this load runs. The section
					// is restored when dis_change is disposed at the end of the using block below.
					dis_change = UseOverrideEditProjectIO.CreateSection_Change(false);
				}
				if(Parts.IfDisEditableIOAndShowMessage(header)) return false;
			} else {
				// Without the space choice, the editability check is done only for qproj paths.
				if(Header.IsQprojPath(header.Path) && Parts.IfDisEditableIOAndShowMessage(header)) return false;
			}

			IDocument document = null;
			using(dis_change)
			using(ProgressNavigator.CreateNavigator(Renrano_.Message(Message.DES1045))) {
				// Project headers make LoadDocumentFromOpenedFile return null, so they end in
				// false here.
				document = LoadDocumentFromOpenedFile(header.SubType, header.Path);
			}

			// This starts as true, so documents that skip locking (shared IDs or qproj paths)
			// count as locked.
			bool flag = true;
			if(document != null && document.Header != null && header.IsShareID() == false && Header.IsQprojPath(document.Header.Path) == false) {
				flag = DefaultIO.Lock(document.Header.Path, false, false);
			}

			// A failed load, a missing header or a failed lock disposes the document and falls
			// through to false.
			if(document == null || document.Header == null || flag == false) {
				document.SafeDispose(false);
			} else {
				RegistDocumentInManager(document);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 編集IOから一時フォルダにコピーします。
		/// </summary>
		/// <param name="path">パス。</param>
		/// <param name="_test">コピーせずに一時フォルダのパスのみ求めるかどうか。</param>
		/// <returns>成功した時のみ一時フォルダのパス、それ以外はnull。</returns>
		private string CopyToTemporaryFromEditIO(string path, bool _test = false) {
			var copy_from_path = path ?? "";
			// Local file URIs are not copied; only non-file paths that resolve through DefaultIO
			// are copied.
			if(new Uri(copy_from_path).IsFile) {
				return null;
			}

			var header = Header.Create(path);
			if(header == null) {
				return null;
			}

			// The same key is used to look the object up in DefaultIO and to choose the single
			// object to import.
			var object_key = ObjectKey.Create(header);
			// Test mode does the same lookups but only works out the temporary path from spatial,
			// ID and sanitized name. It creates and copies nothing.
			if(_test) {
				var test_header = DefaultIO.At(object_key);
				if(test_header == null) {
					return null;
				}
				var test_header2 = Header.Create(test_header);
				if(test_header2 == null) {
					return null;
				}
				return ApplicationPath.GetTemporaryPath(test_header2.Spatial.ToString(), test_header.ID, Path.SanitizeFileName(test_header.Name));
			}

			var object_header = DefaultIO.At(object_key);
			if(object_header == null) {
				return null;
			}
			var header2 = Header.Create(object_header);
			if(header2 == null) {
				return null;
			}

			using(var compress = PartsExportCompressIO.CreateNew()) {
				var io = compress.Setup();
				// The new compressed I/O is rooted at the temporary import directory. The object
				// is then copied from DefaultIO into it, ignoring conflicts.
				io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory, null, null);
				io.Import(new IPartsIO_ImportArgs {
					Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
					io = DefaultIO,
					TargetObjectIDs = new ObjectKey[] { object_key },
					ImportPWD = ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
				});
				// If the import did not produce the object, nothing is saved.
				if(io.At(object_key) == null) {
					return null;
				}

				// This formula matches the test-mode path, so the project key that OpenProject
				// builds from the test result names the same file that is written here.
				var output = ApplicationPath.GetTemporaryPath(header2.Spatial.ToString(), object_header.ID, Path.SanitizeFileName(object_header.Name));
				// Any stale copy is deleted, and the folder for spatial and ID is created, before
				// the archive is saved.
				if(File.Exists(output)) {
					File.Delete(output);
				}
				ApplicationPath.CreateSafeDirectory(ApplicationPath.GetTemporaryPath(header2.Spatial.ToString(), object_header.ID));
				compress.Save(output);
				return output;
			}
		}

		/// <summary>
		/// ファイルが存在するかどうか。
		/// </summary>
		/// <param name="path">パス。</param>
		/// <returns>存在するときはtrue、それ以外はfalse。</returns>
		private bool CheckFileExists(string path) {
			// File URIs are checked on disk; all other paths are checked through DefaultIO.
			var uri = new Uri(path);
			if(uri.IsFile) {
				if(!(File.Exists(path))) {
					return false;
				}
			} else {
				if(DefaultIO.Exists(path) == false) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// プロジェクトを開きます。
		/// </summary>
		/// <param name="TargetFile">対象ファイル。</param>
		private void OpenProject(string TargetFile) {
			// A missing target ends the call silently, with no message.
			if(!(CheckFileExists(TargetFile))) {
				return;
			}

			//プロジェクトを一時フォルダにコピートライ
			var output = CopyToTemporaryFromEditIO(TargetFile, true);//編集記録に影響がないようにtrue.
			if(output == null) {
				output = TargetFile;
			}
			var targetKey = RenranoModule.CommonServiceFactory.CreateProjectKey(output);

			// A project that is already open under this key is hard-reset instead of being opened
			// a second time. If FindProject returns null, nothing happens.
			if(Window.Projects.ContainsKey(targetKey)) {
				Window.FindProject(output)?.Commands.HardReset.Exucecute();
				return;
			} else {
				// The real copy is made only once it is known that the project is not already
				// open. A failed copy falls back to the original path.
				if(output != TargetFile) {
					output = CopyToTemporaryFromEditIO(TargetFile) ?? TargetFile;
				}
			}

			// A locked file may be opened only when the lock carries the current signature; any
			// other lock shows a message and stops here.
			var isLockState = PartsFileProjectIO.IsLockedFile(output, "", "");
			if(isLockState.Locked) {
				if(!isLockState.IsLockedWithCurrentSignature()) {
					isLockState.ShowFailedLockMessage();
					return;
				}
			}

			using(var navigator = ProgressNavigator.CreateNavigator()) {
				// Progress moves through 0.3, then sub-steps ending at 0.5, 0.7 and 1.0.
				navigator.CurrentStep = 0.3;
				//プロジェクトファイル種別に即して入出力処理を決定
				var io = default(IPartsIO);
				var result = default(IEnumerable<SearchResult>);
				using(var sub = navigator.CreateSubNavigator(0.5)) {
					//I/O型識別
					if(PartsExportCompressIO.Supported(output)) {
						io = PartsExportCompressIO.CreateAndExtractFast(output);
						if(io == null) return;
						io.Setup();
					} else {
						try {
							io = Parts.CreatePartsIO(output, false, true);
						} catch(NotSupportedException) {
						}
						if(io == null) return;
					}
				} //progressnavigator using_
				using(var sub = navigator.CreateSubNavigator(0.7))
				using(var readonlySQLite = io.CreateReadonlySQLite()) {
					// The project records are read through a read-only SQLite view that is
					// disposed right after the search.
					result = readonlySQLite.Search(Ops.all_projects);
				}

				var searchResult = (SearchResult)null;

				//データベースのバージョンを開けるか確認
				if(1 < result.CountOrZero()) {
					throw new InvalidDBVersionException(output);
				}

				if(1 == result.CountOrZero()) {
					searchResult = result.FirstOrDefault();
				}

				// A single project record together with an output extension equal to resource
				// string 30978 is also rejected.
				if(searchResult != null && System.IO.Path.GetExtension(output) == ResourceStrings.LookupString(30978)) {
					throw new InvalidDBVersionException(output);
				}

				using(var sub = navigator.CreateSubNavigator(1.0)) {
					//プロジェクトは開く
					var project = Window.ReadProject(output, false, false);
					//Null時は処理を中止
					if(project == null) return;
					//開いたプロジェクトをロック
					if(!(PartsFileProjectIO.Lock(output, false, false))) {
						// If the lock fails, the project read above is not added to the window.
						return;
					}
					//ロックできた場合は一時ファイルであることを保存
					if(ApplicationPath.IsTemporaryPath(output)) {
						// A copy made under the temporary folder is marked as temporary on the
						// project.
						project.IsTemp = true;
					}
					//プロジェクト一覧に追加する
					ReAddCircuit(output, project);
				}
			}
		}

		/// <summary>
		/// 回路を開く。
		/// </summary>
		/// <param name="targetPath">対象パス。</param>
		/// <returns>回路ドキュメント。</returns>
		private IDocument OpenCircuit(string targetPath) {
			// The header is built only to validate the path; the document's header is looked up
			// again from DefaultIO at the end.
			var header = Header.Create(targetPath);

			//Exception check.
			if(header == null) return null;

			//Exceptionでなければコアとデータを読み込む。
			var dictionary_data = Renrano.Data.IO.Parts.LoadDeviceBlockDataManager(targetPath);

			//読み込めなければreturn。
			if(dictionary_data == null) return null;

			// Type2, Type1 and Type4 of the loaded data are passed to the core in that order, with
			// the path between them.
			var core = Window.ManagerFactory.CreateDeviceDataCore(
				Window,
				dictionary_data.Type2,
				dictionary_data.Type1,
				targetPath,
				dictionary_data.Type4
				);
			var document = Window.DocumentFactory.CreateDeviceBlockDocument(Window, core);
			// The default device-block environment is copied into the document's schematic
			// environment. If no default can be created, null is returned.
			var deviceEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.DeviceBlock);
			if(deviceEnvironment == null) return null;
			Renrano.Data.Web.Environment.SetValue(document.LibraryManager.SchematicEnvironment, deviceEnvironment);

			document.Header = DefaultIO.At(header);
			return document;
		}

		/// <summary>
		/// シンボル（回路ファイル）を開きます。
		/// </summary>
		/// <param name="targetPath">対象パス。</param>
		/// <returns>回路ドキュメント。</returns>
		private IDocument OpenCircuitSymbol(string targetPath) {
			var header = Header.Create(targetPath);
			//Exception check.
			if(header == null) return null;

			//Exceptionでなければコアを作り読み込む。
			var load = LoadSchBody(targetPath);
			if(load == null) return null;
			if(load.Header == null) return null;
			var core = default(IDataCore);
			// When the load has no shared inner objects, core stays null and the document
			// factories below receive null.
			if(load.SharedInnerObjects != null) {
				//InnerObjectsとその所属Frameのに循環参照があり解放できないため、ここで解消しておく。
				foreach(var item in load.SharedInnerObjects.Objects) {
					item.Parent = null;
				}
				load.SharedInnerObjects.Frame = null;

				//InnerObjectはデータマネージャで使い回すため新しくする。
				var manager = new DataManager(null);
				manager.Objects.AddRange(load.SharedInnerObjects.Objects);

				core = Window.ManagerFactory.CreateDataCore(
					Window,
					null,
					load.Header.Name,
					load.Header.Path,
					manager,
					load);
			}

			var document = default(IDocument);
			// The item's bit type chooses both the document factory and the matching default
			// environment. A type with no case leaves document null.
			switch(load.ObjectType.ToBitType()) {
			case ItemType.BitType.SymbolItem:
				document = Window.DocumentFactory.CreateSymbolDocument(Window, core, load.Header);
				var symbolEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Symbol);
				if(symbolEnvironment == null) return null;
				Renrano.Data.Web.Environment.SetValue((document as ISchDrawingDocument).LibraryManager.SchematicEnvironment, symbolEnvironment);
				break;
			case ItemType.BitType.PortPinItem:
				document = Window.DocumentFactory.CreatePortPinDocument(Window, core, load.Header);
				var portPinEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.PortPin);
				if(portPinEnvironment == null) return null;
				Renrano.Data.Web.Environment.SetValue((document as ISchDrawingDocument).LibraryManager.SchematicEnvironment, portPinEnvironment);
				break;
			case ItemType.BitType.PinItem:
				document = Window.DocumentFactory.CreatePinDocument(Window, core, load.Header);
				var pinEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Pin);
				if(pinEnvironment == null) return null;
				Renrano.Data.Web.Environment.SetValue((document as ISchDrawingDocument).LibraryManager.SchematicEnvironment, pinEnvironment);
				break;
			case ItemType.BitType.PowerPinItem:
				document = Window.DocumentFactory.CreatePowerPinDocument(Window, core, load.Header);
				var powerPinEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.PowerPin);
				if(powerPinEnvironment == null) return null;
				Renrano.Data.Web.Environment.SetValue((document as ISchDrawingDocument).LibraryManager.SchematicEnvironment, powerPinEnvironment);
				break;
			case ItemType.BitType.FrameItem:
				document = Window.DocumentFactory.CreateFrameDocument(Window, core, load.Header);
				var frameEnvironment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.Frame);
				if(frameEnvironment == null) return null;
				Renrano.Data.Web.Environment.SetValue((document as ISchDrawingDocument).LibraryManager.SchematicEnvironment, frameEnvironment);
				break;
			case ItemType.BitType.Library: {
					// This using has no braces, so the high-priority conflict section covers only
					// the library document's creation.
					using(var changeSection = DefaultIO.UseHighPriorityIfConflictFound_Change(true))
						document = Window.DocumentFactory.CreateLibraryDocument(Window, load.Header);
					break;
				}
			}
			return document;
		}

		/// <summary>
		/// 基板フットプリントを開く。
		/// </summary>
		/// <param name="targetPath">対象パス。</param>
		/// <returns>基板ドキュメント。</returns>
		private IDocument OpenPCBFootPrint(string targetPath) {
			var header = Header.Create(targetPath);
			//Exception check.
			if(header == null) return null;

			//Exceptionであるもしくはフットプリントを持っていないならreturn。
			var load = default(IOFootPrint);
			// A footprint is opened only when the load, its FootPrint and its Header are all
			// present.
			load = LoadObjectIncludingForce<IOFootPrint>(targetPath);
			if(load == null || load.FootPrint == null || load.Header == null) return null;

			//フットプリント内のInnerObjectsはデータマネージャにあげる。
			var objects = new PCBObjects() {
				Environments = load.Environment
			};
			// ParentData is cleared so that each object belongs only to the new PCBObjects.
			// Objects are added inside an ID defrag section that ends after the last one is added.
			using(var section = objects.DataDictionary.CreateSection_IDDefrag()) {
				foreach(var item in load.FootPrint.SharedInnerObjects.Objects) {
					item.ParentData = null;
					objects.Objects.Add(item);
				}
			}

			var core = Window.ManagerFactory.CreatePCBDataCore(
				Window,
				null,
				load.Header.Name,
				load.Header.Path,
				objects,
				null);
			// The footprint's 3D bodies are passed as an array, and the data manager is migrated
			// only after the document exists.
			var document = Window.DocumentFactory.CreatePCBLibraryDocument(Window, core, load.Header, load.FootPrint.Body3Ds.ToArray());
			core.DataManagerMigration();
			return document;
		}

		/// <summary>
		/// データシンボルlibraryでないsymbolを開く。
		/// </summary>
		/// <param name="targetPath">対象パス。</param>
		/// <returns>回路ドキュメント。</returns>
		private IDocument OpenDataSymbolSymbol(string targetPath) {
			var header = Header.Create(targetPath);
			//Exception check.
			if(header == null) return null;

			//Exceptionでなければ読み込む。
			var d_symbol = Parts.At(targetPath) as IPCFootPrint;

			if(d_symbol == null) return null;

			//表示が持っている内容からデータマネージャを作りそれでコアを作る。
			var core = Window.ManagerFactory.CreateDataSymbolDataCore(Window, null, d_symbol.Name, d_symbol.Path, null);
			// The data is created from the symbol's DataSymbolType, and its environment is then
			// read from the symbol's Elements.
			var dataSymbolHeader = new DataSymbolHeader(d_symbol.DataSymbolType);
			core.DataManager.CreateData(dataSymbolHeader);
			core.DataManager.Data.ReadEnv(new Renrano.Data.Web.Environment { Elements = d_symbol.Elements });
			var document = Window.DocumentFactory.CreateDataSymbolDocument(Window, core);
			document.Header = d_symbol;
			return document;
		}

		/// <summary>
		/// ドキュメントを管理クラスに登録する。
		/// </summary>
		/// <param name="document">ドキュメント。</param>
		private void RegistDocumentInManager(IDocument document) {
			// A path that is already registered is only activated. If AddDocument returns false,
			// the alert is skipped.
			if(Window.DocumentManager.IsExists(document.Header.Path)) {
				Window.DocumentManager.ActivatedDocument(document.Header.Path);
				return;
			}
			if(Window.DocumentManager.AddDocument(document, document.Header.Path) == false) return;
			var tmp = Header.Create(document.Header);
			if(tmp != null) {
				// The alert names the view name of the header's space, taken from a header rebuilt
				// from the document's header.
				MessengerResources.DocumentSearvice.Send(new DocumentAlertMessage(Renrano_.Message(Message.QUP0880).F(Header.SpatialToViewName(tmp.Spatial))));
			}
		}
		/// <summary>
		/// ヘッダが存在する空間名を取得する。
		/// </summary>
		/// <param name="header">ヘッダ。</param>
		/// <returns>空間名の一覧。</returns>
		private List<string> NotExistsSpatialNames(Header header) {
			var names = new List<string>();

			// When Ccm2 I/O is in use, a header in the local or ccm space is reported in its own
			// space without searching the others.
			bool flag_ccm = Parts.UseCcm2IO;
			if(flag_ccm && (header.Spatial == Header.Spatials.local || header.Spatial == Header.Spatials.ccm)) {
				names.Add(header.Spatial.ToViewName());
				return names;
			}

			//全ての空間からヘッダがあるかどうか調べる。
			var exists = ExistsDocuments();
			foreach(var item in exists) {
				var io = item.Item1;
				var spatial = item.Item2;

				// AllObjectsCollection, ccm and share are checked through io.Exists; every other
				// space is queried through a read-only SQLite At.
				if(spatial.EqualsAny(Header.Spatials.AllObjectsCollection, Header.Spatials.ccm, Header.Spatials.share) == false) {
					using(var sqlite = io.CreateReadonlySQLite()) {
						var at = sqlite?.At(header);
						if(at != null) {
							names.Add(spatial.ToViewName());
						}
					}
				} else {
					//In-memoryはSQLite用Atだとダメだから専用メソッドでお願いする。
					if(io.Exists(header) == false) continue;
					names.Add(spatial.ToViewName());
				}
			}
			return names;
		}

		/// <summary>
		/// 存在するヘッダーたちを選ばせ、開くことができるヘッダーにして返します。
		/// </summary>
		/// <param name="header">ヘッダー。</param>
		/// <returns>選ばれたヘッダー。</returns>
		private Header SelectHeadersUI(Header header) {
			//存在するヘッダー達を見つける。
			var spatialNames = NotExistsSpatialNames(header);
			// No spaces returns null, one space is applied without asking, and two or more open
			// the selection dialog.
			if(spatialNames.Any() == true) {
				if(spatialNames.Count == 1) {
					return header.TouchSpatial(Header.ViewNameToSpatials(spatialNames.FirstOrDefault()));
				}
			} else {
				return null;
			}
			using(var dialog = RenranoModule.UIDialog.CreateSelectSpatialDialog()) {
				dialog.SetTopMessage(Renrano_.Message(Message.ERR1064));
				dialog.SetSelectItems(spatialNames);
				// ShowDialog returns a nullable bool, so both false and null count as cancel.
				if(dialog.ShowDialog() != true) return null;
				// The value of TouchSpatial is returned in the single-space case; here the
				// original header object is returned after the call.
				header.TouchSpatial(Header.ViewNameToSpatials(dialog.SelectedItem));
			}
			return header;
		}

		/// <summary>
		/// ヘッダのサブタイプに応じてドキュメントを開きます。
		/// </summary>
		/// <param name="subType">サブタイプ。</param>
		/// <param name="path">対象パス。</param>
		/// <returns>ドキュメント。開けなかった場合はnull。</returns>
		private IDocument LoadDocumentFromOpenedFile(Header.SubTypes subType, string path) {
			var doc = (IDocument)null;
			// Either section may be null, which using accepts. Both are active while the builders
			// run and are undone in reverse order.
			using(SetCcm2LatestPathState(path))
			using(SetupURLForEachExceptionCircuitIndicate(path)) {
				switch(subType) {
				case Header.SubTypes.PCB:
					doc = OpenPCBFootPrint(path);
					break;
				case Header.SubTypes.DataSymbol:
					doc = OpenDataSymbolSymbol(path);
					break;
				case Header.SubTypes.Board:
					doc = OpenCircuit(path);
					break;
				case Header.SubTypes.projects:
					// Projects are not opened as documents here, so null is returned.
					break;
				case Header.SubTypes.symbols:
				case Header.SubTypes.libraries:
				default:
					doc = OpenCircuitSymbol(path);
					break;
				}
			}
			return doc;
		}

		/// <summary>
		/// パスの空間に応じて入出力の設定を一時的に切り替えます。
		/// </summary>
		/// <param name="path">対象パス。</param>
		/// <returns>設定を元に戻すためのセクション。</returns>
		private IDisposable SetupURLForEachExceptionCircuitIndicate(string path) {
			var spatial = Header.Path2Spaitial(path);
			var change_override = (IDisposable)null;
			var change_flag = (IDisposable)null;
			var change_current = (IDisposable)null;
			// High-priority conflict handling is switched off except for unknown and Web spaces.
			// Current-project conflict handling is always switched off.
			if(spatial.EqualsAny(Header.Spatials.unknown, Header.Spatials.Web) == false) {
				change_flag = DefaultIO.UseHighPriorityIfConflictFound_Change(false);
			}
			change_current = DefaultIO.UseCurrentProjectIfConflictFound_Change(false);
			//もし編集Project由来でないなら、
			if(UseOverrideEditProjectIO.State == false) {
				// The edit-project I/O is set from the path only when no edit-project override is
				// active.
				change_override = SetEditProjectIO(path);
			}
			// The section undoes the changes in the reverse order from how they were made.
			return new CallbackSection(() => {
				change_override.SafeDispose(false);
				change_current.SafeDispose(false);
				change_flag.SafeDispose(false);
			});
		}

		/// <summary>
		/// 必要に応じて最新版を使用するセクションを作成します。
		/// </summary>
		/// <param name="path">対象パス。</param>
		/// <returns>最新版を使用するセクション。不要な場合はnull。</returns>
		private IDisposable SetCcm2LatestPathState(string path) {
			var value = (IDisposable)null;
			if(Parts.UseCcm2IO && Header.Path2Spaitial(path) == Header.Spatials.ccm) {
				var id = Header.Path2ID(path);
				// The warning is shown whether or not a latest version exists. The use-latest
				// section is created only when one does.
				if(PartsCcm2IO.ExistLatestBeingEdited(id)) {
					RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.QUP1294), MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.OK);
				}
				if(PartsCcm2IO.ExistLatest(id)) {
					value = PartsCcm2IO.CreateSectionUseLatest();
				}
			}
			return value;
		}

		/// <summary>
		/// プロジェクトを一覧に追加します。
		/// </summary>
		/// <param name="path">対象パス。</param>
		/// <param name="core">プロジェクト。</param>
		private void ReAddCircuit(string path, IProjectManager core) {
			var @new = core;
			var window = Window;
			// The parent window is set before the project enters the map. The map key comes from
			// the project itself.
			@new.ParentWindow = window;
			//プロジェクト一覧に追加する
			Window.Projects.Add(core.CreateProjectKey(), core);
			// Corrupted data is repaired and connection lines are rebuilt after registration. The
			// panel update check runs only when the project has panels.
			core.FixCorruptedData(false);
			new UpdateConnectionLineCommand().UpdateConnectionLines(core);

			//パネルの更新チェックサービスを活性化する
			if(core.Panels().Any()) {
				RenranoModule.UI.CreatePanelUpdateCheckService().RequestImmediateCheck();
			}
		}

		/// <summary>
		/// 使用中の入出力とその空間の組を列挙します。
		/// </summary>
		private IEnumerable<Tuple<IPartsIO, Header.Spatials>> ExistsDocuments() {
			// The pairs are yielded lazily in a fixed order: local, master, ccm, qproj, share.
			// Each one is yielded only when its I/O is in use, and qproj also needs the
			// edit-project override to be on.
			if(Parts.UseQdbLocalIO) {
				yield return new Tuple<IPartsIO, Header.Spatials>(Parts.QdbLocalIO, Header.Spatials.local);
			}
			if(Parts.UseQdbMasterIO) {
				yield return new Tuple<IPartsIO, Header.Spatials>(Parts.QdbMasterIO, Header.Spatials.master);
			}
			if(Parts.UseCcm2IO) {
				yield return new Tuple<IPartsIO, Header.Spatials>(Parts.Ccm2IO, Header.Spatials.ccm);
			}
			if(Parts.UseProjectIO && Parts.UseOverrideEditProjectIO.State) {
				yield return new Tuple<IPartsIO, Header.Spatials>(Parts.EditProjectIO, Header.Spatials.qproj);
			}
			if(Parts.UseShareIO) {
				yield return new Tuple<IPartsIO, Header.Spatials>(Parts.ShareIO, Header.Spatials.share);
			}
		}

		#endregion
	}
}
