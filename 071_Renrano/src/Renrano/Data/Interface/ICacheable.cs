/*
 * Cache contracts: an ICacheable builds its cached object and a key for it, and a cache keeper
 * adds disposable sections on top of IGetableCache.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ICacheKey
    {
        int GetHashCode();
        bool Equals(object obj);
    }

    public interface ICacheable<TCache> where TCache : class
    {
        TCache Cache();
        ICacheKey CreateCacheKey();
    }

    public interface ICacheKeeper<TCacheSorce, TCache> : IGetableCache<TCacheSorce, TCache>
        where TCacheSorce : class
        where TCache : class
    {
        IDisposable CreateSection();
    }
}
