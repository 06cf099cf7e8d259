/*
 * Looks up a TCache for a key and a source object. Both type arguments must be classes.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableCache<TCacheSorce, TCache> where TCacheSorce : class where TCache : class
    {
        TCache GetCache(ICacheKey key, TCacheSorce sorce);
    }
}
