/*
 * Checks whether a library item is being served from a different storage location than the one its
 * path names, and tells the user by dialog or by a document alert. It also decides whether an item
 * may be edited, and loads headers and bodies through the default IO. While a section opened by
 * CreateSection_CacheAndShared is active, those loads go through a shared dictionary in
 * _cached_store and are returned as clones, so callers cannot change the stored copy. Favorites
 * are held in _favorites, which LoadFavorites fills before each read or write, and are mirrored to
 * the settings database.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static Renrano.Data.Web.Directory;

namespace Renrano.Data.IO
{
	public partial class Parts
	{
		/// <summary>
		/// Every return in this method is false, so callers learn nothing from the result. Its
		/// effect is the dialogs, document alerts or import it triggers.
		/// </summary>
		public static bool IfConflictFoundAndConfirm(string path, bool isPopup = false, bool touch_unknow_path = false)
		{
			Header header = Header.Create(path, null);
			if (header == null)
			{
				return false;
			}
			Header.Spatials spatial = header.Spatial;
			// A default spatial or the convert spatial gets no conflict check.
			if (spatial == default(Header.Spatials) || spatial == Header.Spatials.convert)
			{
				return false;
			}
			IPartsIO defaultIO = DefaultIO;
			string viewName = Header.SubTypeToViewName(header.SubType);
			// The project-cache check runs only when all project-IO flags are set, a current
			// project exists, and the default IO opts in.
			if (UseProjectIO && UseCurrentProjectIO && CurrentProjectIO != null && defaultIO.UseCurrentProjectIfConflictFound())
			{
				using (SQLite sqlite = CurrentProjectIO.CreateReadonlySQLite())
				{
					// The item already exists in the current project's cache, so that copy is used
					// and the high-priority check further down is skipped.
					if (sqlite.At(header) != null)
					{
						(bool hasProb, string ver1, string ver2) = GetRevisionConflict(path);
						// The project copy and the CCM copy carry different CCM revisions. If the
						// user answers Yes, the CCM copy is imported over the project copy.
						if (hasProb)
						{
							if (MessageDialog.Show(LM.Message.Mes_Ccm2ChangeLibraryCacheAlertMessage.Message().F(ver1, ver2), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
							{
								ImportToCurrentProject(path);
							}
						}
						else
						{
							// The revisions match, so the user is only told that the library cache
							// copy is being used.
							string message = LM.Message.Mes_ForciblyUseLibraryCache.Message().F(viewName);
							if (isPopup)
							{
								MessageDialog.Show(message);
							}
							else
							{
								// BeginInvoke posts the alert asynchronously on the UI dispatcher.
								// When Application.Current is null, nothing is sent.
								Application.Current?.Dispatcher.BeginInvoke(new Action<string>(SendDocumentAlert), message);
							}
						}
						return false;
					}
				}
			}
			if (defaultIO is PartsDefaultMultiIO && UseHighPriorityIO && UseHighPriorityIfConflictFound)
			{
				// The high-priority setting is switched on only for this block. Disposing the
				// ticket at the end of the using block restores the previous value.
				using (IDisposable ticket = defaultIO.UseHighPriorityIfConflictFound_Change(useHighPriorityIfConflictFound: true))
				{
					// When asked, the path is rebuilt with the unknown spatial, so the lookup is
					// not tied to the location the caller named.
					if (touch_unknow_path)
					{
						Header touched = Header.Create(path, null);
						touched.TouchSpatial(Header.Spatials.unknown);
						path = touched.Path;
					}
					AbstractHeader abstractHeader = defaultIO.At(path);
					// The lookup resolved to a different spatial than the requested one, so the
					// user is warned that the high-priority source wins.
					if (abstractHeader != null && Header.Path2Spaitial(abstractHeader.Path) != spatial)
					{
						string msg = string.Empty;
						string sourceName = GetDefaultSourceName();
						msg = LM.Message.Mes_ForciblyUseMasterdb.Message().F(sourceName, viewName);
						if (isPopup)
						{
							MessageDialog.Show(msg);
						}
						else
						{
							Application.Current?.Dispatcher.BeginInvoke(new Action<string>(SendDocumentAlert), msg);
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Compares the CCM workspace revision of the project's copy with the CCM store's copy, for
		/// Library, Symbol and IOFootPrint bodies. A conflict is reported only when IsSameRevision
		/// returns false; a null workspace on the project side yields null, which counts as no
		/// conflict.
		/// </summary>
		private static (bool hasProb, string ver1, string ver2) GetRevisionConflict(string path)
		{
			// Only ccm paths are compared, and only while CCM IO is enabled.
			if (!UseCcm2IO || Header.Path2Spaitial(path) != Header.Spatials.ccm)
			{
				return (hasProb: false, ver1: "", ver2: "");
			}
			object obj = CurrentProjectIO.LoadBody(SQLite.ObjectKey.Create(path));
			if (obj == null)
			{
				return (hasProb: false, ver1: "", ver2: "");
			}
			Library library = obj as Library;
			if (library != null)
			{
				Library ccmLibrary = Ccm2IO.LoadObjectIncludingForce<Library>(SQLite.ObjectKey.Create(path));
				if (ccmLibrary == null)
				{
					return (hasProb: false, ver1: "", ver2: "");
				}
				if (library.CcmWorkspace?.IsSameRevision(ccmLibrary.CcmWorkspace) == false)
				{
					return (hasProb: true, ver1: RevisionToText(library.CcmWorkspace.Revision.Revision), ver2: RevisionToText(ccmLibrary.CcmWorkspace.Revision.Revision));
				}
				return (hasProb: false, ver1: "", ver2: "");
			}
			Symbol symbol = obj as Symbol;
			if (symbol != null)
			{
				Symbol ccmSymbol = Ccm2IO.LoadObjectIncludingForce<Symbol>(SQLite.ObjectKey.Create(path));
				if (ccmSymbol == null)
				{
					return (hasProb: false, ver1: "", ver2: "");
				}
				if (symbol.CcmWorkspace?.IsSameRevision(ccmSymbol.CcmWorkspace) == false)
				{
					return (hasProb: true, ver1: RevisionToText(symbol.CcmWorkspace.Revision.Revision), ver2: RevisionToText(ccmSymbol.CcmWorkspace.Revision.Revision));
				}
				return (hasProb: false, ver1: "", ver2: "");
			}
			Renrano.Data.PCB.IOFootPrint iOFootPrint = obj as Renrano.Data.PCB.IOFootPrint;
			if (iOFootPrint != null)
			{
				Renrano.Data.PCB.IOFootPrint ccmFootPrint = Ccm2IO.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(SQLite.ObjectKey.Create(path));
				if (ccmFootPrint == null)
				{
					return (hasProb: false, ver1: "", ver2: "");
				}
				// Footprints keep their workspace one level down, on FootPrint, so each step is
				// null-guarded.
				if (iOFootPrint.FootPrint?.CcmWorkspace?.IsSameRevision(ccmFootPrint.FootPrint?.CcmWorkspace) == false)
				{
					return (hasProb: true, ver1: RevisionToText(iOFootPrint.FootPrint.CcmWorkspace.Revision.Revision), ver2: RevisionToText(ccmFootPrint.FootPrint.CcmWorkspace.Revision.Revision));
				}
				return (hasProb: false, ver1: "", ver2: "");
			}
			return (hasProb: false, ver1: "", ver2: "");
		}

		/// <summary>
		/// Turns a revision into display text. Null and values below 1 both give "Nothing": 0 gives
		/// "Nothing", 3 gives "3".
		/// </summary>
		private static string RevisionToText(int? ver)
		{
			if (!ver.HasValue)
			{
				return "Nothing";
			}
			return (ver < 1) ? "Nothing" : ver.ToString();
		}

		/// <summary>
		/// Imports one object from CCM into the current project. It does nothing unless Ccm2IO is a
		/// PartsCcm2IO and a current project exists.
		/// </summary>
		private static void ImportToCurrentProject(string path)
		{
			SQLite.ObjectKey[] targetObjectIDs = new SQLite.ObjectKey[1]
			{
				SQLite.ObjectKey.Create(path)
			};
			if (!(Ccm2IO is PartsCcm2IO partsCcm2IO))
			{
				return;
			}
			PartsCcm2IO partsCcm2IO2 = partsCcm2IO;
			if (CurrentProjectIO == null)
			{
				return;
			}
			// The import runs inside a progress section that is closed when the using block ends.
			using (ProgressNavigator.CreateSection_EmptyServer())
			{
				// The same single key is both the object set for the temporary IO and the import
				// target. The overrides operation lets the imported copy replace the one already
				// in the project.
				partsCcm2IO2.ToImport(new PartsBaseUcrIO.ToImportArgs
				{
					Dst = CurrentProjectIO,
					CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs
					{
						ImportObjectIDs = targetObjectIDs,
						DontTouch = true
					},
					ImportArgs = new IPartsIO_ImportArgs
					{
						ImportPWD = new SQLite.ObjectKey(TemporaryImportDirectory.ID, null),
						Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
						TargetObjectIDs = targetObjectIDs
					}
				});
			}
		}

		private static void SendDocumentAlert(string message)
		{
			MessengerResources.DocumentSearvice.Send(new DocumentAlertMessage(message));
		}

		/// <summary>
		/// Batch form of the conflict check. Type2 maps each original path to the item name, the
		/// view name of the requested spatial and the view name of the resolved spatial. Type1
		/// holds a message once at least one conflict is found, otherwise it stays empty. A
		/// repeated path overwrites its own entry.
		/// </summary>
		public static Renrano.Utility.Pair<string, Dictionary<string, Renrano.Utility.Pair<string, string, string>>> IfConflictFoundAndConfirm(IEnumerable<string> pathList)
		{
			Renrano.Utility.Pair<string, Dictionary<string, Renrano.Utility.Pair<string, string, string>>> result = new Renrano.Utility.Pair<string, Dictionary<string, Renrano.Utility.Pair<string, string, string>>>();
			string type = string.Empty;
			Dictionary<string, Renrano.Utility.Pair<string, string, string>> dictionary = new Dictionary<string, Renrano.Utility.Pair<string, string, string>>();
			IPartsIO item = DefaultIO;
			if (item is PartsDefaultMultiIO && UseHighPriorityIO && UseHighPriorityIfConflictFound)
			{
				using (item.UseHighPriorityIfConflictFound_Change(useHighPriorityIfConflictFound: true))
				{
					string itemNamesForMessage = GetDefaultSourceName();
					foreach (string path in pathList)
					{
						// Paths that produce no header are skipped.
						if (Header.Create(path, null) == null)
						{
							continue;
						}
						AbstractHeader abstractHeader = item.At(path);
						// A conflict here means the resolved path differs as a whole string, not
						// only in its spatial.
						if (abstractHeader != null && abstractHeader.Path != path)
						{
							Renrano.Utility.Pair<string, string, string> value = new Renrano.Utility.Pair<string, string, string>
							{
								Type1 = abstractHeader.Name,
								Type2 = Header.Path2Spaitial(path).ToViewName(),
								Type3 = Header.Path2Spaitial(abstractHeader.Path).ToViewName()
							};
							dictionary[path] = value;
							type = LM.Message.DocumentParts_IfConflictFoundAndConfirm_MessageForPathListHasConflict.Message().F(LM.String.DocumentParts_IfConflictFoundAndConfirm_ProjectOrLibraryName.Message(), itemNamesForMessage);
						}
					}
				}
			}
			result.Type1 = type;
			result.Type2 = dictionary;
			return result;
		}

		/// <summary>
		/// Returns true after showing an error when the item's location forbids editing. Share,
		/// local and any unlisted spatial are always editable.
		/// </summary>
		public static bool IfDisEditableIOAndShowMessage(Header ioheader)
		{
			switch (ioheader.Spatial)
			{
			case Header.Spatials.share:
				return false;
			case Header.Spatials.local:
				return false;
			case Header.Spatials.master:
				if (IsMasterReadOnlyMode)
				{
					MessageDialog.Show(LM.Message.Mes_CannotEditMasterdb.Message().F("master-db", $"{Header.SubTypeToViewName(ioheader.SubType)}"), MessageDialog.CaptionType.Error);
					return true;
				}
				return false;
			// An item in the library cache is locked when a CCM copy exists, unless editing the
			// cache is allowed.
			case Header.Spatials.qproj:
				if (!EditableUcrOrCcmAttributeInLibraryCache && UseCcm2IO && Ccm2IO.Exists(ioheader))
				{
					MessageDialog.Show(LM.Message.Mes_CannotEditMasterdb.Message().F("CCM", $"{Header.SubTypeToViewName(ioheader.SubType)}"), MessageDialog.CaptionType.Error);
					return true;
				}
				return false;
			case Header.Spatials.ucr:
				if (!EditableUcrOrCcmAttribute)
				{
					MessageDialog.Show(LM.Message.Mes_CannotEditMasterdb.Message().F("UCR", $"{Header.SubTypeToViewName(ioheader.SubType)}"), MessageDialog.CaptionType.Error);
					return true;
				}
				return false;
			// CCM items are always editable while CCM IO is in use. Otherwise they follow the same
			// rule as UCR items.
			case Header.Spatials.ccm:
				if (UseCcm2IO)
				{
					return false;
				}
				if (!EditableUcrOrCcmAttribute)
				{
					MessageDialog.Show(LM.Message.Mes_CannotEditMasterdb.Message().F("CCM", $"{Header.SubTypeToViewName(ioheader.SubType)}"), MessageDialog.CaptionType.Error);
					return true;
				}
				return false;
			default:
				return false;
			}
		}

		/// <summary>
		/// Opens a cache scope only if none is active. The outermost caller gets a disposable that
		/// clears the store when disposed. Nested callers get null, which C# accepts in a using
		/// statement, so the outer scope keeps ownership of the cache.
		/// </summary>
		public static IDisposable CreateSection_CacheAndShared()
		{
			Dictionary<string, object> value = _cached_store.Value;
			if (value == null)
			{
				_cached_store.Value = new Dictionary<string, object>();
				return new CallbackSection(delegate
				{
					_cached_store.Value = null;
				});
			}
			return null;
		}

		/// <summary>
		/// Inside a cache scope the first lookup is stored even when it is null, so a missing item
		/// is not looked up again in that scope. Each hit returns a clone when Clone yields an
		/// AbstractHeader, and otherwise returns the stored object.
		/// </summary>
		public static AbstractHeader At(Header header)
		{
			if (header != null && _cached_store.Value != null)
			{
				// The method-name prefix keeps At entries apart from LoadBody and PCB entries in
				// the shared dictionary.
				string key = $"At({header.Path})";
				if (!_cached_store.Value.ContainsKey(key))
				{
					_cached_store.Value.Add(key, _defaultIO.State.At(header));
				}
				object obj = _cached_store.Value[key];
				return ((obj as AbstractHeader)?.Clone() as AbstractHeader) ?? (obj as AbstractHeader);
			}
			return _defaultIO.State.At(header);
		}

		/// <summary>
		/// This overload never uses the cache. An empty path returns null, and io falls back to the
		/// default IO's state.
		/// </summary>
		public static AbstractHeader At(string path, IPartsIO io = null)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			Header header = Header.Create(path, null);
			if (io == null)
			{
				io = _defaultIO.State;
			}
			return io.At(header);
		}

		/// <summary>
		/// LoadObjectIncludingForce and LoadBody both go through LoadCachedObject; this one only
		/// adds the cast, which yields null on a type mismatch.
		/// </summary>
		public static T LoadObjectIncludingForce<T>(string path, IPartsIO io = null) where T : class, IForceObject
		{
			return LoadCachedObject(path, io) as T;
		}

		public static object LoadBody(string path, IPartsIO io = null)
		{
			return LoadCachedObject(path, io);
		}

		/// <summary>
		/// Caches only while a scope is active and the path parses to a header. Known data types
		/// come back as clones; any other cached object is returned as the shared instance.
		/// </summary>
		private static object LoadCachedObject(string path, IPartsIO io = null)
		{
			Header header = Header.Create(path, null);
			if (io == null)
			{
				io = _defaultIO.State;
			}
			if (_cached_store.Value != null && header != null)
			{
				string key = $"LoadBody({path})";
				if (!_cached_store.Value.ContainsKey(key))
				{
					_cached_store.Value.Add(key, io.LoadBody(header));
				}
				object obj = _cached_store.Value[key];
				AbstractData abstractData = obj as AbstractData;
				if (abstractData != null)
				{
					return abstractData.Clone<AbstractData>();
				}
				Renrano.Data.PCB.AbstractData pcbData = obj as Renrano.Data.PCB.AbstractData;
				if (pcbData != null)
				{
					return pcbData.Clone() as Renrano.Data.PCB.AbstractData;
				}
				Renrano.Data.PCB.IOFootPrint iOFootPrint = obj as Renrano.Data.PCB.IOFootPrint;
				if (iOFootPrint != null)
				{
					return iOFootPrint.Clone() as Renrano.Data.PCB.IOFootPrint;
				}
				return obj;
			}
			return io.LoadBody(header);
		}

		/// <summary>
		/// An empty path falls back to activeFootPrintPath. Caching applies only when no active
		/// footprint path is given. The key holds only the path, so within one scope the flags of
		/// the first call decide the cached result.
		/// </summary>
		public static Renrano.Data.PCB.AbstractData LoadPcbBodyToPlace(string path, string activeFootPrintPath = null, IPartsIO io = null, bool is_apply_component_height = false, bool load_top_place_path = true, bool force_unuse_bottom = false)
		{
			if (string.IsNullOrEmpty(path))
			{
				path = activeFootPrintPath;
			}
			if (io == null)
			{
				io = DefaultIO;
			}
			Renrano.Data.PCB.AbstractData abstractData;
			if (activeFootPrintPath.IsEmpty())
			{
				string key = $"LoadPcbBodyToPlace({path})";
				if (_cached_store.Value != null && _cached_store.Value.ContainsKey(key))
				{
					// The stored copy is kept unmigrated, so each hit migrates a fresh clone.
					abstractData = (_cached_store.Value[key] as Renrano.Data.PCB.AbstractData)?.Clone() as Renrano.Data.PCB.AbstractData;
					(abstractData as Renrano.Data.PCB.FootPrint)?.Migration();
					return abstractData;
				}
				abstractData = io.LoadPcbBodyToPlace(path, is_apply_component_height, null, load_top_place_path, force_unuse_bottom);
				if (_cached_store.Value != null)
				{
					// A clone is stored, so the Migration call below and any edits by the caller
					// do not reach the cached copy.
					_cached_store.Value[key] = (abstractData?.Clone() as Renrano.Data.PCB.AbstractData);
				}
			}
			else
			{
				// Loads that specify an active footprint always bypass the cache.
				abstractData = io.LoadPcbBodyToPlace(path, is_apply_component_height, activeFootPrintPath, load_top_place_path, force_unuse_bottom);
			}
			(abstractData as Renrano.Data.PCB.FootPrint)?.Migration();
			return abstractData;
		}

		/// <summary>
		/// Follows the same caching and migration steps as LoadPcbBodyToPlace, under its own key
		/// prefix.
		/// </summary>
		public static Renrano.Data.PCB.AbstractData LoadPcbBodyToPreview(string path, string active_footprint_path = null, IPartsIO io = null)
		{
			if (string.IsNullOrEmpty(path))
			{
				path = active_footprint_path;
			}
			if (io == null)
			{
				io = DefaultIO;
			}
			Renrano.Data.PCB.AbstractData abstractData;
			if (active_footprint_path.IsEmpty())
			{
				string key = $"LoadPcbBodyToPreview({path})";
				if (_cached_store.Value != null && _cached_store.Value.ContainsKey(key))
				{
					abstractData = (_cached_store.Value[key] as Renrano.Data.PCB.AbstractData)?.Clone() as Renrano.Data.PCB.AbstractData;
					(abstractData as Renrano.Data.PCB.FootPrint)?.Migration();
					return abstractData;
				}
				abstractData = io.LoadPcbBodyToPreview(path, null);
				if (_cached_store.Value != null)
				{
					_cached_store.Value[key] = (abstractData?.Clone() as Renrano.Data.PCB.AbstractData);
				}
			}
			else
			{
				abstractData = io.LoadPcbBodyToPreview(path, active_footprint_path);
			}
			(abstractData as Renrano.Data.PCB.FootPrint)?.Migration();
			return abstractData;
		}

		/// <summary>
		/// Not cached. Returns null when the body is not an AbstractEditData.
		/// </summary>
		public static AbstractEditData LoadSchBody(string path)
		{
			Header header = Header.Create(path, null);
			return _defaultIO.State.LoadBody(header) as AbstractEditData;
		}

		public static T LoadSchBody<T>(string path, IPartsIO io = null) where T : AbstractEditData
		{
			Header header = Header.Create(path, null);
			if (io == null)
			{
				io = _defaultIO.State;
			}
			return io.LoadBody(header) as T;
		}

		/// <summary>
		/// Loads a device block and returns its name, its DataDictionary, an empty dictionary, and
		/// its ProjectHasLibrary entries. Symbols are linked to their libraries, then each library
		/// and its symbols receive a new, shared instance ID.
		/// </summary>
		public static Renrano.Utility.Pair<string, DataDictionary, Dictionary<string, DataDictionary>, List<ProjectHasLibrary>> LoadDeviceBlockDataManager(string path)
		{
			Header header = Header.Create(path, null);
			if (header == null)
			{
				return null;
			}
			object obj = _defaultIO.State.LoadBody(header);
			AbstractHeader abstractHeader = DefaultIO.At(header);
			if (abstractHeader == null)
			{
				return null;
			}
			// Keyed by each library's original instance ID. This is the only link between symbols
			// and their libraries before the IDs are replaced.
			Dictionary<string, Renrano.Utility.Pair<ProjectHasLibrary, List<Symbol>>> dictionary = new Dictionary<string, Renrano.Utility.Pair<ProjectHasLibrary, List<Symbol>>>();
			Renrano.Utility.Pair<string, DataDictionary, Dictionary<string, DataDictionary>, List<ProjectHasLibrary>> result = new Renrano.Utility.Pair<string, DataDictionary, Dictionary<string, DataDictionary>, List<ProjectHasLibrary>>
			{
				Type3 = new Dictionary<string, DataDictionary>(),
				Type4 = new List<ProjectHasLibrary>(),
				Type1 = abstractHeader.Name
			};
			(obj as ClonableEntity).AnyEntities.Aggregate(result, delegate(Renrano.Utility.Pair<string, DataDictionary, Dictionary<string, DataDictionary>, List<ProjectHasLibrary>> a, Entity entity)
			{
				// If the body holds several DataDictionary entities, the last one wins.
				if (entity is DataDictionary)
				{
					a.Type2 = (entity as DataDictionary);
				}
				else if (entity is ProjectHasLibrary)
				{
					ProjectHasLibrary projectHasLibrary = entity as ProjectHasLibrary;
					a.Type4.Add(projectHasLibrary);
					// Two entries with the same library instance ID leave only the later one in
					// the map.
					dictionary[projectHasLibrary.Library.InstanceID] = new Renrano.Utility.Pair<ProjectHasLibrary, List<Symbol>>(projectHasLibrary, new List<Symbol>());
				}
				return a;
			});
			// Requires that a DataDictionary entity has set Type2. Symbols with an empty or
			// unknown library ID are left untouched.
			foreach (Symbol symbol in result.Type2.GetObjects<Symbol>())
			{
				if (!symbol.LibraryInstanceID.IsEmpty() && dictionary.ContainsKey(symbol.LibraryInstanceID))
				{
					Renrano.Utility.Pair<ProjectHasLibrary, List<Symbol>> d_val = dictionary[symbol.LibraryInstanceID];
					symbol.ParentLibrary = d_val.Type1.Library;
					// Besides the parent link, the library's gate for this symbol is pointed back
					// at the symbol.
					d_val.Type1.Library.GetLibraryHasGate(symbol).SymbolLink = symbol;
					d_val.Type2.Add(symbol);
				}
			}
			foreach (Renrano.Utility.Pair<ProjectHasLibrary, List<Symbol>> item in dictionary.Values)
			{
				// One new GUID per library. Every symbol collected for that library receives the
				// same value, so the links stay consistent.
				string libraryInstanceId = Guid.NewGuid().ToString();
				item.Type1.Library.InstanceID = libraryInstanceId;
				foreach (Symbol symbol in item.Type2)
				{
					symbol.LibraryInstanceID = libraryInstanceId;
				}
			}
			return result;
		}

		/// <summary>
		/// Favorites are compared by the string form of ObjectKey(id, version), so the same id with
		/// another version counts as a different favorite.
		/// </summary>
		public static bool IsFavorite(string id, string version)
		{
			LoadFavorites();
			string item = new SQLite.ObjectKey(id, version).ToString();
			return _favorites.Contains(item);
		}

		/// <summary>
		/// An empty id is ignored. Any exception is caught and dropped; because the database call
		/// runs before the in-memory update, a write that throws leaves _favorites unchanged.
		/// </summary>
		public static void SetFavorite(string id, string version, bool favorite)
		{
			if (id.IsEmpty())
			{
				return;
			}
			try
			{
				using (SQLite sqlite = SettingIO.CreateSQLite())
				{
					// Without a settings database, neither the database nor the in-memory set is
					// changed.
					if (sqlite == null)
					{
						return;
					}
					LoadFavorites();
					string item = new SQLite.ObjectKey(id, version).ToString();
					if (favorite)
					{
						sqlite.SetFavorite(id, version);
						_favorites.Add(item);
					}
					else
					{
						sqlite.UnsetFavorite(id, version);
						_favorites.Remove(item);
					}
				}
			}
			catch
			{
			}
		}
	}
}
