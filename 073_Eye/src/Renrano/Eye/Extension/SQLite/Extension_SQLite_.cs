using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace Renrano.Eye.Extension.SQLite
{
    public static class extension_sqlite_
    {
        // SQLite 用の拡張

        private static void DumpCommand(SQLiteCommand e)
        {
#if DEBUG
            System.Diagnostics.Debug.WriteLine(e.CommandText);
#endif
        }

        public static int ExecuteNonQuery(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) 
        {
            if (connection == null) return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                return command.ExecuteNonQuery();
            }
        }

        public static int ExecuteScalarInt32(this SQLiteCommand command) 
        {
            if (command == null) return -1;

            using (var reader = command.ExecuteReader())
            {
                DumpCommand(command);
                while (reader.Read())
                {
                    return reader.GetInt32(0);
                }
            }
            return -1;
        }

        public static int ExecuteScalarInt32(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            if (connection == null) return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        return reader.GetInt32(0);
                    }
                }
            }
            return -1;
        }

        public static object ExecuteScalar(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) 
        {
            if (connection == null) return 0;

            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                return command.ExecuteScalar();
            }
        }

        public static IEnumerable<SQLiteDataReader> ExecuteReader(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        yield return reader;
                    }
                }
            }
        }

        public static Dictionary<string, object> ExecuteOneline(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var result = new Dictionary<string, object>();
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            var name = reader.GetName(i);
                            var v = reader[i];
                            // Col1, Col2,...と、フィールド名どちらでも取れるため
                            if (v == DBNull.Value)
                            {
                                result[name] = null;
                                result[$"Col{i}"] = null;
                            }
                            else
                            {
                                result[name] = v;
                                result[$"Col{i}"] = v;
                            }
                        }
                        return result;
                    }
                }
            }
            return null;
        }

        public static T ExecuteSingle<T>(this SQLiteConnection connection, string sql, params SQLiteParameter[] parameter) where T : class
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Parameters.Clear();
                foreach (var p in parameter)
                {
                    command.Parameters.Add(p);
                }
                DumpCommand(command);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read() && 0 < reader.FieldCount)
                    {
                        return reader[0] as T;
                    }
                }
            }
            return null;
        }

        public static int ExecuteNonQueryHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteNonQuery(sql, p);
        }
        public static int ExecuteScalarInt32Hatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteScalarInt32(sql, p);
        }
        public static object ExecuteScalarHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteScalar(sql, p);
        }
        public static IEnumerable<SQLiteDataReader> ExecuteReaderHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteReader(sql, p);
        }
        public static Dictionary<string, object> ExecuteOnelineHatena(this SQLiteConnection connection, string sql, params object[] parameter)
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteOneline(sql, p);
        }
        public static T ExecuteSingleHatena<T>(this SQLiteConnection connection, string sql, params object[] parameter) where T : class
        {
            var p = CreateSQLiteParamter(parameter);
            return connection.ExecuteSingle<T>(sql, p);
        }

        public static IEnumerable<T> Query<T>(this SQLiteConnection connection, string sql, params object[] param)
        {
            var reader = connection.ExecuteReaderHatena(sql, param);
            foreach (var e in reader)
            {
                yield return e.GetColumn<T>(0);
            }
        }

        private static SQLiteParameter[] CreateSQLiteParamter(params Object[] e)
        {
            var len = e.Length;
            if (len == 0)
            {
                return new SQLiteParameter[0];
            }
            var result = new List<SQLiteParameter>();
            foreach (var p in e)
            {
                if (p == null)
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.String, Value = null });
                }
                else if (p is int)
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.Int32, Value = p });
                }
                else if (p is long)
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.Int64, Value = p });
                }
                else if (p is double)
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.Double, Value = p });
                }
                else if (p is byte[])
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.Binary, Value = p });
                }
                else
                {
                    result.Add(new SQLiteParameter() { DbType = DbType.String, Value = p.ToString() });
                }
            }

            return result.ToArray();
        }

        public static T GetColumn<T>(this SQLiteDataReader self, int index)
        {
            if (self == null) return default(T);

            if (self.IsDBNull(index)) return default(T);

            var typeName = typeof(T).FullName;
            switch (typeName)
            {
                case "System.Boolean":
                    return (T)(object)self.GetBoolean(index);
                case "System.Int16":
                    return (T)(object)self.GetInt16(index);
                case "System.Int32":
                    return (T)(object)self.GetInt32(index);
                case "System.Int64":
                    return (T)(object)self.GetInt64(index);
                case "System.Nullable`1[[System.Int16, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return (T)(object)self.GetInt16(index);
                case "System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return (T)(object)self.GetInt32(index);
                case "System.Nullable`1[[System.Int64, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return (T)(object)self.GetInt64(index);
                case "System.Nullable`1[[System.Double, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return (T)(object)self.GetDouble(index);
                case "System.Double":
                    return (T)(object)self.GetDouble(index);
                case "System.Decimal":
                    return (T)(object)self.GetDecimal(index);
                case "System.String":
                    return (T)(object)self.GetString(index);
                case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return (T)(object)SQLiteConvert.ToDateTime(self.GetDouble(index), DateTimeKind.Local);
                case "System.DateTime":
                    return (T)(object)SQLiteConvert.ToDateTime(self.GetDouble(index), DateTimeKind.Local);

                default:
                    if (typeName == StringResolver.hc(8240) || typeName == StringResolver.hc(8353))
                        return (T)(object)self.GetBoolean(index);
                    if (typeName == StringResolver.hc(8530) || typeName == StringResolver.hc(8643))
                        return (T)(object)self.GetDecimal(index);
                    if (typeName == StringResolver.hc(8828) || typeName == StringResolver.hc(8712) || typeName == StringResolver.hc(8888)
                        || typeName == StringResolver.hc(9847) || typeName == StringResolver.hc(9958))
                        return (T)(object)self.GetInt16(index);
                    if (typeName == StringResolver.hc(8770) || typeName == StringResolver.hc(9000) || typeName == StringResolver.hc(9176)
                        || typeName == StringResolver.hc(9877) || typeName == StringResolver.hc(9988))
                        return (T)(object)self.GetInt32(index);
                    if (typeName == StringResolver.hc(8784) || typeName == StringResolver.hc(9288) || typeName == StringResolver.hc(9464)
                        || typeName == StringResolver.hc(10155) || typeName == StringResolver.hc(6234))
                        return (T)(object)self.GetInt64(index);
                    if (typeName == StringResolver.hc(9576) || typeName == StringResolver.hc(9496))
                        return (T)(object)self.GetDouble(index);
                    if (typeName == StringResolver.hc(6361))
                        return (T)(object)SQLiteConvert.ToDateTime(self.GetDouble(index), DateTimeKind.Local);
                    if (typeName == StringResolver.hc(8762))
                        return (T)self.GetValue(index);
                    return default(T);
            }

        }

        /// <summary>
        /// 別のデータベースに接続します。Disposeされるまで有効にするので、このブロックに処理を閉じ込めること
        /// </summary>
        public static IDisposable CreateSection_AttachedOtherDb(this SQLiteConnection connection, string path, string signature)
        {
            if (ObjectExtensions.IsBlank(path)) return null;
            if (ObjectExtensions.IsBlank(signature)) return null;

            try
            {
                connection.ExecuteNonQuery(ObjectExtensions.Format(StringResolver.hc(6597), signature),
                    new SQLiteParameter() { ParameterName = StringResolver.hc(6616), DbType = DbType.String, Value = path });
                connection.ExecuteNonQuery(StringResolver.hc(6572));
            }
            catch
            {
                return null;
            }
            return new ActionDisposable(() =>
            {
                try
                {
                    connection.ExecuteNonQuery(ObjectExtensions.Format("DETACH {0}", signature));
                }
                catch
                {
                }
            });
        }

        public static SQLiteConnection CreateAndOpenSQLiteConnection(this string path, bool writable = false)
        {
            var settings = new List<string>();
            settings.Add(ObjectExtensions.Format(StringResolver.hc(6555), path));
            settings.Add(StringResolver.hc(6763));
            settings.Add(StringResolver.hc(6725));
            settings.Add(StringResolver.hc(6735));
            if (writable)
            {
                settings.Add(StringResolver.hc(6745));
            }
            else
            {
                settings.Add(StringResolver.hc(6698));
                settings.Add(StringResolver.hc(6714));
            }
            var connection = new SQLiteConnection(string.Join(StringResolver.hc(6665), settings.ToArray()), true);
            connection.Open();
            return connection;
        }

        public static string[] ShowTables(this SQLiteConnection connection)
        {
            var result = new List<string>();
            var sql = StringResolver.hc(6667);
            foreach (var reader in connection.ExecuteReader(sql))
            {
                result.Add(ObjectExtensions.ToStringOrNull(reader[StringResolver.hc(6853)]));
            }
            return result.ToArray();
        }

        public static string[] ShowIndexes(this SQLiteConnection connection)
        {
            var result = new List<string>();
            var sql = StringResolver.hc(6850);
            foreach (var reader in connection.ExecuteReader(sql))
            {
                result.Add(ObjectExtensions.ToStringOrNull(reader[StringResolver.hc(6844)]));
            }
            return result.ToArray();
        }

        private class ActionDisposable : IDisposable
        {
            private Action disposed;
            public ActionDisposable(Action e)
            {
                this.disposed = e;
            }
            void IDisposable.Dispose()
            {
                disposed();
                disposed = null;
            }
        }
    }
}
