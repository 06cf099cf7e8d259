/*
 * Builds parameterised SQLite search queries over the object catalogue, reads project nodes,
 * symbol alternates and library links, creates any missing schema tables and indexes, and checks
 * the stored schema version. BuildObjectQuery turns a parsed query into SQL text plus a matching
 * parameter list. It grows the SQL by appending filters and by splicing joins in after the "from
 * [main].objects o" marker, and only then swaps the [main] and [local] placeholders for the
 * attached database signatures. RebuildSchema issues only the create statements for tables and
 * indexes not yet present. IsCompatible and IsNeedMigrate both read the "version" system value to
 * decide whether the database can be used or must be migrated.
 */
using Debug = Renrano.Utility.Debug;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;
using Renrano.Utility;
using Renrano.Data.QID;
using Renrano.Data.Extension;
using Renrano.Type;
using System.Linq.Expressions;

namespace Renrano.Data.IO
{
    public partial class SQLite : SQLiteBase
    {
        /// <summary>
        /// Returns the SQL text and its parameters as a pair. Every user-supplied value is bound
        /// through a named parameter whose suffix is the item's index, such as dir_0 and name_1, so
        /// placeholder and parameter names must stay in step. Joins are added by replacing the
        /// literal "from [main].objects o", so that marker has to remain in the SQL until all joins
        /// are in place.
        /// </summary>
        private Pair<string, List<SQLiteParameter>> BuildObjectQuery(bool io_all, Parts.Header.SubTypes[] ks, Web.Tools.QueryParser doquery, SQLiteConnectionState.AttachedState ma_main, SQLiteConnectionState.AttachedState ma_local)
        {
            // The default query returns the full object column list and only rows whose auth value
            // has bit 1 set.
            string sql = @"select {0} from [main].objects o where o.auth & 1".F(COLUMNS_OBJECTS_ex2);

            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // When io_all is set, the query returns distinct object IDs only, still limited to
            // rows with auth bit 1, and every later filter and join applies to it unchanged.
            switch (io_all)
            {
                case true:
                    sql = @"select distinct(o.id) from [main].objects o where o.auth & 1";
                    break;
            }
            if (ks != null)
            {
                // The subtype enums are converted to their integer values and inlined as literals,
                // so a null or empty ks adds no type filter at all.
                string[] types = ks.Cast<int>().Formats("{0}").ToArray();
                if (0 < types.Length)
                    sql = @"{0} and o.type in({1})".F(sql, string.Join(",", types));
            }

            // The directory helper is handed over before GetDirectoryIDs is read, so any directory
            // resolution the parser does can use it.
            doquery.TouchDirectoryHelper(CreateDirectoryHelper);
            string[] dirs = doquery.GetDirectoryIDs().ToArray();
            if (0 < dirs.Length)
            {
                // With two directory IDs, for example, the clause gets two @dir_ placeholders and
                // the loop below adds one string parameter per ID.
                sql = @"{0} and o.directory in({1})".F(sql, string.Join(",", (dirs.Length).Times().Formats("@dir_{0}").ToArray()));
                foreach (var pair in dirs.ToIndexPair())
                    parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "dir_{0}".F(pair.Type1),
                        DbType = DbType.String,
                        Value = pair.Type2
                    });
            }

            List<string> likes = new List<string>();
            foreach (var freewordc in doquery.GetFileNames().ToArray().ToIndexPair())
            {
                // File-name terms are ORed together, so an object matches when its name fits any
                // one of them; the escape clause depends on the term's match operator.
                likes.Add(@"o.name like @name_{0} {1}".F(freewordc.Type1, MatchOperatorType.EscapableLikeWord(freewordc.Type2.Type1)));
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "name_{0}".F(freewordc.Type1),
                    DbType = DbType.String,
                    Value = freewordc.Type2.Type2.ToLike(freewordc.Type2.Type1)
                });
            }
            if (0 < likes.Count)
                sql = @"{0} and ({1})".F(sql, string.Join(" or ", likes.ToArray()));

            List<string> ids = new List<string>();
            foreach (var id in doquery.GetIds().ToArray().ToIndexPair())
            {
                ids.Add("@id_{0}".F(id.Type1));
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "id_{0}".F(id.Type1),
                    DbType = DbType.String,
                    Value = id.Type2
                });
            }
            // The ID block is wrapped in one set of parentheses so that its three ORed tests act
            // as a single condition beside the ANDed filters.
            if (0 < ids.Count)
            {
                sql = @"{0} and (".F(sql);

                // 簡易検索に該当したものを取る
                sql = @"{0}    o.id in ({1}) ".F(sql, string.Join(",", ids.ToArray()));

                // childの情報も取得する
                sql = @"{0} or o.id in (select llo.object from [main].library_linked_objects llo where llo.parent in({1}))".F(sql, string.Join(",", ids.ToArray()));

                // IDが子の場合も検索にかかるようにする
                sql = @"{0} or exists(select 1 from [main].library_linked_objects llo where llo.parent = o.id and llo.object in({1}))".F(sql, string.Join(",", ids.ToArray()));

                sql = @"{0})".F(sql);
            }

            // Excludes every object that appears as a child in library_linked_objects, so only
            // top-level objects remain.
            if (doquery.IsIgnoreLinkObjects())
            {
                // リンクされたオブジェクト以外を取る
                sql = @"{0} and not o.id in(select object from [main].library_linked_objects)".F(sql);
            }

            // With meta attributes requested, free words are matched against meta values through
            // joins as well as against object names; otherwise they are matched against names
            // only.
            if (ks.HasMetaAttributes(false))
            {
                List<string> innerFreewordList = new List<string>();
                List<string> andFreewordList = new List<string>();
                List<string> orFreewordList = new List<string>();
                foreach (var freewordc in doquery.GetFreeWords().ToArray().ToIndexPair())
                {
                    // Each free word gets its own metas alias fm_i, which skips boolean-looking
                    // values and the Reference entry, so flags and references are not matched as
                    // free text.
                    string like = MatchOperatorType.EscapableLikeWord(freewordc.Type2.Type1);
                    // Fmeta属性の連結
                    innerFreewordList.Add(@"left outer join [main].metas fm_{0} on o.id = fm_{0}.parent and fm_{0}.value not in ('TRUE', 'FALSE', 'True', 'False') and fm_{0}.name not in ('Reference') and fm_{0}.value like @fattrvalue_{0} {1}".F(freewordc.Type1, like));

                    parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "fattrvalue_{0}".F(freewordc.Type1),
                        DbType = DbType.String,
                        Value = freewordc.Type2.Type2.ToLike(freewordc.Type2.Type1)
                    });
                    // Fmeta属性探索条件
                    andFreewordList.Add("fm_{0}.parent is not null".F(freewordc.Type1));
                    // Fmeta属性値探索条件
                    orFreewordList.Add("o.name like @fattrvalue_{0} {1}".F(freewordc.Type1, like));
                }
                // Fmeta属性を検索条件に加える
                if (0 < innerFreewordList.Count)
                {
                    var inner = string.Join(" ", innerFreewordList.ToArray());
                    sql = sql.Replace("from [main].objects o", "from [main].objects o {0}".F(inner));
                    var and = string.Join(" and ", andFreewordList.ToArray());
                    var or = string.Join(" or ", orFreewordList.ToArray());
                    // An object passes when every word matches a meta value, or when at least one
                    // word matches its name.
                    sql = @"{0} and (({1}) or ({2}))".F(sql, and, or);
                }
            }
            else
            {
                List<string> freewordList = new List<string>();
                foreach (var freewordc in doquery.GetFreeWords().ToArray().ToIndexPair())
                {
                    freewordList.Add(@"o.name like @free_{0} {1}".F(freewordc.Type1, MatchOperatorType.EscapableLikeWord(freewordc.Type2.Type1)));
                    parameters.Add(new SQLiteParameter()
                    {
                        ParameterName = "free_{0}".F(freewordc.Type1),
                        DbType = DbType.String,
                        Value = freewordc.Type2.Type2.ToLike(freewordc.Type2.Type1)
                    });
                }

                // In the name-only branch the free words are ORed, so any single word matching the
                // name is enough.
                if (0 < freewordList.Count)
                    sql = @"{0} and ({1})".F(sql, string.Join(" or ", freewordList.ToArray()));
            }

            List<string> attrlist = new List<string>();
            foreach (var attr in doquery.GetAttributes().ToArray().ToIndexPair())
            {
                // Attributes are triples: Type1 is the attribute name, Type2 the value pattern,
                // and Type3 the match operator used to build the LIKE value.
                string like = MatchOperatorType.EscapableLikeWord(attr.Type2.Type2);
                // メタ属性の結合
                attrlist.Add(@"left outer join [main].metas m_{0} on o.id = m_{0}.parent and m_{0}.name = @attrname_{0} and m_{0}.value like @attrvalue_{0} {1}".F(attr.Type1, like));
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "attrname_{0}".F(attr.Type1),
                    DbType = DbType.String,
                    Value = attr.Type2.Type1
                });
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "attrvalue_{0}".F(attr.Type1),
                    DbType = DbType.String,
                    Value = attr.Type2.Type3.ToLike(attr.Type2.Type2)
                });
                // Each attribute adds its own non-null test, so a left join combined with this
                // test works like an inner join, and several attributes must all match.
                sql = @"{0} and m_{1}.parent is not null".F(sql, attr.Type1);
            }
            if (0 < attrlist.Count)
            {
                var attr = string.Join(" ", attrlist.ToArray());
                sql = sql.Replace("from [main].objects o", "from [main].objects o {0}".F(attr));
            }

            // The [local] database is only referenced when a local signature is attached, which
            // also means the [local] placeholder never appears in the SQL otherwise.
            if (ma_local.signature != null)
            {
                if (doquery.IsFavoriteOnly())
                {
                    // An inner join keeps only objects that have a favorites row.
                    var attr = "inner join [local].favorites fav on o.id = fav.parent";
                    sql = sql.Replace("from [main].objects o", "from [main].objects o {0}".F(attr));
                }
            }

            // modification date
            List<string> md = new List<string>();
            foreach (var item in doquery.GetModifireDate().ToArray().ToIndexPair())
            {
                // BETWEEN includes both ends, and several date ranges are ORed, so an object
                // matches if its modified_at falls in any one of them.
                md.Add(@"o.modified_at between @modified_at_from_{0} and @modified_at_to_{0}".F(item.Type1));
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "modified_at_from_{0}".F(item.Type1),
                    DbType = DbType.Double,
                    Value = SQLiteConvert.ToJulianDay(item.Type2.Type1)
                });
                parameters.Add(new SQLiteParameter()
                {
                    ParameterName = "modified_at_to_{0}".F(item.Type1),
                    DbType = DbType.Double,
                    Value = SQLiteConvert.ToJulianDay(item.Type2.Type2)
                });
            }
            if (0 < md.Count)
                sql = @"{0} and ({1})".F(sql, string.Join(" or ", md.ToArray()));

            // Sorting defaults to sortable_str of the name, which stays in place when the order
            // key is unknown or one of the keys that are handled by doing nothing.
            string orderby = "sortable_str(o.name)";
            // Only the first sort key is used; any further keys are ignored.
            var order = doquery.OrderBy().FirstOrDefault();
            if (order != null)
            {
                switch (order.Type1.ToLower())
                {
                    // These keys are accepted but have no column here, so the default name
                    // ordering stays.
                    case "ccmregist":
                    case "usedproject":
                    case "ccmregistcheck":
                    case "approvalrequestid":
                        break;
                    case "name":
                        orderby = @"sortable_str(o.{0})".F(order.Type1.ToLower());
                        break;
                    case "id": // SortTargetType.ByIDNumber
                    case "type":
                    case "directory":
                    case "breath":
                        // The lowered key is used directly as the column name, so only the listed
                        // keys reach this interpolation.
                        orderby = @"o.{0}".F(order.Type1.ToLower());
                        break;
                    // A modification count sorts by the breath column.
                    case "modifiedcount": // SortTargetType.ByModifiedCount
                        orderby = "o.breath";
                        break;
                    case "createdat": // SortTargetType.ByCreatedDate
                    case "create":
                    case "crt":
                        orderby = "o.created_at";
                        break;
                    case "updatedat": // SortTargetType.ByLastModified
                    case "update":
                    case "modified":
                    case "upt":
                    case "modifiedat":
                        orderby = "o.modified_at";
                        break;
                    case "favorite": // SortTargetType.ByFavoriteState
                    case "fav":
                        if (ma_local.signature != null)
                        {
                            // A left join keeps non-favourites, whose fav2.parent is null and so
                            // sorts ahead of favourites in SQLite's ascending order.
                            var join = "left join [local].favorites fav2 on o.id = fav2.parent";
                            sql = sql.Replace("from [main].objects o", "from [main].objects o {0}".F(join));
                            orderby = "fav2.parent";
                        }
                        break;
                    case "modifiedid":
                        orderby = "o.modified_id";
                        break;
                    case "ownedid":
                        orderby = "o.owned_id";
                        break;
                    default:
                        // A key of the form "attr#Name" sorts by the value of that meta attribute,
                        // bound as @attrname_order; objects without it get a null value.
                        if (order.Type1.StartsWith("attr#"))
                        {
                            var name = order.Type1.Substring("attr#".Length);
                            var attr = @"left outer join [main].metas m_order on o.id = m_order.parent and m_order.name = @attrname_order";
                            sql = sql.Replace("from [main].objects o", "from [main].objects o {0}".F(attr));
                            parameters.Add(new SQLiteParameter()
                            {
                                ParameterName = "attrname_order",
                                DbType = DbType.String,
                                Value = name
                            });
                            orderby = "m_order.value";
                        }
                        else
                        {
                            // An unknown sort key triggers a debug break and the query falls back
                            // to the default name ordering.
                            global::Renrano.Utility.Debug.Setting.Break();
                        }
                        break;
                }
            }
            if (!orderby.IsEmpty())
                sql = @"{0} order by case typeof({1}) when 'text' then lower({1}) else {1} end".F(sql, orderby);

            // Placeholders are replaced last, so every join spliced in above also points at the
            // attached databases.
            sql = sql.Replace("[main]", ma_main.signature);

            sql = sql.Replace("[local]", ma_local.signature);

            return Pair.New<string, List<SQLiteParameter>>(sql, parameters);
        }

        /// <summary>
        /// Collects every project node whose parent equals the key made from the project ID and
        /// version; rows that CreateFromDb turns into null are skipped.
        /// </summary>
        public IEnumerable<SearchResult.ProjectNode> ProjectNodes(string projectId, string projectVersion)
        {
            List<SearchResult.ProjectNode> list = new List<SearchResult.ProjectNode>();
            foreach (var reader in ExecuteReader(@"select {0} from project_nodes where parent = @parent".F(COLUMNS_PROJECT_NODES),
                new SQLiteParameter() { ParameterName = "parent", DbType = DbType.String, Value = new ObjectKey(projectId, projectVersion) }))
            {
                var pj = SearchResult.ProjectNode.CreateFromDb(reader);
                if (pj != null)
                    list.Add(pj);
            }
            return list;
        }

        /// <summary>
        /// Returns null for a missing header or one that is not a symbol, and also when the symbol
        /// itself cannot be found; otherwise the symbol comes first, followed by its alternates.
        /// </summary>
        public IEnumerable<SearchResult.Object> SymbolAlternates(Parts.Header ioheader)
        {
            if (ioheader == null || ioheader.SubType != Parts.Header.SubTypes.symbols)
                return null;

            List<SearchResult.Object> list = new List<SearchResult.Object>();
            try
            {
                // The lookup of the symbol and of its alternates runs inside one transaction,
                // which is also disposed on the early null return.
                using (BeginTransaction())
                {
                    var parent = At(ioheader) as SearchResult.Object;
                    if (parent == null)
                        return null;
                    list.Add(parent);
                    // Alternates are joined back to objects so that only those with auth bit 1 are
                    // returned; the parent key is built with a null version.
                    foreach (var reader in ExecuteReader(@"select {0} from symbol_alternates a inner join objects o on o.id = a.symbol where a.parent=@id and o.auth & {1}".F(COLUMNS_OBJECTS, 1), new SQLiteParameter()
                    {
                        ParameterName = "id",
                        DbType = DbType.String,
                        Value = new ObjectKey(parent.ID, null)
                    }))
                    {
                        var child = SearchResult.Object.CreateFromDb(reader);
                        if (child != null)
                            list.Add(child);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and a debug break is raised, and the items
                // collected up to that point are still returned, possibly just the parent.
                var m = ex.ToString();
                Debug.Logger.Default.Out(@"SQLite#SymbolAlternates @exception -> \r\n{0}", m);
                Debug.Setting.Break();
            }
            return list;
        }

        /// <summary>
        /// Lazily yields every library link as a parent and child QID pair ordered by child, so the
        /// query runs only while the caller enumerates.
        /// </summary>
        public IEnumerable<(QID.QID parent, QID.QID symbol)> GetAllLibraryLinkObjects()
        {
            foreach (var reader in ExecuteReader(@"select parent, object from library_linked_objects order by object"))
            {
                yield return (new QID.QID(reader.GetString(0)), new QID.QID(reader.GetString(1)));
            }
            yield break;
        }

        /// <summary>
        /// A single element is wrapped when it is a T0, or otherwise cast to IEnumerable&lt;T0&gt;;
        /// any other count, zero included, casts the whole array. A cast that does not fit gives
        /// null.
        /// </summary>
        internal static IEnumerable<T0> ToEnumerable<T0>(object[] objects)
        {
            switch (objects.Length)
            {
                case 1:
                    var o = objects[0];
                    if (o is T0)
                        return new[] { (T0)o };
                    return o as IEnumerable<T0>;
                default:
                    return objects as IEnumerable<T0>;
            }
        }

        /// <summary>
        /// Creates only the tables and indexes that are not yet present, so it can run against a
        /// new or a partly built database without failing on existing objects.
        /// </summary>
        private void RebuildSchema()
        {
            List<string> createSqls = new List<string>() {
                @"create table system(
                    name text not null primary key, 
                    value text
                )",
                @"create table directories(
                    id text not null primary key, 
                    parent text, 
                    name text,
                    modified_at real not null,
                    created_at real not null,
                    auth integer not null default -1
                )",
                @"create table attributes(
                    name text not null primary key,
                    modified_at real not null,
                    created_at real not null
                )",
                @"create table objects(
                    id text not null primary key,
                    model text,
                    directory text,
                    type integer not null,
                    name text,
                    breath integer,
                    tag text,
                    conflict_id text,
                    modified_at real not null,
                    modified_sig text,
                    modified_id text,
                    created_at real not null,
                    owned_sig text,
                    owned_id text,
                    auth integer not null default -1
                )",
                @"create table metas(
                    parent text not null,
                    name text,
                    value text,
                    primary key(parent, name)
                )",
                @"create table library_linked_objects(
                    parent text not null,
                    object text not null,
                    primary key(parent, object)
                )",
                @"create table symbol_alternates(
                    parent text not null,
                    symbol text not null,
                    primary key(parent, symbol)
                )",
                @"create table project_nodes(
                    parent text not null,
                    id text not null,
                    model text,
                    name text,
                    breath integer,
                    modified_at real not null,
                    modified_sig text,
                    created_at real not null,
                    primary key(parent, id)
                )",
                @"create table binaries(
                    parent text not null primary key,
                    header blob,
                    body blob
                )",
                @"create table binaries2key(
                    parent text not null,
                    sub text not null,
                    header blob,
                    body blob,
                    primary key(parent, sub)
                )",
                @"create table favorites(
                    parent text not null primary key,
                    created_at real not null
                )",
                @"create table auth_objects(
                    parent text not null primary key,
                    everyone integer not null default -1,
                    owned_sig text,
                    locked_sig text,
                    locked_at real,
                    updated_at real not null
                )",
                @"create table auth_user_objects(
                    parent text not null,
                    signature text not null,
                    auth integer not null default -1,
                    primary key(parent, signature)
                )",
                @"create table users(
                    signature text not null primary key,
                    name text,
                    admin integer
                )",
                @"create table user_metas(
                    signature text not null,
                    name text not null,
                    value text,
                    primary key(signature, name)
                )",
            };
            // The index on object supports queries that look up links by child, such as the not-in
            // check and the ordering by object.
            List<string> createIndexSqls = new List<string>() { @"create index index_library_linked_objects_on_object on library_linked_objects(object)" };
            var USERTABLES = ShowTables;
            var USERINDEXES = ShowIndexes;
            foreach (var usertable in USERTABLES)
                foreach (var s in createSqls)
                    if (s.StartsWith(@"create table {0}(".F(usertable)))
                    {
                        // Breaking right after Remove stops iteration over the list that was just
                        // changed, which would otherwise throw.
                        createSqls.Remove(s);
                        break;
                    }
            foreach (var userindex in USERINDEXES.ToArray())
                foreach (var s in createIndexSqls)
                    if (s.StartsWith(@"create index {0} ".F(userindex)))
                    {
                        createIndexSqls.Remove(s);
                        break;
                    }

            foreach (var sql in createSqls)
                ExecuteNonQuery(sql);
            foreach (var sql in createIndexSqls)
                ExecuteNonQuery(sql);
            // The table list is read again after creation, so Touch is called for both existing
            // and newly created tables.
            foreach (var usertable in ShowTables)
                Touch(usertable, true);
        }

        /// <summary>
        /// Check to see if the database is available
        /// データベースが使用可能かどうかを調べる
        /// </summary>
        /// <returns></returns>
        public bool IsCompatible()
        {
            // The HEAD version is always compatible; an empty version or one that Compatible
            // accepts is also usable.
            var version = GetSystemValue("version");
            if (IsHEAD(version))
                return true;
            if (version.IsEmpty() || Compatible(version))
                return true;
            return false;
        }

        /// <summary>
        /// Only a compatible database can need migration: a missing version or one of the listed
        /// older tags returns true, while HEAD and any other value return false.
        /// </summary>
        public bool IsNeedMigrate()
        {
            if (IsCompatible())
            {
                var version = GetSystemValue("version");
                if (IsHEAD(version))
                    return false;
                // A null version reaches this point only when IsCompatible accepted it as empty,
                // and it counts as a database that still needs migrating.
                switch (version)
                {
                    case null:
                        return true;
                    case "JfuKJQi8":
                    case "aM4KDrb9":
                    case "fcDNYfRw":
                    case "p6XDryct":
                    case "KSohjy8u":
                    case "Qr6ixFPa":
                    case "JfuKJQi8.v5.1":
                    case "JfuKJQi8.v6.0.1":
                    case "JfuKJQi8.v7.0.0":
                        return true;
                    case VERSION_HEAD:
                        return false;
                    default:
                        break;
                }
            }
            return false;
        }
    }
}
