/*
 * Extension methods that send parts data work (lookup, existence checks, display names, save,
 * copy, move, delete, search, binary transfer, locking and footprint loading) to the right
 * IPartsIO. A path or Header is resolved either to a single IO through FindStrictSpatializedIO, or
 * to an ordered list of candidate IOs through FindSpatializedIOs. That order comes from the edit
 * and current project IOs and from the conflict-priority flags of a PartsDefaultMultiIO. Lookups
 * take the first candidate that supports the header's subtype and returns a non-null result.
 * Key-based overloads pack their inputs into an argument object and call the IO's own
 * argument-taking method. Many methods use a while loop that returns or breaks on its first pass,
 * so it works only as a null guard.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Data.Web.Tools;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Attribute = Renrano.Data.Web.Attribute;
using LM = System.LM;

namespace Renrano.Data.Extension
{
    using Header = Renrano.Data.IO.Parts.Header;
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    using Debug = Renrano.Utility.Debug;
	/// <summary>
	/// IPartsIO の拡張メソッド群（v6 実装）
	/// </summary>
	public static class IPartsIO_v6_extensions_ {
		/// <summary>
		/// Parses the path into a Header and defers to the Header overload, so a path that fails to
		/// parse ends as a null header and a null result.
		/// </summary>
		public static AbstractHeader At(this IPartsIO self, string path) {
			return self.At(Header.Create(path));
		}

		/// <summary>
		/// Resolves a header by trying each candidate IO in FindSpatializedIOs order. The first IO
		/// that supports the header's subtype and returns an AbstractHeader for the key wins; an IO
		/// that returns null just moves the search to the next candidate.
		/// </summary>
		public static AbstractHeader At(this IPartsIO self, Header ioheader) {
			// The key is built before the null check, so ObjectKey.Create must tolerate a null
			// header; the key is not used when ioheader is null.
			ObjectKey key = ObjectKey.Create(ioheader);
			if (ioheader is not null) {
				foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
					if (io.IsSupportSubType(ioheader.SubType)) {
						if (io.At(key) is AbstractHeader result) {
							return result;
						}
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Single-IO lookup by key with no spatial routing. An empty key (null key, or null or
		/// empty ID) short-circuits to null before the IO is asked.
		/// </summary>
		public static AbstractHeader At(this IPartsIO self, ObjectKey key) {
			IPartsIO obj = self;
			while (obj is not null) {
				if (IsEmpty(key)) {
					return null;
				}
				// Goes to the At overload that takes IPartsIO_AtArgs and leaves every other
				// argument at its default; only the header part of the result is used.
				IPartsIO_AtResult result = self.At(new IPartsIO_AtArgs { key = key });
				if (result is not null) {
					return result.header;
				}
				return null;
			}
			return null;
		}
		/// <summary>
		/// Looks up from an already found search row instead of a key, which lets the IO skip a key
		/// search; the result is null when the IO finds nothing.
		/// </summary>
		public static AbstractHeader At(this IPartsIO self, SearchResult row) {
			IPartsIO obj = self;
			IPartsIO_AtArgs args = new IPartsIO_AtArgs();
			args.row = row;
			while (obj is not null) {
				IPartsIO_AtResult result = self.At(args);
				if (result is not null) {
					return result.header;
				}
				return null;
			}
			return null;
		}

		public static T At<T>(this IPartsIO self, string path) where T : class {
			return self.At<T>(Header.Create(path));
		}

		/// <summary>
		/// Same candidate walk as the non-generic Header overload. Each IO is asked through
		/// At&lt;T&gt;(ObjectKey), so the type rules of that overload apply to every candidate.
		/// </summary>
		public static T At<T>(this IPartsIO self, Header ioheader) where T : class {
			ObjectKey key = ObjectKey.Create(ioheader);
			if (ioheader is not null) {
				foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
					if (io.IsSupportSubType(ioheader.SubType)) {
						if (io.At<T>(key) is T result) {
							return result;
						}
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Chooses how to query by the requested type. SearchResult types get a row-only, uncached
		/// query, AbstractHeader types reuse At(ObjectKey), and any other type throws
		/// NotSupportedException.
		/// </summary>
		public static T At<T>(this IPartsIO self, ObjectKey key) where T : class {
			IPartsIO obj = self;
			while (obj is not null) {
				// This check comes before the type dispatch, so an empty key returns null even for
				// an unsupported T instead of throwing.
				if (IsEmpty(key)) {
					return null;
				}
				if (typeof(T) == typeof(SearchResult) ||
					typeof(T).IsSubclassOf(typeof(SearchResult))) {
					// UseCached false forces a fresh read. NeedHeader and NeedBody false ask only
					// for the index row, so no header or body is built.
					IPartsIO_AtArgs a = new IPartsIO_AtArgs {
						key = key,
						UseCached = false,
						NeedHeader = false,
						NeedBody = false,
					};
					IPartsIO_AtResult result = self.At(a);
					if (result is null) {
						return null;
					}
					// The as cast returns null when the row is of another SearchResult subclass
					// than T, for example asking for SearchResult.Object on a project-node row.
					return result.row as T;
				}
				if (typeof(T) == typeof(AbstractHeader) ||
					typeof(T).IsSubclassOf(typeof(AbstractHeader))) {
					return self.At(key) as T;
				}
				else {
					throw new NotSupportedException("type:{0}".F(typeof(T).FullName));
				}
			}
			return null;
		}

		/// <summary>
		/// キャッシュ（新しく作ったものも含む）から読み込む
		/// </summary>
		public static AbstractHeader At_Cached(this IPartsIO self, string path) {
			return self.At_Cached<AbstractHeader>(Header.Create(path));
		}

		/// <summary>
		/// キャッシュ（新しく作ったものも含む）から読み込む
		/// </summary>
		public static AbstractHeader At_Cached(this IPartsIO self, Header ioheader) {
			return self.At_Cached<AbstractHeader>(ioheader);
		}

		/// <summary>
		/// キャッシュ（新しく作ったものも含む）から読み込む
		/// </summary>
		public static T At_Cached<T>(this IPartsIO self, Header ioheader) where T : class {
			// Same candidate walk as At<T>(Header), but each IO answers from its cache, including
			// newly created objects that have not been saved yet.
			ObjectKey key = ObjectKey.Create(ioheader);
			if (ioheader is not null) {
				foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
					if (io.IsSupportSubType(ioheader.SubType)) {
						if (io.At_Cached<T>(key) is T result) {
							return result;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// キャッシュ（新しく作ったものも含む）から読み込む
		/// </summary>
		public static T At_Cached<T>(this IPartsIO self, ObjectKey key) where T : class {
			// Cached variant of At<T>(ObjectKey); both branches set UseCached to true.
			IPartsIO obj = self;
			while (obj is not null) {
				if (IsEmpty(key)) {
					return null;
				}
				if (typeof(T) == typeof(SearchResult) ||
					typeof(T).IsSubclassOf(typeof(SearchResult))) {
					IPartsIO_AtArgs a = new IPartsIO_AtArgs {
						key = key,
						UseCached = true,
						NeedHeader = false,
						NeedBody = false,
					};
					IPartsIO_AtResult result = self.At(a);
					if (result is null) {
						return null;
					}
					return result.row as T;
				}
				if (typeof(T) == typeof(AbstractHeader) ||
					typeof(T).IsSubclassOf(typeof(AbstractHeader))) {
					// Only the key and UseCached are set here, so whether header and body are
					// loaded follows the defaults of IPartsIO_AtArgs.
					IPartsIO_AtArgs a = new IPartsIO_AtArgs {
						key = key,
						UseCached = true,
					};
					IPartsIO_AtResult result = self.At(a);
					if (result is null) {
						return null;
					}
					return result.header as T;
				}
				else {
					throw new NotSupportedException("type:{0}".F(typeof(T).FullName));
				}
			}
			return null;
		}

		/// <summary>
		/// Convenience wrapper that discards the success flag and returns only the name. The name
		/// can be a not-found text or null when nothing matched.
		/// </summary>
		public static string At_byDisplayFullName(this IPartsIO self, Header ioheader, bool need_notfound_name = false) {
			self.At_byDisplayFullName(ioheader, out var result, need_notfound_name);
			return result;
		}

		/// <summary>
		/// Builds a display name such as "&lt;view&gt;:&lt;directory&gt;/&lt;name&gt; (&lt;id&gt;)"
		/// from the first candidate IO that can resolve the header.
		/// </summary>
		public static bool At_byDisplayFullName(this IPartsIO self, Header ioheader, out string name, bool need_notfound_name = false, bool need_id_name = true) {
			name = null;
			// Both while loops run at most once. If no IO succeeds, the method returns false from
			// inside the loop, and name keeps whatever the last tried IO wrote (its not-found text
			// or a node SubID). Name stays null if no IO supported the subtype.
			while (self is not null) {
				while (ioheader is not null) {
					foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
						if (io.IsSupportSubType(ioheader.SubType)) {
							if (io.TryGetDisplayFullName(ioheader, out name, need_notfound_name, need_id_name)) {
								return true;
							}
						}
					}
					return false;
				}
				break;
			}
			// Reached only when self or ioheader is null. Only then is the generic not-found
			// message used.
			if (need_notfound_name) {
				name = Renrano_.Message(LM.String.Str_NotFound);
			}
			return false;
		}
		/// <summary>
		/// Resolves the header through the cache. A project node is mapped to its owning object
		/// through ToProjectBone so that the object's directory, name and ID can be shown together
		/// with the node's own name and ID.
		/// </summary>
		private static bool TryGetDisplayFullName(this IPartsIO self, Header ioheader, out string name, bool need_notfound_name = false, bool need_id_name = true) {
			using SQLite connect = self.CreateReadonlySQLite();
			SearchResult found = self.At_Cached<SearchResult>(ioheader);
			SearchResult.Object obj = found as SearchResult.Object;
			SearchResult.ProjectNode projNode = found as SearchResult.ProjectNode;
			if (projNode is not null) {
				obj = self.At_Cached<SearchResult.Object>((Header) ioheader.ToProjectBone());
			}
			if (obj is not null) {
				ioheader = obj.GetIOHeader(self);
				string directory = null;
				if (connect is not null) {
					// An object with no directory ID that exists in ShareIO gets the localized
					// share prefix instead of a directory path. Any other object gets its folder
					// path through the cached directory helper.
					if (obj.DirectoryID.IsEmpty() && UseShareIO && ShareIO.Exists(ioheader)) {
						directory = Renrano_.Message(LM.String.Str_Share_DirectoryPrefix);
					}
					else {
						directory = connect.CreateDirectoryHelper_useCache().GetDirectoryPath(obj.DirectoryID);
					}
				}
				if (need_id_name) {
					// Placeholders map as {0} directory, {1} object name, {2} node name, {3}
					// object ID, {4} node ID and {5} spatial view name. With directory "D", name
					// "R1", ID "7" and view "V", the plain object form gives "V:D/R1 (7)".
					name = projNode is not null ?
						"{5}:{0}/{1}/{2} ({3}/{4})".F(directory, obj.Name, projNode.Name, obj.ID, projNode.ID, ioheader.Spatial.ToViewName())
						: "{3}:{0}/{1} ({2})".F(directory, obj.Name, obj.ID, ioheader.Spatial.ToViewName());
				}
				else {
					name = projNode is not null ?
						"{3}:{0}/{1}/{2}".F(directory, obj.Name, projNode.Name, ioheader.Spatial.ToViewName())
						: "{2}:{0}/{1}".F(directory, obj.Name, ioheader.Spatial.ToViewName());
				}
				return true;
			}
			// The object was not found. If the header names a project node whose owning object
			// does exist, name becomes the node's SubID. The method still returns false, so the
			// caller keeps trying other IOs.
			Header_projects bone = ioheader.ToProjectBone();
			Header_projects boneNode = ioheader.ToProjectNode();
			if (bone is null
				|| self.At_Cached<SearchResult.Object>((Header) bone) is null
				|| boneNode is null) {
				name = self.GetNotfoundDisplayFullName(ioheader, need_notfound_name);
				return false;
			}
			name = boneNode.SubID;
			return false;
		}
		/// <summary>
		/// Name-only counterpart of At_byDisplayFullName; it returns the shared name stored in the
		/// search row.
		/// </summary>
		public static string At_byName(this IPartsIO self, Header ioheader, bool need_notfound_name = false) {
			self.At_byName(ioheader, out var result, need_notfound_name);
			return result;
		}

		/// <summary>
		/// Same single-pass loop structure as At_byDisplayFullName. A failed pass returns false
		/// with name left as set by the last TryGetName call.
		/// </summary>
		public static bool At_byName(this IPartsIO self, Header ioheader, out string name, bool need_notfound_name = false) {
			name = null;
			while (self is not null) {
				while (ioheader is not null) {
					foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
						if (io.IsSupportSubType(ioheader.SubType)) {
							if (io.TryGetName(ioheader, out name, need_notfound_name)) {
								return true;
							}
						}
					}
					return false;
				}
				break;
			}
			if (need_notfound_name) {
				name = Renrano_.Message(LM.String.Str_NotFound);
			}
			return false;
		}
		/// <summary>
		/// Narrows to the single IO for the header's spatial. It then looks up the row through
		/// At_Cached, which applies FindSpatializedIOs again from that IO.
		/// </summary>
		private static bool TryGetName(this IPartsIO self, Header ioheader, out string name, bool need_notfound_name = false) {
			IPartsIO io = self;
			if (ioheader is not null) {
				io = self.FindStrictSpatializedIO(ioheader.Spatial);
			}
			if (io is null) {
				if (need_notfound_name) {
					name = Renrano_.Message(LM.String.Str_NotFound);
				}
				else {
					name = null;
				}
				return false;
			}
			SearchResult search_result = io.At_Cached<SearchResult>(ioheader);
			if (search_result is not null) {
				name = search_result.SharedName;
			}
			else {
				if (need_notfound_name) {
					// The not-found text includes the header's name when it has one. Otherwise the
					// plain not-found message is used.
					if (ioheader.Name.IsEmpty()) {
						name = Renrano_.Message(LM.String.Str_NotFound);
					}
					else {
						name = Renrano_.Message(LM.String.Str_NotFoundAndName, ioheader.Name);
					}
				}
				else {
					name = null;
				}
			}
			return search_result is not null;
		}
		/// <summary>
		/// With need_notfound_name the localized not-found text carries the header ID. Otherwise a
		/// fixed "[Not Created] name (id)" string is returned, built from the header's own name and
		/// ID.
		/// </summary>
		public static string GetNotfoundDisplayFullName(this IPartsIO self, Header ioheader, bool need_notfound_name) {
			if (need_notfound_name) {
				return Renrano_.Message(LM.String.Str_NotFoundAndName, ioheader.ID);
			}
			else {
				return "[Not Created] {0} ({1})".F(ioheader.Name, ioheader.ID);
			}
		}

		public static bool Exists(this IPartsIO self, string path) {
			return self.Exists(Header.Create(path));
		}

		/// <summary>
		/// Existence is checked only on the IO that matches the header's spatial, not on the
		/// prioritized list. A null or empty key reports false without calling the IO.
		/// </summary>
		public static bool Exists(this IPartsIO self, Header ioheader) {
			IPartsIO io = self;
			if (ioheader is not null) {
				io = self.FindStrictSpatializedIO(ioheader.Spatial);
			}
			var key = ObjectKey.Create(ioheader);
			if (key is not null && !IsEmpty(key)) {
				return io.Exists(key);
			}
			return false;
		}

		/// <summary>
		/// Asks the IO with NeedSearchResult and NeedHeader off, so only a non-null result matters.
		/// The lookup runs inside a section from PartsCcm2IO.CreateSectionUseLatest, which is
		/// disposed in finally even if At throws.
		/// </summary>
		public static bool Exists(this IPartsIO self, ObjectKey key) {
			var args = new IPartsIO_AtArgs { key = key };
			args.NeedSearchResult = false;
			args.NeedHeader = false;
			while (self is not null) {
				var transaction = PartsCcm2IO.CreateSectionUseLatest();
				try {
					return self.At(args) is not null;
				}
				finally {
					// The section can be null, so it is disposed with a null check.
					transaction?.Dispose();
				}
			}
			return false;
		}

		/// <summary>
		/// All headers go to the IO picked from the first header's spatial, so mixed-spatial input
		/// is copied by that single IO. With an empty list, self is used directly.
		/// </summary>
		public static IPartsIO_CopyResult Copy(this IPartsIO self, IEnumerable<Header> ioheaders, Directory directory) {
			var first = ioheaders.FirstOrDefault();
			IPartsIO a = self;
			if (first is not null) {
				a = self.FindStrictSpatializedIO(first.Spatial);
			}
			// If routing still gives the multi IO (for example when the spatial is unknown,
			// FindStrictSpatializedIO returns self), Debug.Setting.Break is called and null is
			// returned instead of copying.
			if (a is PartsDefaultMultiIO) {
				Debug.Setting.Break();
				return null;
			}
			return a is not null
				? a.Copy(new IPartsIO_CopyArgs {
					ioheaders = ioheaders,
					directory = directory,
				})
				: null;
		}

		/// <summary>
		/// Same routing as Copy: the first header picks the target IO, and an unresolved multi IO
		/// ends in a debug break and a null result.
		/// </summary>
		public static IPartsIO_MoveResult Move(this IPartsIO self, IEnumerable<Header> ioheaders, Directory directory) {
			var first = ioheaders.FirstOrDefault();
			IPartsIO a = self;
			if (first is not null) {
				a = self.FindStrictSpatializedIO(first.Spatial);
			}
			if (a is PartsDefaultMultiIO) {
				Debug.Setting.Break();
				return null;
			}
			return a is not null
				? a.Move(new IPartsIO_MoveArgs {
					ioheaders = ioheaders,
					directory = directory,
				})
				: null;
		}

		/// <summary>
		/// Converts the header's path to pick the IO. Directories are deleted by ID alone, while
		/// objects are keyed by ID and SharedVersion.
		/// </summary>
		public static IPartsIO_DeleteResult Delete(this IPartsIO self, AbstractHeader header) {
			var ioheader = Header.Create(header.Path);
			var a = self.FindStrictSpatializedIO(ioheader.Spatial);
			if (a is PartsDefaultMultiIO) {
				Debug.Setting.Break();
				return null;
			}
			var args = new IPartsIO_DeleteArgs();
			if (header is Directory) {
				args.directories = new List<ObjectKey> { new ObjectKey(header.ID) };
			}
			else {
				args.objects = new List<ObjectKey> { new ObjectKey(header.ID, header.SharedVersion) };
			}
			return a is not null
				? a.Delete(args)
				: null;
		}

		/// <summary>
		/// Sends keys straight to self without spatial routing. A multi IO is refused with a debug
		/// break because it cannot tell which store owns the keys.
		/// </summary>
		public static IPartsIO_DeleteResult Delete(this IPartsIO self, IEnumerable<ObjectKey> keys) {
			while (self is not null) {
				switch (self) {
				case PartsDefaultMultiIO:
					Debug.Setting.Break();
					return null;
				}
				return self.Delete(new IPartsIO_DeleteArgs {
					objects = keys,
				});
			}
			return null;
		}

		public static IPartsIO_SaveResult Save(this IPartsIO self, AbstractHeader header, TemporaryMemoryStore head, TemporaryMemoryStore body) {
			return self.Save(header, head, body, null);
		}

		/// <summary>
		/// A header that cannot be converted returns null. Otherwise the save goes to the strict IO
		/// for the header's spatial; the while loop runs once.
		/// </summary>
		public static IPartsIO_SaveResult Save(this IPartsIO self, AbstractHeader header, TemporaryMemoryStore head, TemporaryMemoryStore body, IpartsIO_ExModel[] ex_model_files) {
			var kari_res = Header.Create(header);
			switch (kari_res) {
			case null:
				return null;
			}
			while (kari_res is not null) {
				var h = kari_res;
				var a = self.FindStrictSpatializedIO(h.Spatial);
				if (a is null) {
					return null;
				}
				return a.Save(new IPartsIO_SaveArgs {
					header = header,
					head = head,
					body = body,
					ex_model_files = ex_model_files,
				});
			}
			return null;
		}

		/// <summary>
		/// Always returns a non-null enumerable. Directory and attribute headers are listed from
		/// the IO's readonly SQLite with a fixed operation. Every other type is searched with a
		/// query parsed from parameter.Search and limited to the header's subtypes.
		/// </summary>
		public static IEnumerable<SearchResult> Search(this IPartsIO self, Header ioheader, Parameter parameter) {
			var kari_res = self.FindStrictSpatializedIO(ioheader.Spatial);
			while (kari_res is not null) {
				switch (ioheader.Type) {
				case
					Header.Types.directory:
				case
					Header.Types.directories:
				case
					Header.Types.attribute:
				case
					Header.Types.attributes:
				case
					Header.Types.library_attributes:
					using (var io2 = kari_res.CreateReadonlySQLite()) {
						if (io2 is not null) {
							return io2.Search(
								ioheader.Type switch {
									Header.Types.directory or
									Header.Types.directories => Ops.all_directories,
									Header.Types.attribute or
									Header.Types.attributes => Ops.all_attributes,
									Header.Types.library_attributes => Ops.all_library_attributes,
									_ => default,
								});
						}
					}
					// Reached when no readonly connection could be created; the method then falls
					// through to the empty array below.
					break;
				default:
					// A null parameter or search text is passed on as null to the parser.
					// TouchDirectoryHelper gets the factory method, not a helper instance.
					var query = QueryParser.Parse(parameter?.Search)
						.TouchDirectoryHelper(kari_res.CreateDirectoryHelper);
					if (
						kari_res
							.Search(new IPartsIO_SearchArgs {
								subtypes = ioheader.SubType.ToSubTypes(false),
								ope = IPartsIO_SearchArgs.operations.use_query,
								query = query,
							})
						is { } result) {
						var res = result.results;
						// A search result with a null results list is turned into an empty array,
						// so callers can enumerate without a null check.
						return (res is not null) ? res : new SearchResult[] { };
					}
					break;
				}
				return new SearchResult[] { };
			}
			return new SearchResult[] { };
		}

		/// <summary>
		/// An iterator: nothing, including IO resolution, runs until the caller enumerates it. Only
		/// attributes and directories headers produce items; other types trigger a debug break and
		/// yield nothing.
		/// </summary>
		public static IEnumerable<AbstractHeader> Load(this IPartsIO self, Header ioheader, Parameter parameter) {
			var kari_res = self.FindStrictSpatializedIO(ioheader.Spatial);
			if (kari_res is null) {
				yield break;
			}
			parameter ??= new Parameter();
			switch (ioheader.Type) {
			case Header.Types.attributes:
				{
					using SQLite io2 = SQLite.CreateReadonly(kari_res.GetSQLitePath());
					if (io2 is not null) {
						foreach (var attrName in io2.Attributes) {
							yield return
								(AbstractHeader) new Attribute {
									// Each attribute name becomes an Attribute that takes its ID
									// and Path from the requesting header, not from the database.
									Name = attrName,
									ID = ioheader.ID,
									Path = ioheader.Path,
								}
								.Dips("!IsNew");
						}
					}
				}
				break;
			case Header.Types.directories:
				{
					using SQLite io2 = kari_res.CreateReadonlySQLite();
					if (io2 is not null) {
						// The IO's own spatial and shadow build the directories header, so each
						// Directory path points back to this IO through AtID with the row's ID and
						// version.
						var tpl = kari_res.GetSpatialAndIOShadow();
						var dir_header = (new Header_directories(tpl.Item1))
							.TouchIOShadow(tpl.Item2);
						foreach (var row in io2.Search(Ops.all_directories).OfType<SearchResult.Directory>()) {
							yield return
								(Directory) new Directory {
									ID = row.ID,
									Name = row.Name,
									Path = dir_header.AtID(row.ID, row.Version).Path,
								}
								.Dips("!IsNew")
								.Dips(row)
								.Dips(kari_res);
						}
					}
				}
				break;
			default:
				Debug.Setting.Break();
				break;
			}
		}
		/// <summary>
		/// Both LoadBody overloads and both LoadObjectIncludingForce overloads route through
		/// LoadBodyCore; the typed ones return null when the body is not a T.
		/// </summary>
		public static object LoadBody(this IPartsIO self, Header ioheader) {
			return self.LoadBodyCore(ioheader);
		}
		public static object LoadBody(this IPartsIO self, ObjectKey key) {
			return self.LoadBodyCore(key);
		}
		public static T LoadObjectIncludingForce<T>(this IPartsIO self, Header ioheader) where T : class, IForceObject {
			return self.LoadBodyCore(ioheader) as T;
		}
		public static T LoadObjectIncludingForce<T>(this IPartsIO self, ObjectKey key) where T : class, IForceObject {
			return self.LoadBodyCore(key) as T;
		}

		/// <summary>
		/// ReadBinary, WriteBinary, MoveBinary and DeleteBinary wrap their inputs in argument
		/// objects and call self once. The bool forms report success as a non-null result.
		/// </summary>
		public static IPartsIO_ReadBinaryResult ReadBinary(this IPartsIO self, ObjectKey key) {
			IPartsIO_ReadBinaryArgs a = new IPartsIO_ReadBinaryArgs();
			a.key = key;
			while (self is not null) {
				return self.ReadBinary(a);

			}
			return null;
		}

		public static IPartsIO_ReadBinaryResult ReadBinary(this IPartsIO self, SearchResult row) {
			IPartsIO_ReadBinaryArgs a = new IPartsIO_ReadBinaryArgs();
			a.row = row;
			while (self is not null) {
				return self.ReadBinary(a);

			}
			return null;
		}

		public static bool WriteBinary(this IPartsIO self, SearchResult row, IPartsIO_ReadBinaryResult read_binary_result) {
			IPartsIO_WriteBinaryArgs a = new IPartsIO_WriteBinaryArgs();
			a.row = row;
			// Copies the head, body and extra model files from an earlier ReadBinary result, so a
			// read-then-write pair transfers the same binary set.
			a.head = read_binary_result.head;
			a.body = read_binary_result.body;
			a.ex_model_files = read_binary_result.ex_model_files;
			while (self is not null) {
				return self.WriteBinary(a) is not null;
			}
			return false;
		}

		public static bool WriteBinary(this IPartsIO self, SearchResult row, TemporaryMemoryStore header, TemporaryMemoryStore body, IpartsIO_ExModel[] ex_models = null) {
			IPartsIO_WriteBinaryArgs a = new IPartsIO_WriteBinaryArgs();
			a.row = row;
			a.head = header;
			a.body = body;
			a.ex_model_files = ex_models;
			while (self is not null) {
				return self.WriteBinary(a) is not null;
			}
			return false;
		}

		public static bool MoveBinary(this IPartsIO self, Header src, Header dest) {
			IPartsIO_MoveBinaryArgs a = new IPartsIO_MoveBinaryArgs();
			a.from = src;
			a.to = dest;
			while (self is not null) {
				return self.MoveBinary(a) is not null;
			}
			return false;
		}

		public static bool DeleteBinary(this IPartsIO self, ObjectKey key) {
			IPartsIO_DeleteBinaryArgs a = new IPartsIO_DeleteBinaryArgs();
			a.key = key;
			while (self is not null) {
				return self.DeleteBinary(a) is not null;
			}
			return false;
		}

		/// <summary>
		/// IOHeaderX2構成しているSQLiteのパスを取得。
		/// </summary>
		/// <param name="origin">オリジナルのパスが欲しいか否か</param>
		public static string GetSQLitePath(this IPartsIO self, bool origin = false) {
			// NeedOriginPath asks for the original file path instead of any working copy. A null
			// DBInfo result yields null.
			IPartsIO_DBInfoArgs a = new IPartsIO_DBInfoArgs();
			a.NeedOriginPath = origin;
			a.NeedSQLiteFilePath = true;
			while (self is not null) {
				var result = self.DBInfo(a);
				if (result is not null) {
					return result.SQLiteFilePath;
				}
				break;
			}
			return null;
		}

		/// <summary>
		/// IOHeaderX2構成しているSQLiteのパスを取得。
		/// ReadOnlyモード用のファイルパスが存在していれば、そちらを取得する。
		/// </summary>
		public static string GetSQLiteReadonlyPath(this IPartsIO self) {
			// NeedReadonlyPath makes DBInfo prefer the readonly-mode file when it exists.
			IPartsIO_DBInfoArgs a = new IPartsIO_DBInfoArgs();
			a.NeedReadonlyPath = true;
			a.NeedSQLiteFilePath = true;
			while (self is not null) {
				var result = self.DBInfo(a);
				if (result is not null) {
					return result.SQLiteFilePath;
				}
				break;
			}
			return null;
		}

		/// <summary>
		/// .qcomを参照先してそちらを取得
		/// </summary>
		public static string GetOriginalPath(this IPartsIO self) {
			// A compressed export IO reports its compressed file path; every other IO reports its
			// original SQLite path.
			switch (self) {
			case PartsExportCompressIO io: return io.GetComparessQcomPath();
			default: return self.GetSQLitePath(true);
			}
		}

		public static bool AuthImport(this IPartsIO self, IPartsAuthIO authIO) {
			var a = new IPartsIO_AuthImportArgs();
			a.io = authIO;
			while (self is not null) {
				return self.AuthImport(a) is not null;
			}
			return false;
		}

		public static bool AuthExport(this IPartsIO self, IPartsAuthIO authIO) {
			var a = new IPartsIO_AuthExportArgs();
			a.io = authIO;
			while (self is not null) {
				return self.AuthExport(a) is not null;
			}
			return false;
		}

		/// <summary>
		/// True for a null key or a null or empty ID; any other ID, even whitespace, counts as
		/// present.
		/// </summary>
		public static bool IsEmpty(this ObjectKey self) {
			while (self is not null) {
				if (self.ID == null || string.Empty.Equals(self.ID)) {
					break;
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// True only when the ID is non-null and starts with the character "3"; a null key or ID
		/// gives false.
		/// </summary>
		public static bool IsShare(this ObjectKey self) {
			while (self is not null) {
				if (self.ID is not null) {
					if (self.ID.StartsWith("3")) {
						return true;
					}
				}
				break;
			}
			return false;
		}

		/// <summary>
		/// パスを指定して、IOPcbBodyを生成する。
		/// </summary>
		public static Renrano.Data.PCB.AbstractData LoadPcbBodyToPlace(this IPartsIO self, string path, bool is_apply_component_height, string active_foot_print_path = null, bool load_top_place_path = true, bool force_unuse_bottom = false) {
			// After loading, a footprint gets its assembly area, optional component height,
			// corrected attribute names, attributes from the footprint body added, and duplicate
			// attributes removed, in that order. Other data types are returned unchanged.
			var ret = self.LoadPcbBody(path, active_foot_print_path, load_top_place_path, force_unuse_bottom);

			if (ret is Renrano.Data.PCB.FootPrint fp) {
				fp.CreateAssemblyAreaIfNeeded();

				if (is_apply_component_height) {
					fp.ApplyComponentHeightIfNeeded(self);
				}

				fp.CorrectAttributeNames();

				fp.AddMissingAttributesFromFootprintBody();

				fp.RemoveAttributesOfDuplicates();
			}
			return ret;
		}

		/// <summary>
		/// パスを指定して、IOPcbBodyを生成する。previewの場合
		/// </summary>
		public static Renrano.Data.PCB.AbstractData LoadPcbBodyToPreview(this IPartsIO self, string path, string active_foot_print_path = null) {
			// ActiveFPパスを指定したものでなければ上面のFPを持ってくる
			return self.LoadPcbBody(path, active_foot_print_path);
		}

		/// <summary>
		/// Loads PCB data from a library, an IPC footprint or a plain footprint path. An empty path
		/// falls back to the active footprint path. Library paths recurse into this method with the
		/// chosen footprint's path.
		/// </summary>
		private static Renrano.Data.PCB.AbstractData LoadPcbBody(this IPartsIO self, string path, string active_foot_print_path = null, bool load_top_place_path = true, bool force_unuse_bottom = false) {
			if (string.IsNullOrEmpty(path)) {
				path = active_foot_print_path;
			}
			Header bx;
			if ((bx = Header.Create(path)) is null) {
				return null;
			}
			Renrano.Data.PCB.FootPrint p = null;
			// ---------------------------------------------------------------------
			// ライブラリがパスによって別れてfootprintを参照してくるケース
			// ---------------------------------------------------------------------
			if (bx.SubType == Header.SubTypes.libraries) {
				var library = self.LoadObjectIncludingForce<Library>(bx);
				if (library is null) {
					return null;
				}
				// force_unuse_bottom turns off bottom footprint use on the loaded library object,
				// so the top footprint list is used below.
				if (force_unuse_bottom) {
					library.UseBottomFootprint = false;
				}

				var yy = Header.Create(active_foot_print_path);
				if (yy is not null) {
					// The bottom list is chosen only when top placement is not requested and the
					// library uses bottom footprints. The active path is set on that list before
					// the footprint is loaded.
					IFootprintAssignedProvider ffp = library.TopFootprints;
					if (!load_top_place_path && library.UseBottomFootprint) {
						ffp = library.BottomFootprints;
					}
					ffp.SetActivePath(yy.Path.PathToPath());
					// The recursive call passes only the path, so a footprint path takes the plain
					// footprint branch. Any result that is not a FootPrint aborts the load with
					// null.
					if (self.LoadPcbBody(yy.Path) is not Renrano.Data.PCB.FootPrint fp0) {
						return null;
					}
					fp0.SetParentLibrary(library);
					p = fp0;
				}
				else {
					// Without an active path, the placed footprint is taken from the library by
					// side: 1 when load_top_place_path is set, 0xff otherwise. A null path aborts
					// the load.
					byte aside = 1;
					if (!load_top_place_path) {
						aside = 0xff;
					}
					var a_path = library.GetPlacedFootprintPath(aside);
					if (a_path == null) {
						return null;
					}
					// The spatial is reset to unknown, so the recursive load searches every
					// candidate IO instead of only the library's store.
					a_path = Header.Create((string) a_path)
						.TouchSpatialUnknown()
						.Path
						.PathToPath();
					if (self.LoadPcbBody((string) a_path) is not Renrano.Data.PCB.FootPrint fp) {
						return null;
					}
					fp.SetParentLibrary(library);
					p = fp;
				}
			}
			// ---------------------------------------------------------------------
			// IPCフットプリントが選ばれたケース
			// ---------------------------------------------------------------------
			else if (bx.SubType == Header.SubTypes.ipc_foot_prints) {
				// An IPC footprint header may resolve to an IPCFootPrint or to a plain FootPrint,
				// and the body is read differently for each. Any other result leaves p null.
				var imemo = self.At(bx);
				if (imemo is IPCFootPrint ipcfp) {
					p = ipcfp.LoadBody(true) as Renrano.Data.PCB.FootPrint;
				}
				else if (imemo is FootPrint fpI2) {
					p = (fpI2.LoadBody(null) as Renrano.Data.PCB.IOFootPrint).FootPrint;
				}
			}
			// ---------------------------------------------------------------------
			// フットプリントが選ばれてケース
			// ---------------------------------------------------------------------
			else {
				Renrano.Data.PCB.IOFootPrint ret = self.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(bx);
				if (ret is null) {
					return null;
				}
				Header.Create(path, "");
				p = ret.FootPrint;
			}

			// ---------------------------------------------------------------------
			// 共通処理
			// ---------------------------------------------------------------------
			if (p is not null) {
				// 寸法線は常に消してから使用する。
				var removes_shape_ids = p.SharedInnerObjects.DimensionShapeIDs.ToArray();
				foreach (var removes_shape_id in removes_shape_ids) {
					p.SharedInnerObjects.Remove(removes_shape_id);
				}

				// 共有のFPのみ使用しない属性を追加から省く
				if (ShareIO.Exists(path)) {
					var removes = p.Attributes.ToArray();
					foreach (var remove in removes) {
						if (DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.ContainsKey(remove.Name)) {
							if (DefinitionedAttribute.DictionaryIncludingNotUsedAttributes[remove.Name].IsNotUsed) {
								((Collection<Renrano.Data.PCB.FootPrintHasAttribute>) p.Attributes).Remove(remove);
							}
						}
					}
				}
			}
			return p;
		}

		/// <summary>
		/// テーブルの最終更新日時を取得する。
		/// </summary>
		/// <returns>最後に編集された日時</returns>
		public static string LastModifiedAt(this IPartsIO self, string table_name) {
			// Reads the "<table>.updated_at" system value through a readonly connection. A null
			// table name, null IO, missing connection or any error other than
			// InvalidDBVersionException yields null, while that exception is rethrown to the
			// caller.
			while (table_name is not null) {
				if (self is null) {
					break;
				}

				try {
					using SQLite io2 = self.CreateReadonlySQLite();
					if (io2 is null) {
						break;
					}
					return io2.GetSystemValue("{0}.updated_at".F(table_name));
				}
				catch(InvalidDBVersionException) {
					throw;
				}
				catch {
				}

				break;
			}
			return null;
		}
		/// <summary>
		/// PartsDefault2WayIOの場合はMainを返す
		/// </summary>
		public static IPartsIO MainIO(this IPartsIO self) {
			// Unwraps a 2-way or multi IO to its Main IO; any other IO is returned as is.
			switch (self) {
			case PartsDefault2WayIO m: return m.Main;
			case PartsDefaultMultiIO m: return m.Main;
			default:
				break;
			}
			return self;
		}

		/// <summary>
		/// 該当アイテムがロックされているかを取得
		/// </summary>
		/// <param name="key">オブジェクトのキー</param>
		public static bool IsLocked(this IPartsIO self, ObjectKey key) {
			if (self is null) {
				return false;
			}
			// Asks the IO directly with the key; a null IO reports not locked.
			return self.IsLocked(new IPartsIO_IsLockedArgs { key = key }).locked;
		}

		/// <summary>
		/// 該当アイテムがロックされているかを取得
		/// </summary>
		/// <param name="path">オブジェクトのパス</param>
		public static bool IsLocked(this IPartsIO self, string path) {
			// The lock check goes to the strict IO for the path's spatial, and an unresolvable IO
			// reports not locked.
			while (self is not null) {
				IPartsIO io = self;
				var ioheader = Header.Create(path);
				if (ioheader is not null) {
					io = self.FindStrictSpatializedIO(ioheader.Spatial);
				}
				if (io is null) {
					return false;
				}
				return io
					.IsLocked(ObjectKey.Create(path));
			}
			return false;
		}

		/// <summary>
		/// 該当アイテムがロックされているかを取得
		/// </summary>
		/// <param name="path">オブジェクトのパス</param>
		public static bool IsLocked(this IPartsIO self, string path, out string locked_info) {
			// need_touch is set on this check, and the footer message describing the lock holder
			// is returned through locked_info.
			IPartsIO a = self;
			var ioheader = Header.Create(path);
			if (ioheader is not null) {
				a = self.FindStrictSpatializedIO(ioheader.Spatial);
			}
			if (a is null) {
				locked_info = null;
				return false;
			}
			IPartsIO_IsLockedResult result = a.IsLocked(new IPartsIO_IsLockedArgs {
				key = ObjectKey.Create(path),
				need_touch = true,
			});
			locked_info = result.locked_footer_message;
			return result.locked;
		}

		/// <summary>
		/// 該当アイテムをロックする。
		/// </summary>
		/// <param name="key">ロックするオブジェクトのキー</param>
		/// <param name="force">別の環境でロックされていた場合であっても、強制的ロックするかを指定する引数</param>
		/// <param name="silent">成功時に情報ウインドウを表示するかを指定する引数</param>
		public static bool Lock(this IPartsIO self, ObjectKey key, bool force = false, bool silent = false) {
			if (self is null) {
				return false;
			}
			// Returns the completed flag of the lock attempt; force and silent are passed through
			// unchanged.
			return self.Lock(new IPartsIO_LockArgs { key = key, force = force, silent = silent }).completed;
		}

		/// <summary>
		/// 該当アイテムをロックする。
		/// </summary>
		/// <param name="path">ロックするオブジェクトのパス</param>
		/// <param name="force">別の環境でロックされていた場合であっても、強制的ロックするかを指定する引数</param>
		/// <param name="silent">成功時に情報ウインドウを表示するかを指定する引数</param>
		public static bool Lock(this IPartsIO self, string path, bool force = false, bool silent = false) {
			// Routes by the path's spatial like IsLocked(path) and reports false when no IO
			// matches.
			while (self is not null) {
				IPartsIO io = self;
				var ioheader = Header.Create(path);
				if (ioheader is not null) {
					io = self.FindStrictSpatializedIO(ioheader.Spatial);
				}
				if (io is null) {
					return false;
				}
				return io
					.Lock(ObjectKey.Create(path), force, silent);
			}
			return false;
		}

		/// <summary>
		/// 該当アイテムのロックを解除する。
		/// </summary>
		/// <param name="key">ロック解除するオブジェクトのキー</param>
		/// <param name="force">別の環境でロックされていた場合であっても、強制的ロック解除するかを指定する引数</param>
		/// <param name="silent">成功時に情報ウインドウを表示するかを指定する引数</param>
		public static bool UnLock(this IPartsIO self, ObjectKey key, bool force = false, bool silent = false) {
			if (self is null) {
				return false;
			}
			// Mirrors Lock(key): the completed flag of the unlock attempt is returned.
			return self.UnLock(new IPartsIO_UnLockArgs { key = key, force = force, silent = silent }).completed;
		}

		/// <summary>
		/// 該当アイテムのロックを解除する。
		/// </summary>
		/// <param name="path">ロック解除するオブジェクトのパス</param>
		/// <param name="force">別の環境でロックされていた場合であっても、強制的ロック解除するかを指定する引数</param>
		/// <param name="silent">成功時に情報ウインドウを表示するかを指定する引数</param>
		public static bool UnLock(this IPartsIO self, string path, bool force = false, bool silent = false) {
			// Same routing as Lock(path), applied to unlocking.
			while (self is not null) {
				IPartsIO io = self;
				var ioheader = Header.Create(path);
				if (ioheader is not null) {
					io = self.FindStrictSpatializedIO(ioheader.Spatial);
				}
				if (io is null) {
					return false;
				}
				return io
					.UnLock(ObjectKey.Create(path), force, silent);
			}
			return false;
		}

		/// <summary>
		/// SearchIOのSpatialを取得する
		/// </summary>
		/// <param name="io">SearchIO不明の場合Unknown</param>
		/// <returns>local、master、share、ccm、setting、qproj、unknown のいずれかを return</returns>
		public static Tuple<Header.Spatials, string> GetSpatialAndIOShadow(this IPartsIO io) {
			// Matches the unwrapped IO by reference against the global local, master, share, ccm
			// and setting IOs, in that order, and then against the registered projects. The first
			// match wins, so an instance registered as both local and master reports local.
			string ioshadow = null;
			Header.Spatials r = Header.Spatials.unknown;
			io = io.MainIO();
			if (UseQdbLocalIO && ReferenceEquals(QdbLocalIO, io)) {
				if (io is AbstractPartsIO aio) {
					// Only local, master and ccm carry a storage shadow. Share and setting return
					// a null shadow, and a project returns its registration key from Item1.
					ioshadow = aio.GetStorageShadow(false);
				}
				r = Header.Spatials.local;
			}
			else if (UseQdbMasterIO && ReferenceEquals(QdbMasterIO, io)) {
				if (io is AbstractPartsIO aio) {
					ioshadow = aio.GetStorageShadow(false);
				}
				r = Header.Spatials.master;
			}
			else if (UseShareIO && ReferenceEquals(ShareIO, io)) {
				r = Header.Spatials.share;
			}
			else if (UseCcm2IO && ReferenceEquals(Ccm2IO, io)) {
				if (io is AbstractPartsIO aio) {
					ioshadow = aio.GetStorageShadow(false);
				}
				r = Header.Spatials.ccm;
			}
			else if (UseSettingIO && ReferenceEquals(SettingIO, io)) {
				r = Header.Spatials.setting;
			}
			else {
				foreach (var proj in Qprojs) {
					if (ReferenceEquals(proj.Item2, io)) {
						r = Header.Spatials.qproj;
						ioshadow = proj.Item1;
						break;
					}
				}
			}
			return Tuple.Create(r, ioshadow);
		}

		/// <summary>
		/// An unknown spatial returns self. Otherwise a multi IO looks the spatial up with Find,
		/// and any other IO returns self whatever the spatial.
		/// </summary>
		public static IPartsIO FindStrictSpatializedIO(this IPartsIO self, Header.Spatials spatial, string ioshadow = null) {
			return spatial switch {
				var x when x
				.EqualsAny(Header.Spatials.unknown) => self,
				_ => (self switch {
					PartsDefaultMultiIO m => m.Find(spatial),
					_ => self
				})
			};
		}

		private static IEnumerable<IPartsIO> EditProjectIOs(this IPartsIO self) {
			// The project being edited is tried first only while the override flag is on.
			if (UseProjectIO && UseOverrideEditProjectIO.State) {
				yield return EditProjectIO;
			}
		}
		private static IEnumerable<IPartsIO> CurrentProjectIOs(this IPartsIO self) {
			// The current project is added only when project IOs are on and the multi IO allows it
			// on conflict.
			if (UseProjectIO && UseCurrentProjectIO && self.UseCurrentProjectIfConflictFound()) {
				var qproj = self.FindStrictSpatializedIO(Header.Spatials.qproj);
				if (qproj is not null) {
					yield return qproj;
				}
			}
		}
		/// <summary>
		/// When high priority applies, ccm is preferred if Ccm2 is on, and master is used only when
		/// Ccm2 is off.
		/// </summary>
		private static IEnumerable<IPartsIO> HighPriorityIOs(this IPartsIO self) {
			if (self.UseHighPriorityIfConflictFound()) {
				if (UseCcm2IO) {
					if (self.FindStrictSpatializedIO(Header.Spatials.ccm) is IPartsIO io) {
						yield return io;
					}
				}
				else if (UseQdbMasterIO) {
					if (self.FindStrictSpatializedIO(Header.Spatials.master) is IPartsIO io) {
						yield return io;
					}
				}
			}
		}
		private static IEnumerable<IPartsIO> LocalConflictIOs(this IPartsIO self) {
			if (self.UseLocalIfConflictFound()) {
				var local = self.FindStrictSpatializedIO(Header.Spatials.local);
				if (local is not null) {
					yield return local;
				}
			}
		}
		/// <summary>
		/// With Ccm2 on, fallback is only the local IO. Otherwise the high-priority IO comes first,
		/// then local.
		/// </summary>
		private static IEnumerable<IPartsIO> FallbackIOs(this IPartsIO self) {
			if (UseCcm2IO) {
				foreach (var io in self.LocalConflictIOs()) {
					yield return io;
				}
			}
			else {
				foreach (var io in self.HighPriorityIOs()) {
					yield return io;
				}
				foreach (var io in self.LocalConflictIOs()) {
					yield return io;
				}
			}
		}

		/// <summary>
		/// Spatial に応じて、検索対象となる IO を優先順に列挙する。
		/// 編集中プロジェクト、カレントプロジェクトの IO を先に返す。
		/// </summary>
		public static IEnumerable<IPartsIO> FindSpatializedIOs(this IPartsIO self, Header.Spatials spatial, string ioshadow = null) {
			// Lazily yields candidates, so callers that stop at the first hit do not resolve later
			// IOs. Project IOs always come first and are not deduplicated against the
			// spatial-specific IOs that follow.
			foreach (var io in self.EditProjectIOs()) {
				yield return io;
			}
			foreach (var io in self.CurrentProjectIOs()) {
				yield return io;
			}
			switch (spatial) {
			case Header.Spatials.unknown:
			// For unknown or convert headers the order is high-priority, then local, then share,
			// with reference checks so the same instance is not yielded twice. For a plain,
			// non-multi IO, high priority is off, local resolves to self and is yielded, and share
			// resolves to self again and is skipped, so self appears once.
			case Header.Spatials.convert: {
				IPartsIO /* Master or Ccm2 */ master = null;
				IPartsIO local = null;
				IPartsIO ret = null;

				if (self.UseHighPriorityIfConflictFound()) {
					master = self.FindStrictSpatializedIO(Header.Spatials.master);
					// When Ccm2 is on, ccm replaces master as the high-priority IO.
					if (UseCcm2IO) {
						master = self.FindStrictSpatializedIO(Header.Spatials.ccm);
					}
					if (master is not null) {
						yield return master;
					}
				}

				// LocalIO
				if (self.UseLocalIfConflictFound()) {
					local = self.FindStrictSpatializedIO(Header.Spatials.local);
					if (local is not null) {
						if (!ReferenceEquals(local, master)) {
							yield return local;
						}
					}
				}

				// ShareIO
				ret = self.FindStrictSpatializedIO(Header.Spatials.share);
				if (ret is not null) {
					if (!ReferenceEquals(ret, local)) {
						if (!ReferenceEquals(ret, master)) {
							yield return ret;
						}
					}
				}
				break;
			}
			case Header.Spatials.share: {
				var io = self.FindStrictSpatializedIO(Header.Spatials.share);
				if (io is not null) {
					yield return io;
				}
				break;
			}
			case Header.Spatials.master: {
				// Master headers use the master IO only when the global UseMaster flag is set.
				// Otherwise they fall back to ccm or master by priority, then local.
				if (GlobalFlag.Instance.UseMaster) {
					var io = self.FindStrictSpatializedIO(Header.Spatials.master);
					if (io is not null) {
						yield return io;
					}
				}
				else {
					foreach (var io in self.FallbackIOs()) {
						yield return io;
					}
				}
				break;
			}
			case Header.Spatials.ucr: {
				foreach (var io in self.FallbackIOs()) {
					yield return io;
				}
				break;
			}
			case Header.Spatials.ccm: {
				if (UseCcm2IO) {
					var io = self.FindStrictSpatializedIO(Header.Spatials.ccm);
					if (io is not null) {
						yield return io;
					}
				}
				else {
					foreach (var io in self.FallbackIOs()) {
						yield return io;
					}
				}
				break;
			}
			// Every other spatial, such as local, gets only the local IO when Ccm2 is on, and the
			// full fallback otherwise.
			default: {
				if (UseCcm2IO) {
					foreach (var io in self.LocalConflictIOs()) {
						yield return io;
					}
				}
				else {
					foreach (var io in self.FallbackIOs()) {
						yield return io;
					}
				}
				break;
			}
			}
		}

		/// <summary>
		/// ディレクトリ情報取得用のObjを生成する
		/// </summary>
		public static DirectoryHelper CreateDirectoryHelper(this IPartsIO self) {
			// The helper is created while a readonly connection is open, and that connection is
			// disposed as soon as the method returns.
			while (self is not null) {
				using var db = self.CreateReadonlySQLite();
				if (db is not null) {
					return db.CreateDirectoryHelper();
				}
				break;
			}
			return null;
		}

		/// <summary>
		/// 高優先順位が見つからなかったときにローカルを使うか.
		/// UseIO の設定がClientAndIOPriority固定の時に使う
		/// </summary>
		public static bool UseLocalIfConflictFound(this IPartsIO self) {
			// A non-multi IO always allows local on conflict, so single IOs still resolve their
			// own local data.
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseLocalIfConflictFound.State;
			default:
				break;
			}
			return true;
		}

		/// <summary>
		/// 高優先順位を使うか.
		/// UseIO の設定がClientAndIOPriority固定の時に使う
		/// </summary>
		public static bool UseHighPriorityIfConflictFound(this IPartsIO self) {
			// When both master and Ccm2 are enabled, this checks the master flag first, so the ccm
			// flag is read only when master is off. A non-multi IO never uses high priority.
			switch (self) {
			case PartsDefaultMultiIO m:
				if (UseQdbMasterIO) {
					return m.UseMasterIfConflictFound.State;
				}
				else if (UseCcm2IO) {
					return m.UseCcm2IfConflictFound.State;
				}
				break;
			default:
				break;
			}
			return false;
		}

		public static bool UseMasterIfConflictFound(this IPartsIO self) {
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseMasterIfConflictFound.State;
			default:
				break;
			}
			return false;
		}

		public static bool UseCcm2IfConflictFound(this IPartsIO self) {
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseCcm2IfConflictFound.State;
			default:
				break;
			}
			return false;
		}

		public static bool UseCurrentProjectIfConflictFound(this IPartsIO self) {
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseCurrentProjectIfConflictFound.State;
			default:
				break;
			}
			return false;
		}

		/// <summary>
		/// Each _Change method returns a disposable section that sets the flag temporarily, or null
		/// for a non-multi IO. A using statement accepts that null without error.
		/// </summary>
		public static IDisposable UseLocalIfConflictFound_Change(this IPartsIO self, bool useLocalIfConflictFound) {
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseLocalIfConflictFound.CreateSection_Change(useLocalIfConflictFound);
			default:
				break;
			}
			return null;
		}

		/// <summary>
		/// Follows the same master-before-ccm preference as UseHighPriorityIfConflictFound.
		/// </summary>
		public static IDisposable UseHighPriorityIfConflictFound_Change(this IPartsIO self, bool useHighPriorityIfConflictFound) {
			switch (self) {
			case PartsDefaultMultiIO m:
				if (UseQdbMasterIO) {
					return m.UseMasterIfConflictFound.CreateSection_Change(useHighPriorityIfConflictFound);
				}
				if (UseCcm2IO) {
					return m.UseCcm2IfConflictFound.CreateSection_Change(useHighPriorityIfConflictFound);
				}
				break;
			default:
				break;
			}
			return null;
		}

		public static IDisposable UseCurrentProjectIfConflictFound_Change(this IPartsIO self, bool useCurrentProjectIfConflictFound) {
			switch (self) {
			case PartsDefaultMultiIO m: return m.UseCurrentProjectIfConflictFound.CreateSection_Change(useCurrentProjectIfConflictFound);
			default:
				break;
			}
			return null;
		}

		/// <summary>
		/// Opens connections to local and master and keeps them open until the returned pair is
		/// disposed. Distinct instances each get a connection, which may be null, while a shared
		/// instance gets one. writeable picks write connections instead of readonly ones.
		/// </summary>
		public static IDisposable CreateSection_LeaveConnections(this IPartsIO self, bool writeable = false) {
			var local = self.FindStrictSpatializedIO(Header.Spatials.local);
			while (true) {
				var master = self.FindStrictSpatializedIO(Header.Spatials.master);
				if (!ReferenceEquals(local, master)) {
					// writeable でない時は、readonly を渡したい。
					if (writeable) {
						return DisposablePair.New(local?.CreateSQLite(), master?.CreateSQLite());
					}
					return DisposablePair.New(local?.CreateReadonlySQLite(), master?.CreateReadonlySQLite());
				}
				if (writeable) {
					// Local and master are the same instance here, possibly both null; a pair
					// holding null is returned when neither exists.
					if ((local ?? master) is IPartsIO io) {
						return DisposablePair.New(io.CreateSQLite());
					}
					else {
						return DisposablePair.New<SQLite>(null);
					}
				}
				if ((local ?? master) is IPartsIO ro) {
					return DisposablePair.New(ro.CreateReadonlySQLite());
				}
				break;
			}
			return DisposablePair.New<SQLite>(null);
		}

		/// <summary>
		/// 読み取り専用の Spatial かどうかを取得する。
		/// </summary>
		public static bool IsReadOnlySpatial(this IPartsIO self) {
			// Local and project stores are writable, and master is writable unless master
			// read-only mode is on. Every other spatial, including unknown, is treated as
			// read-only.
			var spatial = self.GetSpatialAndIOShadow().Item1;
			switch (spatial) {
			case Header.Spatials.local:
				return false;
			case Header.Spatials.master:
				if (IsMasterReadOnlyMode) {
					return true;
				}
				return false;
			case Header.Spatials.unknown:
			case Header.Spatials.parts:
			case Header.Spatials.share:
			case Header.Spatials.convert:
			case Header.Spatials.ucr:
			case Header.Spatials.ccm:
			case Header.Spatials.setting:
			default:
				return true;
			case Header.Spatials.qproj:
				return false;
			}
		}

		/// <summary>
		/// SQL を実行する。select の場合は読み取り専用の接続で実行する。
		/// </summary>
		public static int ExecuteNonQuery(this IPartsIO self, string sql) {
			// A statement that starts with select, ignoring leading whitespace and case, runs on a
			// readonly connection. Anything else runs on a writable one, and -1 means no
			// connection could be opened.
			IPartsIO obj = self;
			while (obj is not null) {
				string x = sql;
				// A null statement is checked as an empty string, so it takes the writable branch;
				// the original value is what gets executed.
				if (sql is null) {
					x = "";
				}
				if (x.TrimStart().StartsWith("select", StringComparison.CurrentCultureIgnoreCase)) {
					using var io2 = self.CreateReadonlySQLite();
					if (io2 is not null) {
						return io2.ExecuteNonQuery(sql);
					}
				}
				else {
					using var io2 = self.CreateSQLite();
					if (io2 is not null) {
						return io2.ExecuteNonQuery(sql);
					}
				}
				break;
			}
			return -1;
		}

		/// <summary>
		/// 対象の IO を順に探して、ボディを読み込む
		/// </summary>
		private static object LoadBodyCore(this IPartsIO self, Header ioheader) {
			// Returns the first non-null body from the candidate IOs that support the header's
			// subtype. A null key or header gives null without asking any IO.
			var key = ObjectKey.Create(ioheader);
			while (key is not null) {
				if (ioheader is not null) {
					foreach (IPartsIO io in self.FindSpatializedIOs(ioheader.Spatial, ioheader.IOShadow)) {
						if (io.IsSupportSubType(ioheader.SubType)) {
							// This LoadBody call resolves to the ObjectKey extension above, which
							// reaches the single-IO LoadBodyCore below.
							if (io.LoadBody(key) is object result) {
								return result;
							}
						}
					}
				}
				break;
			}
			return null;
		}

		private static object LoadBodyCore(this IPartsIO self, ObjectKey key) {
			IPartsIO obj = self;
			while (obj is not null) {
				// NeedBody is set so the IO loads the object body. Only the body part of the
				// result is returned, and null means not found.
				IPartsIO_AtArgs a = new IPartsIO_AtArgs();
				a.key = key;
				a.NeedBody = true;
				IPartsIO_AtResult result = self.At(a);
				if (result is not null) {
					return result.body;
				}
				return null;
			}
			return null;
		}
	}
}
