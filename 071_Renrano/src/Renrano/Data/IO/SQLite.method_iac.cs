/*
 * Persists parts, generic cache objects, project nodes and their binary header/body blobs into the
 * SQLite tables, each inside a transaction from BeginTransaction. The replace methods first read
 * the existing row to keep its creation time, owner and other fields. They refuse to save when the
 * stored auth value has bit 2 clear, delete the old row and its child rows, and insert fresh ones.
 * Each changed table name is passed to Touch. After a commit, parts and project nodes get their
 * ModifiedAt set to the stored time in local time and TouchedAt cleared.
 */
using Const = Renrano.Utility.Const;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.Cache;
using Renrano.Data.Interface;

using SR = Renrano.Runtime.Serialization;
using SQ = System.Data.SQLite;
using QD = Renrano.Data;
using QW = Renrano.Data.Web;
using QU = Renrano.Utility;
using QT = Renrano.Type;
using TCC = Renrano.Utility.Cache.TemporaryMemoryStore;

namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        /// <summary>
        /// 指定したバイナリデータを保存します。バイナリデータはヘッダデータとボディデータのセットです。既に同 ID のデータがある場合は上書きされます。
        /// </summary>
        /// <param name="id">バイナリデータに指定するバージョン付き ID</param>
        /// <param name="h_store">ヘッダデータのストア</param>
        /// <param name="b_store">ボディデータのストア</param>
        public void SaveBinary(string id, string version, TCC h_store, TCC b_store)
        {
            try
            {
                // Both stores are exported to byte arrays before the transaction opens, so the
                // transaction only covers the insert.
                var h_bytes = h_store.ExportBytesOrNull();
                var b_bytes = b_store.ExportBytesOrNull();

                using (var transaction = BeginTransaction())
                {
                    using (var cmd = Connection.CreateCommand())
                    {
                        cmd.CommandText = @"insert into binaries(parent, header, body) values (@parent, @header, @body)";
                        // The parent column holds an ObjectKey built from id and version, passed
                        // as a string parameter, which ties the blob to that versioned object.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(id, version) });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "header", DbType = DbType.Binary, Value = h_bytes });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "body", DbType = DbType.Binary, Value = b_bytes });
                        cmd.ExecuteNonQuery();
                    }
                    // Touch runs after the insert and before Commit, and IsChanged is set only
                    // once the commit has returned, so an exception from the insert leaves
                    // IsChanged untouched.
                    Touch("binaries");
                    transaction.Commit();
                    CurrentState.IsChanged = true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 指定したバイナリデータを保存します。バイナリデータはヘッダデータとボディデータのセットです。既に同 ID のデータがある場合は上書きされます。
        /// </summary>
        /// <param name="id">付属する親データ <see cref="ProjectNode"/> のバージョン付き ID</param>
        /// <param name="subkey">サブキー</param>
        /// <param name="h_store">ヘッダデータのストア</param>
        /// <param name="b_store">ボディデータのストア</param>
        public void SaveBinary(string id, string version, string subkey, TCC h_store, TCC b_store)
        {
            try
            {
                // Same flow as the two-key overload, but rows go to binaries2key, keyed by parent
                // and sub together.
                byte[] h_bytes = h_store.ExportBytesOrNull();
                byte[] b_bytes = b_store.ExportBytesOrNull();
                using (var transaction = BeginTransaction())
                {
                    using (var cmd = Connection.CreateCommand())
                    {
                        // SaveProjectNode deletes binaries2key rows whose sub equals a node's ID,
                        // so node-level blobs are expected to be saved with that node ID as the
                        // subkey.
                        cmd.CommandText = @"insert into binaries2key(parent, sub, header, body) values (@parent, @sub, @header, @body)";
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(id, version) });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "sub", DbType = DbType.String, Value = subkey });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "header", DbType = DbType.Binary, Value = h_bytes });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "body", DbType = DbType.Binary, Value = b_bytes });
                        cmd.ExecuteNonQuery();
                    }
                    Touch("binaries2key");
                    transaction.Commit();
                    CurrentState.IsChanged = true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// <see cref="QW.Cache"/> に基づく指定のオブジェクトを <see cref="SQLite"/>内に保存します。
        /// <para>既に同じ ID のオブジェクトがある場合、指定のオブジェクトによって上書きされます。</para>
        /// </summary>
        /// <param name="cache"></param>
        private void ReplaceObjectRow(QW.Cache cache)
        {
            try
            {
                // These locals stay null for a new row and end up as DBNull in the insert, unless
                // the signed-in user or an existing row fills them.
                Object created_at = null;
                Object modified_sig = null;
                Object modified_id = null;
                Object owned_sig = null;
                Object owned_id = null;
                // The default of -1 has every bit set, so a row with no stored auth passes the bit
                // 2 check below and is written with auth -1.
                int auth = -1;

                // For a signed-in account the current user becomes both modifier and owner. If an
                // existing row is found, its stored owner then replaces these values, so only the
                // modifier columns always reflect the current user.
                if (QW.Rest.Account != QW.Account.Guest)
                {
                    owned_sig = modified_sig = Const.ApplicationPath.CurrentUserSignature;
                    owned_id = modified_id = Const.ApplicationPath.CurrentUserID;
                }

                using (var transaction = BeginTransaction())
                {
                    using (var cmd = Connection.CreateCommand())
                    {

                        // 旧情報を削除します

                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = cache.ID });

                        cmd.CommandText = "select created_at, owned_sig, owned_id, auth from objects where id=@id";
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The raw reader values are kept as they are, so a stored NULL
                                // arrives as DBNull; the SQL ifnull in the insert still covers
                                // created_at in that case.
                                created_at = reader[0];
                                owned_sig = reader[1];
                                owned_id = reader[2];
                                // The stored auth is read as a string and converted to int,
                                // falling back to the current value of -1 when it cannot be
                                // converted.
                                auth = reader[3].ToStringOrNull().OrDefault<int>(auth);

                                // Bit 2 of auth marks the row as savable. When it is clear, for
                                // example when auth is 5 (binary 101), the exception leaves the
                                // transaction block before Commit and nothing is deleted or
                                // inserted.
                                if (0 == (auth & 2))
                                {
                                    throw new AuthenticationException(AuthenticationException.Types.cannot_be_saved);
                                }
                            }
                        }

                        // Each delete calls Touch only when it affected at least one row, so a
                        // first-time save of a new ID touches no table here.
                        cmd.CommandText = "delete from objects where id=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("objects"); }

                        cmd.CommandText = "delete from metas where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("metas"); }

                        cmd.CommandText = "delete from symbol_alternates where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("symbol_alternates"); }

                        cmd.CommandText = "delete from binaries where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("binaries"); }
                    }

                    using (var cmd = Connection.CreateCommand())
                    {
                        // 新情報を挿入します

                        cmd.CommandText = @"insert into objects(id, directory, type, name, breath, modified_at, modified_sig, modified_id, created_at, owned_sig, owned_id, auth) values (@id, @directory, @type, @name, @breath, julianday('now'), @modified_sig, @modified_id, ifnull(@created_at, julianday('now')), @owned_sig, @owned_id, @auth)";

                        // Cache rows use cache.ID directly as the key, with no version part,
                        // unlike parts, which use an ObjectKey of ID and version.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = cache.ID });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "directory", DbType = DbType.String, Value = DBNull.Value });
                        // Cache rows are written with a fixed type of 999 and with null directory
                        // and breath, since a cache object carries none of these.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "type", DbType = DbType.Int32, Value = 999 });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "name", DbType = DbType.String, Value = cache.Name });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "breath", DbType = DbType.Int32, Value = DBNull.Value });
                        // If no earlier created_at was found, DBNull is bound and the SQL ifnull
                        // substitutes julianday('now'), so the creation time equals the
                        // modification time on a first save.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "created_at", DbType = DbType.Double, Value = created_at ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_sig", DbType = DbType.String, Value = modified_sig ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_id", DbType = DbType.String, Value = modified_id ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "owned_sig", DbType = DbType.String, Value = owned_sig ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "owned_id", DbType = DbType.String, Value = owned_id ?? (Object)DBNull.Value });
                        // auth is written back unchanged: the stored value for an existing row, or
                        // -1 for a new one.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "auth", DbType = DbType.Int32, Value = auth });

                        cmd.ExecuteNonQuery();
                    }
                    Touch("objects");
                    transaction.Commit();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// <see cref="QW.PartsBase"/> に基づく指定の部品情報を <see cref="SQLite"/>内に保存します。
        /// <para>既に同じ ID の部品情報がある場合、指定の情報によって上書きされます。</para>
        /// </summary>
        /// <param name="parts"></param>
        private void ReplacePartsObject(QW.PartsBase parts)
        {
            try
            {
                Object created_at = null;
                Object modified_sig = null;
                Object modified_id = null;
                Object owned_sig = null;
                Object owned_id = null;
                // In origin mode a part that carries its own ModifiedAt keeps that time, converted
                // to UTC and then to a Julian day. Otherwise the current UTC time is used. The
                // same value is written as modified_at, used as created_at on a first save, and
                // assigned back to the part after the commit.
                Double julian_modified_at = _use_origin_mode && parts.ModifiedAt != null ? SQ.SQLiteConvert.ToJulianDay(((System.DateTime)parts.ModifiedAt).ToUniversalTime()) : SQ.SQLiteConvert.ToJulianDay(System.DateTime.UtcNow);

                if (QW.Rest.Account != QW.Account.Guest)
                {
                    owned_sig = modified_sig = Const.ApplicationPath.CurrentUserSignature;
                    owned_id = modified_id = Const.ApplicationPath.CurrentUserID;
                }

                using (var transaction = BeginTransaction())
                {
                    // These defaults apply when no row exists for the key: no directory, breath -1
                    // and auth -1 (all bits set, so the bit 2 check passes).
                    String directory_id = null;
                    String tag = null;
                    int breath = -1;
                    int auth = -1;

                    // Only parts that are Environment objects get a tag (their Type); all other
                    // parts store a null tag.
                    var env = parts as QW.Environment;
                    if (env != null) tag = env.Type;

                    using (var cmd = Connection.CreateCommand())
                    {

                        // 旧情報を削除します

                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = new ObjectKey(parts.ID, parts.Version) });

                        // The existing row supplies creation time, directory, owner, breath and
                        // auth, so a re-save keeps what the part itself does not override.
                        cmd.CommandText = "select created_at, directory, owned_sig, owned_id, breath, auth from objects where id=@id";
                        using (var reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                created_at = reader[0];
                                directory_id = reader[1].ToStringOrNull();
                                owned_sig = reader[2].ToStringOrNull();
                                owned_id = reader[3].ToStringOrNull();
                                // The stored breath is converted from its string form, keeping -1
                                // if it cannot be converted.
                                if (reader[4] != null) breath = reader[4].ToStringOrNull().OrDefault<int>(breath);
                                if (reader[5] != null)
                                {
                                    auth = reader[5].ToStringOrNull().OrDefault<int>(auth);
                                    // Same savable check as for cache rows: bit 2 clear aborts
                                    // before any delete.
                                    if (0 == (auth & 2))
                                    {
                                        throw new AuthenticationException(AuthenticationException.Types.cannot_be_saved);
                                    }
                                }
                            }
                        }

                        // All child rows keyed to this part are removed as well: metas, symbol
                        // alternates, library links and binaries. They are rebuilt below from the
                        // part's current state, except binaries, which are not reinserted here.
                        cmd.CommandText = "delete from objects where id=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("objects"); }

                        cmd.CommandText = "delete from metas where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("metas"); }

                        cmd.CommandText = "delete from symbol_alternates where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("symbol_alternates"); }

                        cmd.CommandText = "delete from library_linked_objects where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("library_linked_objects"); }

                        cmd.CommandText = "delete from binaries where parent=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("binaries"); }
                    }
                    // A directory set on the part wins; otherwise the directory read from the
                    // existing row is kept.
                    if (parts.Directory != null) directory_id = parts.Directory.ID;

                    // When the part has no breath, or its breath matches the stored one, the
                    // counter is bumped. For example, stored 5 and part "5" gives 6, and a null
                    // breath gives 0 + 1 = 1. A breath that differs from the stored value is taken
                    // as is.
                    if (parts.Breath == null || breath.ToString() == parts.Breath)
                    {
                        int i = parts.Breath.OrDefault<int>(0) + 1;
                        // The incremented breath is capped, so a part at 9999 stays at 9999 rather
                        // than reaching 10000.
                        breath = (i > 9999) ? 9999 : i;
                    }
                    else
                    {
                        breath = parts.Breath.ToInteger();
                    }

                    using (var cmd = Connection.CreateCommand())
                    {
                        // 新情報を挿入します

                        cmd.CommandText = @"insert into objects(id, model, directory, type, name, breath, tag, modified_at, modified_sig, modified_id, created_at, owned_sig, owned_id, auth ) values (@id, @model, @directory, @type, @name, @breath, @tag, @modified_at, @modified_sig, @modified_id, @created_at, @owned_sig, @owned_id, @auth)";

                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = new ObjectKey(parts.ID, parts.Version) });
                        // Origin mode stores the part's origin model; otherwise the current,
                        // possibly edited, model is stored.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "model", DbType = DbType.String, Value = _use_origin_mode ? parts.OriginModel() : parts.CurrentModel() });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "directory", DbType = DbType.String, Value = directory_id });
                        // The part must implement IPartsHeaderSubTypeable, or this cast throws
                        // InvalidCastException inside the open transaction.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "type", DbType = DbType.Int32, Value = (int)((IPartsHeaderSubTypeable)parts).SubType });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "name", DbType = DbType.String, Value = parts.Name });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "breath", DbType = DbType.Int32, Value = breath });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "tag", DbType = DbType.String, Value = tag });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_at", DbType = DbType.Double, Value = julian_modified_at });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_sig", DbType = DbType.String, Value = modified_sig ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_id", DbType = DbType.String, Value = modified_id ?? (Object)DBNull.Value });
                        // The earlier creation time is kept. On a first save created_at equals
                        // modified_at, for example both being the same Julian day value.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "created_at", DbType = DbType.Double, Value = created_at ?? julian_modified_at });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "owned_sig", DbType = DbType.String, Value = owned_sig ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "owned_id", DbType = DbType.String, Value = owned_id ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "auth", DbType = DbType.Int32, Value = auth });

                        // Here Touch("objects") runs before the insert executes, while the cache
                        // path touches after it.
                        Touch("objects");
                        cmd.ExecuteNonQuery();
                    }

                    // These type checks are separate as-casts, not an else chain, so a part
                    // matching several of them gets each matching block.
                    var fp = parts as QW.FootPrint;
                    if (fp != null)
                    {
                        var prefix = QT.DefinitionedAttributePrefixs.Footprint.ToString();
                        var metas = new Dictionary<String, String>();
                        foreach (var attr in fp.Attributes)
                        {
                            // Attribute names get the Footprint prefix so they can be told apart
                            // in the shared metas table. A repeated attribute name overwrites the
                            // earlier entry, so the last value wins.
                            metas[prefix + attr.AttributeName] = attr.Value;
                        }
                        SaveMetas(parts, metas);
                    }

                    var sy = parts as QW.Symbol;
                    if (sy != null)
                    {
                        // Symbol attributes use the Symbol prefix, then alternates are written to
                        // symbol_alternates under the same parent key.
                        var prefix = QT.DefinitionedAttributePrefixs.Symbol.ToString();
                        var metas = new Dictionary<String, String>();
                        foreach (var attr in sy.Attributes)
                        {
                            metas[prefix + attr.AttributeName] = attr.Value;
                        }
                        SaveMetas(parts, metas);

                        using (var symalt = Connection.CreateCommand())
                        {
                            symalt.CommandText = "insert into symbol_alternates (parent, symbol) values (@parent, @symbol)";
                            symalt.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(parts.ID, parts.Version) });
                            symalt.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "symbol", DbType = DbType.String });
                            // The HashSet collapses alternates that resolve to the same ObjectKey,
                            // so each symbol ID and version pair is inserted once.
                            var hashset = new HashSet<ObjectKey>();
                            foreach (var i in sy.Alternates)
                            {
                                hashset.Add(new ObjectKey(i.SymbolID, i.SymbolVersion));
                            }
                            foreach (var k in hashset)
                            {
                                // One prepared command is reused: only the symbol parameter
                                // changes on each pass, while parent stays bound.
                                symalt.Parameters["symbol"].Value = k;
                                symalt.ExecuteNonQuery();
                            }
                            // symbol_alternates is touched only when at least one alternate was
                            // inserted.
                            if (0 < hashset.Count()) { Touch("symbol_alternates"); }
                        }
                    }

                    // Library parts get unprefixed metas plus a de-duplicated list of linked
                    // symbols and footprints in library_linked_objects.
                    var lb = parts as QW.Library;
                    if (lb != null)
                    {
                        var metas = new Dictionary<String, String>();
                        foreach (var attr in lb.Attributes)
                        {
                            // Only attributes whose QID is empty become metas.
                            if(attr.QID.IsEmpty()) metas[attr.AttributeName] = attr.Value;
                        }
                        SaveMetas(parts, metas);

                        using (var symalt = Connection.CreateCommand())
                        {
                            symalt.CommandText = "insert into library_linked_objects(parent, object) values (@parent, @object)";
                            symalt.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(parts.ID, parts.Version) });
                            symalt.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "object", DbType = DbType.String });
                            var hashset = new HashSet<ObjectKey>();
                            // Each group is tested as SymbolGroup (collecting gate symbols) and
                            // then as GateBundleSymbolGroup (collecting bundle symbols). continue
                            // skips the second test once the first matches, and groups of any
                            // other type add nothing.
                            foreach (var g in lb.AssignedSymbolGroups)
                            {
                                {
                                    var item = g as QW.SymbolGroup;
                                    if (item != null)
                                    {
                                        foreach(var gate in item.Gates) hashset.Add(new ObjectKey(gate.SymbolID, gate.SymbolVersion));
                                        continue;
                                    }
                                }
                                {
                                    var item = g as QW.GateBundleSymbolGroup;
                                    if (item != null)
                                    {
                                        foreach (var bundle in item.Bundles) hashset.Add(new ObjectKey(bundle.SymbolID, bundle.SymbolVersion));
                                        continue;
                                    }
                                }
                            }
                            // Footprints come from both the top and bottom assignments via
                            // ObjectKey.Create on their path, so a footprint used on both sides is
                            // still inserted only once.
                            foreach (var i in lb.TopFootprints.AssignedFootprints)
                            {
                                hashset.Add(ObjectKey.Create((string)i.Path));
                            }
                            foreach (var i in lb.BottomFootprints.AssignedFootprints)
                            {
                                hashset.Add(ObjectKey.Create((string)i.Path));
                            }
                            foreach (var k in hashset)
                            {
                                symalt.Parameters["object"].Value = k;
                                symalt.ExecuteNonQuery();
                            }
                            if (0 < hashset.Count()) { Touch("library_linked_objects"); }
                        }
                    }

                    // Every delete, insert and meta write above commits together; an exception
                    // before this point skips the Commit.
                    transaction.Commit();


                }

                // The write-back happens only after the transaction block has exited. ModifiedAt
                // gets the stored Julian time converted to local time, and TouchedAt is cleared.
                if (_use_origin_mode)
                {
                    parts.ModifiedAt = SQ.SQLiteConvert.ToDateTime(julian_modified_at, DateTimeKind.Utc).ToLocalTime();
                    parts.TouchedAt = null;
                }
                else
                {
                    // Outside origin mode the saved current model becomes the new origin model,
                    // matching what was just written to the model column.
                    parts.SetOriginModel(parts.CurrentModel());
                    parts.ModifiedAt = SQ.SQLiteConvert.ToDateTime(julian_modified_at, DateTimeKind.Utc).ToLocalTime();
                    parts.TouchedAt = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each name/value pair as a metas row under the part's ObjectKey. It is called
        /// from within ReplacePartsObject while that method's transaction is open and starts no
        /// transaction of its own.
        /// </summary>
        private void SaveMetas(QW.PartsBase parts, Dictionary<String, String> metas)
        {
            using (var meta = Connection.CreateCommand())
            {
                meta.CommandText = "insert into metas (parent, name, value) values (@parent, @name, @value)";
                // The parent is bound once; name and value are rebound for each dictionary entry
                // on the same command.
                meta.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(parts.ID, parts.Version) });
                meta.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "name", DbType = DbType.String });
                meta.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "value", DbType = DbType.String });
                foreach (var i in metas)
                {
                    meta.Parameters["name"].Value = i.Key;
                    meta.Parameters["value"].Value = i.Value;
                    meta.ExecuteNonQuery();
                }
                // An empty dictionary inserts nothing, touches nothing and calls SetAttribute for
                // no key.
                if (0 < metas.Count()) 
                {
                    Touch("metas");
                    foreach (var key in metas.Keys)
                    {
                        // SetAttribute is called once for each meta name written, with prefixes
                        // included, after all rows are inserted.
                        SetAttribute(key);
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="QW.ProjectNode"/> に基づく指定の配置情報を <see cref="SQLite"/>内に保存します。
        /// <para>既におなじ IDの配置情報がある場合は、指定の情報によって上書きされます。</para>
        /// </summary>
        /// <param name="aaaabbbb"></param>
        public void SaveProjectNode(QW.ProjectNode aaaabbbb)
        {
            try
            {
                Object created_at = null;
                Object modified_sig = null;
                // The timestamp is chosen by the same rule as for parts: the node's own ModifiedAt
                // in origin mode when present, otherwise the current UTC time.
                Double julian_modified_at = _use_origin_mode && aaaabbbb.ModifiedAt != null ? SQ.SQLiteConvert.ToJulianDay(((System.DateTime)aaaabbbb.ModifiedAt).ToUniversalTime()) : SQ.SQLiteConvert.ToJulianDay(System.DateTime.UtcNow);

                // Only the modifier signature is recorded; project nodes have no owner or auth
                // columns of their own.
                if (QW.Rest.Account != QW.Account.Guest)
                {
                    modified_sig = Const.ApplicationPath.CurrentUserSignature;
                }

                using (var transaction = BeginTransaction())
                {
                    using (var cmd = Connection.CreateCommand())
                    {

                        // A node is keyed by its project's ObjectKey (parent) together with its
                        // own ID.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(aaaabbbb.ProjectID, aaaabbbb.ProjectVersion) });

                        // Savability is checked on the parent project's objects row, with 2 placed
                        // into the query text as the mask. If that project has no row, the count
                        // is 0 and the save proceeds.
                        cmd.CommandText = "select count(*) from objects where id=@parent and 0=(auth & {0})".F(2);
                        if (0 < cmd.ExecuteScalarInt32())
                        {
                            throw new AuthenticationException(AuthenticationException.Types.cannot_be_saved);
                        }

                        // 旧情報を削除します

                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = aaaabbbb.ID });

                        // ExecuteScalar gives no row's value for a new node, so created_at stays
                        // null and falls back to the modification time in the insert.
                        cmd.CommandText = "select created_at from project_nodes where parent=@parent and id=@id";
                        created_at = cmd.ExecuteScalar();

                        cmd.CommandText = "delete from project_nodes where parent=@parent and id=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("project_nodes"); }

                        // Blobs saved through the subkey overload of SaveBinary with this node ID
                        // as the sub are removed along with the node and are not re-created here.
                        cmd.CommandText = "delete from binaries2key where parent=@parent and sub=@id";
                        if (0 < cmd.ExecuteNonQuery()) { Touch("binaries2key"); }
                    }

                    using (var cmd = Connection.CreateCommand())
                    {
                        // 新情報を挿入します

                        cmd.CommandText = @"insert into project_nodes(parent, id, model, name, breath, modified_at, modified_sig, created_at) values (@parent, @id, @model, @name, @breath, @modified_at, @modified_sig, @created_at)";

                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(aaaabbbb.ProjectID, aaaabbbb.ProjectVersion) });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "id", DbType = DbType.String, Value = aaaabbbb.ID });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "model", DbType = DbType.String, Value = _use_origin_mode ? aaaabbbb.OriginModel() : aaaabbbb.CurrentModel() });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "name", DbType = DbType.String, Value = aaaabbbb.Name });
                        // The node's breath is always bumped by one, treating a missing value as 0
                        // so it becomes 1. There is no cap and no comparison with a stored value.
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "breath", DbType = DbType.Int32, Value = aaaabbbb.Breath.OrDefault<int>(0) + 1 });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_at", DbType = DbType.Double, Value = julian_modified_at });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "modified_sig", DbType = DbType.String, Value = modified_sig ?? (Object)DBNull.Value });
                        cmd.Parameters.Add(new SQ.SQLiteParameter { ParameterName = "created_at", DbType = DbType.Double, Value = created_at ?? julian_modified_at });
                        cmd.ExecuteNonQuery();
                    }
                    Touch("project_nodes");
                    transaction.Commit();
                }

                // As with parts, the node's ModifiedAt is set to the stored time in local time and
                // TouchedAt is cleared. Outside origin mode the current model also becomes the
                // origin model.
                if (_use_origin_mode)
                {
                    aaaabbbb.ModifiedAt = SQ.SQLiteConvert.ToDateTime(julian_modified_at, DateTimeKind.Utc).ToLocalTime();
                    aaaabbbb.TouchedAt = null;
                }
                else
                {
                    aaaabbbb.SetOriginModel(aaaabbbb.CurrentModel());
                    aaaabbbb.ModifiedAt = SQ.SQLiteConvert.ToDateTime(julian_modified_at, DateTimeKind.Utc).ToLocalTime();
                    aaaabbbb.TouchedAt = null;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
