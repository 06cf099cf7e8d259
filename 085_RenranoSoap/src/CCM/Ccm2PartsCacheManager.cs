/*
 * Holds one parts cache per workspace id, routes calls to them, and tracks one of them as the
 * current workspace. A cache is made on first use of an id, whether in SelectWorkspace,
 * SetEnableWorkspaceIds or any call that passes a workspace id. It is then kept in the dictionary,
 * so later calls reuse the same object and its unsaved changes. Calls that omit the workspace id
 * act on the current cache, and they do nothing or return null or false until SelectWorkspace has
 * run. Saving relies on each cache's own dirty check, either for the current workspace or for
 * every cache in the dictionary.
 */
using Renrano.Utility;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// 大規模サーバ部品リストキャッシュ管理クラス
    /// </summary>
    public class Ccm2PartsCacheManager
    {
        /// <summary>
        /// Keyed by workspace id. Every cache this class creates is stored here, which is how
        /// SaveAllWorkspaceCache reaches it later.
        /// </summary>
        private Dictionary<string, Ccm2PartsCache> partsCacheMap;
        /// <summary>
        /// Null until SelectWorkspace runs. The selected cache also stays in the dictionary, so
        /// switching workspaces does not drop its unsaved changes.
        /// </summary>
        private Ccm2PartsCache currentWorkspacePartsCache = null;

        /// <summary>
        /// 大規模サーバ部品リストキャッシュ管理クラスコンストラクタ
        /// </summary>
        public Ccm2PartsCacheManager()
        {
            partsCacheMap = new Dictionary<string, Ccm2PartsCache>();
        }

        /// <summary>
        /// Reuses the dictionary's cache for the id when there is one; otherwise it constructs one,
        /// which loads that workspace's file, and records it. Selecting A, then B, then A again
        /// gives back the first A object with its pending changes.
        /// </summary>
        public void SelectWorkspace(string workspace_id)
        {
            currentWorkspacePartsCache = partsCacheMap.At(workspace_id) ?? new Ccm2PartsCache(workspace_id);
            partsCacheMap[workspace_id] = currentWorkspacePartsCache;
        }
        /// <summary>
        /// Only adds caches: it neither removes ids missing from the list nor changes the current
        /// workspace.
        /// </summary>
        public void SetEnableWorkspaceIds(IEnumerable<string> workspace_ids)
        {
            foreach (var id in workspace_ids)
            {
                // An id that is already in the map, whether it came from an earlier call,
                // SelectWorkspace or an Update, keeps its cache; every other listed id starts with
                // a newly loaded cache.
                if (!partsCacheMap.ContainsKey(id))
                {
                    partsCacheMap.Add(id, new Ccm2PartsCache(id));
                }
            }
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を更新する
        /// </summary>
        ///
        /// <param name="parts_response">サーバから取得した部品情報</param>
        /// <param name="peek_updated_at">PEEKの部品情報の更新日時</param>
        /// <param name="peek_category_updated_at">PEEKの部品カテゴリ情報の更新日時</param>
        public void Update(Parts parts_response, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            // With an explicit id, the call goes to that workspace's cache, creating and loading
            // it when absent, and the current selection is left alone. With A current,
            // Update(response, t1, t2, "B") changes only B, and a later call without an id still
            // changes A.
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                cache.Update(parts_response, peek_updated_at, peek_category_updated_at);
                // Writing the cache back registers a newly created one, so later calls and
                // SaveAllWorkspaceCache see it. For an existing entry it stores the same object
                // again.
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    // Without a selected workspace, the update is dropped silently rather than
                    // failing.
                    return;
                }
                currentWorkspacePartsCache.Update(parts_response, peek_updated_at, peek_category_updated_at);
            }
        }

        /// <summary>
        /// CM2サーバから取得した部品情報を更新する
        /// </summary>
        ///
        /// <param name="new_part">サーバから取得した部品情報</param>
        public void Update(Ccm2Part new_part, string workspace_id = null)
        {
            // Follows the same routing as the Parts overload: an explicit id goes to that
            // workspace's cache, and no id goes to the current one.
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                cache.Update(new_part);
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    return;
                }
                currentWorkspacePartsCache.Update(new_part);
            }
        }

        /// <summary>
        /// CCM2サーバからPEEK日時を更新する
        /// </summary>
        ///
        /// <param name="id">Qid</param>
        /// <param name="peek_updated_at">PEEKの部品情報の更新日時</param>
        /// <param name="peek_category_updated_at">PEEKの部品カテゴリ情報の更新日時</param>
        public void Update(string id, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                // The workspace's cache is marked dirty here even when the id is not in its list.
                cache.Update(id, peek_updated_at, peek_category_updated_at);
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    return;
                }
                currentWorkspacePartsCache.Update(id, peek_updated_at, peek_category_updated_at);
            }
        }

         /// <summary>
        /// バイナリ取り込み状態を更新する
        /// </summary>
        ///
        /// <param name="qid">QID</param>
        /// <param name="need_bainary_update">バイナリ更新が必要かどうか</param>
        public void Update(string qid, bool need_bainary_update, string workspace_id = null)
        {
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                // A cache created on this line for an unseen workspace is loaded from its file
                // before the flag is applied.
                cache.Update(qid, need_bainary_update);
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    return;
                }
                currentWorkspacePartsCache.Update(qid, need_bainary_update);
            }
        }

        /// <summary>
        /// 部品情報を更新する(Partからシンボルを取り出して更新する場合のみ)
        /// </summary>
        public void Update(Part part, DateTime? peek_updated_at, DateTime? peek_category_updated_at, string workspace_id = null)
        {
            // Uses the same routing as the other Update overloads, here for a single server part
            // wrapped with its peek times.
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                cache.Update(part, peek_updated_at, peek_category_updated_at);
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    return;
                }
                currentWorkspacePartsCache.Update(part, peek_updated_at, peek_category_updated_at);
            }
        }

        /// <summary>
        /// CCM2サーバの部品情報を、現ローカルキャッシュ上から削除する
        /// </summary>
        ///
        /// <param name="id">削除する部品のID</param>
        public void Remove(string id, string workspace_id = null)
        {
            // Removal follows the same rule, so a Remove naming an unseen workspace loads its file
            // first and marks that cache dirty even when the part is absent.
            if (workspace_id != null)
            {
                var cache = partsCacheMap.At(workspace_id);
                if (cache == null)
                {
                    cache = new Ccm2PartsCache(workspace_id);
                }
                cache.Remove(id);
                partsCacheMap[workspace_id] = cache;
            }
            else
            {
                if (currentWorkspacePartsCache == null)
                {
                    return;
                }
                currentWorkspacePartsCache.Remove(id);
            }
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を取り出す
        /// </summary>
        ///
        /// <param name="qid">取り出す部品のQID</param>
        /// <returns>取得した部品情報。現ローカルキャッシュ上に存在しない場合nullを返す。</returns>
        public Ccm2Part At(string qid, string workspace_id = null)
        {
            if (workspace_id != null)
            {
                // Even a lookup creates and keeps a cache for an unknown workspace id, so that
                // workspace's file is loaded once and later calls reuse it.
                var cache = partsCacheMap.At(workspace_id) ?? new Ccm2PartsCache(workspace_id);
                partsCacheMap[workspace_id] = cache;
                return cache.At(qid);
            }

            // Without a workspace id, the lookup reads only the current cache and gives null when
            // none is selected.
            return currentWorkspacePartsCache == null ? null : currentWorkspacePartsCache.At(qid);
        }

        /// <summary>
        /// CCM2サーバから取得した部品情報を取り出す
        /// </summary>
        ///
        /// <param name="id">取り出す部品のID</param>
        /// <returns>取得した部品情報。現ローカルキャッシュ上に存在しない場合nullを返す。</returns>
        public Ccm2Part At(int? id)
        {
            // Unlike the QID lookup, this one takes no workspace id and only searches the current
            // cache.
            return currentWorkspacePartsCache == null ? null : currentWorkspacePartsCache.At(id);
        }

        /// <summary>
        /// idで指定された部品がキャッシュに存在するか
        /// </summary>
        /// <param name="qid">部品リストから探す部品のQID</param>
        /// <returns>存在するかどうか。</returns>
        public bool Exsits(string qid)
        {
            // Gives false rather than throwing when no workspace is selected.
            return currentWorkspacePartsCache == null ? false : currentWorkspacePartsCache.Exsits(qid);
        }

        /// <summary>
        /// 現在選択中のワークスペースのキャッシュをローカルキャッシュファイルとして保存する
        /// </summary>
        public void SaveCurrentWorkspaceCache()
        {
            if (currentWorkspacePartsCache == null)
            {
                return;
            }

            // Writes the file only if the current cache has changed since its last load or save.
            currentWorkspacePartsCache.Save();
        }

        /// <summary>
        /// 全ワークスペースのキャッシュをローカルキャッシュとして保存する。
        /// </summary>
        public void SaveAllWorkspaceCache()
        {
            // Every cache is asked to save, including ones created only by lookups; unchanged ones
            // skip the write through their own dirty check.
            foreach (var cache in partsCacheMap.Values)
            {
                cache.Save();
            }
        }
    }
}
