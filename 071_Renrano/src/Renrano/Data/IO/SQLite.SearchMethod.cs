/*
 * Answers search requests against the SQLite parts store through two Search overloads. The
 * enum-driven overload runs fixed queries over the attributes, directories, objects and metas
 * tables. It turns each reader row into a SearchResult with CreateFromDb and drops rows that yield
 * null. The IPartsIO_SearchArgs overload builds a parameterized object query with
 * BuildObjectQuery, runs it directly, materializes it into a MemLite cache table, or pages back
 * out of that cache. all_projects calls the second overload and then fills in each project's
 * nodes, and the Query helpers forward raw SQL to the underlying Connection.
 */
using static Renrano.Data.IO.Parts;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using MongoDB.Bson;
using MessagePack;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web.Tools;
using static Renrano.Data.Extension.Renrano_Data_Extension_;

namespace Renrano.Data.IO
{
    public partial class SQLite
    {
        /// <summary>
        /// What args must hold depends on option: all_objects reads a QueryParser or Parameter from
        /// its first element, and find_ids expects strings or ObjectKeys. Any option with no case,
        /// or a case that breaks without returning, ends in the empty array at the bottom.
        /// </summary>
        public IEnumerable<SearchResult> Search(SQLite.Ops option, params object[] args)
        {
            switch (option)
            {
                case SQLite.Ops.all_attributes:
                    {
                        List<SearchResult> attributes = new List<SearchResult>();
                        // The column list is spliced in with the F format extension and rows come
                        // back oldest-modified first; rows CreateFromDb cannot convert are
                        // skipped.
                        foreach (var item in ExecuteReader("select {0} from attributes order by modified_at".F(COLUMNS_ATTRIBUTES)))
                        {
                            SearchResult.Attribute kv;
                            if ((kv = SearchResult.Attribute.CreateFromDb(item)) != null)
                            {
                                attributes.Add(kv);
                            }
                        }
                        return attributes;
                    }
                case SQLite.Ops.all_directories:
                    {
                        List<SearchResult> directories = new List<SearchResult>();
                        // collate nocase makes the name ordering case-insensitive, so "abc" and
                        // "ABC" sort together.
                        foreach (var item in ExecuteReader($"select {COLUMNS_DIRECTORIES} from directories order by name collate nocase asc"))
                        {
                            SearchResult.Directory id;
                            // A row that fails to convert is dropped and the debug Break hook is
                            // invoked instead of throwing.
                            if ((id = SearchResult.Directory.CreateFromDb(item)) != null)
                                directories.Add(id);
                            else
                                Renrano.Utility.Debug.Setting.Break();
                        }
                        return directories;
                    }
                case SQLite.Ops.all_projects:
                    {
                        // Reuses the argument-object overload with use_query limited to the
                        // projects subtype; its null query becomes an empty QueryParser there.
                        IPartsIO_SearchResult res = this.Search(new IPartsIO_SearchArgs() { ope = IPartsIO_SearchArgs.operations.use_query, subtypes = Parts.Header.SubTypes.projects.ToSubTypes() });
                        if (res != null && res.results != null)
                        {
                            foreach (SearchResult.Object item in res.results.OfType<SearchResult.Object>())
                            {
                                // SharedID is parsed into an ObjectKey to get the ID and Version
                                // that ProjectNodes needs; nodes are appended to the items in
                                // place, so the returned list carries them.
                                ObjectKey k = new ObjectKey(item.SharedID);
                                item.SharedProjectNodes.AddRange(ProjectNodes(k.ID, k.Version));
                            }
                            return res.results;
                        }
                    }
                    // Reached only when the inner search produced no results list, which leads to
                    // the empty array.
                    break;
                case SQLite.Ops.all_objects:
                    {
                        // Both casts inspect the same first argument; an empty args array or an
                        // argument of another type makes the cast yield null.
                        Renrano.Data.Web.Tools.QueryParser parser = args.FirstOrDefault() as Renrano.Data.Web.Tools.QueryParser;
                        Renrano.Data.Web.Parameter parameter = args.FirstOrDefault() as Renrano.Data.Web.Parameter;
                        // With neither filter source present, every object row is returned
                        // unfiltered.
                        if (parameter == null && parser == null)
                        {
                            string sql = $"select {COLUMNS_OBJECTS} from objects";
                            List<SearchResult> results = new List<SearchResult>();
                            foreach (var item in ExecuteReader(sql))
                            {
                                SearchResult.Object sro;
                                if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                                {
                                    results.Add(sro);
                                }
                            }
                            return results;
                        }
                        else
                        {
                            // A parser given directly wins; otherwise one is parsed from
                            // parameter.Search and given a directory helper.
                            parser = parser ?? Renrano.Data.Web.Tools.QueryParser.Parse(parameter.Search).TouchDirectoryHelper(CreateDirectoryHelper);

                            // "1" keeps the SQL valid when there is no directory filter, since
                            // "where 1" matches every row.
                            string where = "1";
                            {
                                List<SQLiteParameter> sqlparams = new List<SQLiteParameter>();
                                {

                                    // Repeats the helper hookup so a parser passed directly in
                                    // args, which skipped the call above, also has one before its
                                    // directory IDs are read.
                                    parser.TouchDirectoryHelper(CreateDirectoryHelper);
                                    string[] ids = parser.GetDirectoryIDs().ToArray();
                                    // The placeholders @dir_0 through @dir_(n-1) built here must
                                    // match the parameter names added below; for two IDs the
                                    // clause reads "objects.directory in(@dir_0,@dir_1)".
                                    if (ids.Length > 0)
                                    {
                                        where = $"objects.directory in({string.Join(",", ids.Length.Times().Formats("@dir_{0}").ToArray())})";
                                        // Each directory ID is bound as a string parameter named
                                        // dir_ plus its index, so ID text never enters the SQL
                                        // string itself.
                                        foreach (var item in ids.ToIndexPair())
                                        {
                                            SQLiteParameter sq = new SQLiteParameter();
                                            sq.ParameterName = $"dir_{item.Type1}";
                                            sq.DbType = System.Data.DbType.String;
                                            sq.Value = item.Type2;
                                            sqlparams.Add(sq);
                                        }
                                    }
                                    string sql = $"select {COLUMNS_OBJECTS} from objects where {where}";
                                    {
                                        List<SearchResult> results = new List<SearchResult>();
                                        foreach (var item in ExecuteReader(sql, sqlparams.ToArray()))
                                        {
                                            SearchResult.Object sro;
                                            if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                                            {
                                                results.Add(sro);
                                            }
                                        }
                                        return results;
                                    }
                                }
                            }

                        }
                    }
                case SQLite.Ops.all_libraries:
                    {
                        // The single ? placeholder is bound to the value 3 passed as the extra
                        // argument of ExecuteReaderHatena.
                        string sql = $"select {COLUMNS_OBJECTS} from objects where type=?";
                        List<SearchResult> results = new List<SearchResult>();
                        foreach (var item in Connection.ExecuteReaderHatena(sql, 3))
                        {
                            SearchResult.Object sro;
                            if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                            {
                                results.Add(sro);
                            }
                        }
                        return results;
                    }
                case SQLite.Ops.all_symbols:
                    {
                        // Same query shape as all_libraries, with the ? placeholder bound to 4.
                        string sql = $"select {COLUMNS_OBJECTS} from objects where type=?";
                        List<SearchResult> results = new List<SearchResult>();
                        foreach (var item in Connection.ExecuteReaderHatena(sql, 4))
                        {
                            SearchResult.Object sro;
                            if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                            {
                                results.Add(sro);
                            }
                        }
                        return results;
                    }
                case SQLite.Ops.sch_objects:
                case SQLite.Ops.pcb_objects:
                    {

                        // The type list is formatted from constant integers, not from caller
                        // input, so it is written into the SQL text directly.
                        string options = string.Empty;
                        switch (option)
                        {
                            case SQLite.Ops.sch_objects:
                                // Produces the text "5,6,7,8,4,3", giving "type in(5,6,7,8,4,3)".
                                options = string.Join(",", new int[] { 5, 6, 7, 8, 4, 3 }.Formats("{0}").ToArray());
                                break;
                            case SQLite.Ops.pcb_objects:
                                // Produces "10,9", giving "type in(10,9)".
                                options = string.Join(",", new int[] { 10, 9 }.Formats("{0}").ToArray());
                                break;
                        }
                        string sql = $"select {COLUMNS_OBJECTS} from objects where type in({options})";
                        List<SearchResult> results = new List<SearchResult>();
                        foreach (var item in ExecuteReader(sql))
                        {
                            SearchResult.Object sro;
                            if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                            {
                                results.Add(sro);
                            }
                        }
                        return results;
                    }
                case SQLite.Ops.find_ids:
                    {

                        // args is tried first as a string sequence, each string parsed into an
                        // ObjectKey, and then as ObjectKeys; if both conversions give null the
                        // case breaks to the empty array.
                        IEnumerable<ObjectKey> keys = null;
                        IEnumerable<string> strs = ToEnumerable<string>(args);
                        if (strs != null)
                        {
                            List<ObjectKey> ks = new List<ObjectKey>();
                            foreach (var item in strs)
                            {
                                ks.Add(new ObjectKey(item));
                            }
                            keys = ks;
                        }
                        else
                        {
                            keys = ToEnumerable<ObjectKey>(args);
                        }
                        if (keys != null)
                        {
                            return FindObjects(keys);
                        }
                    }
                    break;
                case SQLite.Ops.all_library_attributes:
                    {
                        List<SearchResult> results = new List<SearchResult>();
                        foreach (var item in this.ExecuteReader("select name from metas group by name"))
                        {
                            SearchResult.AttributeName ao;
                            if ((ao = SearchResult.AttributeName.CreateFromDb(item)) != null)
                            {
                                results.Add(ao);
                            }
                        }
                        results = new List<SearchResult>();
                        // Each distinct metas name yields one AttributeName result, and this list
                        // is what the case returns.
                        foreach (var item in this.ExecuteReader("select distinct name from metas"))
                        {
                            SearchResult.AttributeName ao;
                            if ((ao = SearchResult.AttributeName.CreateFromDb(item)) != null)
                            {
                                results.Add(ao);
                            }
                        }
                        return results;
                    }
            }
            // Fallback for unmatched options and for cases that found nothing to return.
            return new SearchResult[0];
        }

        /// <summary>
        /// Dispatches on args.ope and fills either res.results or res.cache_key; results can stay
        /// null, for example when BuildObjectQuery returns null or a cache operation runs.
        /// </summary>
        public IPartsIO_SearchResult Search(IPartsIO_SearchArgs args)
        {
            IPartsIO_SearchResult res = new IPartsIO_SearchResult();
            // A null query becomes an empty QueryParser, so BuildObjectQuery and LightUp always
            // receive a parser.
            QueryParser query = args.query ?? new QueryParser();

            // The database at the settings path is attached under the alias "loc" by the
            // operations below.
            string path = Parts.SettingIO.GetSQLitePath();
            switch (args.ope)
            {
                case IPartsIO_SearchArgs.operations.use_query:
                case IPartsIO_SearchArgs.operations.unknown:
                    // unknown is handled exactly like use_query; the using block ends the attached
                    // section when it exits.
                    using (SQLiteConnectionState.AttachedState otherdb = this.CreateSection_AttachedOtherDb(path, "loc"))
                    {
                        // Type1 of the returned pair is the SQL text and Type2 its parameters; a
                        // null pair leaves res.results null.
                        Pair<string, List<SQLiteParameter>> sqlref = this.BuildObjectQuery(false, args.subtypes, query, SQLiteConnectionState.AttachedState.Main, otherdb);
                        if (sqlref != null)
                        {
                            List<SearchResult> results = new List<SearchResult>();
                            string sql = sqlref.Type1;
                            foreach (var item in this.Connection.ExecuteReader(sql, sqlref.Type2.ToArray()))
                            {
                                SearchResult.Object sro;
                                if ((sro = SearchResult.Object.CreateFromDb(item)) != null)
                                {
                                    results.Add(sro);
                                }
                            }
                            res.results = results;
                        }
                    }
                    break;
                case IPartsIO_SearchArgs.operations.use_query_to_cache__dryrun:
                    {
                        // The dry run only looks up an existing cache table and never builds or
                        // enters a query; a null memory leaves the result empty.
                        MemLite memory = args.memory;
                        if (memory != null)
                        {
                            using (var otherdb = memory.CreateSection_AttachedOtherDb(path, "loc"))
                            {
                                // The current database is attached as "qdb" next to "loc", so the
                                // MemLite connection can reach both.
                                using (var mydb = memory.CreateSection_AttachedOtherDb(this.CurrentState.Path, "qdb"))
                                {
                                    // LightUp derives a version for this query and subtype set,
                                    // and GetCachedTableName maps it to a table name; an empty
                                    // name means no cache exists yet.
                                    var version = memory.LightUp(query, mydb, otherdb, args.subtypes);

                                    string name = memory.GetCachedTableName(version);
                                    if (!name.IsEmpty())
                                    {
                                        res.cache_key = name;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case IPartsIO_SearchArgs.operations.use_query_to_cache:
                    {
                        MemLite memory = args.memory;
                        using (var otherdb = memory.CreateSection_AttachedOtherDb(path, "loc"))
                        {
                            using (var mydb = memory.CreateSection_AttachedOtherDb(this.CurrentState.Path, "qdb"))
                            {
                                var version = memory.LightUp(query, mydb, otherdb, args.subtypes);

                                string name = memory.GetCachedTableName(version);
                                // On a cache hit the existing table name is returned, and break
                                // leaves the switch after the using blocks dispose.
                                if (!name.IsEmpty())
                                {
                                    res.cache_key = name;
                                    break;
                                }
                                // On a miss the object query is built against the attached
                                // databases and stored with Entry, whose returned key becomes
                                // cache_key.
                                Pair<string, List<SQLiteParameter>> sqlref = this.BuildObjectQuery(true, args.subtypes, query, mydb, otherdb);
                                // A null query leaves cache_key unset.
                                if (sqlref == null)
                                { break; }
                                else
                                {
                                    res.cache_key = memory.Entry(version, sqlref.Type1, sqlref.Type2.ToArray());
                                }
                            }
                        }
                    }
                    break;
                case IPartsIO_SearchArgs.operations.group_by_manufacturers:
                    {

                        List<SearchResult> results = new List<SearchResult>();
                        // LIKE without wildcards matches names equal to 'Vendor', ignoring ASCII
                        // case; with count(*) and no group by, SQLite yields exactly one row even
                        // when nothing matches (count 0).
                        foreach (var item in this.Connection.ExecuteReader("select name, count(*) as count from metas where name like 'Vendor'"))
                        {
                            results.Add(SearchResult.GroupBy.CreateFromDb(item, "Vendor"));
                        }
                        res.results = results;
                    }
                    break;
                case IPartsIO_SearchArgs.operations.group_by_pincounts:
                    {
                        List<SearchResult> results = new List<SearchResult>();
                        // Same single-row aggregate as the vendor grouping, counting metas named
                        // 'PinCount'.
                        foreach (var item in this.Connection.ExecuteReader("select name, count(*) as count from metas where name like 'PinCount'"))
                        {
                            results.Add(SearchResult.GroupBy.CreateFromDb(item, "PinCount"));
                        }
                        res.results = results;
                    }
                    break;

                case IPartsIO_SearchArgs.operations.paging_from_cache:
                    // SearchCache reads ObjectKeys from the cached table using limit, offset, desc
                    // and target_id; FindObjects then loads those objects, with metas when
                    // need_metas is set.
                    res.results = this.FindObjects(args.memory.SearchCache<SQLite.ObjectKey>(args.cache_key, args.limit, args.offset, args.desc, args.target_id).ToArray(), args.need_metas);
                    break;

            }
            // One DirectoryHelper instance is created and shared by every object result.
            if (args.need_directory_helper)
            {
                DirectoryHelper helper = CreateDirectoryHelper();
                foreach (SearchResult.Object item in res.results.Tap().OfType<SearchResult.Object>())
                {
                    item.DirectoryHelper = helper;
                }
            }
            return res;
        }

        /// <summary>
        /// Subtype enum values are cast to int and joined into the IN list, and the method reports
        /// whether the query yields any row.
        /// </summary>
        public bool Any(params Parts.Header.SubTypes[] subtypes)
        {
            var res = Query<int>("select 1 from objects where type in({0})".F(string.Join<int>(",", subtypes.Cast<int>())));
            return res.Any();

        }

        /// <summary>
        /// Thin forwarders to Connection; the multi-type overloads return one Pair per row, holding
        /// that row's columns in order.
        /// </summary>
        public IEnumerable<T> Query<T>(string sql, params object[] param) => Connection.Query<T>(sql, param);
        public IEnumerable<Pair<T1, T2>> Query<T1, T2>(string sql, params object[] param) => Connection.Query<T1, T2>(sql, param);
        public IEnumerable<Pair<T1, T2, T3>> Query<T1, T2, T3>(string sql, params object[] param) => Connection.Query<T1, T2, T3>(sql, param);
        public IEnumerable<Pair<T1, T2, T3, T4>> Query<T1, T2, T3, T4>(string sql, params object[] param) => Connection.Query<T1, T2, T3, T4>(sql, param);
    }
}
