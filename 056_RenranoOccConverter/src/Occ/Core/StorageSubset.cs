/*
 * Views a chosen set of IDs from a source storage without copying any values. The non-generic
 * StorageSubset keeps the chosen IDs as keys of a BlockStorage<int> and reads values from the
 * source on demand. The generic class adds typed access over an IReadOnlyStorage<T>. Membership
 * changes only through PutRef, RemoveRef and ClearRef, while the ordinary mutators throw
 * ReadOnlyException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.OccConverter.Occ.Core.Storages;

namespace Renrano.OccConverter.Occ.Core {
    public class StorageSubset<T> : StorageSubset, IStorageSubset<T> {
        public StorageSubset(IReadOnlyStorage<T> src) : base(src) {
        }
        public bool Find(int id, out T val) {
            if (Contains(id)) {
                // An ID must be in the subset before the source is asked, and the source may still
                // report a miss.
                return Source.Find(id, out val);
            }
            val = default(T);
            return false;
        }
        public new IReadOnlyStorage<T> Source {
            get { return (IReadOnlyStorage<T>)base.Source; }
        }
        public IEnumerable<T> Values {
            get { return from id in IDs select this[id]; }
        }
        public IEnumerable<Item<T>> Items {
            get { return from id in IDs select new Item<T>(id, this[id]); }
        }
        public int Put(T val) {
            throw new ReadOnlyException();
        }
        public T this[int id] {
            // Unlike Find, this reads the source directly, so an ID the source holds resolves here
            // even if it is outside the subset.
            get { return Source[id]; }
            set { throw new ReadOnlyException(); }
        }
    }
    public class StorageSubset : IStorageSubset {
        #region Fields

        private readonly IReadOnlyStorage _source;
        /// <summary>
        /// Keys are the member IDs; PutRef stores the placeholder 0 as the value.
        /// </summary>
        private readonly IStorage<int> _contents = new BlockStorage<int>();
        public StorageSubset(IReadOnlyStorage src) {
            _source = src;
        }

        #endregion
        #region Properties (IReadOnlyStorage)

        public int Count {
            get { return _contents.Count; }
        }
        public IEnumerable<int> IDs {
            get { return _contents.IDs; }
        }
        public bool IsReadOnly {
            get { return true; }
        }
        public object this[int id] {
            get { return _source[id]; }
        }
        public IEnumerable<object> Values {
            get { return _contents.IDs.Select(id => _source[id]); }
        }
        public IEnumerable<Item<object>> Items {
            get { return _contents.IDs.Select(id => new Item<object>(id, _source[id])); }
        }

        #endregion
        #region Properties (IBreath)

        public int BreathCount {
            get { return _contents.BreathCount; }
        }

        #endregion

        public void AddRef() {
            // Reference counting goes through CoreUT.As to both the source and the ID store.
            CoreUT.As<IMemorable>(_source, m => m.AddRef());
            CoreUT.As<IMemorable>(_contents, m => m.AddRef());
        }
        public void Clear() {
            throw new ReadOnlyException();
        }
        public bool Contains(int id) {
            return _contents.Contains(id);
        }
        public bool Find(int id, out object val) {
            if (_contents.Contains(id)) {
                return _source.Find(id, out val);
            }
            val = null;
            return false;
        }
        public IReadOnlyStorage Source {
            get { return _source; }
        }
        public void Release() {
            CoreUT.As<IMemorable>(_source, m => m.Release());
            CoreUT.As<IMemorable>(_contents, m => m.Release());
        }
        public bool Remove(int id) {
            throw new ReadOnlyException();
        }
        public void Touch() {
            // Touch and BreathCount use the ID store only, not the source.
            _contents.Touch();
        }
        public void ClearRef() {
            _contents.Clear();
        }
        public bool RemoveRef(int id) {
            return _contents.Remove(id);
        }
        public void PutRef(int id) {
            // Only IDs the source contains may join; any other ID throws KeyNotFoundException
            // naming that ID.
            if (!_source.Contains(id)) { throw new KeyNotFoundException(string.Format("id = {0}", id)); }
            _contents[id] = 0;
        }
    }
}
