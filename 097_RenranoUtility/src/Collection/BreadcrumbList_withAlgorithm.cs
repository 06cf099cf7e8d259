/*
 * Stores class-typed values in an IList whose items live in a tree of buckets, each item tagged
 * with a key that a pluggable algorithm type computes. New items enter the root bucket with an
 * empty key. UpdateKeys and ReOptimize recompute keys from the values, and any bucket holding more
 * items than the algorithm's chunk size is split into child buckets whose keys the algorithm
 * proposes. Indexing, counting and plain enumeration walk the whole tree, root first, in
 * pre-order. An active clip key makes enumeration skip buckets and items whose keys do not
 * intersect it, and a delay section holds back splitting until it is disposed.
 */
namespace Renrano.Utility.Collection
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utility.Extension;
    using Utility.CSharp;

    using static Debug.Setting;

    /// <summary>
    /// The algorithm type is created through its parameterless constructor and supplies every key
    /// operation: empty keys, keys from values or from other keys, union, containment,
    /// intersection, nearest child and split proposals.
    /// </summary>
    public class BreadcrumbList_withAlgorithm<TValue, TKey, TAlgorithm> : IList<TValue> 
        where TValue : class
        where TAlgorithm : class, IBreadcrumbListAlgorithm<TValue, TKey>, new()
    {
        /// <summary>
        /// Casts to the interface so that the public Add and Remove can reach the explicit IList
        /// members.
        /// </summary>
        protected IList<TValue> _self => this;
        protected TAlgorithm _algorithm;
        protected Breadcrumb _breadcrumb;
        /// <summary>
        /// Clip key, read only while _use_clip is set; enumeration tests it against bucket keys and
        /// item keys with IntersectsWith.
        /// </summary>
        protected TKey _intersects;
        protected bool _use_clip;
        /// <summary>
        /// While set, try_create_breadcrumbs returns at once, so buckets stay touched until the
        /// delay section ends.
        /// </summary>
        protected bool _delay_optimize = false;

        public BreadcrumbList_withAlgorithm()
        {
            _algorithm = new TAlgorithm();
            // The root bucket starts with empty keys; items get real keys only when UpdateKeys or
            // ReOptimize runs.
            _breadcrumb = new Breadcrumb(this) { _key = _algorithm.MakeEmptyKey(), _key_origin = _algorithm.MakeEmptyKey() };
        }

        public BreadcrumbList_withAlgorithm(IEnumerable<TValue> collection)
        : this()
        {
            // Every item lands in the root with an empty key, and the root is marked touched so
            // the next optimization pass considers splitting it.
            _breadcrumb._objs.AddRange(collection.Select(a => new Biscuit() { Value = a, Key = _algorithm.MakeEmptyKey(), Parent = _breadcrumb }));
            _breadcrumb._touch = true;
        }

        public IDisposable CreateSection_DelayOptimize()
        {
            // A nested request returns null and leaves the outer section in charge; using a null
            // disposable is allowed in C#.
            if (_delay_optimize) return null;
            _delay_optimize = true;
            // Clearing every touch flag means that only buckets changed inside the section are
            // split when it closes.
            foreach (var b in this.all_breadcrumbs().Type2s())
                b._touch = false;
            return new CallbackSection(() =>
            {
                _delay_optimize = false;
                // Reverse materializes the pre-order list first, so buckets created by these
                // splits are not visited in the same pass.
                foreach (var b in this.all_breadcrumbs().Type2s().Reverse())
                    if (b._touch)
                        b.try_create_breadcrumbs();
            });
        }

        /// <summary>
        /// Keys are refreshed bottom-up first, which may move items between buckets; then every
        /// bucket that was touched gets a chance to split.
        /// </summary>
        public virtual void UpdateKeys()
        {
            _breadcrumb.update_keys();
            // The walk is lazy and a bucket's children are read only after that bucket is yielded,
            // so child buckets created by a split here are visited as well.
            foreach (var b in this.all_breadcrumbs().Type2s())
                b.try_create_breadcrumbs();
        }

        /// <summary>
        /// Rebuilds the tree from scratch: flatten every item into the root, recompute keys, then
        /// split again from the root downward.
        /// </summary>
        public virtual void ReOptimize()
        {
            _breadcrumb.unoptimize();
            _breadcrumb.update_keys();
            _breadcrumb.optimize();
        }

        public virtual void Optimize()
            => ReOptimize();

        /// <summary>
        /// The clip affects only the generic enumerator; Count, indexing, IndexOf and Contains
        /// still see every item.
        /// </summary>
        public virtual void BeginClip(TKey key)
        {
            _use_clip = true;
            _intersects = key;
        }

        public virtual void EndClip()
        {
            _use_clip = false;
        }

        public IDisposable CreateSection_Clipping(TKey key)
        {
            BeginClip(key);
            return new CallbackSection(() => EndClip());
        }

        /// <summary>
        /// A null sequence is ignored. Like Add, items join the root with empty keys and keep them
        /// until keys are updated.
        /// </summary>
        public void AddRange(IEnumerable<TValue> items)
        {
            if (items != null)
            {
                foreach (var i in items)
                {
                    var b = new Biscuit()
                    {
                        Value = i,
                        Key = _algorithm.MakeEmptyKey(),
                        Parent = _breadcrumb,
                    };
                    _breadcrumb._objs.Add(b);
                }
                _breadcrumb._touch = true;
            }
        }

        public void Add(TValue item)
            => _self.Add(item);

        public void Remove(TValue item)
            => _self.Remove(item);

        /// <summary>
        /// Same pre-order walk as all_breadcrumbs, except that a child bucket and its whole subtree
        /// are skipped when its key does not intersect the clip key; the root is always included.
        /// </summary>
        protected IEnumerable<Pair<Breadcrumb, Breadcrumb>> all_breadcrumbs_applyclip()
        {
            yield return Pair.New<Breadcrumb, Breadcrumb>(null, _breadcrumb);
            foreach (var x in _breadcrumb.inner_breadcrumbs_applyclip())
                yield return x;
        }

        /// <summary>
        /// Yields (parent, bucket) pairs in pre-order, starting with the root paired with null.
        /// </summary>
        protected IEnumerable<Pair<Breadcrumb, Breadcrumb>> all_breadcrumbs()
        {
            yield return Pair.New<Breadcrumb, Breadcrumb>(null, _breadcrumb);
            foreach (var x in _breadcrumb.inner_breadcrumbs())
                yield return x;
        }

        protected IEnumerable<Biscuit> all_biscuits()
        {
            foreach ((_, var x) in all_breadcrumbs())
                foreach (var biscuit in x._objs)
                    yield return biscuit;
        }

        /// <summary>
        /// The index counts the root's items first, then the items of every descendant bucket in
        /// pre-order, the same order as IndexOf. For
        /// example, with 3 root items and a first child of 2 items, index 4 is that child's second
        /// item. Past the end it returns null.
        /// </summary>
        protected Biscuit at(int index)
        {
            var max = 0;
            foreach (var x in all_breadcrumbs().Type2s())
            {
                var start = max;
                max += x._objs.Count;
                if (index < max) return x._objs[index - start];
            }
            return null;
        }

        /// <summary>
        /// Matches by reference, since == on a class-constrained generic compares references, and
        /// returns the first match in pre-order or null.
        /// </summary>
        protected Biscuit at(TValue item)
        {
            foreach (var b in all_biscuits())
                if (b.Value == item)
                    return b;
            return null;
        }

#region IList<TValue> Explicit Members

        int IList<TValue>.IndexOf(TValue item)
        {
            Break();
            // Offsets grow by each bucket's item count, so the result agrees with the indexer. For
            // example, with 3 root items, an item at position 1 of the first child has index 4.
            var baseIndex = 0;
            foreach ((_, var w) in all_breadcrumbs())
            {
                for (var i = 0; i < w._objs.Count; i++)
                    if (w._objs[i].Value == item)
                        return i + baseIndex;
                baseIndex += w._objs.Count;
            }
            return -1;
        }

        void IList<TValue>.Insert(int index, TValue item)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Out-of-range indexes do nothing. The item is taken out of its own bucket, and no keys or
        /// touch flags change.
        /// </summary>
        void IList<TValue>.RemoveAt(int index)
        {
            Break();
            var b = at(index);
            if (b != null)
            if (b.Parent != null)
                    b.Parent._objs.Remove(b);
            else
                    _breadcrumb._objs.Remove(b);
        }

        TValue IList<TValue>.this[int index]
        {
            get => at(index)?.Value;
            // Only the value is replaced; the item keeps its old key and bucket until UpdateKeys
            // or ReOptimize recomputes it.
            set { var b = at(index); if (b != null) b.Value = value; }
        }

        void ICollection<TValue>.Add(TValue item)
        {
            var b = new Biscuit()
            {
                Value = item,
                Key = _algorithm.MakeEmptyKey(),
                Parent = _breadcrumb,
            };
            _breadcrumb._objs.Add(b);
            // Marking the root touched lets a later optimization pass consider splitting it.
            _breadcrumb._touch = true;
        }

        void ICollection<TValue>.Clear()
        {
            _breadcrumb.clear();
        }

        bool ICollection<TValue>.Contains(TValue item) => at(item) != null;

        void ICollection<TValue>.CopyTo(TValue[] array, int arrayIndex)
        {
            foreach (var b in all_biscuits())
                array[arrayIndex++] = b.Value;
        }

        /// <summary>
        /// Sums every bucket's items and ignores any active clip, so it can exceed the number of
        /// values the enumerator yields.
        /// </summary>
        int ICollection<TValue>.Count
        {
            get { var cnt = 0; foreach (var w in all_breadcrumbs().Type2s()) cnt += w._objs.Count; return cnt; }
        }

        bool ICollection<TValue>.IsReadOnly => throw new NotSupportedException();

        /// <summary>
        /// Looks the item up by reference and removes it from whichever bucket holds it; false when
        /// no bucket holds it.
        /// </summary>
        bool ICollection<TValue>.Remove(TValue item)
        {
            var biscuit = at(item);
            if (biscuit != null)
            if (biscuit.Parent != null)
                return biscuit.Parent._objs.Remove(biscuit);
            else
                return _breadcrumb._objs.Remove(biscuit);
            return false;
        }

#region System.Collections.Generic.IEnumerator

        IEnumerator<TValue> IEnumerable<TValue>.GetEnumerator()
        {
            if (_use_clip)
            {
                // A null clip key turns off the per-item test, but bucket pruning still calls
                // IntersectsWith with it.
                foreach (var w in all_breadcrumbs_applyclip().Type2s())
                    foreach (var b in w._objs)
                        if (_intersects == null || _algorithm.IntersectsWith(_intersects, b.Key))
                            yield return b.Value;
            }
            else
                foreach (var biscuit in all_biscuits())
                    yield return biscuit.Value;
        }
#endregion

#region System.Collections.IEnumerator

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Goes through the interface so the clip-aware generic enumerator is used.
            return _self.GetEnumerator();
        }
#endregion
#endregion

        /// <summary>
        /// Holds one stored value, its current key and the bucket that owns it.
        /// </summary>
        protected class Biscuit
        {
            public Breadcrumb Parent;
            public TKey Key;
            public TValue Value;

            public override string ToString()
                => $"Key:[{Key}], Value:[{Value}]";
        }

        /// <summary>
        /// A tree node: _objs are the items held directly here, _childrens the sub-buckets, and
        /// _key a bound that move widens to cover the keys of items routed through it.
        /// </summary>
        protected class Breadcrumb : IBreadcrumbList<TValue, TKey>
        {
            /// <summary>
            /// Null only for the root, which is what lets escalation stop climbing.
            /// </summary>
            private Breadcrumb _parent = null;
            private BreadcrumbList_withAlgorithm<TValue, TKey, TAlgorithm> _root;

            /// <summary>
            /// Set whenever the bucket gains items or is rebuilt; try_create_breadcrumbs acts only
            /// on touched buckets and clears the flag.
            /// </summary>
            public bool _touch = true;
            public TKey _key;
            /// <summary>
            /// Set to the proposed key when a child is created, and to the union of _key with
            /// itself after unoptimize.
            /// </summary>
            public TKey _key_origin;

            #region IBreadcrumbList

            private IBreadcrumbList<TValue, TKey> self => this;

            TKey IBreadcrumbList<TValue, TKey>.OuterKey => _key;
            IEnumerable<TKey> IBreadcrumbList<TValue, TKey>.Keys => _objs.Select(a => a.Key);
            IEnumerable<TValue> IBreadcrumbList<TValue, TKey>.Values => _objs.Select(a => a.Value);
            /// <summary>
            /// These members expose the bucket to the algorithm, for example as the candidates
            /// passed to NearKey.
            /// </summary>
            IEnumerable<IBreadcrumbList<TValue, TKey>> IBreadcrumbList<TValue, TKey>.Childrens => _childrens.Cast<IBreadcrumbList<TValue, TKey>>();
            #endregion

            public List<Breadcrumb> _childrens = new List<Breadcrumb>();
            public List<Biscuit> _objs = new List<Biscuit>();

            public Breadcrumb(BreadcrumbList_withAlgorithm<TValue, TKey, TAlgorithm> root)
            {
                _root = root;
            }

            /// <summary>
            /// Gathers own items first and then descendants in pre-order, discards every descendant
            /// bucket, and reattaches all the items here.
            /// </summary>
            public void unoptimize()
            {
                var inner_biscuits = new List<Biscuit>(_objs);
                inner_biscuits.AddRange(this.inner_biscuits());
                foreach (var w in inner_breadcrumbs().Type2s().Reverse())
                {
                    w._objs.Clear();
                    w._childrens.Clear();
                    w._objs = null;
                    w._childrens = null;
                }
                // The bucket is marked for a split check only if flattening actually changed it,
                // that is, if it had descendants.
                if (_objs.Count != inner_biscuits.Count ||
                    0 < this._childrens.Count)
                    this._touch = true;
                _childrens.Clear();
                _objs.Clear();
                _objs = null;
                _objs = inner_biscuits;
                foreach (var b in inner_biscuits)
                    b.Parent = this;
                // The key is rebuilt from the items' current, possibly stale keys; update_keys
                // widens it afterwards through move.
                _key = _root._algorithm.MakeKey(inner_biscuits.Select(a => a.Key));
                _key_origin = _root._algorithm.Union(_key, _key);
            }

            /// <summary>
            /// Splits this bucket and then each descendant; the lazy walk also reaches children
            /// created during the loop.
            /// </summary>
            public void optimize()
            {
                try_create_breadcrumbs();
                foreach (var breadcrumb in inner_breadcrumbs().Type2s())
                    breadcrumb.try_create_breadcrumbs();
            }

            /// <summary>
            /// Children are handled before own items, so items that escalate upward out of a child
            /// are met again here with an already matching key and left alone.
            /// </summary>
            public void update_keys()
            {
                foreach (var child in _childrens)
                    child.update_keys();
                // The snapshot is needed because move can add items to this same list during the
                // loop.
                foreach (var bis in _objs.ToArray() /* it make a new array for checking insert. */ )
                {
                    var nekey = _root._algorithm.MakeKey(bis.Value);
                    // Only changed keys trigger a move; items whose keys compare equal stay where
                    // they are.
                    if (_root._algorithm.ComparerKey(bis.Key, nekey) != 0)
                    {
                        bis.Key = nekey;
                        if (_parent != null)
                            _parent.escalation(bis);
                        else
                            this.move(bis); //moveはそもそも先頭の breadcrumb.try_create_breadcrumbs() では起こらないが念のため。
                    }
                }
            }

            /// <summary>
            /// Climbs toward the root until it reaches a bucket whose key contains the item's key,
            /// or the root itself, and moves the item from there.
            /// </summary>
            public Breadcrumb escalation(Biscuit bis)
            {
                if (_parent != null && !_root._algorithm.Contains(_key, bis.Key))
                    return _parent.escalation(bis);
                else
                    return this.move(bis);
            }

            public Breadcrumb move(Biscuit bis)
            {
                // The bound widens before descending, so every bucket on the path covers the
                // item's key.
                _key = _root._algorithm.Union(_key, bis.Key);
                var nearest = _root._algorithm.NearKey(bis.Key, this.self.Childrens);
                // When the algorithm picks a nearer child, the item keeps sinking; otherwise it is
                // attached here.
                if (nearest != null)
                    return ((Breadcrumb)nearest).move(bis);
                else
                {
                    if (bis.Parent != null)
                    {
                        // Returns null when the item already sits here, though the key union above
                        // has already been applied.
                        if (bis.Parent == this)
                            return null;
                        bis.Parent._objs.Remove(bis);
                    }
                    bis.Parent = this;
                    _objs.Add(bis);
                    _touch = true;
                    return this;
                }
            }

            /// <summary>
            /// Descendants are emptied from the deepest first; every item loses its parent and
            /// value, and the root's key becomes empty again.
            /// </summary>
            public void clear()
            {
                foreach (var w in inner_breadcrumbs().Type2s().Reverse())
                {
                    foreach (var b in w._objs)
                    {
                        b.Parent = null;
                        b.Value = null; //GC がBiscuitを回収できるように明示的に Value参照を切る。
                    }
                    w._objs.Clear();
                    w._childrens.Clear();
                    w._objs = null;
                    w._childrens = null;
                }
                foreach (var b in _objs)
                {
                    b.Parent = null;
                    b.Value = null; //GC がBiscuitを回収できるように明示的に Value参照を切る。
                }
                _objs.Clear();
                _childrens.Clear();
                _key = _root._algorithm.MakeEmptyKey();
            }

            /// <summary>
            /// Splits only when the bucket is touched, no delay section is active and it holds more
            /// items than ChankSize. For example, with ChankSize 4, five items qualify.
            /// </summary>
            public bool try_create_breadcrumbs() /* out _objs -> biscuits -> _childrens */
            {
                if (!_touch) return false;
                if (_root._delay_optimize) return false;
                _touch = false;
                if (_root._algorithm.ChankSize < _objs.Count)
                {
                    // A null result from the algorithm leaves the items where they are, but true
                    // is still returned and the touch flag stays cleared.
                    var result = _root._algorithm.TryInnerKeys(_key, this.self.Keys);
                    if (result != null)
                    {
                        var _slag = new List<Biscuit>();
                        var _children = new List<Breadcrumb>();
                        foreach (var ki in result)
                        {
                            // New children are appended next to any existing ones and start
                            // touched, so a later pass can split them again.
                            var children = new Breadcrumb(_root) 
                            { _key = ki, _key_origin = ki, _parent = this, _touch = true };
                            _childrens.Add(children);
                            _children.Add(children);
                        }
                        // Each item goes to the first new child whose key contains its key.
                        // Clearing Parent first stops move from removing it from the list being
                        // looped over, and leftovers stay here.
                        foreach (var bis in _objs)
                        {
                            var moved = false;
                            foreach (var children in _children)
                                if (_root._algorithm.Contains(children._key, bis.Key))
                                { bis.Parent = null; children.move(bis); moved = true; break; }
                            if (!moved)
                                _slag.Add(bis);
                        }

                        _objs = _slag;
                    }
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Yields ancestors from nearest to root, excluding this bucket.
            /// </summary>
            public IEnumerable<Breadcrumb> parents()
            {
                var cur = this;
                while ((cur = cur._parent) != null)
                    yield return cur;
            }

            /// <summary>
            /// Pre-order (parent, child) pairs for every descendant, excluding this bucket itself.
            /// </summary>
            public IEnumerable<Pair<Breadcrumb, Breadcrumb>> inner_breadcrumbs()
            {
                foreach (var a in _childrens)
                {
                    yield return Pair.New(this, a);
                    foreach (var x in a.inner_breadcrumbs())
                        yield return x;
                }
            }

            public IEnumerable<Biscuit> inner_biscuits()
            {
                foreach (var (_, a) in this.inner_breadcrumbs())
                    foreach (var bin in a._objs)
                        yield return bin;
            }

            public IEnumerable<Pair<Breadcrumb, Breadcrumb>> inner_breadcrumbs_applyclip()
            {
                foreach (var a in _childrens)
                {
                    // A bucket whose key does not intersect the clip key is skipped along with its
                    // whole subtree.
                    if (_root._algorithm.IntersectsWith(_root._intersects, a._key))
                    {
                        yield return Pair.New(this, a);
                        foreach (var x in a.inner_breadcrumbs_applyclip())
                            yield return x;
                    }
                }
            }
        }
    }
}
