/*
 * Keeps one ForceCacheV2 per workspace id in a dictionary, creating T3 instances when an id has
 * none, and remembers the cache last passed through Add(string) as the current one. Clear acts
 * only on that current cache, ClearAll on every stored cache, and GetTypedCache falls back to the
 * current cache when no id is given.
 */
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force
{
    internal class ForceCachManagerV2<T, T2, T3>
        where T : IForceChacheObject
        where T3 : ForceCacheV2<T, T2>, new()
    {
        private Dictionary<string, ForceCacheV2<T, T2>> _diCache;
        private ForceCacheV2<T, T2> _currentCache;
        private object _threadLock = new object();
        protected object lockobj = new object();

        internal ForceCachManagerV2()
        {
            _diCache = new Dictionary<string, ForceCacheV2<T, T2>>();
        }

        internal void Add(string workspaceId)
        {
            // GetCache returns the stored entry or a fresh T3 tagged with the id; storing it on
            // the next line is what makes a fresh one reachable later.
            _currentCache = GetCache(workspaceId);
            _diCache[workspaceId] = _currentCache;
        }
        internal void Add(IEnumerable<string> workspaceIds)
        {
            T3 cach;
            foreach (string id in workspaceIds)
            {
                cach = new T3();
                cach.WorkspaceId = id;

                // Dictionary.Add throws ArgumentException if an id repeats in the input or is
                // already stored.
                _diCache.Add(id, cach);
            }
        }
        internal void Add(T2 dataObject, string workspaceId)
        {
            lock (_threadLock)
                GetCache(workspaceId).Add(dataObject);

        }
        private ForceCacheV2<T, T2> GetCache(string workspaceId)
        {
            ForceCacheV2<T, T2> cach = _diCache.At(workspaceId);
            if (cach != null)
                return cach;

            cach = new T3();
            cach.WorkspaceId = workspaceId;
            return cach;
        }

        internal void Clear()
        {
            if (_currentCache == null)
                return;

            _currentCache.Clear();
        }

        internal void ClearAll()
        {
            foreach (ForceCacheV2<T, T2> cache in _diCache.Values)
            {
                cache.Clear();
            }
        }

        protected T3 GetTypedCache(string workspaceId)
        {
            lock (this._threadLock)
            {
                // A null id selects the current cache; the as cast yields null when no entry is
                // found or the stored cache is not a T3.
                var cache = workspaceId != null ?
                    _diCache.At(workspaceId) as T3
                    : _currentCache as T3;

                return cache;
            }
        }

    }
}
