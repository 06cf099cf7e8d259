/*
 * Part of the SQLite store: imports parts from an attached database into this one, builds a
 * validator that turns the read-only write error into a dedicated exception, and provides a
 * transaction object that refreshes a registered file cache on commit. Import stages rows in
 * temporary import_* tables, settles id clashes by the chosen operation, then replaces and inserts
 * rows in the real tables and calls Touch for each table it changed, all inside one transaction.
 * SearchResult gets default Shared values that derived results can override.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.Interface;

namespace Renrano.Data.IO
{
	public partial class SQLite : SQLiteBase
	{
		/// <summary>
		/// Shared by all instances and keyed by origin path; Commit below reads it only while
		/// holding _this_lock.
		/// </summary>
		private static Dictionary<string, ObservableFileCache> __readonly_ghost_paths = new Dictionary<string, ObservableFileCache>();

		private static Pair<string, DirectoryHelper> _cache_DirectoryHelper = new Pair<string, DirectoryHelper>("_", null);

		/// <summary>
		/// One shared instance made by the parameterless constructor.
		/// </summary>
		public static SQLite Empty = new SQLite();

		private static object _this_lock = new object();

		/// <summary>
		/// Every step runs inside one transaction that commits only at the end, so if any statement
		/// throws, Commit is never reached and the transaction is disposed uncommitted. The
		/// progress navigator is advanced at fixed steps (0.3, 0.6, 0.7, 0.9) as phases complete.
		/// </summary>
		public IPartsIO_ImportResult Import(IPartsIO_ImportArgs args, SQLiteConnectionState.AttachedState src)
		{
			// src and its signature must both be set: the signature is the attached schema name
			// that prefixes every source table in the staging queries.
			if (src == null)
			{
				throw new ArgumentNullException("import 'src' not attached");
			}
			if (src.signature == null)
			{
				throw new ArgumentNullException("import 'src' not attached");
			}
			// A subtype filter is only accepted with a full object import; a by-id import must
			// leave subtypes null.
			if (!args.IsAllObjectImport && args.subtypes != null)
			{
				throw new NotSupportedException("not support subtypes");
			}
			IPartsIO_ImportResult result = new IPartsIO_ImportResult
			{
				arg = args
			};
			using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator(null))
			{
				using (SQLiteTransaction transaction = BeginTransaction())
				{
					int conflictCount;
					if (args.IsAllObjectImport)
					{
						if (args.subtypes != null)
						{
							// Subtypes are written into the SQL as their integer values: two
							// subtypes with values 3 and 5 give "3,5" for the in(...) filter.
							string subtypeList = string.Join(",", IEnumerable_.Formats<int>(args.subtypes.Cast<int>(), "{0}").ToArray());
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} where type in({3})", src.signature, COLUMNS_OBJECTS, "objects", subtypeList));
							// Only objects are filtered by type; metas, symbol alternates and
							// library links are staged whole from the source.
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_METAS, "metas"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_SYMBOL_ALTERNATES, "symbol_alternates"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_LIBRARY_LINKED_OBJECTS, "library_linked_objects"));
							if (args.subtypes.Contains(Parts.Header.SubTypes.projects))
							{
								ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_PROJECT_NODES, "project_nodes"));
							}
							else
							{
								// where 0 gives an empty project_nodes staging table with the same
								// columns, so the later updates, inserts and drop still find it.
								ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} where 0", src.signature, COLUMNS_PROJECT_NODES, "project_nodes"));
							}
						}
						else
						{
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_OBJECTS, "objects"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_METAS, "metas"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_SYMBOL_ALTERNATES, "symbol_alternates"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_LIBRARY_LINKED_OBJECTS, "library_linked_objects"));
							ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2}", src.signature, COLUMNS_PROJECT_NODES, "project_nodes"));
						}
					}
					else
					{
						// limit 0 creates each staging table empty but with the source column
						// layout; rows are then added per chunk of target ids.
						ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} limit 0", src.signature, COLUMNS_OBJECTS, "objects"));
						ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} limit 0", src.signature, COLUMNS_METAS, "metas"));
						ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} limit 0", src.signature, COLUMNS_SYMBOL_ALTERNATES, "symbol_alternates"));
						ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} limit 0", src.signature, COLUMNS_LIBRARY_LINKED_OBJECTS, "library_linked_objects"));
						ExecuteNonQuery(String_.F("create temporary table import_{2} as select {1} from {0}.{2} limit 0", src.signature, COLUMNS_PROJECT_NODES, "project_nodes"));
						// Ids are bound in chunks of 512 to stay within SQLite's limit on
						// parameters per statement; 1,200 ids, for example, run as chunks of 512,
						// 512 and 176.
						foreach (ObjectKey[] chunk in IEnumerable_.ChunkBy<ObjectKey>(args.TargetObjectIDs, 512))
						{
							List<SQLiteParameter> parameterList = new List<SQLiteParameter>();
							foreach (ObjectKey key in chunk)
							{
								parameterList.Add(new SQLiteParameter
								{
									DbType = DbType.String,
									Value = key
								});
							}
							SQLiteParameter[] parameters = parameterList.ToArray();
							// One ? per key: a chunk of three keys gives "?,?,?", and the same
							// parameter array is bound to all five inserts.
							string placeholders = string.Join(",", IEnumerable_.Formats<SQLiteParameter>(parameters, "?").ToArray());
							// Objects are matched by id and the dependent tables by parent, so
							// each target brings its own metas, alternates, links and project
							// nodes.
							ExecuteNonQuery(String_.F("insert into import_{3} ({2}) select {2} from {0}.{3} where id in ({1})", src.signature, placeholders, COLUMNS_OBJECTS, "objects"), parameters);
							ExecuteNonQuery(String_.F("insert into import_{3} ({2}) select {2} from {0}.{3} where parent in ({1})", src.signature, placeholders, COLUMNS_METAS, "metas"), parameters);
							ExecuteNonQuery(String_.F("insert into import_{3} ({2}) select {2} from {0}.{3} where parent in ({1})", src.signature, placeholders, COLUMNS_SYMBOL_ALTERNATES, "symbol_alternates"), parameters);
							ExecuteNonQuery(String_.F("insert into import_{3} ({2}) select {2} from {0}.{3} where parent in ({1})", src.signature, placeholders, COLUMNS_LIBRARY_LINKED_OBJECTS, "library_linked_objects"), parameters);
							ExecuteNonQuery(String_.F("insert into import_{3} ({2}) select {2} from {0}.{3} where parent in ({1})", src.signature, placeholders, COLUMNS_PROJECT_NODES, "project_nodes"), parameters);
						}
					}
					// Objects lacking a creation time get the current time, as a Julian day number
					// from julianday('now').
					ExecuteNonQuery(String_.F("update import_{0} set created_at = julianday('now') where created_at is null", "objects"));
					client.CurrentStep = 0.3;
					if (args.IsAllDirectoryImport)
					{
						// A full directory import replaces any local directory with the same id by
						// the source row, delete then insert.
						ExecuteNonQuery(String_.F("create temporary table import_dir as select {1} from {0}.directories", src.signature, COLUMNS_DIRECTORIES));
						ExecuteNonQuery("delete from directories where id in (select id from import_dir)");
						int insertedDirectories = ExecuteNonQuery(String_.F("insert into directories ({0}) select {0} from import_dir", COLUMNS_DIRECTORIES));
						ExecuteNonQuery("drop table import_dir");
						// Touch runs only when rows were inserted; the delete alone does not
						// trigger it.
						if (insertedDirectories > 0)
						{
							Touch("directories", false);
						}
					}
					else
					{
						// Otherwise ImportPWD must name an existing local directory, and every
						// staged object is moved into it.
						if (args.ImportPWD == null)
						{
							throw new ArgumentNullException("ImportPWD");
						}
						if (extension_sqlite_.ExecuteScalarInt32Hatena(Connection, "select count(*) from directories where id = ?", new object[] { args.ImportPWD }) == 0)
						{
							throw new ArgumentException(String_.F("Directory Not Found. ({0})", args.ImportPWD));
						}
						extension_sqlite_.ExecuteNonQueryHatena(Connection, "update import_objects set directory = ?", new object[] { args.ImportPWD });
					}
					// Conflicts are staged object ids already present locally; intersect drops
					// duplicates, and new_id starts null until a renumbering operation fills it.
					ExecuteNonQuery("create temporary table import_conflict as select id, null as new_id from objects intersect select id, null as new_id from import_objects");
					ExecuteNonQuery("create unique index index_import_conflict_id on import_conflict(id)");
					conflictCount = ExecuteScalarInt32("select count(*) from import_conflict");
					Logger.Default.Out("import_conflict count(*) -> {0}", conflictCount);
					// The overwrite case and any operation not listed leave conflictCount
					// non-zero, so the existing rows are deleted and replaced by the staged ones
					// below; the copy cases set it to zero.
					switch (args.Ope)
					{
					case IPartsIO_ImportArgs.ImportOpes.overrides_at_not_change_directory:
						// Overwrite mode keeps each conflicting object in its current local
						// directory instead of the staged one.
						ExecuteNonQuery("update import_objects set directory = (select t1.directory from objects t1 where t1.id=import_objects.id) where import_objects.id in (select cf.id from import_conflict cf)");
						break;
					case IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict:
						// Conflicting rows are removed from staging, so the local objects stay
						// untouched and only new ids are imported.
						ExecuteNonQuery(String_.F("delete from import_{0} where {1} in (select cf.id from import_conflict cf)", "objects", "id"));
						ExecuteNonQuery(String_.F("delete from import_{0} where {1} in (select cf.id from import_conflict cf)", "metas", "parent"));
						ExecuteNonQuery(String_.F("delete from import_{0} where {1} in (select cf.id from import_conflict cf)", "symbol_alternates", "parent"));
						ExecuteNonQuery(String_.F("delete from import_{0} where {1} in (select cf.id from import_conflict cf)", "library_linked_objects", "parent"));
						ExecuteNonQuery(String_.F("delete from import_{0} where {1} in (select cf.id from import_conflict cf)", "project_nodes", "parent"));
						conflictCount = 0;
						break;
					case IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_conflicts:
					{
						// Each conflict gets a new id from gen_mongoid(); then each conflicting
						// object takes the first candidate name from LM.TryCopyNames not already
						// used by a local object of the same type, in the same directory when one
						// is set. If no candidate is free the name stays as it was.
						ExecuteNonQuery("update import_conflict set new_id = gen_mongoid()");
						foreach (SQLiteDataReader reader in ExecuteReader("select io.id, io.name, io.type, io.directory from import_conflict ic join import_objects io on ic.id = io.id"))
						{
							string id = reader.At<string>(0);
							string name = reader.At<string>(1);
							int type = reader.At<int>(2);
							string directory = reader.At<string>(3);
							foreach (string copyName in LM.TryCopyNames(name))
							{
								object exists = (directory == null) ? extension_sqlite_.ExecuteScalarHatena(Connection, "select 1 from objects where name = ? and type = ?", new object[] { copyName, type }) : extension_sqlite_.ExecuteScalarHatena(Connection, "select 1 from objects where name = ? and type = ? and directory = ?", new object[] { copyName, type, directory });
								if (exists == null)
								{
									extension_sqlite_.ExecuteNonQueryHatena(Connection, "update import_objects set name = ? where id = ?", new object[] { copyName, id });
									break;
								}
							}
						}
						// Ids in objects and parent references in the dependent tables are
						// rewritten to new_id, so renumbered copies keep their metas, alternates,
						// links and nodes.
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "objects", "id"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "metas", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "symbol_alternates", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "library_linked_objects", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "project_nodes", "parent"));
						// Renumbered copies no longer collide, so no local rows are deleted.
						conflictCount = 0;
						break;
					}
					case IPartsIO_ImportArgs.ImportOpes.copies_and_renumber_with_all:
					{
						// Here every staged object is put in the conflict table, so all imports
						// get new ids and copy names, clashing or not, and all of them are
						// reported in ConflictObjectIDs.
						ExecuteNonQuery("delete from import_conflict");
						ExecuteNonQuery("insert into import_conflict (id, new_id) select id, gen_mongoid() from import_objects");
						foreach (SQLiteDataReader reader in ExecuteReader("select io.id, io.name, io.type, io.directory from import_conflict ic join import_objects io on ic.id = io.id"))
						{
							string id = reader.At<string>(0);
							string name = reader.At<string>(1);
							int type = reader.At<int>(2);
							string directory = reader.At<string>(3);
							foreach (string copyName in LM.TryCopyNames(name))
							{
								object exists = (directory == null) ? extension_sqlite_.ExecuteScalarHatena(Connection, "select 1 from objects where name = ? and type = ?", new object[] { copyName, type }) : extension_sqlite_.ExecuteScalarHatena(Connection, "select 1 from objects where name = ? and type = ? and directory = ?", new object[] { copyName, type, directory });
								if (exists == null)
								{
									extension_sqlite_.ExecuteNonQueryHatena(Connection, "update import_objects set name = ? where id = ?", new object[] { copyName, id });
									break;
								}
							}
						}
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "objects", "id"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "metas", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "symbol_alternates", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "library_linked_objects", "parent"));
						ExecuteNonQuery(String_.F("update import_{0} set {1} = (select new_id from import_conflict where id = import_{0}.{1}) where import_{0}.{1} in (select id from import_conflict)", "project_nodes", "parent"));
						conflictCount = 0;
						break;
					}
					}
					client.CurrentStep = 0.6;
					List<Pair<ObjectKey, ObjectKey>> completeIds = new List<Pair<ObjectKey, ObjectKey>>();
					List<ObjectKey> conflictIds = new List<ObjectKey>();
					Dictionary<ObjectKey, ObjectKey> originalIds = new Dictionary<ObjectKey, ObjectKey>();
					// ConflictObjectIDs gets every id in the conflict table; originalIds maps each
					// generated id back to the id it replaced.
					foreach (SQLiteDataReader reader in ExecuteReader("select id, new_id from import_conflict"))
					{
						ObjectKey conflictId = new ObjectKey(reader.At<string>(0));
						conflictIds.Add(conflictId);
						string newId = reader.At<string>(1);
						if (newId != null)
						{
							originalIds[new ObjectKey(newId)] = conflictId;
						}
					}
					// CompleteObjectIDs pairs each imported id with its original: renumbered A to
					// B gives (A, B), while an object kept as C gives (C, null).
					foreach (SQLiteDataReader reader in ExecuteReader("select id from import_objects"))
					{
						ObjectKey importedId = new ObjectKey(reader.At<string>(0));
						ObjectKey originalId = originalIds.At(importedId);
						if (originalId != null)
						{
							completeIds.Add(Pair.New<ObjectKey, ObjectKey>(originalId, importedId));
						}
						else
						{
							completeIds.Add(Pair.New<ObjectKey, ObjectKey>(importedId, null));
						}
					}
					result.CompleteObjectIDs = completeIds;
					result.ConflictObjectIDs = conflictIds;
					int importCount = ExecuteScalarInt32("select count(*) from import_objects");
					Logger.Default.Out("import count(*) -> {0}", importCount);
					// Reached when conflicts remain after the switch: existing rows of conflicting
					// objects are deleted from every table, binaries and binaries2key included,
					// though those two are not staged and so get no rows back.
					if (conflictCount != 0)
					{
						Logger.Default.Out("delete conflicts import_objects datas.");
						if (ExecuteNonQuery("delete from objects where id in (select id from import_conflict)") > 0)
						{
							Touch("objects", false);
						}
						if (ExecuteNonQuery("delete from metas where parent in (select id from import_conflict)") > 0)
						{
							Touch("metas", false);
						}
						if (ExecuteNonQuery("delete from symbol_alternates where parent in (select id from import_conflict)") > 0)
						{
							Touch("symbol_alternates", false);
						}
						if (ExecuteNonQuery("delete from binaries where parent in (select id from import_conflict)") > 0)
						{
							Touch("binaries", false);
						}
						if (ExecuteNonQuery("delete from library_linked_objects where parent in (select id from import_conflict)") > 0)
						{
							Touch("library_linked_objects", false);
						}
						if (ExecuteNonQuery("delete from project_nodes where parent in (select id from import_conflict)") > 0)
						{
							Touch("project_nodes", false);
						}
						if (ExecuteNonQuery("delete from binaries2key where parent in (select id from import_conflict)") > 0)
						{
							Touch("binaries2key", false);
						}
					}
					client.CurrentStep = 0.7;
					// Staged rows are copied into the real tables only when objects were staged;
					// Touch marks each table that received rows.
					if (importCount != 0)
					{
						if (ExecuteNonQuery(String_.F("insert into {1} ({0}) select {0} from import_{1}", COLUMNS_OBJECTS, "objects")) > 0)
						{
							Touch("objects", false);
						}
						if (ExecuteNonQuery(String_.F("insert into {1} ({0}) select {0} from import_{1}", COLUMNS_METAS, "metas")) > 0)
						{
							Touch("metas", false);
						}
						if (ExecuteNonQuery(String_.F("insert into {1} ({0}) select {0} from import_{1}", COLUMNS_SYMBOL_ALTERNATES, "symbol_alternates")) > 0)
						{
							Touch("symbol_alternates", false);
						}
						if (ExecuteNonQuery(String_.F("insert into {1} ({0}) select {0} from import_{1}", COLUMNS_LIBRARY_LINKED_OBJECTS, "library_linked_objects")) > 0)
						{
							Touch("library_linked_objects", false);
						}
						if (ExecuteNonQuery(String_.F("insert into {1} ({0}) select {0} from import_{1}", COLUMNS_PROJECT_NODES, "project_nodes")) > 0)
						{
							Touch("project_nodes", false);
						}
					}
					client.CurrentStep = 0.9;
					// Staging tables are dropped before commit, since a later Import on this
					// connection creates them again and would fail if they remained; import_dir
					// was dropped earlier.
					ExecuteNonQuery("drop table import_conflict");
					ExecuteNonQuery(String_.F("drop table import_{0}", "objects"));
					ExecuteNonQuery(String_.F("drop table import_{0}", "metas"));
					ExecuteNonQuery(String_.F("drop table import_{0}", "symbol_alternates"));
					ExecuteNonQuery(String_.F("drop table import_{0}", "library_linked_objects"));
					ExecuteNonQuery(String_.F("drop table import_{0}", "project_nodes"));
					transaction.Commit();
				}
			}
			return result;
		}

		/// <summary>
		/// Turns the SQLite read-only write error, matched by its exact message text, into
		/// ReadonlyFileAccessException naming the origin path, or the current path when there is
		/// none; any other SQLite error is rethrown unchanged.
		/// </summary>
		public Validater CreateValidater(IPartsIO io)
		{
			try
			{
				return new Validater(io, this);
			}
			catch (SQLiteException ex)
			{
				if (ex.Message == "Attempt to write a read-only database\r\nattempt to write a readonly database")
				{
					throw new ReadonlyFileAccessException(CurrentState.OriginPath ?? CurrentState.Path);
				}
				throw;
			}
		}

		public SQLite()
		{
		}

		/// <summary>
		/// A transaction participant whose only work is on Commit: it touches the file cache
		/// registered for the origin path. Rollback and Dispose do nothing, and PreCommitCheck
		/// always passes.
		/// </summary>
		public class commit_to_update_readonlypath_transaction : ITransaction, IDisposable
		{
			private string _origin_path;

			public commit_to_update_readonlypath_transaction(string origin_path)
			{
				_origin_path = origin_path;
			}

			void ITransaction.Rollback()
			{
			}

			bool ITransaction.PreCommitCheck()
			{
				return true;
			}

			void ITransaction.Commit()
			{
				// An empty origin path, or one with no registered cache, makes Commit a no-op.
				if (String_.IsEmpty(_origin_path))
				{
					return;
				}
				lock (_this_lock)
				{
					ObservableFileCache cache = IDictionary_.At(__readonly_ghost_paths, _origin_path);
					if (cache == null)
					{
						return;
					}
					cache.Touch(ObservableFileCache.TouchMode.fileinfo_check);
				}
			}

			void IDisposable.Dispose()
			{
			}
		}

		public abstract partial class SearchResult
		{
			/// <summary>
			/// Base defaults: string values are null, dates are default(DateTime), and the access
			/// flags are all true, so a result that overrides nothing is shown, readable and
			/// editable.
			/// </summary>
			public virtual string SharedName
			{
				get
				{
					return null;
				}
			}

			public virtual string SharedID
			{
				get
				{
					return null;
				}
			}

			public virtual string SharedVersion
			{
				get
				{
					return null;
				}
			}

			public virtual string SharedModel
			{
				get
				{
					return null;
				}
				// The base setter discards the value, so SharedModel still reads null afterwards.
				set
				{
				}
			}

			public virtual string SharedConflictID
			{
				get
				{
					return null;
				}
			}

			public virtual string SharedDirectoryID
			{
				get
				{
					return null;
				}
			}

			public virtual DateTime SharedModifiedAt
			{
				get
				{
					return default(DateTime);
				}
			}

			public virtual DateTime SharedCreatedAt
			{
				get
				{
					return default(DateTime);
				}
			}

			public virtual string SharedModifiedID
			{
				get
				{
					return null;
				}
			}

			public virtual string SharedOwnedID
			{
				get
				{
					return null;
				}
			}

			public virtual bool SharedShowable
			{
				get
				{
					return true;
				}
			}

			public virtual bool SharedReadable
			{
				get
				{
					return true;
				}
			}

			public virtual bool SharedEditable
			{
				get
				{
					return true;
				}
			}

			/// <summary>
			/// A null result gives an empty string, while a result that does not override SharedID
			/// gives null, so callers should treat both as no key.
			/// </summary>
			public static string GetObject2IDKey(SearchResult obj)
			{
				if (obj != null)
				{
					return obj.SharedID;
				}
				return string.Empty;
			}
		}
	}
}
