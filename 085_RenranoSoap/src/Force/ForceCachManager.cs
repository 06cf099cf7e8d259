/*
 * Keeps one ForceCache per path in a dictionary, plus a current entry that only
 * RefreshCache(string) sets. TryToForceCache flushes only that current entry and
 * TryToForceCacheAll flushes every registered one, each through ForceCacheData. ForceCacheInstance
 * and cache_at take the lock; the refresh and flush methods do not.
 */
using System.Collections.Generic;
using Utf8Json;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force
{
    internal partial class ForceCachManager<T, T2, T3> where T : ForceCacheObject<T>, ISerializedAt, new() where T3 : ForceCache<T,T2>, new()
    {
        private Dictionary<string, ForceCache<T, T2>> _Datas;

        private ForceCache<T, T2> _Current_Data;

        private object _Lock_Object = new object();

        internal ForceCachManager()
        {
            _Datas = new Dictionary<string, ForceCache<T, T2>>();
        }

        internal void RefreshCache(string path)
        {
            _Current_Data = forcecache_instance(path);
            // The indexer replaces any entry already stored for this path instead of throwing.
            _Datas[path] = _Current_Data;
        }

        internal void RefreshCache(IEnumerable<string> paths)
        {
            foreach (var path in paths)
            {
                var instance = new T3();

                instance.RefreshSerializer(path);
                // Add throws ArgumentException for a path already registered, and entries added
                // earlier in the loop stay in place.
                _Datas.Add(path, instance);
            }
        }

        internal void ForceCacheInstance(T2 data, string path)
        {
            lock (_Lock_Object)
            {
                // For a path with no entry, a new T3 is built and loaded but not stored in _Datas,
                // so the data reaches only that instance.
                var instance = forcecache_instance(path);
                instance.ForceCacheData(data);
            }
        }

        private ForceCache<T, T2> forcecache_instance(string path)
        {
            var result = _Datas.At(path);

            // A null result from At counts as not cached.
            if (result == null)
            {
                result = new T3();
                result.RefreshSerializer(path);
            }

            return result;
        }

        internal void TryToForceCache()
        {
            if (_Current_Data == null)
            {
                return;
            }

            _Current_Data.ForceCacheData();
        }

        internal void TryToForceCacheAll()
        {
            foreach (var data in _Datas.Values)
            {
                data.ForceCacheData();
            }
        }

        protected T3 cache_at(string file_path)
        {
            lock (_Lock_Object)
            {
                if (file_path == null)
                {
                    // A null path selects the current entry; the as cast gives null when the
                    // stored entry is not a T3.
                    return _Current_Data as T3;
                }

                return _Datas.At(file_path) as T3;
            }
        }
    }  
}
