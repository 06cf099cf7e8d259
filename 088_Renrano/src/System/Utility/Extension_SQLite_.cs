/*
 * Extension methods that wrap System.Data.SQLite commands so callers can run SQL on a connection
 * in one call and get back a row count, a scalar, a lazy sequence of reader rows, one row as a
 * dictionary, or one typed value. Each Execute method creates its own command, binds the given
 * parameters and disposes the command before returning. The Hatena variants take plain objects,
 * turn them into typed parameters through parameters(), and forward to the matching typed method.
 * Reader values can be read with at<T>. A connection is opened with CreateAndOpenSQLiteConnection,
 * and a second database can be attached for the span of a using block with
 * CreateSection_AttachedOtherDb.
 */
#pragma warning disable CS0219, IDE0039, IDE0060, IDE0220, CS1587

namespace System.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Data.SQLite;

    public static class extension_sqlite_
    {
        /// <summary>
        /// Returns the affected row count from the command; a null connection returns 0 without
        /// running anything.
        /// </summary>
        public static int ExecuteNonQuery(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            if (connection == null)
                return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                // The params array is never null when called with zero extra arguments, so a call
                // with no parameters adds none.
                foreach (var p in parameter) command.Parameters.Add(p);
                var r = command.ExecuteNonQuery();
                return r;
            }
        }

        /// <summary>
        /// Reads column 0 of the first row with GetInt32. A null connection gives 0 and a query
        /// that returns no rows gives -1, so callers can tell "no row" apart from a stored zero
        /// only when the connection is not null.
        /// </summary>
        public static int ExecuteScalarInt32(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            if (connection == null)
                return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter) command.Parameters.Add(p);
                using (var r = command.ExecuteReader())
                {
                    // The loop body returns on the first row, so it runs at most once; the reader
                    // and command are disposed as the return leaves both using blocks.
                    while (r.Read())
                        return r.GetInt32(0);
                }
            }
            return -1;
        }

        /// <summary>
        /// On a null connection the result is a boxed int 0, not null, so callers testing for null
        /// will not catch that case.
        /// </summary>
        public static object ExecuteScalar(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            if (connection == null)
                return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter) command.Parameters.Add(p);
                var r = command.ExecuteScalar();
                return r;
            }
        }

        /// <summary>
        /// An iterator, so the command is not created or run until enumeration starts. Every
        /// yielded item is the same reader, advanced by each MoveNext; values must be read before
        /// the next step. The reader and command are disposed when enumeration finishes or the
        /// enumerator is disposed, for example by breaking out of a foreach.
        /// </summary>
        public static IEnumerable<SQLiteDataReader> ExecuteReader(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter) command.Parameters.Add(p);
                using (var r = command.ExecuteReader())
                {
                    while (r.Read())
                        yield return r;
                }
            }
            yield break;
        }

        /// <summary>
        /// Returns the first row only, or null when the query yields no rows.
        /// </summary>
        public static Dictionary<string, object> ExecuteOneline(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter) command.Parameters.Add(p);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var empty = new Dictionary<string, object>();
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            string columntName = reader.GetName(i);
                            object rowValue = reader[i];
                            // DBNull is stored as a C# null so callers can test the value with a
                            // plain null check.
                            if (rowValue == DBNull.Value)
                            {
                                empty[columntName] = null;
                                empty[$"{i}"] = null;
                            }
                            else
                            {
                                empty[columntName] = rowValue;
                                empty[$"{i}"] = rowValue;
                            }
                        }
                        return empty;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Takes column 0 of the first row with an "as" cast, so a DBNull value or a value of
        /// another type yields null rather than throwing; no row also yields null.
        /// </summary>
        public static T ExecuteSingle<T>(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) where T : class
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter) command.Parameters.Add(p);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read() && 0 < reader.FieldCount)
                    {
                        return (reader[0] as T);
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// Runs the stored action once, on Dispose, then drops the reference to it; used to undo an
        /// ATTACH when a using block ends.
        /// </summary>
        private class AttachedOtherDbDbClass : IDisposable
        {
            private Action act;
            public AttachedOtherDbDbClass(Action act)
            {
                this.act = act;
            }
            void IDisposable.Dispose()
            {
                this.act();
                this.act = null;
            }
        }

        /// <summary>
        /// None of the parameters built by parameters() gets a name, so the SQL should use
        /// positional placeholders that are bound in argument order.
        /// </summary>
        public static int ExecuteNonQueryHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            // The cast makes the caller's array itself the params argument instead of wrapping it
            // as a single element.
            var p = parameters((object[])parameter);
            return ExecuteNonQuery(connection, sql, p);
        }

        public static int ExecuteScalarInt32Hatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = parameters((object[])parameter);
            return ExecuteScalarInt32(connection, sql, p);
        }

        public static object ExecuteScalarHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = parameters((object[])parameter);
            return ExecuteScalar(connection, sql, p);
        }

        public static IEnumerable<SQLiteDataReader> ExecuteReaderHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = parameters((object[])parameter);
            return ExecuteReader(connection, sql, p);
        }

        public static Dictionary<string, object> ExecuteOnelineHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = parameters((object[])parameter);
            return ExecuteOneline(connection, sql, p);
        }

        public static T ExecuteSingleHatena<T>(this SQLiteConnection connection, string sql, params object[] parameter) where T : class
        {
            var p = parameters((object[])parameter);
            return ExecuteSingle<T>(connection, sql, p);
        }

        /// <summary>
        /// Maps each argument to an SQLiteParameter with a DbType picked from its runtime type,
        /// keeping the argument order. Zero arguments give an empty array.
        /// </summary>
        private static SQLiteParameter[] parameters(params object[] a)
        {
            int len = a.Length;
            if (0 < len)
            {
                var ret = new List<SQLiteParameter>();
                foreach (var item in (object[])a)
                {
                    // A null argument becomes a String-typed parameter with a null value.
                    if (item == null)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.String,
                            Value = null,
                        });
                    }
                    else if (item is string)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.String,
                            Value = (string)item
                        });
                    }
                    else if (item is short)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Int16,
                            Value = item
                        });
                    }
                    else if (item is int)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Int32,
                            Value = item
                        });
                    }
                    else if (item is long)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Int64,
                            Value = item
                        });
                    }
                    else if (item is ushort)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.UInt16,
                            Value = item
                        });
                    }
                    else if (item is uint)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.UInt32,
                            Value = item
                        });
                    }
                    else if (item is ulong)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.UInt64,
                            Value = item
                        });
                    }
                    else if (item is double)
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Double,
                            Value = item
                        });
                    }
                    else if (item is float)
                    {
                        // A float is tagged as Double, the same as a double.
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Double,
                            Value = item
                        });
                    }
                    else if (item is byte[])
                    {
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.Binary,
                            Value = item
                        });
                    }
                    else
                    {
                        // Any other type, such as bool, decimal, byte or DateTime, is sent as its
                        // ToString() text. For example true becomes "True", and a DateTime is
                        // formatted by the current culture.
                        ret.Add(new SQLiteParameter
                        {
                            DbType = System.Data.DbType.String,
                            Value = item.ToString()
                        });
                    }
                }
                return ret.ToArray();
            }
            return new SQLiteParameter[0];
        }

        /// <summary>
        /// Reads column index as T. A null reader or a NULL column gives default(T), which for
        /// value types is 0 or false, not null. The target type is chosen by comparing
        /// typeof(T).FullName with the case labels; any type not listed also returns default(T).
        /// </summary>
        public static T at<T>(this SQLiteDataReader self, int index)
        {
            if (self == null)
                return default(T);

            var num = self.IsDBNull(index);
            if (num)
                return default(T);

            switch (typeof(T).FullName)
            {
                case "System.Boolean":
                    return (T)(object)self.GetBoolean(index);
                case "System.Int16":
                    return (T)(object)self.GetInt16(index);
                case "System.Int32":
                    return (T)(object)self.GetInt32(index);
                case "System.Int64":
                    return (T)(object)self.GetInt64(index);
                case "System.UInt16":
                    // An unsigned 16-bit value is read as a 32-bit int and cast down, so values
                    // beyond the ushort range wrap.
                    return (T)(object)(ushort)self.GetInt32(index);
                case "System.UInt32":
                    return (T)(object)(uint)self.GetInt64(index);
                case "System.UInt64":
                    // A negative stored 64-bit value becomes a large ulong through the unchecked
                    // cast.
                    return (T)(object)(ulong)self.GetInt64(index);
                case "System.Double":
                    return (T)(object)self.GetDouble(index);

                // The nullable DateTime case matches only when FullName equals that exact
                // assembly-qualified string; the DateTime comes back boxed and unboxes into either
                // DateTime or DateTime?.
                case "System.DateTime":
                case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    // The column is read as a double and converted by SQLiteConvert.ToDateTime
                    // with Local kind, regardless of the DateTimeKind in the connection string.
                    return (T)(object)System.Data.SQLite.SQLiteConvert.ToDateTime(self.GetDouble(index), DateTimeKind.Local);
                case "System.Decimal":
                    return (T)(object)self.GetDecimal(index);
                case "System.String":
                    return (T)(object)self.GetString(index);
                case "System.Byte[]":
                    // IsDBNull has already returned false above, so this DBNull test does not
                    // change the result for a null column.
                    var g = self.GetValue(index);
                    if (g == DBNull.Value)
                        return default(T);

                    return (T)g;
                default:
                    return default(T);
            }
        }




        /// <summary>
        /// Attaches the database file at path under the name signature and returns an IDisposable
        /// that detaches it, meant for a using block. It returns null when either argument fails
        /// the empty() check or when the attach fails, so callers must handle null; a using
        /// statement accepts a null resource without error.
        /// </summary>
        public static IDisposable CreateSection_AttachedOtherDb(this SQLiteConnection connection, string path, string signature)
        {

            var sig = signature;
            if (path.empty())
                return null;

            if (sig.empty())
                return null;

            // Doubling each quote keeps the name inside the quoted identifier; the signature a"b
            // becomes "a""b".
            var quotedSig = sig.Replace("\"", "\"\"");

            try
            {
                // The file path is bound as a parameter, while the schema name is spliced into the
                // text, since an attach name cannot be bound as a parameter.
                connection.ExecuteNonQuery($"ATTACH DATABASE @file AS \"{quotedSig}\"", new SQLiteParameter
                {
                    ParameterName = "@file",
                    DbType = System.Data.DbType.String,
                    Value = path
                });

                // Foreign key enforcement is turned off for the connection after attaching and is
                // not turned back on by the detach.
                connection.ExecuteNonQuery($@"PRAGMA foreign_keys = OFF;");
            }
            catch
            {
                return null;
            }

            return new AttachedOtherDbDbClass(/* 切り離し処理を登録 */() =>
            {
                try
                {
                    // Errors on detach, for example when the schema is busy or already gone, are
                    // ignored so disposing never throws.
                    connection.ExecuteNonQuery($@"DETACH DATABASE ""{quotedSig}"";");
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Opens a pooled connection that is read-only unless writable is true; the caller owns the
        /// returned connection and must dispose it.
        /// </summary>
        public static SQLiteConnection CreateAndOpenSQLiteConnection(this string path, bool writable = false)
        {
            var lis = new List<string>();
            lis.Add($"Data Source={path}");
            lis.Add("DateTimeKind=Utc");
            lis.Add("Pooling=true");
            lis.Add("foreign_keys = off;");
            if (writable)
                lis.Add("Read Only=false");
            else
                lis.Add("Read Only=true");
            var conn = new SQLiteConnection(string.Join(";", lis.ToArray()), true);
            conn.Open();
            conn.ExecuteNonQuery(@"PRAGMA foreign_keys = OFF;");
            return conn;
        }


    }
}
