/*
 * Per-project cache that holds cached file items keyed by file key, plus a settable map from file
 * keys to other project caches. Items are fetched, created and deleted by key, and the set is
 * pruned against the keys that still exist. Listing returns each item through its read-and-write
 * info view.
 */
using Renrano.Soap.Interface;
using System.Collections.Generic;

namespace Renrano.Soap.Force.CPM
{
    /// <summary>
    /// プロジェクトごとのキャッシュ
    /// </summary>
    public interface ICpmCadProjectCache
    {
        IForceCpmCadProjectFileId CadProjectId { get; }
        /// <summary>
        /// リビジョンIDとリビジョンのキャッシュスキーマの関係表
        /// </summary>
        Dictionary<ICpmCacheFileKey, ICpmCadProjectCache> FileKeyToProjects { get; set; }
        /// <summary>
        /// キャッシュしているファイル群
        /// </summary>
        Dictionary<ICpmCacheFileKey, ICpmCacheCadItem> Files { get; }

        ICpmCacheCadItem At(ICpmCacheFileKey key);

        ICpmCacheCadItem Create(ICpmCacheFileKey key);
        ICpmCacheCadItem Delete(ICpmCacheFileKey key);

        void CheckDelete(IEnumerable<ICpmCacheFileKey> exist_files);

        IEnumerable<ICpmCacheCadItemInfo> GetAllFiles();
    }

}
