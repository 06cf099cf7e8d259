/*
 * Stores directories, deletes objects and directories, keeps key/value system settings, favorites
 * and attribute names, and moves objects between directories in the SQLite store. Directory
 * saving, deletions, system value writes and moves run inside a transaction from BeginTransaction.
 * That transaction commits only after every statement in it has succeeded, and the method then
 * sets CurrentState.IsChanged. Each changed table is passed by name to Touch, usually only when a
 * statement reports affected rows. Objects are addressed by an ObjectKey built from an id and a
 * version. Save, delete and move paths throw AuthenticationException for rows whose auth column
 * lacks the 2 bit, while the system, favorite and attribute helpers swallow every error.
 */
namespace Renrano.Data.IO
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;

	using Renrano.Utility;
	using Renrano.Utility.Extension;
	using Renrano.Utility.Extension.SQLite;

	using Renrano.Resources;

	public partial class SQLite : SQLiteBase
	{
		/// <summary>
		/// Replaces the directory row for d.ID and its binaries with a fresh row. It keeps the
		/// stored created_at and updates d.ModifiedAt afterwards.
		/// </summary>
		private void SaveDirectory(Web.Directory d)
		{
			try
			{
				object createdAtUTC = null;
				// In origin mode a supplied ModifiedAt is kept, converted to UTC and then to a
				// Julian day number. Otherwise the current UTC time is used. The same number is
				// later written to the row and turned back into d.ModifiedAt.
				double modifiedAtUTC = (!_use_origin_mode || !d.ModifiedAt.HasValue) ? System.Data.SQLite.SQLiteConvert.ToJulianDay(DateTime.UtcNow) : System.Data.SQLite.SQLiteConvert.ToJulianDay(d.ModifiedAt.Value.ToUniversalTime());
				using (var t = this.BeginTransaction())
				{
					// Parent checks run only for non-root directories, and any failure throws
					// before anything is deleted. The parent must exist, must not be the directory
					// itself, and must not lie among the directory's own descendants, which would
					// create a cycle.
					if (false == d.ParentID.IsEmpty())
					{
						var dhelper = this.CreateDirectoryHelper();
						var self = dhelper.At(d.ID);
						var parent1 = dhelper.At(d.ParentID);
						if (parent1 == null) throw new InvalidUnknownDirectoryException();
						if (d.ID == d.ParentID) throw new InvalidUnknownDirectoryException();
						if ((self != null) && dhelper.Childs(self, true).Type2s().Contains(parent1)) throw new InvalidUnknownDirectoryException();
					}
					using (var command = this.Connection.CreateCommand())
					{
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = d.ID });
						command.CommandText = "select created_at, auth from directories where id=@id";
						using (var reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								// The old created_at is read before the row is deleted so the
								// reinserted row keeps its creation time.
								createdAtUTC = reader[0];
								if (reader[1] != null)
								{
									// -1 is the fallback, and -1 has every bit set, so a value
									// that cannot be parsed passes the 2-bit test. A stored auth
									// of 1 gives 1 & 2 = 0 and blocks the save.
									int auth = reader[1].ToStringOrNull().OrDefault(-1);
									if (2 != (auth & 2)) throw new AuthenticationException(AuthenticationException.Types.cannot_be_saved);
								}
							}
						}
						// Both deletes reuse the @id parameter added above. They run before the
						// insert so the insert cannot collide with the old row.
						command.CommandText = "delete from directories where id=@id";
						if (0 < command.ExecuteNonQuery()) this.Touch("directories");
						command.CommandText = "delete from binaries where parent=@id";
						if (0 < command.ExecuteNonQuery()) this.Touch("binaries");
					}
					using (var command = this.Connection.CreateCommand())
					{
						command.CommandText = "insert into directories (id, parent, name, modified_at, created_at) values (@id, @parent, @name, @modified_at, @created_at)";
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = d.ID });
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "parent", DbType = System.Data.DbType.String, Value = d.ParentID });
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "name", DbType = System.Data.DbType.String, Value = d.Name });
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "modified_at", DbType = System.Data.DbType.Double, Value = modifiedAtUTC });
						// With no earlier row, createdAtUTC is still null, so a new directory gets
						// its modification time as its creation time.
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "created_at", DbType = System.Data.DbType.Double, Value = createdAtUTC ?? modifiedAtUTC });
						command.ExecuteNonQuery();
					}
					this.Touch("directories");
					t.Commit();
				}
				// Runs only after the commit, so d is left unchanged when any step throws.
				d.ModifiedAt = System.Data.SQLite.SQLiteConvert.ToDateTime(modifiedAtUTC, DateTimeKind.Utc).ToLocalTime();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes a single sub-entry, identified by subid, from binaries2key and project_nodes for
		/// one object. The auth check on the object runs first, so nothing is deleted for an object
		/// lacking the 2 bit.
		/// </summary>
		public void Delete(string id, string version, string subid)
		{
			try
			{
				using (var t = this.BeginTransaction())
				{
					using (var command = this.Connection.CreateCommand())
					{
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "sub", DbType = System.Data.DbType.String, Value = subid });
						command.CommandText = String_.F("select count(*) from objects where id=@id and 0=(auth & {0})", 2);
						if (0 < command.ExecuteScalarInt32()) throw new AuthenticationException(AuthenticationException.Types.cannot_be_deleted);
						command.CommandText = "delete from binaries2key where parent=@id and sub=@sub";
						if (0 < command.ExecuteNonQuery()) this.Touch("binaries2key");
						command.CommandText = "delete from project_nodes where parent=@id and id=@sub";
						if (0 < command.ExecuteNonQuery()) this.Touch("project_nodes");
					}
					t.Commit();
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes either a whole directory or a single object, depending on whether the key is
		/// found in directories.
		/// </summary>
		public void Delete(string id, string version)
		{
			try
			{
				using (var t = this.BeginTransaction())
				{
					using (var command = this.Connection.CreateCommand())
					{
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
						command.CommandText = "select 1 from directories where id=@id";
						if (command.ExecuteScalar() != null)
						{
							// Both the directory itself and every object inside it must carry the
							// 2 bit before anything is deleted.
							command.CommandText = String_.F("select count(*) from directories where id=@id and 0=(auth & {0})", 2);
							if (0 < command.ExecuteScalarInt32()) throw new AuthenticationException(AuthenticationException.Types.cannot_be_deleted);
							command.CommandText = String_.F("select count(*) from objects where directory=@id and 0=(auth & {0})", 2);
							if (0 < command.ExecuteScalarInt32()) throw new AuthenticationException(AuthenticationException.Types.cannot_be_deleted);
							// Dependent rows are found through "select id from objects where
							// directory=@id". Because of that, these deletes must run before the
							// objects delete, or the subquery would match nothing and the rows
							// would stay.
							command.CommandText = "delete from metas where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("metas");
							command.CommandText = "delete from symbol_alternates where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("symbol_alternates");
							command.CommandText = "delete from library_linked_objects where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("library_linked_objects");
							command.CommandText = "delete from binaries where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("binaries");
							command.CommandText = "delete from binaries2key where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("binaries2key");
							command.CommandText = "delete from project_nodes where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("project_nodes");
							command.CommandText = "delete from favorites where parent in(select id from objects where directory=@id)";
							if (0 < command.ExecuteNonQuery()) this.Touch("favorites");
							command.CommandText = "delete from objects where directory=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("objects");
							command.CommandText = "delete from directories where id=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("directories");
							command.CommandText = "delete from binaries where parent = @id";
							if (0 < command.ExecuteNonQuery()) this.Touch("binaries");
						}
						else
						{
							// For a single object the dependents are matched directly on
							// parent=@id, so deleting the objects row first does not affect them.
							command.CommandText = String_.F("select count(*) from objects where id=@id and 0=(auth & {0})", 2);
							if (0 < command.ExecuteScalarInt32()) throw new AuthenticationException(AuthenticationException.Types.cannot_be_deleted);
							command.CommandText = "delete from objects where id=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("objects");
							command.CommandText = "delete from metas where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("metas");
							command.CommandText = "delete from symbol_alternates where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("symbol_alternates");
							command.CommandText = "delete from library_linked_objects where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("library_linked_objects");
							command.CommandText = "delete from binaries where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("binaries");
							command.CommandText = "delete from binaries2key where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("binaries2key");
							command.CommandText = "delete from project_nodes where parent=@id";
							if (0 < command.ExecuteNonQuery()) this.Touch("project_nodes");
						}
					}
					t.Commit();
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns every name/value row of the system table. Any failure is swallowed, and the rows
		/// collected before it are returned, possibly none.
		/// </summary>
		public IEnumerable<Pair<string, string>> GetSystemValues()
		{
			var r = new List<Pair<string, string>>();

			try
			{
				foreach (var reader in this.ExecuteReader("select name, value from system"))
				{
					r.Add(Pair.New(reader[0].ToStringOrNull(), reader[1].ToStringOrNull()));
				}
			}
			catch
			{
			}

			return r;
		}

		public string GetSystemValue(string key)
		{
			try
			{
				// Checks sqlite_master first, so a database without a system table yields null
				// rather than an error.
				if (this.ExecuteScalar("select 1 from sqlite_master where type='table' and name = 'system'") != null)
				{
					var d = this.ExecuteOneline("select value from system where name=@key", new System.Data.SQLite.SQLiteParameter { ParameterName = "key", DbType = System.Data.DbType.String, Value = key });
					// "0b" is the first column of the single row read (ExecuteOneline keys each column by its index so).
					if (d != null) return d["0b"].ToStringOrNull();
				}
			}
			catch
			{
			}

			// Reached when the table or the row is missing, or when any exception occurred.
			return null;
		}

		/// <summary>
		/// Delete then insert inside one transaction acts as an upsert, leaving one row per key. On
		/// failure the transaction is disposed without commit, and the error is dropped.
		/// </summary>
		public void SetSystemValue(string key, string value)
		{
			try
			{
				using (var w = this.BeginTransaction())
				{
					this.ExecuteNonQuery("delete from system where name=@key", new System.Data.SQLite.SQLiteParameter { ParameterName = "key", DbType = System.Data.DbType.String, Value = key });
					this.ExecuteNonQuery("insert into system (name, value) values(@name, @value)",
						new System.Data.SQLite.SQLiteParameter { ParameterName = "name", DbType = System.Data.DbType.String, Value = key },
						new System.Data.SQLite.SQLiteParameter { ParameterName = "value", DbType = System.Data.DbType.String, Value = value }
						);
					w.Commit();
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Empty keys are ignored. IsChanged is set even when no row matched.
		/// </summary>
		public void RemoveSystemValue(string key)
		{
			if (key.IsEmpty()) return;

			try
			{
				this.ExecuteNonQuery("delete from system where name=@key", new System.Data.SQLite.SQLiteParameter { ParameterName = "key", DbType = System.Data.DbType.String, Value = key });
				this.CurrentState.IsChanged = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds a favorites row stamped with SQLite's julianday('now'), but only when the key has
		/// none yet. A second call for the same key changes nothing.
		/// </summary>
		public void SetFavorite(string id, string version)
		{
			try
			{
				if (id.IsEmpty()) return;
				if (null == this.ExecuteScalar("select created_at from favorites where parent=@id", new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) }))
				{
					this.ExecuteNonQuery("insert into favorites(parent, created_at) values(@id, julianday('now'))", new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) });
					this.Touch("favorites");
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Touch and IsChanged happen only when at least one favorites row was actually removed.
		/// </summary>
		public void UnsetFavorite(string id, string version)
		{
			try
			{
				int r;
				if (0 < (r = this.ExecuteNonQuery("delete from favorites where parent=@id", new System.Data.SQLite.SQLiteParameter { ParameterName = "id", DbType = System.Data.DbType.String, Value = new ObjectKey(id, version) })))
				{
					this.Touch("favorites");
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Names that are keys of DefinitionedAttribute.Dictionary are never stored. The name is
		/// trimmed before insert, so " tag " is stored as "tag".
		/// </summary>
		public void SetAttribute(string name)
		{
			if (name.IsEmpty()) return;
			if (Renrano.Type.DefinitionedAttribute.Dictionary.Keys.Contains(name)) return;

			try
			{
				int r;
				// The "where not exists" clause makes a duplicate insert affect 0 rows. A repeated
				// call therefore neither touches the table nor marks a change.
				if (0 < (r = this.ExecuteNonQuery("insert into attributes(name, created_at, modified_at) select @name, julianday('now'), julianday('now') where not exists(select 1 from attributes a where a.name=@name)", new System.Data.SQLite.SQLiteParameter { ParameterName = "name", DbType = System.Data.DbType.String, Value = name.Trim() })))
				{
					this.Touch("attributes");
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes the trimmed name. Touch and IsChanged follow only when a row was deleted.
		/// </summary>
		public void UnsetAttribute(string name)
		{
			if (name.IsEmpty()) return;

			try
			{
				int r;
				if (0 < (r = this.ExecuteNonQuery("delete from attributes where name=@name", new System.Data.SQLite.SQLiteParameter { ParameterName = "name", DbType = System.Data.DbType.String, Value = name.Trim() })))
				{
					this.Touch("attributes");
					this.CurrentState.IsChanged = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Moves the non-directory headers into directoryId in two passes over chunks of 512
		/// headers, so 1300 headers run as 512, 512 and 276. The first pass only checks auth, and
		/// the second pass updates, so a refused object throws before any row moves.
		/// </summary>
		public void Move(IEnumerable<Parts.Header> ioheaders, string directoryId)
		{
			if (directoryId.IsEmpty()) throw new InvalidUnknownDirectoryException();

			using (var t = this.BeginTransaction())
			{
				// The target directory is checked inside the transaction so that it is read in the
				// same transaction as the updates.
				if (null == this.Connection.ExecuteScalarHatena("select 1 from directories where id = ?", directoryId)) throw new InvalidUnknownDirectoryException();

				var logicalCount = ioheaders.Count();
				foreach (var headers in ioheaders.ChunkBy(512))
				{
					using (var command = this.Connection.CreateCommand())
					{
						var ioids = new List<ObjectKey>();
						foreach (var h in headers)
						{
							// Null headers and directory headers are skipped, so only objects get
							// an @id_n parameter.
							if (h == null || h.Type == Parts.Header.Types.directory) continue;
							ioids.Add(new ObjectKey(h.ID, h.Version));
						}
						foreach (var i in ioids.ToIndexPair())
						{
							command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { DbType = System.Data.DbType.String, ParameterName = String_.F("id_{0}", i.Type1), Value = i.Type2 });
						}
						// Builds "@id_0,@id_1,..." with one placeholder per collected key,
						// matching the parameter names added just above.
						var selectIn = string.Join(",", ioids.Count.Times().Formats("@id_{0}").ToArray());
						command.CommandText = String_.F("select count(*) from objects where 0=(auth & {1}) and id in ({0})", selectIn, 2);
						if (0 < command.ExecuteScalarInt32()) throw new AuthenticationException(AuthenticationException.Types.cannot_be_moved);
					}
				}
				foreach (var headers in ioheaders.ChunkBy(512))
				{
					using (var command = this.Connection.CreateCommand())
					{
						command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { DbType = System.Data.DbType.String, ParameterName = "directory", Value = directoryId });
						var ioids = new List<ObjectKey>();
						foreach (var h in headers)
						{
							if (h == null || h.Type == Parts.Header.Types.directory) continue;
							ioids.Add(new ObjectKey(h.ID, h.Version));
						}
						// logicalCount counts every header, including null and directory ones.
						// When it is 1 and the header has a name, the object is moved and renamed
						// in one update. The break then ends the loop, skipping the bulk update.
						if (1 == logicalCount)
						{
							var first = headers.FirstOrDefault();
							if (false == first.Name.IsEmpty())
							{
								command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { DbType = System.Data.DbType.String, ParameterName = "id", Value = new ObjectKey(first.ID, first.Version) });
								command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { DbType = System.Data.DbType.String, ParameterName = "name", Value = first.Name });
								command.CommandText = "update objects set directory = @directory, name = @name where id = @id";
								command.ExecuteNonQuery();
								break;
							}
						}
						if (0 < ioids.Count)
						{
							foreach (var i in ioids.ToIndexPair())
							{
								command.Parameters.Add(new System.Data.SQLite.SQLiteParameter { DbType = System.Data.DbType.String, ParameterName = String_.F("id_{0}", i.Type1), Value = i.Type2 });
							}
							var selectIn = string.Join(",", ioids.Count.Times().Formats("@id_{0}").ToArray());
							command.CommandText = String_.F("update objects set directory = @directory where id in ({0})",selectIn);
							command.ExecuteNonQuery();
						}
					}
				}
				// With no headers the transaction is disposed without commit, so nothing is marked
				// as changed.
				if (0 < ioheaders.Count())
				{
					this.Touch("objects");
					t.Commit();
					this.CurrentState.IsChanged = true;
				}
			}
		}
	}
}
