/*
 * Keeps a static cache of rows keyed by IO path (_cached_rows), which CachedDbAt reads and
 * CachedDbAt_Touch fills in batches. Touch first sets each requested header's path to null. It
 * then groups the headers by spatial and queries each backend once per group: Ccm2 IOs through
 * per-key At_Cached, other IOs through a read-only SQLite find_ids search, and the share IO
 * through FindObjects. It mostly writes only into empty slots, and it also stores each result
 * under the caller's own path, matched by SharedID. CachedDbAt empties the whole cache when more
 * than five seconds pass between calls, so Touch only pays off shortly before reads. The same
 * class also holds the static IO slots (StateCondition fields that start as PartsEmptyIO),
 * favorites loading and attribute-name helpers.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;

namespace Renrano.Data.IO
{
    using Renrano.Data.Interface;
    using Renrano.Type;
    using static Renrano.Data.Extension.extensions__SQLite_SearchResult;
    using static Renrano.Data.Extension.IPartsIO_v6_extensions_;

    public partial class Parts
    {
        /// <summary>
        /// A message type whose payload is a string, empty by default.
        /// </summary>
        public class ClearWindowLayoutMessage : Renrano.Utility.Wpf.GenericMessage<string>
        {
            public ClearWindowLayoutMessage(string content = "") : base(content) { }
        }

        public static bool cacheonly = true;

        /// <summary>
        /// ライブラリ属性設定に含まれるすべての属性名を取得
        /// </summary>
        /// <param name="excludeSystem"></param>
        /// <returns></returns>
        public static IEnumerable<string> LibraryAttributeSettingAllAttributes(bool excludeSystem = false)
        {
            // The default setting supplies the user-defined categories below; the HashSet removes
            // names repeated across categories or equal to a built-in name.
            var vals = LibraryAttributeSetting.GetDefaultSetting();
            var list = new HashSet<string>();

            /// ライブラリ属性
            if (!excludeSystem)
            {
                // Built-in names are the DefinitionedAttribute member names produced by ToString,
                // added only when excludeSystem is false.
                list.Add(DefinitionedAttribute.Reference.ToString());
                list.Add(DefinitionedAttribute.Value.ToString());
                list.Add(DefinitionedAttribute.ExportBom.ToString());
                list.Add(DefinitionedAttribute.OutputBom.ToString());
                list.Add(DefinitionedAttribute.ExportNet.ToString());

                list.Add(DefinitionedAttribute.IsUnAnnotateReference.ToString());
                list.Add(DefinitionedAttribute.IsHiddenGateNumber.ToString());

                list.Add(DefinitionedAttribute.Chip1Stop_Part_Number.ToString());
                list.Add(DefinitionedAttribute.Digi_Key_Part_Number.ToString());
                list.Add(DefinitionedAttribute.RS_Components_Part_Number.ToString());
                list.Add(DefinitionedAttribute.Mouser_Part_Number.ToString());
                list.Add(DefinitionedAttribute.CoreStaff_Part_Number.ToString());
                list.Add(DefinitionedAttribute.ElectricalPartType.ToString());
                list.Add(DefinitionedAttribute.MountType.ToString());
                list.Add(DefinitionedAttribute.PCBFootprint.ToString());
            }

            /// ユーザ定義属性
            foreach (var itr1 in vals.Categories)
            {
                // Every attribute of every category is added, so the result is the union of all
                // category attribute names.
                foreach (var itr2 in itr1.Attributes)
                {
                    list.Add(itr2.Name);
                }
            }

            // The set itself is returned, so callers should not rely on any ordering of the names.
            return list;
        }

		#region ">> [ Cache@Parts ] Access & Strategy <<"

		/// <summary>
		/// Prefetches rows for a batch of headers so that later CachedDbAt calls for their paths
		/// hit the cache instead of querying each row on its own.
		/// </summary>
		public static void CachedDbAt_Touch(IEnumerable<Header> ioheaders)
        {
            // One key set per backend group: the ObjectKey sets feed SQLite find_ids or Ccm2
            // At_Cached, and the string sets feed the share IO's FindObjects.
            var qdb_local_rows  = new HashSet<SQLite.ObjectKey>();
            var qdb_master_rows = new HashSet<SQLite.ObjectKey>();
            var ccm2_rows       = new HashSet<SQLite.ObjectKey>();
            var ucr_rows        = new HashSet<SQLite.ObjectKey>();
            var rest_rows       = new HashSet<SQLite.ObjectKey>();
            var share_rows      = new HashSet<string>();
            var symbol_rows     = new HashSet<string>();
            // Maps a header ID to the path the caller used for it, because a result's own
            // GetIOHeader path can differ from that path; a result whose SharedID matches is then
            // stored under both paths.
            var cache_reverse   = new Dictionary<string, string>();

            foreach (var ioheader in ioheaders)
            {
                var path = ioheader.Path;
                {
                    /// キャッシュ管理
                    ///   ... 全体に null を上書き、ただし、実在するキーのデータは各IOにおいて更新していく
                    _cached_rows[path] = null;

                    /// カウンター用
                    ///   ... Id+SharedID => Path
                    if (!cache_reverse.ContainsKey(ioheader.ID))
                    {
                        // For duplicate IDs the first header's path wins, and later headers with
                        // that ID only get their own path filled.
                        cache_reverse[ioheader.ID] = path;
                    }
                }

                switch (ioheader.Spatial)
                {
                    case Header.Spatials.local:
                        // If Create returns null, ObjectKey.Empty is added instead, so all headers
                        // without a key share one entry.
                        qdb_local_rows.Add(SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty);
                        break;

                    case Header.Spatials.master:
                        qdb_master_rows.Add(SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty);
                        break;

                    case Header.Spatials.ccm:
                        ccm2_rows.Add(SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty);
                        break;

                    case Header.Spatials.unknown:
                    case Header.Spatials.convert:
                    case Header.Spatials.ucr:
                        {
                            // The unknown, convert and ucr spatials share one group, which is
                            // searched below through the IOs of the unknown spatial.
                            ucr_rows.Add(SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty);

                            // IDs starting with "3" are also queued as strings for the share IO
                            // lookup, in addition to the ucr search.
                            if (ioheader.ID.StartsWith("3"))
                            {
                                symbol_rows.Add((SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty).ToStringOrNull() ?? "");
                            }
                        }
                        break;

                    case Header.Spatials.share:
                        share_rows.Add((SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty).ToStringOrNull() ?? "");
                        break;

                    case Header.Spatials.qproj:
                        rest_rows.Add(SQLite.ObjectKey.Create(ioheader) ?? SQLite.ObjectKey.Empty);
                        // qproj rows are not batched below, so the null entry is dropped and
                        // CachedDbAt reads them from the store on first use.
                        _cached_rows.Remove(path);
                        break;

                    default:
                        // An unexpected spatial only triggers the debug break hook; its path keeps
                        // the null set above, so reads return null for it.
                        Renrano.Utility.Debug.Setting.Break();
                        break;
                }
            }

            {
                // Pairs each spatial with its IO shadow and key set; GetIOHeader uses the shadow
                // to rebuild the path under which a result is stored.
                var budgets = new Dictionary<Header.Spatials, Tuple<string, HashSet<SQLite.ObjectKey>>>()
                {
                    { Header.Spatials.ccm   , new Tuple<string, HashSet<SQLite.ObjectKey>>(Ccm2IO.Shadow, ccm2_rows) },
                    { Header.Spatials.master, new Tuple<string, HashSet<SQLite.ObjectKey>>(QdbMasterIO.Shadow, qdb_master_rows) },
                    { Header.Spatials.local , new Tuple<string, HashSet<SQLite.ObjectKey>>(QdbLocalIO.Shadow, qdb_local_rows) },
                };
                foreach (var kvp in budgets)
                {
                    var spatial = kvp.Key;
                    var shadow  = kvp.Value.Item1;
                    var idsobj  = kvp.Value.Item2;
                    {
                        // Empty groups are skipped, so no IO is opened for them.
                        if (idsobj.Any())
                        {
                            // Every IO registered for the spatial is queried; when several return
                            // the same row, the empty-slot checks keep the first one.
                            foreach (var io in DefaultIO.FindSpatializedIOs(spatial))
                            {
                                // Ccm2 IOs are asked key by key through At_Cached, while every
                                // other IO opens a read-only SQLite and runs one find_ids search
                                // for the whole set.
                                if (io is PartsCcm2IO ccmIO)
                                {
                                    foreach (var objectKey in idsobj)
                                    {
                                        SQLite.SearchResult? result = null;

                                        if (ccmIO != null)
                                        {
                                            result = ccmIO.At_Cached<SQLite.SearchResult>(objectKey);
                                        }

                                        if (result != null)
                                        {
                                            var path = result.GetIOHeader(spatial, shadow).Path;
                                            {
                                                // Writes only where the path is missing or still
                                                // null, so a row stored by an earlier IO in this
                                                // pass is kept.
                                                if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                                {
                                                    _cached_rows[path] = result;
                                                }
                                            }

                                            if (cache_reverse.ContainsKey(result.SharedID))
                                            {
                                                // Example: a header with ID "A" at path P, and a
                                                // result with SharedID "A" whose own path is Q; the
                                                // result is stored under Q and also under P.
                                                var secondPath = cache_reverse[result.SharedID];
                                                {
                                                    if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                                                    {
                                                        _cached_rows[secondPath] = result;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                using (var db = io.CreateReadonlySQLite())
                                {
                                    // An IO whose database cannot be opened contributes nothing,
                                    // and its requested paths stay null.
                                    if (db != null)
                                    {
                                        foreach (var result in db.Search(SQLite.Ops.find_ids, idsobj))
                                        {
                                            var path = result.GetIOHeader(spatial, shadow).Path;
                                            {
                                                if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                                {
                                                    _cached_rows[path] = result;
                                                }
                                            }

                                            if (cache_reverse.ContainsKey(result.SharedID))
                                            {
                                                var secondPath = cache_reverse[result.SharedID];
                                                {
                                                    if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                                                    {
                                                        _cached_rows[secondPath] = result;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// 記号データを共有IOから取得
            if (symbol_rows.Any() && UseShareIO)
            {
                // The symbol lookup runs only when UseShareIO holds and ShareIO is a
                // Parts4ceptShareIO; otherwise those paths keep whatever the ucr search stored.
                if (ShareIO is Parts4ceptShareIO shareIO)
                {
                    var tuple = ShareIO.GetSpatialAndIOShadow();

                    foreach (var result in shareIO.FindObjects(symbol_rows))
                    {
                        // These two writes overwrite without the empty-slot check, so a share
                        // result replaces a row stored earlier in this pass. The result is stored
                        // both under the share path and under the unknown-spatial path.
                        _cached_rows[result.GetIOHeader(tuple.Item1, tuple.Item2).Path] = result;
                        _cached_rows[result.GetIOHeader(Header.Spatials.unknown).Path] = result;

                        if (cache_reverse.ContainsKey(result.SharedID))
                        {
                            var secondPath = cache_reverse[result.SharedID];
                            if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                            {
                                _cached_rows[secondPath] = result;
                            }
                        }
                    }
                }
            }

            if (ucr_rows.Any())
            {
                // The using block accepts a null database, so the null case can be handled inside
                // it.
                foreach (var ioUnknown in DefaultIO.FindSpatializedIOs(Header.Spatials.unknown))
                using (var db = ioUnknown.CreateReadonlySQLite())
                {
                    // Results from the unknown-spatial IOs are stored under the local spatial's
                    // path as well as the unknown path, so a read through either header finds
                    // them.
                    var info = QdbLocalIO.GetSpatialAndIOShadow();

                    if (db == null)
                    {
                        // Without a database, a Ccm2 IO falls back to per-key At_Cached lookups,
                        // and any other IO contributes nothing.
                        if (ioUnknown is PartsCcm2IO ccmIO)
                        {
                            foreach (var row in ucr_rows)
                            {
                                SQLite.SearchResult? result = null;
                                if (result == null)
                                {
                                    result = ccmIO.At_Cached<SQLite.SearchResult>(row);
                                }

                                if (result != null)
                                {
                                    /// 一次元目用（zaldarel-local$）
                                    {
                                        var path = result.GetIOHeader(info.Item1, info.Item2).Path;
                                        {
                                            if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                            {
                                                _cached_rows[path] = result;
                                            }
                                        }
                                    }

                                    /// 二次元目用（zaldarel-unknown$）
                                    {
                                        var path = result.GetIOHeader(Header.Spatials.unknown).Path;
                                        {
                                            if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                            {
                                                _cached_rows[path] = result;
                                            }
                                        }
                                    }

                                    if (cache_reverse.ContainsKey(result.SharedID))
                                    {
                                        var secondPath = cache_reverse[result.SharedID];
                                        {
                                            if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                                            {
                                                _cached_rows[secondPath] = result;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Skips the SQLite search below for this IO, because no database is open.
                        continue;
                    }

                    // The ucr, convert and unknown keys are searched together in one find_ids
                    // query.
                    foreach (var result in db.Search(SQLite.Ops.find_ids, ucr_rows))
                    {
                        /// 一次元目用（zaldarel-local$）
                        {
                            var path = result.GetIOHeader(info.Item1, info.Item2).Path;
                            {
                                if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                {
                                    _cached_rows[path] = result;
                                }
                            }
                        }

                        /// 二次元目用（zaldarel-unknown$）
                        {
                            var path = result.GetIOHeader(Header.Spatials.unknown).Path;
                            {
                                if (!_cached_rows.ContainsKey(path) || _cached_rows[path] == null)
                                {
                                    _cached_rows[path] = result;
                                }
                            }
                        }

                        if (cache_reverse.ContainsKey(result.SharedID))
                        {
                            var secondPath = cache_reverse[result.SharedID];
                            {
                                if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                                {
                                    _cached_rows[secondPath] = result;
                                }
                            }
                        }
                    }
                }
            }

            // Share rows need both UseShareIO and a Parts4ceptShareIO, like the symbol lookup
            // above.
            if (share_rows.Any() && UseShareIO)
            {
                if (ShareIO is Parts4ceptShareIO shareIO)
                {
                    var tuple = ShareIO.GetSpatialAndIOShadow();

                    foreach (var result in shareIO.FindObjects(share_rows))
                    {
                        var path = result.GetIOHeader(tuple.Item1, tuple.Item2).Path;
                        // The share path is overwritten without the empty-slot check, but the path
                        // matched by SharedID is filled only if it is empty.
                        _cached_rows[path] = result;

                        if (cache_reverse.ContainsKey(result.SharedID))
                        {
                            var secondPath = cache_reverse[result.SharedID];
                            if (!_cached_rows.ContainsKey(secondPath) || _cached_rows[secondPath] == null)
                            {
                                _cached_rows[secondPath] = result;
                            }
                        }
                    }
                }
            }

            // Stamping the time here keeps CachedDbAt's five-second check from clearing the rows
            // just stored.
            _last_cached_at = DateTime.Now;
        }

        /// <summary>
        /// パスからキャッシュから情報を取得
        /// 主に生データの情報を取得するために使う
        /// </summary>
        /// <param name="path">IOのパス</param>
        /// <returns></returns>
        public static SQLite.SearchResult? CachedDbAt(string path)
        {
            // If the path cannot be parsed into a Header, the result is null without touching the
            // cache or its timestamp.
            var ioheader = Header.Create(path);

            if (ioheader != null)
            {
                return CachedDbAt(ioheader);
            }

            return null;
        }

        /// <summary>
        /// Time of the last Touch or CachedDbAt call; the default is DateTime.MinValue, so the
        /// first read always clears the cache.
        /// </summary>
        private static DateTime _last_cached_at = default;

        /// <summary>
        /// キャッシュから情報を取得
        /// 主に生データの情報を取得するために使う
        /// </summary>
        /// <param name="ioheader"></param>
        /// <returns></returns>
        public static SQLite.SearchResult? CachedDbAt(Header ioheader)
        {
            /// 前回から5秒以上経過していればキャッシュをクリアする
            if (_last_cached_at.AddSeconds(5) < DateTime.Now)
            {
                // Because every call restamps the time, the cache lives as long as calls come less
                // than five seconds apart. Example: reads at 0 s, 4 s and 8 s keep it, and a read
                // at 14 s clears it.
                _cached_rows.Clear();
            }
            // The stamp is set before the null check, so even a call with a null header extends
            // the cache's life.
            _last_cached_at = DateTime.Now;

            /// 事前条件チェック
            if (ioheader == null)
            {
                return null;
            }

            var path = ioheader.Path;

            // A key present with a null value returns null without a store lookup; this is how
            // Touch marks rows it could not find.
            if (_cached_rows.ContainsKey(path))
            {
                return _cached_rows[path];
            }

            /// 初回
            var result = DefaultIO.At_Cached<SQLite.SearchResult>(ioheader);

            // Null results are cached too, so a missing row is not queried again until the cache
            // is cleared.
            _cached_rows[path] = result;
            return result;
        }

        public static void Clear()
        {
            // Both caches are replaced rather than emptied; setting the ThreadLocal Value affects
            // only the calling thread's store.
            var ctx = new Dictionary<String, Object>();
            var rows = new Dictionary<String, SQLite.SearchResult?>();

            _cached_store.Value = ctx;
            // The row cache reference is swapped atomically, so code still holding the old
            // dictionary keeps its own copy instead of seeing it emptied.
            Interlocked.Exchange(ref _cached_rows, rows);
        }

        #endregion // ">> [ Cache@Parts ] Access & Strategy <<"

        #region ">> [ お気に入り ] <<"

        /// <summary>
        /// Runs only while _favorites is null. The set is assigned before the database opens, so
        /// after a null database or an exception it stays empty or partly filled and is not loaded
        /// again.
        /// </summary>
        private static void LoadFavorites()
        {
            if (_favorites == null)
            try
            {
                _favorites = new HashSet<string>();

                using (var db = SettingIO.CreateSQLite())
                {
                    if (db == null)
                    {
                        return;
                    }

                    var datareader = db.ExecuteReader(
                        $"select parent from favorites");

                    foreach (IDataRecord itr in datareader)
                    {
                        // Reads the first column (parent) of each favorites row; ToStringOrNull
                        // can add a null entry.
                        _favorites.Add(itr[0].ToStringOrNull());
                    }
                }
            }
            catch { }
        }

        #endregion

        #region ">> [ 梁我流編集禁止_StateCondition ](利用可能状態情報5/8) <<"

        /// <summary>
        /// Both flags start as false.
        /// </summary>
        public static readonly StateCondition<Boolean> UseOverrideEditProjectIO = new StateCondition<Boolean>(false);
        public static readonly StateCondition<Boolean> ForceUpdateLibraryCache = new StateCondition<Boolean>(false);

        #endregion

        #region ">> [ 読込ファイル群 ](利用可能状態情報6/8) <<"

        /// <summary>
        /// Starts as an empty list of name and IO pairs.
        /// </summary>
        private static List<Tuple<String, IPartsIO>> _qprojs = new List<Tuple<String, IPartsIO>>();

        #endregion

        #region ">> [ Ccm2IO ](利用可能状態×1) <<"

        /// <summary>
        /// IO slots start as PartsEmptyIO rather than null, so code can call through them before a
        /// real IO is set.
        /// </summary>
        private static StateCondition<IPartsIO> _ccm2IO = new StateCondition<IPartsIO>(new PartsEmptyIO());

        #endregion

        #region ">> [ IO ](利用可能状態×5, 意味依存5->4->3->2->1) <<"
        public static StateCondition<Boolean> IgnoreShareIDLimitations = new StateCondition<Boolean>(false);

        private static StateCondition<IPartsIO> _shareIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        private static StateCondition<IPartsIO> _current_projectIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        private static StateCondition<IPartsIO> _edit_projectIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        private static StateCondition<IPartsIO> _qdb_localIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        private static StateCondition<IPartsIO> _qdb_masterIO = new StateCondition<IPartsIO>(new PartsEmptyIO());

        #endregion

        #region ">> [ Authorization ](利用可能状態×1) <<"

        /// <summary>
        /// PartsEmptyIO also implements IPartsAuthIO, so it serves as the empty default here too.
        /// </summary>
        private static StateCondition<IPartsAuthIO> _authIO = new StateCondition<IPartsAuthIO>(new PartsEmptyIO());

        #endregion

        #region ">> [ Cache ] <<"

        /// <summary>
        /// A plain Dictionary shared by all threads; Clear swaps in a new instance instead of
        /// emptying this one.
        /// </summary>
        private static Dictionary<String, SQLite.SearchResult?> _cached_rows = new Dictionary<String, SQLite.SearchResult?>();

        /// <summary>
        /// swap data cache buffer by each thread
        /// </summary>
        private static ThreadLocal<Dictionary<String, Object>> _cached_store = new ThreadLocal<Dictionary<String, Object>>();

        #endregion

        #region ">> [ SettingIO ](利用可能状態×1) SettingIO Public性能評価 <<"

        private static StateCondition<IPartsIO> _settingIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        #endregion

        #region ">> [ IOを条件によって変化するプロパティ ](利用可能状態×2) <<"

        private static StateCondition<IPartsIO> _defaultIO = new StateCondition<IPartsIO>(new PartsEmptyIO());
        #endregion

        #region ">> [ Helper ] <<"
        /// <summary>
        /// editを含むattr_nameかどうか
        /// </summary>
        /// <param name="attr_name"></param>
        /// <returns></returns>
        public static bool IsEditableAttribute(String attr_name)
        {
            // When EditableUcrOrCcmAttribute is set, every attribute is editable; otherwise a name
            // is editable unless IsUcrOrCcmAttribute accepts it.
            if(EditableUcrOrCcmAttribute) return true;

            return !IsUcrOrCcmAttribute(attr_name);
        }

        /// <summary>
        /// UCRまたはCCM2属性かどうか
        /// </summary>
        /// <param name="attr_name"></param>
        /// <returns></returns>
        public static bool IsUcrOrCcmAttribute(String attr_name)
        {
            // Returns true only when UseCcm2IO is on and PartsCcm2IO.IsCcmAttribute accepts the
            // name; in every other case it returns false.
            if (UseCcm2IO)
            {
                if (Renrano.Data.IO.PartsCcm2IO.IsCcmAttribute(attr_name))
                    return true;
            }

            return false;
        }
        #endregion
    }
}
