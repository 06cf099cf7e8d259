/*
 * Two pass-through storages. StorageWrapper<T> forwards each member to Body unchanged.
 * StorageWrapper<TDst, TSrc> stores TSrc in Body and converts with SrcToDst on every read and
 * DstToSrc on every write, caching nothing. Both report Body as their only breath source and give
 * Build an empty virtual body that subclasses can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.OccConverter.Occ.Core.Storages;

namespace Renrano.OccConverter.Occ.Core {
    public class StorageWrapper<T> : StorageBase<T>, IStorage<T>, IReadOnlyStorage<T>, IBuild, IMemorable {
        protected readonly IStorage<T> Body;
        public StorageWrapper(IStorage<T> body) {
            Body = body;
        }

        public virtual void Build() {
        }

        public void AddRef() {
            // Reference counting passes to Body through CoreUT.As, instead of the direct cast that
            // Storage<T> uses.
            CoreUT.As<IMemorable>(Body, m => m.AddRef());
        }

        public void Clear() {
            Body.Clear();
        }

        public bool Contains(int id) {
            return Body.Contains(id);
        }

        public bool Find(int id, out T val) {
            // The cast throws InvalidCastException unless Body implements IReadOnlyStorage<T>.
            return ((IReadOnlyStorage<T>)Body).Find(id, out val);
        }

        public int Put(T val) {
            return Body.Put(val);
        }

        public void Release() {
            CoreUT.As<IMemorable>(Body, m => m.Release());
        }

        public bool Remove(int id) {
            return Body.Remove(id);
        }

        public int Count {
            get { return Body.Count; }
        }

        public IEnumerable<int> IDs {
            get { return Body.IDs; }
        }

        public IEnumerable<Item<T>> Items {
            get { return Body.Items; }
        }

        public bool IsReadOnly {
            get { return Body.IsReadOnly; }
        }

        public virtual IEnumerable<IBreath> Sources {
            // An iterator, so each enumeration yields Body afresh; overriding it lets a subclass
            // report more inputs.
            get { yield return Body; }
        }

        public T this[int id] {
            get { return Body[id]; }
            set { Body[id] = value; }
        }

        public IEnumerable<T> Values {
            get { return Body.Values; }
        }
    }

    public class StorageWrapper<TDst, TSrc> : StorageBase<TDst>, IStorage<TDst>, IReadOnlyStorage<TDst>, IBuild, IMemorable {
        protected readonly IStorage<TSrc> Body;
        /// <summary>
        /// DstToSrc converts on writes (Put and the indexer setter) and SrcToDst on reads, so a
        /// pair that does not round-trip makes a written value read back differently. Example: with
        /// SrcToDst x =&gt; x * 2 and DstToSrc y =&gt; y / 2, Put(6) stores 3 and reads back 6.
        /// </summary>
        protected readonly Func<TDst, TSrc> DstToSrc;
        protected readonly Func<TSrc, TDst> SrcToDst;
        public StorageWrapper(IStorage<TSrc> body, Func<TSrc, TDst> src2dst, Func<TDst, TSrc> dst2src) {
            Body = body;
            SrcToDst = src2dst;
            DstToSrc = dst2src;
        }

        public virtual void Build() {
        }

        public void AddRef() {
            CoreUT.As<IMemorable>(Body, m => m.AddRef());
        }

        public bool Find(int id, out TDst val) {
            TSrc tmp;
            if (((IReadOnlyStorage<TSrc>)Body).Find(id, out tmp)) {
                val = SrcToDst(tmp);
                return true;
            }
            val = default(TDst);
            // On a miss, SrcToDst is not called.
            return false;
        }

        public void Clear() {
            Body.Clear();
        }

        public bool Contains(int id) {
            return Body.Contains(id);
        }

        public int Put(TDst val) {
            // The ID returned is the one Body assigns to the converted value.
            return Body.Put(DstToSrc(val));
        }

        public void Release() {
            CoreUT.As<IMemorable>(Body, m => m.Release());
        }

        public bool Remove(int id) {
            return Body.Remove(id);
        }

        public int Count {
            get { return Body.Count; }
        }

        public IEnumerable<int> IDs {
            get { return Body.IDs; }
        }

        public bool IsReadOnly {
            get { return Body.IsReadOnly; }
        }

        public TDst this[int id] {
            get { return SrcToDst(Body[id]); }
            set { Body[id] = DstToSrc(value); }
        }

        public virtual IEnumerable<IBreath> Sources {
            get { yield return Body; }
        }

        public IEnumerable<TDst> Values {
            get { return Body.Values.Select(SrcToDst); }
        }

        public IEnumerable<Item<TDst>> Items {
            // The lambda receives each ID with its source value and pairs that ID with the
            // converted value.
            get { return CoreUT.Select<TSrc, Item<TDst>>(Body.Items, (id, src) => CoreUT.Item(id, SrcToDst(src))); }
        }
    }
}
