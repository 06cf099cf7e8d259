/*
 * Maps cache paths to Ccm2QidsCache instances, creating and keeping a cache the first time a path
 * is used, with Set, Get and the flushes taking one lock. Register(string) also makes that cache
 * the current one, which every Set or Get without a path uses, so such a call must come first or
 * current_cache_ is null. Flush writes only the current cache; FlushAll writes every registered
 * one.
 */
using System.Collections.Generic;

using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM;

internal sealed class Ccm2QidsCacheManager
{
    private Dictionary<string, Ccm2QidsCache> cache_;
    private Ccm2QidsCache current_cache_;
    private object locker_ = new object();

    internal Ccm2QidsCacheManager()
    {
        cache_ = new Dictionary<string, Ccm2QidsCache>();
    }

    internal void Register(string path)
    {
        var cache = cache_.At(path) ?? new Ccm2QidsCache(path);

        current_cache_ = cache;
        cache_[path] = current_cache_;
    }

    internal void Register(IEnumerable<string> paths)
    {
        foreach (var path in paths) {
            // Dictionary.Add throws for a path already present, and caches added here do not
            // become current.
            cache_.Add(path, new Ccm2QidsCache(path));
        }
    }

    internal void Set(Ccm2Qid qid, string path = null)
    {
        lock (locker_!) {
            if (path == null) {
                current_cache_.Set(qid);
                return;
            }

            var cache = cache_.At(path) ?? new Ccm2QidsCache(path);
            cache.Set(qid);
            cache_[path] = cache;
        }
    }

    internal Ccm2Qid Get(string qid, string path = null)
    {
        lock (locker_!) {
            if (path == null) {
                return current_cache_.Get(qid);
            }

            // A lookup on an unknown path loads that file and keeps the cache, so a later FlushAll
            // can save it.
            var cache = cache_.At(path) ?? new Ccm2QidsCache(path);
            cache_[path] = cache;
            return cache.Get(qid);
        }
    }

    internal Ccm2Qid Get(int id, ObjectType type, string path = null)
    {
        lock (locker_!) {
            if (path == null) {
                return current_cache_.Get(id, type);
            }

            var cache = cache_.At(path) ?? new Ccm2QidsCache(path);
            cache_[path] = cache;
            return cache.Get(id, type);
        }
    }

    internal void Flush()
    {
        lock (locker_!) {
            if (current_cache_ == null)
                return;
            current_cache_.Flush();
        }
    }

    internal void FlushAll()
    {
        lock (locker_!) {
            foreach (var qids in cache_.Values) {
                qids.Flush();
            }
        }
    }
}
