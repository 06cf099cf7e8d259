using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// One bucket of a breadcrumb list seen from outside: its key, the keys and values of its own
    /// items, and its child buckets.
    /// </summary>
    public interface IBreadcrumbList<TValue, TKey>
    {
        TKey OuterKey { get; }
        IEnumerable<TKey> Keys { get; }
        IEnumerable<TValue> Values { get; }
        IEnumerable<IBreadcrumbList<TValue, TKey>> Childrens { get; }
    }

    /// <summary>
    /// Spatial list of items that have an area: the items are kept in a tree of buckets keyed by
    /// rectangles, and a bucket holding more than ChankSize items splits into its four quarters.
    /// Clipping with a rectangle limits enumeration to the buckets and items that touch it.
    /// </summary>
    public class BreadcrumbList<TValue> : BreadcrumbList_withAlgorithm<TValue, RectangleLClass, BreadcrumbListRectangleAlgorithm<TValue>>
        where TValue : class, IGetArea
    {
        /// <summary>
        /// An item that keeps a reference to the entry a breadcrumb list holds it in.
        /// </summary>
        public interface IBiscuitTrackable
        {
            object Biscuit { get; set; }
        }

        public BreadcrumbList()
        {
            _algorithm.Owner = this;
        }

        public BreadcrumbList(IEnumerable<TValue> collection) : base(collection)
        {
            _algorithm.Owner = this;
        }

        /// <summary>
        /// The most items a bucket holds before it splits.
        /// </summary>
        public virtual int ChankSize => 16;

        /// <summary>
        /// The keys of the buckets that a full bucket with key outer splits into: its four
        /// quarters, or null when outer is empty or too small to halve.
        /// </summary>
        public virtual IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            if (outer == null || outer.Width < 2 || outer.Height < 2) return null;
            var w1 = outer.Width / 2;
            var h1 = outer.Height / 2;
            var w2 = outer.Width - w1;
            var h2 = outer.Height - h1;
            return new[]
            {
                new RectangleLClass(outer.X, outer.Y, w1, h1),
                new RectangleLClass(outer.X + w1, outer.Y, w2, h1),
                new RectangleLClass(outer.X, outer.Y + h1, w1, h2),
                new RectangleLClass(outer.X + w1, outer.Y + h1, w2, h2),
            };
        }

        /// <summary>
        /// Clipping to the rectangle from (left, top) to (right, bottom) until the section is
        /// disposed.
        /// </summary>
        public IDisposable CreateSection_Clipping(long left, long top, long right, long bottom)
            => CreateSection_Clipping(RectangleLClass.FromLTRB(left, top, right, bottom));

        /// <summary>
        /// Every bucket of the tree, the root first.
        /// </summary>
        protected new IEnumerable<Breadcrumb> all_breadcrumbs() => base.all_breadcrumbs().Type2s();
    }

    /// <summary>
    /// Rectangle keys for BreadcrumbList: an item's key is its area, a bucket's key covers the
    /// keys in it, and a full bucket splits as the owner list's TryInnerKeys says. The empty key (width
    /// and height -1) is the key of an item not yet measured; it lies in no bucket but the root
    /// and meets nothing.
    /// </summary>
    public class BreadcrumbListRectangleAlgorithm<TValue> : IBreadcrumbListAlgorithm<TValue, RectangleLClass>
        where TValue : class, IGetArea
    {
        /// <summary>
        /// The list this algorithm serves; its ChankSize is used.
        /// </summary>
        public BreadcrumbList<TValue> Owner { get; set; }

        public int ChankSize => Owner?.ChankSize ?? 16;

        static bool IsEmptyKey(RectangleLClass key) => key == null || key.Width < 0 || key.Height < 0;

        public RectangleLClass MakeEmptyKey() => new RectangleLClass(0, 0, -1, -1);

        public RectangleLClass MakeKey(TValue value)
        {
            var area = value?.GetArea();
            return area == null ? MakeEmptyKey() : new RectangleLClass(area.X, area.Y, area.Width, area.Height);
        }

        public RectangleLClass MakeKey(IEnumerable<RectangleLClass> keys)
        {
            var result = MakeEmptyKey();
            foreach (var key in keys) result = Union(result, key);
            return result;
        }

        public RectangleLClass Union(RectangleLClass origin, RectangleLClass src)
        {
            if (IsEmptyKey(origin)) return IsEmptyKey(src) ? MakeEmptyKey() : new RectangleLClass(src.X, src.Y, src.Width, src.Height);
            if (IsEmptyKey(src)) return new RectangleLClass(origin.X, origin.Y, origin.Width, origin.Height);
            return RectangleLClass.Union(origin, src);
        }

        /// <summary>
        /// Of the targets whose key contains key, the one with the smallest area; null when none
        /// does.
        /// </summary>
        public IBreadcrumbList<TValue, RectangleLClass> NearKey(RectangleLClass key, IEnumerable<IBreadcrumbList<TValue, RectangleLClass>> targets)
        {
            IBreadcrumbList<TValue, RectangleLClass> nearest = null;
            double nearestArea = double.MaxValue;
            foreach (var target in targets)
            {
                var outer = target.OuterKey;
                if (!Contains(outer, key)) continue;
                var area = (double)outer.Width * outer.Height;
                if (area < nearestArea)
                {
                    nearest = target;
                    nearestArea = area;
                }
            }
            return nearest;
        }

        /// <summary>
        /// The split keys of the owner list (BreadcrumbList.TryInnerKeys); none for an empty key.
        /// </summary>
        public IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
        {
            if (IsEmptyKey(outer) || Owner == null) return null;
            return Owner.TryInnerKeys(outer, inners);
        }

        /// <summary>
        /// 0 for equal keys (all empty keys are equal); otherwise ordered by X, Y, Width, Height.
        /// </summary>
        public int ComparerKey(RectangleLClass k1, RectangleLClass k2)
        {
            bool e1 = IsEmptyKey(k1), e2 = IsEmptyKey(k2);
            if (e1 || e2) return e1 == e2 ? 0 : (e1 ? -1 : 1);
            var c = k1.X.CompareTo(k2.X);
            if (c == 0) c = k1.Y.CompareTo(k2.Y);
            if (c == 0) c = k1.Width.CompareTo(k2.Width);
            if (c == 0) c = k1.Height.CompareTo(k2.Height);
            return c;
        }

        /// <summary>
        /// Whether inner lies wholly inside outer, edges included.
        /// </summary>
        public bool Contains(RectangleLClass outer, RectangleLClass inner) => !IsEmptyKey(outer) && !IsEmptyKey(inner) && outer.Contains(inner);

        /// <summary>
        /// Whether the keys overlap or touch.
        /// </summary>
        public bool IntersectsWith(RectangleLClass k1, RectangleLClass k2)
        {
            if (IsEmptyKey(k1) || IsEmptyKey(k2)) return false;
            return k1.X <= k2.X + k2.Width && k2.X <= k1.X + k1.Width && k1.Y <= k2.Y + k2.Height && k2.Y <= k1.Y + k1.Height;
        }
    }
}
