/*
 * Wraps one open SQLite connection to an existing database file and runs parameterised SQL through
 * it. Get is the only way to build an instance, and the instance must be disposed to close the
 * connection. Every query helper creates a fresh command on the shared Connection and adds the
 * given parameters. The other members build on those helpers to read the schema, the attributes
 * key list and key/value pairs in the system table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Renrano.Diagnosis
{
	public class SQLite : IDisposable
	{
		/// <summary>
		/// SQL expression that SQLite evaluates itself, giving a UTC timestamp with fractional
		/// seconds.
		/// </summary>
		private const string SetTime = "strftime('%Y/%m/%d %H:%M:%fZ', 'now')";

		public string DbPath { get; private set; }

		public SQLiteConnection Connection { get; private set; }

		/// <summary>
		/// Explicit interface implementation, so it can only be reached through IDisposable, as a
		/// using block does.
		/// </summary>
		void IDisposable.Dispose()
		{
			ext.SafeDispose(Connection);
			Connection = null;
		}

		/// <summary>
		/// Returns null rather than throwing when the file is missing, so callers must null-check.
		/// </summary>
		public static SQLite Get(string path)
		{
			if (!File.Exists(path)) return null;
			var connection = string.Format("Data Source={0};", path);
			var db = new SQLite
			{
				DbPath = path,
				Connection = new SQLiteConnection(connection, true),
			};
			db.Connection.Open();
			return db;
		}

		/// <summary>
		/// Iterator: nothing runs until enumeration starts. Every item is the same reader advanced
		/// one row, so read its columns before moving on. The command and reader are disposed when
		/// the foreach ends or stops early.
		/// </summary>
		public IEnumerable<SQLiteDataReader> ExecuteReader(string sql, params SQLiteParameter[] parameter)
		{
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (var param in parameter.Tap()) command.Parameters.Add(param);
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read()) yield return reader;
				}
			}
		}

		/// <summary>
		/// Returns only the first row, or null when there are no rows. Each column is stored twice,
		/// under its boxed int index and under its name, so dic[0] and dic["value"] give the same
		/// value.
		/// </summary>
		public Dictionary<object, object> ExecuteOneline(string sql, params SQLiteParameter[] parameter)
		{
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (var param in parameter.Tap()) command.Parameters.Add(param);
				using (var reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						var dictionary = new Dictionary<object, object>();
						for (int i = 0; i < reader.FieldCount; i++)
						{
							var name = reader.GetName(i);
							object staff = reader[i];
							dictionary[i] = staff;
							dictionary[name] = staff;
						}
						return dictionary;
					}
				}
			}
			return null;
		}

		public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameter)
		{
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (var param in parameter.Tap()) command.Parameters.Add(param);
				return command.ExecuteNonQuery();
			}
		}

		public object ExecuteScalar(string sql, params SQLiteParameter[] parameter)
		{
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = sql;
				foreach (var param in parameter.Tap()) command.Parameters.Add(param);
				return command.ExecuteScalar();
			}
		}

		public IEnumerable<string> ShowTables
		{
			get
			{
				// Has no type filter, so names of every kind of schema entry are returned.
				const string sql = "SELECT name FROM sqlite_master";
				var list = new List<string>();
				foreach (var reader in ExecuteReader(sql))
				{
					list.Add(reader["name"].ToStringOrNull());
				}
				return list;
			}
		}

		public IEnumerable<string> ShowIndexes
		{
			get
			{
				const string sql = "SELECT name FROM sqlite_master WHERE type = 'index'";
				var list = new List<string>();
				foreach (var reader in ExecuteReader(sql))
				{
					list.Add(reader["name"].ToStringOrNull());
				}
				return list;
			}
		}

		public IEnumerable<string> Attributes
		{
			get
			{
				const string sql = "SELECT key FROM attributes";
				var list = new List<string>();
				foreach (var reader in ExecuteReader(sql))
				{
					list.Add(reader["key"].ToStringOrNull());
				}
				return list;
			}
		}

		/// <summary>
		/// With initialize true, REPLACE inserts the key or overwrites its row. With false, a key
		/// with no row is left unchanged, because UPDATE matches nothing.
		/// </summary>
		public void Touch(string table_name, bool initialize)
		{
			var param = new SQLiteParameter
			{
				ParameterName = "@table_name",
				DbType = DbType.String,
				Value = table_name,
			};
			var sql = initialize
					? "REPLACE INTO attributes (key, updated_at) VALUES (@table_name, {0})".F(SetTime)
					: "UPDATE attributes SET updated_at = {0} WHERE key = @table_name".F(SetTime);
			ExecuteNonQuery(sql, param);
		}

		/// <summary>
		/// For example, id "abc" with version "2" gives "abc/v2". An empty version returns the id
		/// unchanged.
		/// </summary>
		public static string ConvertId(string id, string version)
		{
			string sid = id;
			if (version.IsEmpty() == false)
			{
				sid = "{0}/v{1}".F(id, version);
			}
			return sid;
		}

		public IEnumerable<Pair<string, string>> GetSystemValues()
		{
			var list = new List<Pair<string, string>>();
			// Any error is swallowed, and the rows read before it are still returned.
			try
			{
				const string sql = "SELECT key, value FROM system ORDER BY key COLLATE nocase";
				foreach (var staff in ExecuteReader(sql))
				{
					list.Add(Pair.New(staff[0].ToStringOrNull(), staff[1].ToStringOrNull()));
				}
			}
			catch	   { }
			return list;
		}

		/// <summary>
		/// Returns null both when the key is absent and when the query fails.
		/// </summary>
		public string GetSystemValue(string key)
		{
			try
			{
				const string sql = "SELECT value FROM system WHERE key=@key";
				var dic = ExecuteOneline(sql, new SQLiteParameter()
				{
					ParameterName = "@key",
					DbType = DbType.String,
					Value = key,
				});
				if (dic != null)
				{
					return dic[0].ToStringOrNull();
				}
			}
			catch	   { }
			return null;
		}

		public void SetSystemValue(string key, string value)
		{
			try
			{
				// Delete-then-insert leaves exactly one row for the key. If either step throws,
				// the transaction is disposed without Commit and both steps roll back.
				using (var transaction = Connection.BeginTransaction())
				{
					const string sql = "DELETE FROM system WHERE key=@key";
					ExecuteNonQuery(sql, new SQLiteParameter()
					{
						ParameterName = "@key",
						DbType = DbType.String,
						Value = key,
					});
					const string sql_ = "INSERT INTO system (key, value) VALUES (@key, @value)";
					ExecuteNonQuery(sql_
					, new SQLiteParameter()
								{
									ParameterName = "@key",
									DbType = DbType.String,
									Value = key,
								}
					, new SQLiteParameter()
								{
									ParameterName = "@value",
									DbType = DbType.String,
									Value = value,
								});
					transaction.Commit();
				}
			}
			catch	   { }
		}

		public void RemoveSystemValue(string key)
		{
			// Empty keys are ignored without touching the database.
			if (key.IsEmpty()) return;
			try
			{
				const string sql = "DELETE FROM system WHERE key=@key";
				ExecuteNonQuery(sql, new SQLiteParameter()
				{
					ParameterName = "@key",
					DbType = DbType.String,
					Value = key,
				});
			}
			catch	   { }
		}
	}
}
