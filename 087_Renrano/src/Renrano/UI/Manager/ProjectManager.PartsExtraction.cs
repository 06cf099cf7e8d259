/*
 * Exports parts found by searching a project source (libraries, symbols and footprints) as cleaned
 * clones into a parts IO store. The main _extract turns a '+'-joined target string into flags,
 * walks the objects yielded by _extract_finds_source, and records every visited path in a set so
 * that each path is exported at most once. Each type-specific _extract overload clones the object,
 * resolves a display name through the cached parts DB, clears instance data, and saves the clone
 * under a temporary-import web header. The remaining helpers split collected paths into share and
 * non-share keys, strip DB-excluded and revision attributes from libraries in a compressed export,
 * and group references per key.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Resources.Properties;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

using FootPrint = Renrano.Data.PCB.FootPrint;
using Header = Renrano.Data.IO.Parts.Header;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;
using PCBEnvironment = Renrano.Data.PCB.PCBEnvironment;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

namespace Renrano.UI.Manager {
	/// <summary>
	/// プロジェクト管理の基底クラスを表します。
	/// </summary>
	public abstract partial class ProjectManager :
		IPanableToProjectCommand,
		IOblIfAttributeProvider,
		Data.Interface.IGetableProjectNode,
		IProjectManager,
		IDisposable,
		Data.Interface.IProjectManagerData,
		Data.Interface.IGetableProjectName,
		Data.Interface.IGetableProjectID,
		IProjectKeyProvider
	{
		/// <summary>
		/// Loads each keyed library from compressio, removes the DB-excluded attributes and then
		/// the revision attributes, and saves only when either removal changed something; keys that
		/// load no library are skipped.
		/// </summary>
		private static void _remove_excluded_attribute_from_db(Dictionary<ObjectKey, SearchResult.Object> completes, PartsExportCompressIO compressio) {
			ObjectKey[] keys = completes.Keys.ToArray();
			foreach (ObjectKey key in keys) {
				Library? library = compressio.LoadObjectIncludingForce<Library>(key);
				if (library is null) {
					continue;
				}

				bool saveflag = false;
				if (library.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB)) {
					saveflag = true;
				}
				// The name list is read after the first removal, so revision names are computed
				// only from the attributes that remain.
				if (library.RemoveAttributes(library.Attributes.Select(attr => attr.Name).ToArray().GetRevisionAttributeName())) {
					saveflag = true;
				}

				if (!saveflag) {
					continue;
				}

				library.Save(compressio);
			}
		}

		/// <summary>
		/// Maps share keys to their cached search results; non-share keys, repeated keys and paths
		/// whose CachedDbAt is not a SearchResult.Object are left out of the result.
		/// </summary>
		private static Dictionary<ObjectKey, SearchResult.Object> _helpergetobjectkey_onlyshareids(HashSet<string> paths) {
			Dictionary<ObjectKey, SearchResult.Object> ans = new Dictionary<ObjectKey, SearchResult.Object>();
			foreach (string itempath in paths) {
				ObjectKey itemkey = ObjectKey.Create(itempath);
				foreach (ObjectKey key in new ObjectKey?[] { itemkey }) {
					if (key is null) {
						continue;
					}

					if (!key.IsShare()) {
						continue;
					}

					// すでにある
					if (ans.ContainsKey(key)) {
						continue;
					}

					// share読み取り専用でそのIDが存在するかどうかを検索
					using SQLite? destsql = Renrano.Data.IO.Parts.ShareIO.CreateReadonlySQLite();
					if (Parts.CachedDbAt(itempath) is SearchResult.Object resultSQLite) {
						ans.Add(key, resultSQLite);
					}
				}
			}

			return ans;
		}

		/// <summary>
		/// Complement of the share helper: keeps keys that are non-null, non-empty and not share,
		/// with the HashSet collapsing duplicates.
		/// </summary>
		private static HashSet<ObjectKey> _helpergetobjectkey_ignoreshareids(HashSet<string> paths) {
			HashSet<ObjectKey> ans = new HashSet<ObjectKey>();
			foreach (string itempath in paths) {
				ObjectKey? itemkey = ObjectKey.Create(itempath);

				foreach (ObjectKey? key in new ObjectKey?[] { itemkey }) {
					if (key is null) {
						continue;
					}

					if (key.IsEmpty()) {
						continue;
					}

					if (key.IsShare()) {
						continue;
					}

					ans.Add(key);
				}
			}

			return ans;
		}

		/// <summary>指定された targets に従い、source から部品を抽出します。</summary>
		/// <returns>抽出したパスと抽出結果が返ります。</returns>
		private (HashSet<string> finds, IEnumerable<ExtractResult> fns) _extract(Data.Interface.IPartsIO? io, string source, string targets) {
			HashSet<string> finds = new HashSet<string>();
			List<ExtractResult> fns = new List<ExtractResult>();
			bool footprints, footprintswithfigures, symbolswithinnerobjects, symbols, symbolswithalldata, alls;
			footprints = footprintswithfigures = symbolswithinnerobjects = symbols = symbolswithalldata = alls = false;
			InputValidator<string>? inputvalidator = null;
			// Every case ends with continue, so the throw below is reached only for a token that
			// matches no ExtractPartTargets constant; a validator-setting token creates a fresh
			// validator, and the last such token wins.
			foreach (string target in targets.Split('+')) {
				switch (target) {
					case ExtractPartTargets.Footprint:
						footprints = true;
						continue;
					case ExtractPartTargets.Library:
						footprints = true;
						footprintswithfigures = true;
						continue;
					case ExtractPartTargets.Symbol:
						symbols = true;
						continue;
					case ExtractPartTargets.SymbolWithInnerObjects:
						symbols = true;
						symbolswithinnerobjects = true;
						inputvalidator = new InputRestrictionAttributeValidator();
						continue;
					case ExtractPartTargets.FootprintWithFigures:
						symbolswithalldata = true;
						continue;
					case ExtractPartTargets.SymbolWithAllInnerObjects:
						symbolswithalldata = true;
						alls = true;
						inputvalidator = new InputRestrictionAttributeValidator();
						continue;
					case ExtractPartTargets.All:
						footprints = true;
						footprintswithfigures = true;
						symbols = true;
						symbolswithinnerobjects = true;
						symbolswithalldata = true;
						alls = true;
						inputvalidator = new InputRestrictionAttributeValidator();
						continue;
				}

				throw new ArgumentException("「{0}」フラグの表記が指示されませんでした。".F(target));
			}

			PCBEnvironment? pcbenv = null;
			// The footprint PCB environment is loaded once, and only when footprints will be
			// exported with all their data.
			if (symbolswithalldata) {
				pcbenv = PCBEnvironment.GetDefaultSetting(Renrano.Type.EditType.FootPrint);
			}

			foreach (object o in _extract_finds_source(source)) {
				if (footprints) {
					if (o is Library library) {
						// finds.Add returns false for a path already seen, so repeated objects are
						// exported once; a null path is stored as "" and shares that single slot.
						if (finds.Add(library.Path ?? "")) {
							fns.Add(_extract(io, library));
						}

						// Gate symbols and assigned footprints are only recorded here, not
						// exported, so a later symbol or footprint with one of these paths fails
						// finds.Add and is skipped.
						if (footprintswithfigures) {
							foreach (LibraryHasGate gh in library.GetLibraryHasGates()) {
								finds.Add(gh.SymbolPath);
							}

							foreach (IAssignedFootprint fh in library.TopFootprints.AssignedFootprints) {
								finds.Add((string)fh.Path);
							}

							foreach (IAssignedFootprint fh in library.BottomFootprints.AssignedFootprints) {
								finds.Add((string)fh.Path);
							}
						}
					}

					if (o is FootPrint footprint) {
						// With no IO, nothing is written; the footprint's library path and its top
						// and bottom assigned footprints are only collected.
						if (io is null) {
							if (!footprint.LibraryPath.IsEmpty()) {
								finds.Add(footprint.LibraryPath);
								if (footprintswithfigures) {
									IEnumerable<IAssignedFootprint> afps
										= footprint.TopFootprints.AssignedFootprints.Concat(
											footprint.BottomFootprints.AssignedFootprints);
									foreach (IAssignedFootprint afp in afps) {
										// Paths are compared through Path2ID, so an assigned entry
										// with the same ID as this footprint is not added again.
										if (Header.Path2ID(footprint.Path) == Header.Path2ID((string)afp.Path)) {
											continue;
										}

										finds.Add((string)afp.Path);
									}
								}
							}
						}
					}
				}

				if (symbols) {
					if (o is Symbol symbol) {
						if (finds.Add(symbol.Path ?? "")) {
							fns.Add(_extract(io, symbol, symbolswithinnerobjects, inputvalidator));
						}
					}
				}

				if (symbolswithalldata) {
					if (o is FootPrint footprint) {
						if (finds.Add(footprint.Path ?? "")) {
							fns.Add(_extract(io, footprint, pcbenv, alls, inputvalidator));
						}
					}
				}
			}

			return (finds, fns);
		}

		/// <summary>指定された source から、検索して名前を抽出します。</summary>
		/// <returns>キーごとの参照名、名前、種別が返ります。</returns>
		private Dictionary<ObjectKey, (string Value, string Name, Header.SubTypes Type)?> _extract_finds_source_name(string source) {
			Dictionary<ObjectKey, HashSet<string>> refs = new Dictionary<ObjectKey, HashSet<string>>();
			Dictionary<ObjectKey, (string Name, Header.SubTypes Type)> names = new Dictionary<ObjectKey, (string Name, Header.SubTypes Type)>();
			Dictionary<ObjectKey, (string Value, string Name, Header.SubTypes Type)?> ans = new Dictionary<ObjectKey, (string Value, string Name, Header.SubTypes Type)?>();

			foreach (object o in _extract_finds_source(source)) {
				if (o is Library library) {
					ObjectKey key = ObjectKey.Create(library.Path);
					if (!key.IsEmpty()) {
						if (refs.At(key) == null) {
							names[key] = (library.Name, Header.SubTypes.libraries);
							refs[key] = new HashSet<string>();
						}
						refs.At(key).Add(library.Reference);
					}
				}

				if (o is Symbol symbol) {
					ObjectKey key = ObjectKey.Create(symbol.Path);
					if (!key.IsEmpty()) {
						if (refs.At(key) == null) {
							names[key] = (symbol.Name, Header.SubTypes.symbols);
							refs[key] = new HashSet<string>();
						}
						refs.At(key).Add(symbol.Reference);
					}
				}

				if (o is FootPrint footprint) {
					ObjectKey key = ObjectKey.Create(footprint.Path);
					if (!key.IsEmpty()) {
						if (refs.At(key) == null) {
							names[key] = (footprint.GetFootPrintName(false), Header.SubTypes.foot_prints);
							refs[key] = new HashSet<string>();
						}
						refs.At(key).Add(footprint.Reference);
					}
				}
			}

			foreach (ObjectKey key in names.Keys.ToArray()) {
				List<string> sorts = new List<string>(refs[key]);
				// References are sorted with ReferenceComparer and joined with ", ", so a key
				// referenced by two parts yields one string such as "X, Y" in comparer order.
				sorts.Sort(ReferenceComparer.Instance);
				string reference = "{0}".F(string.Join(", ", sorts.ToArray()));

				ans[key] = (reference, names[key].Name, names[key].Type);
			}

			return ans;
		}

		/// <summary>指定された source から検索された部品を、列挙可能なシーケンスとして生成します。</summary>
		/// <returns>検索された部品のシーケンスが返ります。</returns>
		private IEnumerable<object> _extract_finds_source(string source) {
			// Returns an enumerable bound to this manager and keyed by source; each caller
			// enumerates it separately.
			return new DataCoreEnumerable(-2) { owner = this, Key = source };
		}

		private ExtractResult _extract(Data.Interface.IPartsIO? io, Library original) {
			// The result carries only the path and is created first, so every early return still
			// reports the library.
			ExtractResult fn = new ExtractResult(original.Path.PathToPath());
			if (io is null) {
				return fn;
			}

			// The edits below apply to a deep clone, leaving the project's library unchanged.
			Library ndb = (Library)original.Clone(true);

			Library db = ndb;
			if (db is null) {
				return fn;
			}

			Header? header = Header.Create(db.Path, null);

			if (header is null) {
				return fn;
			}

			// Libraries whose ID starts with the multi-instance tag are not saved, though their
			// path is still returned.
			if (header.ID.StartsWith(ResourceLayout.ICDIDTag_MultiInstanceSymbol)) {
				return fn;
			}

			string name = string.Empty;

			// The name comes from the cached DB entry, else the library's own name, else a
			// placeholder built from the ICD ID.
			using (Data.IO.Parts.SetEditProjectIO(IO)) {
				if (Parts.CachedDbAt(original.Path) is SearchResult.Object resultSQLite) {
					name = resultSQLite.Name;
				} else {
					name = original.Name;
				}
				if (string.IsNullOrEmpty(name) && string.IsNullOrEmpty(name)) {
					name = "<ICD ID = '{0}'>部品".F(header.ID);
				}
			}

			header = Header.Create(header.Path, name);

			Data.Web.PartsBase webclone = (Data.Web.PartsBase)header.CreateNotFoundObject();
			webclone.Directory = Data.Web.Directory.TemporaryImportDirectory;
			webclone.IsNotFound = false;

			// Instance identity is dropped so the saved part is not tied to a placed instance.
			db.InstanceID = null;

			string reference = db.Reference;
			if (!string.IsNullOrEmpty(reference)) {
				// Each character listed in T is removed from the reference; if nothing remains the
				// reference becomes "A", so "U?" becomes "U" and "?" becomes "A".
				string T = "\"*+,./:;<=>?|\u0000";
				for (int i = 0; i < T.Length; i++) {
					char c = T[i];
					reference = reference.Replace(c.ToString(), "");
				}
			}
			if (string.IsNullOrEmpty(reference)) {
				db.Reference = "A";
			} else {
				db.Reference = reference;
			}

			// When secret attributes are not visible, their values are blanked and the secret flag
			// is cleared before saving.
			if (!Data.IO.PartsCcm2IO.VisibleSecretAttribute) {
				foreach (LibraryHasAttribute att in db.Attributes) {
					if (att.IsSecret) {
						att.Value = string.Empty;
						att.IsSecret = false;
					}
				}
			}

			foreach (LibraryHasPin p in db.Pins) {
				p.Connect = false;
			}

			// The header must be replaced before Save so the clone is written under the
			// temporary-import directory.
			db.Header = webclone;
			db.Save(io);

			return fn;
		}

		/// <summary>
		/// Symbol counterpart of the library export; with_attribute_text selects whether attribute
		/// texts are kept and refilled or all removed.
		/// </summary>
		private ExtractResult _extract(Data.Interface.IPartsIO? io, Symbol original, bool with_attribute_text, InputValidator<string>? input_restriction_attribute_validator) {
			ExtractResult fn = new ExtractResult(original.Path.PathToPath());
			if (io is null) {
				return fn;
			}

			Symbol ndb = (Symbol)original.Clone(true);

			Symbol db = ndb;
			if (db is null) {
				return fn;
			}

			Header? header = Header.Create(db.Path, null);

			if (header is null) {
				return fn;
			}

			if (header.ID.StartsWith(ResourceLayout.ICDIDTag_MultiLatticeENRef)) {
				return fn;
			}

			// A symbol placed as a gate takes the gate's symbol name from its parent library.
			if (original.ParentLibrary is not null) {
				LibraryHasGate? lihgate = original.ParentLibrary.GetLibraryHasGate(original);
				if (lihgate is not null) {
					db.Name = lihgate.SymbolName;
				}
			}

			string name = string.Empty;
			using (Data.IO.Parts.SetEditProjectIO(IO)) {
				if (Parts.CachedDbAt(original.Path) is SearchResult.Object resultSQLite) {
					name = resultSQLite.Name;
				} else {
					name = original.Name;
				}

				// An empty name falls back to the parent library's cached or own name, then to the
				// ICD ID placeholder.
				if (string.IsNullOrEmpty(name)) {
					Library? parentlib = original.ParentLibrary;
					if (parentlib is not null) {
						if (Parts.CachedDbAt(parentlib.Path) is SearchResult.Object parentResultSQLite) {
							name = parentResultSQLite.Name;
						} else {
							name = parentlib.Name;
						}
					}
					if (string.IsNullOrEmpty(name)) {
						name = "<ICD ID = '{0}'>部品".F(header.ID);
					}
				}
			}

			// Shifts the symbol so its anchor lands on the origin, e.g. a point of (120, -40)
			// moves by (-120, 40); the angle is then reset to zero.
			db.Move(-db.PointX, -db.PointY);
			db.RepairAngle(System.Drawing.PointL.Empty, MirrorAngleType.Angle0);

			header = Header.Create(header.Path, name);

			Data.Web.Symbol original_web2 = (Data.Web.Symbol)header.CreateNotFoundObject();
			original_web2.Directory = Data.Web.Directory.TemporaryImportDirectory;
			original_web2.IsNotFound = false;

			// Alternates are copied from the symbol's existing web entry, if the parts store has
			// one.
			using (Data.IO.Parts.SetEditProjectIO(IO)) {
				Data.Web.Symbol? original_web = Parts.At(header) as Data.Web.Symbol;
				if (original_web is not null) {
					original_web2.Alternates = original_web.Alternates;
				}
			}
			db.ParentLibrary = null;

			db.InstanceID = null;
			db.LibraryInstanceID = null;

			// Attributes and net names are cleared, and each pin with multiple pin numbers takes
			// the first one as its shared pin number.
			db.Attributes.Clear();
			foreach (PinPoint p in db.InnerObjects.GetAllObjects<PinPoint>()) {
				p.NetName = null;
			}
			string[] multipinnos;
			foreach (Pin p in db.InnerObjects.GetAllObjects<Pin>()) {
				p.NetName = null;
				multipinnos = p.MultiPinNos.ToArray();
				if (!multipinnos.IsEmpty()) {
					p.SharedPinNo = multipinnos.First();
				}
			}

			if (with_attribute_text) {
				Dictionary<string, (bool, string)> attrbs = _get_symbol_attributes(original, input_restriction_attribute_validator, header);

				// Matching texts get the visibility and content from _get_symbol_attributes; the
				// rest are collected by ID and removed after the loop so the collection is not
				// changed while being enumerated.
				List<int> removes = new List<int>();
				foreach (AttributeText a in db.InnerObjects.GetObjects<AttributeText>()) {
					if (attrbs.ContainsKey(a.Attribute)) {
						a.Visible = attrbs[a.Attribute].Item1;
						a.Content = attrbs[a.Attribute].Item2;
					} else {
						removes.Add(a.ID);
					}
				}

				foreach (int id in removes) {
					db.InnerObjects.Remove(id);
				}
			} else {
				// The IDs are copied to an array first because Remove changes the collection being
				// read.
				int[] ats = db.InnerObjects.AttributeTextIDs.ToArray();
				foreach (int id in ats) {
					db.InnerObjects.Remove(id);
				}
			}

			// The new web header replaces the original before saving, as in the library export.
			db.Header = original_web2;
			db.Save(io);

			return fn;
		}
	}
}
