/*
 * MemLite keeps query results as temporary tables in an in-memory SQLite database and tracks them
 * in a caches table keyed by a signature and breath pair. LightUp builds that pair from a query
 * hash and the update stamps of the attached databases. GetCachedTableName looks the pair up, and
 * Entry stores a fresh result table on a miss. SearchCache pages through a stored table, and each
 * hit pushes its expiry back. Vacuum runs after every Entry and drops tables that are stale for
 * their preference or superseded by a newer table with the same signature, while Reset drops every
 * registered table.
 */
using Debug = Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Net.NetworkInformation;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;

using System.Data.SQLite;
using Renrano.Type;
using Renrano.Data.Web;
using System.Runtime.Serialization.Json;
using Renrano.Utility.Debug;
using Renrano.Data.Extension;

namespace Renrano.Data.IO
{
    /// <summary>
    /// SQLite ベースのデータベースで使用するインメモリのデータベース。
    /// </summary>
    public class MemLite : SQLiteBase, IDisposable
    {
        /// <summary>
        /// The connection state is created in memory with this instance as its owner, so each
        /// MemLite starts with an empty database and must create the caches registry before
        /// anything else runs.
        /// </summary>
        public MemLite()
        {
            this.CurrentState = SQLiteConnectionState.CreateMemory(this);

            using (SQLiteCommand command = this.Connection.CreateCommand())
            {
                // created_at holds a Julian day number so Vacuum can compare it against
                // ToJulianDay cutoffs, and preference is set by Entry to the number of query
                // parameters.
                command.CommandText = @"create table caches(
                        table_name text not null primary key,
                        signature text,
                        breath text,
                        tag text,
                        preference integer default 100,
                        created_at real not null
                    )";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The state is disposed only when this instance owns it or it has no owner, so a state
        /// owned by another object stays open, but the reference is cleared in every case.
        /// </summary>
        void IDisposable.Dispose()
        {
            SQLiteConnectionState state = this.CurrentState;
            if (state != null)
            {
                object owner = this.CurrentState.Owner;
                if (owner == this || this.CurrentState.Owner == null)
                {
                    this.CurrentState.SafeDispose();
                }
            }

            this.CurrentState = null;
        }

        /// <summary>
        /// Drops every table registered in caches, whatever its age, and removes its row.
        /// </summary>
        public void Reset()
        {
            Debug.Logger.Default.Out("call MEMLite#Reset()");

            // Table names are collected first so the read over caches has finished before the drop
            // and delete statements change it.
            var list = new List<string>();

            foreach (var reader in this.ExecuteReader("select c.table_name from caches c"))
            {
                list.Add(reader.At<string>(0));
            }

            if (0 < list.Count)
            {
                foreach (var e in list)
                {
                    Debug.Logger.Default.Out("drop table {0}", e);

                    this.ExecuteNonQuery("drop table {0}".F(e));
                    this.ExecuteNonQuery("delete from caches where table_name = @table_name", new SQLiteParameter() { ParameterName = "table_name", DbType = DbType.String, Value = e });
                }

                // VACUUM runs only when something was dropped, to give the freed pages back.
                this.ExecuteNonQuery("VACUUM");
            }
        }

        /// <summary>
        /// Drops expired or superseded cache tables; preference is the parameter count Entry
        /// stored, so more parameters mean a shorter life.
        /// </summary>
        public void Vacuum()
        {
            // A row is selected when its preference is above 0 and it is older than 600 seconds,
            // above 5 and older than 300 seconds, or above 10 and older than 120 seconds, or when
            // a newer row has the same signature. For example, a table built from 3 parameters
            // lives 10 minutes after its last hit, one from 12 parameters lives 2 minutes, and one
            // from 0 parameters is dropped only when superseded.
            var reader = this.ExecuteReader(@"
                  select 
                    c.table_name 
                  from 
                    caches c
                  where 
                    (@pre1 < c.preference and c.created_at < @limit1) or 
                    (@pre2 < c.preference and c.created_at < @limit2) or 
                    (@pre3 < c.preference and c.created_at < @limit3) or
                    exists (select 1 from caches tmp where c.signature = tmp.signature and c.created_at < tmp.created_at)
                ",
                new SQLiteParameter() { DbType = DbType.Int32, ParameterName = "pre1", Value = 0, },
                new SQLiteParameter() { DbType = DbType.Double, ParameterName = "limit1", Value = SQLiteConvert.ToJulianDay(DateTime.UtcNow.AddSeconds(-600)), },
                new SQLiteParameter() { DbType = DbType.Int32, ParameterName = "pre2", Value = 5, },
                new SQLiteParameter() { DbType = DbType.Double, ParameterName = "limit2", Value = SQLiteConvert.ToJulianDay(DateTime.UtcNow.AddSeconds(-300)), },
                new SQLiteParameter() { DbType = DbType.Int32, ParameterName = "pre3", Value = 10, },
                new SQLiteParameter() { DbType = DbType.Double, ParameterName = "limit3", Value = SQLiteConvert.ToJulianDay(DateTime.UtcNow.AddSeconds(-120)), }
            );

            var list = new List<string>();

            foreach (var e in reader.Tap())
            {
                var key = e[0].ToStringOrNull();
                // Rows whose table_name is empty are skipped so no drop statement is built without
                // a name.
                if (key.IsEmpty()) continue;

                list.Add(key);
            }

            if (0 < list.Count)
            {
                foreach (var e in list)
                {
                    Debug.Logger.Default.Out("drop table {0}", e);

                    this.ExecuteNonQuery("drop table {0}".F(e));
                    this.ExecuteNonQuery("delete from caches where table_name = @table_name", new SQLiteParameter() { ParameterName = "table_name", DbType = DbType.String, Value = e });
                }

                this.ExecuteNonQuery("VACUUM");
            }
        }

        /// <summary>
        /// Returns the table caching the result for this signature and breath, counting a hit or a
        /// miss for performance stats; the value goes through ToStringOrNull.
        /// </summary>
        public string GetCachedTableName(string signature, string breath)
        {
            var result = this.ExecuteScalar(
                "select table_name from caches where signature = @signature and breath = @breath",
                new SQLiteParameter() { DbType = DbType.String, ParameterName = "signature", Value = signature },
                new SQLiteParameter() { DbType = DbType.String, ParameterName = "breath", Value = breath }
            );

            if (result == null)
            {
                PerformanceChecker.Counting("SQLite.memory unhit cache");
            }
            else
            {
                PerformanceChecker.Counting("SQLite.memory hit cache");
            }

            return result.ToStringOrNull();
        }

        /// <summary>
        /// Materializes sql into a new table named tmp_ followed by the GUID's 32 hex digits, so
        /// names never collide and need no quoting.
        /// </summary>
        public string Entry(shadow shadow, string sql, params SQLiteParameter[] parameter)
        {
            var target = "tmp_" + Guid.NewGuid();
            target = target.Replace("-", "");

            // The create and the caches insert share one transaction, so a table is never left
            // unregistered or a row left without its table.
            using (var tran = this.BeginTransaction())
            {
                var sql_create = "create table {0} as {1}".F(target, sql);

                this.ExecuteNonQuery(sql_create, parameter);
                this.ExecuteNonQuery(
                    "insert into caches(table_name, signature, breath, tag, preference, created_at) values(@table_name, @signature, @breath, @tag, @preference, julianday('now'))",
                    new SQLiteParameter() { DbType = DbType.String, ParameterName = "table_name", Value = target  },
                    new SQLiteParameter() { DbType = DbType.String, ParameterName = "signature", Value = shadow.signature },
                    new SQLiteParameter() { DbType = DbType.String, ParameterName = "breath", Value = shadow.breath },
                    new SQLiteParameter() { DbType = DbType.String, ParameterName = "tag", Value = null },
                    new SQLiteParameter() { DbType = DbType.Int32, ParameterName = "preference", Value = parameter.Count() }
                );

                tran.Commit();
            }

            // Vacuum runs after the commit, so an older table with the same signature is dropped
            // right away, and the new table itself can go on a later Entry once it expires.
            this.Vacuum();
            return target;
        }

        /// <summary>
        /// SQLite の場合は比較的軽量。いけると思いたい。（ .count ）
        /// </summary>
        /// <param name="cache_key"></param>
        /// <returns></returns>
        public int SearchCacheCount(string cache_key)
        {
            // Returns 0 for an empty key and for any failure, such as a table that no longer
            // exists.
            if (cache_key.IsEmpty()) return 0;

            try
            {
                // Embedded double quotes are doubled so the key stays one quoted identifier.
                return this.ExecuteScalarInt32("select count(*) from \"{0}\"".F(cache_key.Replace("\"", "\"\"")));
            }
            catch
            {

            }

            return 0;
        }

        /// <summary>
        /// Builds the paging query for a cached table with a __COLUMNS__ placeholder that
        /// SearchCache fills in. It returns null when the key is empty or not registered in caches.
        /// </summary>
        public string _searchCacheSQL(string cache_key, int limit, int offset, bool desc, SQLite.ObjectKey target_id)
        {
            if (cache_key.IsEmpty()) return null;

            // ヒットしたら再利用率が高いと仮定して生存期間を伸ばす
            var count = this.ExecuteNonQuery("update caches set created_at = julianday('now') where table_name = @table_name", new SQLiteParameter() { ParameterName = "table_name", DbType = DbType.String, Value = cache_key });
            // Zero updated rows means the table is not registered, so no query is built.
            if (count == 0) return null;

            var by = this.ExecuteScalar("select tag from caches where table_name = @table_name", new SQLiteParameter() { ParameterName = "table_name", DbType = DbType.String, Value = cache_key });

            // ターゲットの項目が表示でき得るということは、
            // maxindex が検索エリアを超えている必要がある。
            if (offset == 0 && IPartsIO_v6_extensions_.IsEmpty(target_id) == false)
            {
                var index = this.ExecuteScalarInt32("select _ROWID_ from {0} where id = @id".F(cache_key), new SQLiteParameter() { ParameterName = "id", DbType = DbType.String, Value = target_id.ToString() });
                // An index of -1 is treated as the target not being found, and a limit of 0 or
                // less means no paging, so both leave the limit alone.
                if (index != -1 && 0 < limit)
                {
                    if (desc)
                    {
                        // desc の場合は反対から
                        var max_index = this.ExecuteScalarInt32("select count(*) from {0}".F(cache_key));

                        // Counting from the end: with 1000 rows, the target at rowid 900 and a
                        // limit of 50, the distance is 100, which is under 256 and above 50, so
                        // the limit becomes 110.
                        if (((max_index - index) < 256) && (limit < (max_index - index)))
                        {
                            limit = (max_index - index) + 10;
                        }
                    }
                    else if (index < 256 && (limit < index))
                    {
                        limit = index + 10;
                    }
                }
            }



            var sql = "select __COLUMNS__ from {0} o".F(cache_key);
            if (desc) sql = "{0} order by _ROWID_ desc".F(sql);
            else sql = "{0} order by _ROWID_ asc".F(sql);
            // Without a positive limit the whole table is returned and offset is ignored.
            if (0 < limit) sql = "{0} limit {1} offset {2}".F(sql, limit, offset);

            return sql;
        }

        /// <summary>
        /// The iterator is deferred, so building the SQL and refreshing created_at happen only on
        /// the first enumeration. The page argument is passed through as the row offset.
        /// </summary>
        public IEnumerable<T> SearchCache<T>(string cache_key, int limit, int page, bool desc, SQLite.ObjectKey target_id) where T : class
        {
            var sql = this._searchCacheSQL(cache_key, limit, page, desc, target_id);
            if (sql == null) yield break;

            // SearchResult and its subclasses get the full object columns; rows that CreateFromDb
            // rejects with null are skipped.
            if (typeof(T) == typeof(SQLite.SearchResult) || typeof(T).IsSubclassOf(typeof(SQLite.SearchResult)))
            {
                sql = sql.Replace("__COLUMNS__", "o.id, o.model, o.directory, o.type, o.name, o.breath, o.tag, o.conflict_id, o.modified_at, o.modified_sig, o.modified_id, o.created_at, o.owned_sig, o.owned_id, o.auth");

                foreach (var reader in this.ExecuteReader(sql))
                {
                    var result = SQLite.SearchResult.Object.CreateFromDb(reader);
                    if (result == null) continue;
                    yield return result as T;
                }
            }
            else if (typeof(T) == typeof(SQLite.ObjectKey))
            {
                sql = sql.Replace("__COLUMNS__", "o.id");

                foreach (var reader in this.ExecuteReader(sql))
                {
                    var key = reader.At<string>(0);
                    if (key == null) continue;
                    yield return new SQLite.ObjectKey(key) as T;
                }
            }
            else
            {
                // Any other T fails at enumeration, not at the call.
                throw new NotSupportedException(typeof(T).FullName);
            }
        }

        /// <summary>
        /// Builds the cache key for a query: the signature is "objects." plus the query's MD5 over
        /// the subtypes, and the breath joins the update stamps of the attached databases.
        /// </summary>
        public shadow LightUp(Web.Tools.QueryParser query, SQLiteConnectionState.AttachedState main_prefix, SQLiteConnectionState.AttachedState local_prefix, Parts.Header.SubTypes[] subtypes)
        {
            var signature = "objects.{0}".F(query.MD5(subtypes));
            var breath = string.Empty;

            var sb = new StringBuilder();
            // The constant 1 in column 0 keeps the statement valid when every later column is
            // null, so the stamps are read from columns 1 to 4.
            sb.AppendLine("select 1");

            if (main_prefix.signature != null)
            {
                sb.AppendLine(",  (select value from {0}.system where name = 'directories.updated_at')".F(main_prefix.signature));
                sb.AppendLine(",  (select value from {0}.system where name = 'objects.updated_at')".F(main_prefix.signature));
                sb.AppendLine(",  (select value from {0}.system where name = 'metas.updated_at')".F(main_prefix.signature));
            }
            else
            {
                sb.AppendLine(",  null");
                sb.AppendLine(",  null");
                sb.AppendLine(",  null");
            }

            if (local_prefix.signature != null)
            {
                sb.AppendLine(",  (select value from {0}.system where name = 'favorites.updated_at')".F(local_prefix.signature));
            }
            else
            {
                sb.AppendLine(",  null");
            }

            foreach (var reader in this.Connection.ExecuteReaderHatena(sb.ToString()))
            {
                // The breath has the form d-o-m-f from the directories, objects, metas and
                // favorites stamps. Any change to these tables gives a new breath, so the old
                // cache entry misses and Vacuum later drops it as superseded.
                breath = "{0}-{1}-{2}-{3}".F(reader.At<string>(1), reader.At<string>(2), reader.At<string>(3), reader.At<string>(4));
            }

            var result = new shadow();
            result.signature = signature;
            result.breath = breath;

            return result;
        }

        /// <summary>
        /// Does the same lookup as the string overload, taking both keys from a shadow built by
        /// LightUp.
        /// </summary>
        public string GetCachedTableName(shadow s)
        {
            var result = this.ExecuteScalar(
                "select table_name from caches where signature = @signature and breath = @breath",
                new SQLiteParameter() { DbType = DbType.String, ParameterName = "signature", Value = s.signature },
                new SQLiteParameter() { DbType = DbType.String, ParameterName = "breath", Value = s.breath }
            );

            if (result == null)
            {
                PerformanceChecker.Counting("SQLite.memory unhit cache");
            }
            else
            {
                PerformanceChecker.Counting("SQLite.memory hit cache");
            }

            return result.ToStringOrNull();
        }

        /// <summary>
        /// Holds the signature and breath pair that identifies one cached result in caches.
        /// </summary>
        public struct shadow
        {
            public string signature;
            public string breath;
        }
    }
}
