/*
 * Wraps System.Data.SQLite connections and readers with extension methods that build a command
 * from SQL text plus parameters, run it and shape the result. The typed-parameter methods do the
 * actual work. The methods that take plain objects first turn each argument into a typed parameter
 * with MakeParameters and then call them. The Query overloads enumerate rows through
 * ExecuteReaderHatena and read columns by position with At<T>. Other helpers open a connection
 * from a file path, attach a second database for the lifetime of a returned IDisposable, and list
 * table and index names.
 */
namespace Renrano.Utility.Extension.SQLite {
	using System;
	using System.Collections.Generic;
	using System.Data.SQLite;
	using System.IO;

	using System.Text;

	using Renrano.Utility.Cache;

	public static class extension_sqlite_ {
		static private bool ems;

		/// <summary>
		/// Empty hook that the connection-based execute methods call just before running their
		/// command, so code added here affects those paths together.
		/// </summary>
		static private void _before_execute(SQLiteCommand command) {
		}


		/// <summary>
		/// Gives 0 for a null connection, otherwise the row count reported by the command;
		/// parameters are added in the order given.
		/// </summary>
		public static int ExecuteNonQuery(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) {
			if (connection == null) { return 0; }

			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();

				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				return command.ExecuteNonQuery();
			}
		} // ExecuteNonQuery

		/// <summary>
		/// Runs the command as a reader and returns the first column of the first row as an int, or
		/// -1 when the command is null or yields no row.
		/// </summary>
		public static int ExecuteScalarInt32(this SQLiteCommand command) {
			if (command != null) {
				using (var reader = command.ExecuteReader()) {
					_before_execute(command);

					while (reader.Read()) {
						return reader.GetInt32(0);
					}
				}
			}
			return -1;
		} // ExecuteScalarInt32

		/// <summary>
		/// A null connection gives 0, while a query with no rows gives -1, so callers can tell the
		/// two apart.
		/// </summary>
		public static int ExecuteScalarInt32(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) {
			if (connection == null) { return 0; }

			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();
				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						return reader.GetInt32(0);
					}
				}
			}
			return -1;
		} // ExecuteScalarInt32

		/// <summary>
		/// A null connection gives a boxed 0; otherwise ADO.NET ExecuteScalar semantics apply,
		/// giving the first column of the first row or null when there are no rows.
		/// </summary>
		public static object ExecuteScalar(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) {
			if (connection == null) { return 0; }

			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();
				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				return command.ExecuteScalar();
			}
		} // ExecuteScalar

		/// <summary>
		/// Deferred iterator: the SQL only runs once enumeration starts, and the same reader object
		/// is yielded for each row, so values must be read before moving on. The reader and command
		/// are disposed when enumeration ends or the consuming loop is left.
		/// </summary>
		public static IEnumerable<SQLiteDataReader> ExecuteReader(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) {
			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();
				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						yield return reader;
					}
				}
			}
		} // ExecuteReader

		/// <summary>
		/// Returns only the first row, or null when there are none. Each column is stored twice,
		/// under its name and under a key built from its index, so a repeated column name
		/// overwrites the earlier value only under the name key.
		/// </summary>
		public static Dictionary<string, object> ExecuteOneline(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) {
			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();
				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				using (var reader = command.ExecuteReader()) {
					if (reader.Read()) {
							var dictionary = new Dictionary<string, object>();
							var field_count = reader.FieldCount;
							for (int i = 0; i < field_count; ++i) {
								string name = reader.GetName(i);
								object value = reader[i];
								// SQL NULL is stored as a C# null under both keys rather than as
								// DBNull.
								if (value == DBNull.Value) {
									dictionary[name] = null;
									dictionary[String_.F("{0}b", i)] = null;
								}
								else {
									dictionary[name] = value;
									dictionary[String_.F("{0}b", i)] = value;
								}
							}

							return dictionary;
					}
				}
			}
			return null;
		} // ExecuteOneline

		/// <summary>
		/// Uses an "as" cast, so a first column whose value is not a T gives null, which is the
		/// same result as an empty result set or zero columns.
		/// </summary>
		public static T ExecuteSingle<T>(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) where T : class {
			using (var command = connection.CreateCommand()) {
				command.CommandText = sql;
				command.Parameters.Clear();
				foreach (var p in parameter) command.Parameters.Add(p);

				_before_execute(command);

				using (var reader = command.ExecuteReader()) {
					if (reader.Read()) {
						if (0 < reader.FieldCount) {
							return reader[0] as T;
						}
					}
				}
			}
			return null;
		} // ExecuteSingle

		/// <summary>
		/// The Hatena variants accept plain objects, convert them with MakeParameters and forward
		/// to the typed overload of the same kind.
		/// </summary>
		public static int ExecuteNonQueryHatena(this SQLiteConnection connection, string sql, params object[] parameter) {
			var p = MakeParameters(parameter);
			return connection.ExecuteNonQuery(sql, p);
		} // ExecuteNonQueryHatena

		public static int ExecuteScalarInt32Hatena(this SQLiteConnection connection, string sql, params object[] parameter) {
			var p = MakeParameters(parameter);
			return connection.ExecuteScalarInt32(sql, p);
		} // ExecuteScalarInt32Hatena

		public static object ExecuteScalarHatena(this SQLiteConnection connection, string sql, params object[] parameter) {
			var p = MakeParameters(parameter);
			return connection.ExecuteScalar(sql, p);
		} // ExecuteScalarHatena

		/// <summary>
		/// Unlike ExecuteReader, the conversion here happens at call time, while the query itself
		/// still runs only when the result is enumerated.
		/// </summary>
		public static IEnumerable<SQLiteDataReader> ExecuteReaderHatena(this SQLiteConnection connection, string sql, params object[] parameter) {
			var p = MakeParameters(parameter);
			return connection.ExecuteReader(sql, p);
		} // ExecuteReaderHatena

		public static Dictionary<string, object> ExecuteOnelineHatena(this SQLiteConnection connection, string sql, params object[] parameter) {
			var p = MakeParameters(parameter);
			return connection.ExecuteOneline(sql, p);
		} // ExecuteOnelineHatena

		public static T ExecuteSingleHatena<T>(this SQLiteConnection connection, string sql, params object[] parameter) where T : class {
			var p = MakeParameters(parameter);
			return connection.ExecuteSingle<T>(sql, p);
		} // ExecuteSingleHatena

		/// <summary>
		/// Builds unnamed parameters, so they are matched by their order in the list. For example,
		/// (5, 3L, "x", null) gives Int32, Int64, String "x" and a String parameter holding null.
		/// Any other type, such as bool or DateTime, is sent as the text of its ToString.
		/// </summary>
		private static SQLiteParameter[] MakeParameters(params object[] a) {
			var parameters = new List<SQLiteParameter>();
			var list = a.Length;
			switch (list) {
				case 0: return new SQLiteParameter[0];
			}

			foreach (var p in a) {
				if (p == null) {
					parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.String, Value = null, });
				}
				else if (p is int) {
					parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.Int32, Value = p, });
				}
				else if (p is Int64) {
					parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.Int64, Value = p, });
				}
				else if (p is double) {
					parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.Double, Value = p, });
				}
				else if (p is byte[]) {
					parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.Binary, Value = p, });
				}
				else parameters.Add(new SQLiteParameter { DbType = System.Data.DbType.String, Value = p.ToString(), });
			}
			return parameters.ToArray();
		} // MakeParameters

		/// <summary>
		/// Yields column 0 of each row converted by At&lt;T&gt;, so a NULL or an unlisted type
		/// yields default(T).
		/// </summary>
		public static IEnumerable<T> Query<T>(this SQLiteConnection connection, string sql, params object[] param) {
			foreach (var reader in connection.ExecuteReaderHatena(sql, param)) {
				yield return reader.At<T>(0);
			}
		} // Query

		/// <summary>
		/// Reads columns 0 and 1 of each row; the wider overloads below extend this to columns 2
		/// and 3.
		/// </summary>
		public static IEnumerable<Pair<T1, T2>> Query<T1, T2>(this SQLiteConnection connection, string sql, params object[] param) {
			foreach (var reader in connection.ExecuteReaderHatena(sql, param)) {
				yield return Pair.New(reader.At<T1>(0), reader.At<T2>(1));
			}
		} // Query

		public static IEnumerable<Pair<T1, T2, T3>> Query<T1, T2, T3>(this SQLiteConnection connection, string sql, params object[] param) {
			foreach (var reader in connection.ExecuteReaderHatena(sql, param)) {
				yield return Pair.New(reader.At<T1>(0), reader.At<T2>(1), reader.At<T3>(2));
			}
		} // Query

		public static IEnumerable<Pair<T1, T2, T3, T4>> Query<T1, T2, T3, T4>(this SQLiteConnection connection, string sql, params object[] param) {
			foreach (var reader in connection.ExecuteReaderHatena(sql, param)) {
				yield return Pair.New(reader.At<T1>(0), reader.At<T2>(1), reader.At<T3>(2), reader.At<T4>(3));
			}
		} // Query

		/// <summary>
		/// The column type is chosen by matching the FullName of T, or of its underlying type when T
		/// is nullable. A null reader, an
		/// SQL NULL, or a type that is not listed all give default(T).
		/// </summary>
		public static T At<T>(this SQLiteDataReader self, int index) {
			if (self != null) {
				if (!self.IsDBNull(index)) {
					// Nullable types are unwrapped first, so for T = int? the name is
					// "System.Int32" and the Int32 branch is taken, returning a boxed int that the
					// cast turns into int?.
					var name = (Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)).FullName;
					switch (name) {
						case "System.Boolean":
						case "System.Nullable`1[System.Boolean]":
							return (T)(object)self.GetBoolean(index);
						case "System.Int16":
						case "System.Nullable`1[System.Int16]":
						case "System.Int32v1800":
						case "System.Int64v2147483648":
							return (T)(object)self.GetInt16(index);
						case "System.Int32":
						case "System.Nullable`1[System.Int32]":
						case "System.Int16v-32768":
						case "System.Int64v2147483648v1":
							return (T)(object)self.GetInt32(index);
						case "System.Int64":
						case "System.Nullable`1[System.Int64]":
						case "System.Int16v-32768v1":
						case "System.Int32v-2147483648":
							return (T)(object)self.GetInt64(index);
						case "System.Double":
						case "System.Nullable`1[System.Double]":
							return (T)(object)self.GetDouble(index);
						case "System.Decimal":
						case "System.Nullable`1[System.Decimal]":
							return (T)(object)self.GetDecimal(index);
						case "System.DateTime":
						case "System.Nullable`1[System.DateTime]":
							// Reads the column as a double and converts it with
							// SQLiteConvert.ToDateTime as a Julian day value of Local kind.
							return (T)(object)SQLiteConvert.ToDateTime(self.GetDouble(index), DateTimeKind.Local);
						case "System.String":
							return (T)(object)self.GetString(index);
						case "System.Object":
							// T is object here, so the raw value from GetValue is returned
							// unconverted.
							return (T)self.GetValue(index);
						// Copies the blob in 2048-byte chunks into memory and returns
						// the bytes read. A 5000-byte blob is read as 2048, 2048 and 904 bytes, and
						// the loop stops when GetBytes returns 0.
						case "System.Byte[]": {
								var buffer = new byte[2048];
								long bytes;
								long offset = 0;
								var stream = new MemoryStream();
								try {
									while (0 < (bytes = self.GetBytes(index, offset, buffer, 0, buffer.Length))) {
										stream.Write(buffer, 0, (int)bytes);
										offset += bytes;
									} // while
								}
								finally {
									if (stream != null) { stream.Dispose(); }
								}
								return (T)(object)stream.ToArray();
							}
					}
				}
			}
			return default(T);
		} // At

		/// <param name="connection">Connection to the current database.</param>
		/// <param name="path">The full path to the database file to be attached</param>
		/// <param name="signature">The (alias) name to give the attached database</param>
		static public IDisposable CreateSection_AttachedOtherDb(this SQLiteConnection connection, string path, string signature) {
			// Returns null without touching the database when the path or the alias is empty; a
			// using block accepts a null resource.
			if (String_.IsEmpty(path) || String_.IsEmpty(signature)) { return null; }

			try {
				// The file path goes in as a bound parameter, while the alias is formatted
				// straight into the SQL text because an identifier cannot be bound.
				connection.ExecuteNonQuery(String_.F("attach database @file as {0}", signature), new SQLiteParameter { ParameterName = "file", DbType = System.Data.DbType.String, Value = path, });
				connection.ExecuteNonQuery("PRAGMA busy_timeout = 60000", new SQLiteParameter[0]);
			}
			catch {
				return null;
			}

			// Disposing the returned object runs DETACH for the alias, and errors raised by the
			// detach are ignored.
			return new disposable(
				() => {
					try {
						connection.ExecuteNonQuery(String_.F("detach {0}", signature), new SQLiteParameter[0]);
					}
					catch {

					}
				}
			);
		} // CreateSection_AttachedOtherDb

		/// <summary>
		/// Runs the supplied action when disposed and then drops its reference to it.
		/// </summary>
		private class disposable : IDisposable {
			private Action action;

			public disposable(Action a) {
				action = a;
			}

			void IDisposable.Dispose() {
				action();
				action = null;
			}
		} // disposable

		/// <summary>
		/// Without writable, the connection is read-only and FailIfMissing makes opening a missing
		/// file throw instead of creating an empty database.
		/// </summary>
		public static SQLiteConnection CreateAndOpenSQLiteConnection(this string path, bool writable = false) {
			var settings = new List<string> {
			  string.Format(@"Data Source={0}", path),
			  @"synchronous=OFF",
			  @"count_changes=OFF",
			  @"busy_timeout=1000",
			};

			if (writable) {
				settings.Add(@"Read Only=False");
			}
			else {
				settings.Add(@"Read Only=True");
				settings.Add(@"FailIfMissing=True");
			}

			// Settings are joined with semicolons into one connection string, for example "Data
			// Source=a.db;synchronous=OFF;...;Read Only=True;FailIfMissing=True".
			var connection = new SQLiteConnection(string.Join(";", settings.ToArray()), true);
			connection.Open();

			connection.ExecuteNonQuery("PRAGMA busy_timeout = 60000");
			return connection;
		} // CreateAndOpenSQLiteConnection

		/// <summary>
		/// Reads the sqlite_master table of the main database only, so tables of attached databases
		/// are not listed. Names come back sorted.
		/// </summary>
		public static string[] ShowTables(this SQLiteConnection connection) {
			var list = new List<string>();
			var sql = "SELECT name FROM sqlite_master WHERE type='table' ORDER BY name";
			foreach (var reader in connection.ExecuteReader(sql)) {
				list.Add(reader["name"].ToStringOrNull());
			} // while
			return list.ToArray();
		} // ShowTables

		/// <summary>
		/// Index names, including those SQLite creates on its own for constraints, are taken from
		/// the same sqlite_master table and returned sorted.
		/// </summary>
		public static string[] ShowIndexes(this SQLiteConnection connection) {
			var list = new List<string>();
			var sql = "SELECT name FROM sqlite_master WHERE type='index' ORDER BY name";
			foreach (var reader in connection.ExecuteReader(sql)) {
				list.Add(reader["name"].ToStringOrNull());
			} // while
			return list.ToArray();
		} // ShowIndexes

	}
}
