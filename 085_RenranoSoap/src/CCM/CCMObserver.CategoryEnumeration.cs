/*
 * Passes through the categories and items of the watcher in _ccmFilesWatcher as lazy sequences,
 * yielding nothing while no watcher is set.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// CCMフォルダを監視するオブザーバ
    /// </summary>
    internal sealed partial class CCMObserver : IDisposable
    {
        /// <summary>
        /// カテゴリ一覧を取得
        /// </summary>
        public IEnumerable<Ccm2Category> EnumerateCategories()
        {
            // Being an iterator, this check runs at first enumeration, not at the call.
            if(_ccmFilesWatcher == null) yield break;
            foreach (var c in _ccmFilesWatcher.EnumerateCategories())
            {
                yield return c;
            }
        }

        /// <summary>
        /// 要素一覧を取得
        /// </summary>
        public IEnumerable<Ccm2Category> EnumerateItems()
        {
            // Same empty-sequence rule as EnumerateCategories when no watcher exists.
            if(_ccmFilesWatcher == null) yield break;
            foreach (var c in _ccmFilesWatcher.EnumerateItems())
            {
                yield return c;
            }
        }
    }
}
