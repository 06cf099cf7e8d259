/*
 * Declares the contracts for a tree of keyed value lists. An algorithm interface builds, merges,
 * compares and tests containment and intersection of generic keys. A list interface exposes an
 * outer RectangleLClass key, its member keys and values, and nested child lists.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public interface IBreadcrumbListAlgorithm<TValue, TKey>
    {
        int ChankSize { get; }
        TKey MakeKey(TValue value);
        TKey MakeKey(IEnumerable<TKey> keys);
        TKey MakeEmptyKey();

        TKey Union(TKey origin, TKey src);

        IBreadcrumbList<TValue, TKey> NearKey(TKey key, IEnumerable<IBreadcrumbList<TValue, TKey>> targets);
        IEnumerable<TKey> TryInnerKeys(TKey outer, IEnumerable<TKey> inners);

        int ComparerKey(TKey k1, TKey k2);
        bool Contains(TKey outer, TKey inner);
        bool IntersectsWith(TKey k1, TKey k2);
    }

    public interface IBreadcrumbList<TValue>
    {
        RectangleLClass OuterKey { get; }
        IEnumerable<RectangleLClass> Keys { get; }
        IEnumerable<TValue> Values { get; }

        IEnumerable<IBreadcrumbList<TValue>> Childrens { get; }
    }
}
