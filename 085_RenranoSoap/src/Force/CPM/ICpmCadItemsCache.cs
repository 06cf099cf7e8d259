/*
 * Top-level cache that maps CAD project keys to per-project caches, and it is an
 * IForceChacheObject, the type the cache serializer reads and writes. A project cache can be
 * looked up by its own key or by a file key, then created or deleted. The whole set can be pruned
 * against file ids that still exist. Every file can be listed as an id paired with a time.
 */
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;

namespace Renrano.Soap.Force.CPM
{
    /// <summary>
    /// キャッシュの一括管理をするためのスキーマ
    /// </summary>
    public interface ICpmCadItemsCache : IForceChacheObject
    {
        /// <summary>
        /// プロジェクトID(FileID型のType=CADProject)をキーとする連想配列
        /// </summary>
        Dictionary<ICpmCacheCadProjectFileKey, ICpmCadProjectCache> Projects { get; }

        ICpmCadProjectCache At(ICpmCacheCadProjectFileKey key);

        ICpmCadProjectCache At(ICpmCacheFileKey key);

        /// <summary>
        /// 新規インスタンスの作成
        /// <param name="key">protectrd関数の呼び出し元に制限が張れないために公開出来ない</param>
        /// </summary>
        ICpmCadProjectCache Create(ICpmCacheCadProjectFileKey key);

        IEnumerable<IForceCpmFileId> Delete(ICpmCacheCadProjectFileKey key);
        IForceCpmFileId Delete(ICpmCacheFileKey key);

        /// <summary>
        /// Takes the file ids still alive; entries outside that set are candidates for removal.
        /// </summary>
        void CheckDelete(IEnumerable<IForceCpmFileId> alive_keys);

        IEnumerable<(IForceCpmFileId, DateTime)> GetAllFiles();
    }
}
