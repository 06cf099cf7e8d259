/*
 * Keeps one Ccm2SymbolCache per workspace ID and tracks one of them as the current cache. Calls
 * that pass no workspace ID act on the current cache, and they do nothing or return null or false
 * until SelectWorkspace has set one. Calls that pass an ID look up that workspace's cache, create
 * one when the lookup gives null, and store it back; lookups through At(qid, workspace_id) do this
 * too. Saving covers either the current cache alone or every cache registered so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Ccm2のシンボルのキャッシュを管理するマネージャクラス
    /// </summary>
    public class Ccm2SymbolsCacheManager
    {
        /// <summary>
        /// Each workspace ID maps to its cache. Nothing in this class removes an entry, so every ID
        /// that has been selected, enabled, updated or read stays registered.
        /// </summary>
        private Dictionary<string, Ccm2SymbolCache> WorkspaceIDToCache;
        /// <summary>
        /// Stays null until SelectWorkspace runs. It is always an instance that is also stored in
        /// WorkspaceIDToCache.
        /// </summary>
        private Ccm2SymbolCache CurrentCache;

        /// <summary>
        /// Ccm2SymbolsCacheManagerのコンストラクタ
        /// </summary>
        public Ccm2SymbolsCacheManager()
        {
            WorkspaceIDToCache = new Dictionary<string, Ccm2SymbolCache>();
        }

        /// <summary>
        /// 使うキャッシュを設定する
        /// </summary>
        /// <param name="workspace_id">ワークスペースID</param>
        public void SelectWorkspace(string workspace_id)
        {
            // A null result means this workspace has no cache yet.
            var cache = WorkspaceIDToCache.At(workspace_id);
            if (cache == null)
            {
                cache = new Ccm2SymbolCache(workspace_id);
            }
            CurrentCache = cache;
            // Stores a newly created cache. For an existing one it stores the same instance again,
            // which changes nothing.
            WorkspaceIDToCache[workspace_id] = CurrentCache;
        }

        /// <summary>
        /// 指定したワークスペースIDのキャッシュを追加する
        /// </summary>
        /// <param name="workspace_ids">有効にするIDリスト</param>
        public void SetEnableWorkspaceIds(IEnumerable<string> workspace_ids)
        {
            // A null workspace_ids throws at the foreach, and a null id inside it throws from
            // ContainsKey.
            foreach (var id in workspace_ids)
            {
                // An id that is already registered, whether from an earlier call, SelectWorkspace
                // or a lookup, or repeated in workspace_ids, is skipped, and the existing
                // cache is never replaced.
                if (!WorkspaceIDToCache.ContainsKey(id))
                {
                    // Registering here does not change CurrentCache, so these caches are used only
                    // through an explicit workspace_id or a later SelectWorkspace.
                    WorkspaceIDToCache.Add(id, new Ccm2SymbolCache(id));
                }
            }
        }

        /// <summary>
        /// RecapのGetとアップデートするやつ
        /// </summary>
        /// <param name="symbols_response"></param>
        /// <param name="peek_updated_at">レスポンスのやつを取ってきて</param>
        /// <param name="peek_category_updated_at">レスポンスのやつを取ってきて</param>
        public void Update(Symbols symbols_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                // With no workspace selected, the update is dropped without an error.
                if (cache == null) return;
                cache.Update(symbols_response, peek_updated_at, peek_category_updated_at);
            }
            else
            {
                // Asking for a workspace other than the selected one neither reads nor changes
                // CurrentCache. If the ID matches the selected workspace, the same instance comes
                // back, so the current cache sees the update.
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                cache.Update(symbols_response, peek_updated_at, peek_category_updated_at);
                // The cache is stored after it is updated, so a cache created just above keeps
                // this first update.
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// RecapのシンボルGetされたときにアップデートするやつ
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="peek_updated_at"></param>
        /// <param name="peek_category_updated_at"></param>
        public void Update(Symbol symbol, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                // Same rule as the other overloads: with no current cache, the symbol is ignored.
                if (cache == null) return;
                cache.Update(symbol, peek_updated_at, peek_category_updated_at);
            }
            else
            {
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                // A workspace seen here for the first time gets a new cache that starts with only
                // this symbol applied.
                cache.Update(symbol, peek_updated_at, peek_category_updated_at);
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// ローカルでのシンボル編集後に更新するやつ
        /// </summary>
        /// <param name="new_symbol"></param>
        public void Update(Ccm2Symbol new_symbol, string workspace_id = null)
        {
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                // With no current cache, the local edit is dropped.
                if (cache == null) return;
                cache.Update(new_symbol);
            }
            else
            {
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                cache.Update(new_symbol);
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// シンボルが消えるやつ
        /// </summary>
        /// <param name="id"></param>
        public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                if (cache == null) return;
                // Passing a plain string with two nullable dates picks this overload. A string
                // with a bool picks the one below.
                cache.Update(id, peek_updated_at, peek_category_updated_at);
            }
            else
            {
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                cache.Update(id, peek_updated_at, peek_category_updated_at);
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// シンボルが消えるやつ
        /// </summary>
        /// <param name="qid"></param>
        public void Update(string qid, bool need_bainary_update, string workspace_id)
        {
            // workspace_id has no default here, so callers must pass null on purpose to target the
            // current cache.
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                if (cache == null) return;
                cache.Update(qid, need_bainary_update);
            }
            else
            {
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                cache.Update(qid, need_bainary_update);
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// Removes one entry inside a workspace's cache. The workspace's own registration is kept.
        /// </summary>
        public void Remove(string id, string workspace_id = null)
        {
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                if (cache == null) return;
                cache.Remove(id);
            }
            else
            {
                // Even a removal registers a new, empty cache for an unknown workspace ID.
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                cache.Remove(id);
                WorkspaceIDToCache[workspace_id] = cache;
            }
        }

        /// <summary>
        /// シンボルを取ってくる
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public Ccm2Symbol At(string qid, string workspace_id = null)
        {
            // A null workspace_id reads only the current cache, and the result is null if none is
            // selected.
            if (workspace_id == null)
            {
                var cache = CurrentCache;
                if (cache == null)
                {
                    return null;
                }
                return cache.At(qid);
            }
            else
            {
                var cache = WorkspaceIDToCache.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2SymbolCache(workspace_id);
                }
                // A plain read also registers an empty cache for an unknown workspace, so that
                // cache is included in SaveAllWorkspaceCache from then on.
                WorkspaceIDToCache[workspace_id] = cache;
                return cache.At(qid);
            }
        }

        /// <summary>
        /// シンボルを取ってくる
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ccm2Symbol At(int? id)
        {
            // There is no workspace parameter, so an ID lookup only ever searches the current
            // cache.
            var cache = CurrentCache;
            if (cache == null)
            {
                return null;
            }
            return cache.At(id);
        }

        /// <summary>
        /// キャッシュに含まれるか
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public bool Exsits(string qid)
        {
            // Checks only the current cache. It gives false when no workspace is selected, even if
            // another registered cache holds qid.
            var cache = CurrentCache;
            if (cache == null)
            {
                return false;
            }
            return cache.Exsits(qid);
        }
        /// <summary>
        /// 現在のワークスペースに紐づくキャッシュをセーブします
        /// </summary>
        public void SaveCurrentWorkspaceCache()
        {
            // Does nothing when no workspace has been selected yet.
            var cache = CurrentCache;
            if(cache == null)
            {
                return;
            }
            cache.Save();
        }
        /// <summary>
        /// 読み込んだキャッシュを全てセーブします
        /// </summary>
        public void SaveAllWorkspaceCache()
        {
            // Saves caches that were only pre-registered or created by reads. If one Save throws,
            // the exception leaves the loop and the remaining caches are not saved.
            foreach (Ccm2SymbolCache cache in WorkspaceIDToCache.Values)
            {
                cache.Save();
            }
        }
    }
}
