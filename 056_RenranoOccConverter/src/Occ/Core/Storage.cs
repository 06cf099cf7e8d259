/*
 * Forwards every storage, breath and reference-count operation to an inner IStorage<T>, which is
 * created by Factory.NewStorage<T>() unless one is supplied. The two enumerable constructors fill
 * that body differently: plain values are Put, so the body assigns their IDs, while Items are
 * written under their own IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Renrano.OccConverter.Occ.Core {
    public class Storage<T> : IStorage<T>, IReadOnlyStorage<T>, IMemorable {
        #region Fields

        /// <summary>
        /// The sole holder of the data; each member of this class reads or writes it, and nothing
        /// is stored here.
        /// </summary>
        private readonly IStorage<T> _body;

        #endregion
        #region Constructors

        public Storage() : this(Factory.NewStorage<T>()) {
        }
        public Storage(IStorage<T> body) {
            this._body = body;
        }
        public Storage(IEnumerable<T> src) : this() {
            // IDs come from the body's Put, so any IDs the values had elsewhere are not kept.
            foreach (var item in src) { this._body.Put(item); }
        }
        public Storage(IEnumerable<Item<T>> src) : this() {
            // Written through the indexer so that each item keeps its own ID.
            foreach (var item in src) { this._body[item.ID] = item.Value; }
        }

        #endregion
        #region Properties (Additional)

        public IStorage<T> Body {
            get { return this._body; }
        }
        #endregion
        #region Properties (IBreath)

        [Browsable(false)]
        public int BreathCount {
            get { return this._body.BreathCount; }
        }
        #endregion
        #region Properties (IStorage)

        [Category("Storage")]
        public int Count {
            get { return this._body.Count; }
        }
        [Category("Storage")]
        public bool IsReadOnly {
            get { return this._body.IsReadOnly; }
        }
        [Browsable(false)]
        public IEnumerable<int> IDs {
            get { return this._body.IDs; }
        }
        [Browsable(false)]
        public IEnumerable<Item<T>> Items {
            get { return _body.Items; }
        }
        public T this[int id] {
            get { return this._body[id]; }
            set { this._body[id] = value; }
        }
        [Browsable(false)]
        public IEnumerable<T> Values {
            get { return this._body.Values; }
        }

        #endregion
        #region Methods (IMemorable)

        /// <summary>
        /// The body must implement IMemorable, as it must for Release, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public void AddRef() {
            ((IMemorable)this._body).AddRef();
        }
        public void Release() {
            ((IMemorable)this._body).Release();
        }

        #endregion
        #region Methods (IStorage)

        public void Clear() {
            this._body.Clear();
        }
        public bool Contains(int id) {
            return this._body.Contains(id);
        }
        public bool Find(int id, out T val) {
            // The cast throws InvalidCastException unless the body implements IReadOnlyStorage<T>.
            return ((IReadOnlyStorage<T>)this._body).Find(id, out val);
        }
        public int Put(T val) {
            return this._body.Put(val);
        }
        public bool Remove(int id) {
            return this._body.Remove(id);
        }

        #endregion
        #region Methods (Additional)

        public override string ToString() {
            return string.Format("Count = {0}", this.Count);
        }
        public void Touch() {
            this._body.Touch();
        }

        #endregion
        #region Explicit Implementations

        object IReadOnlyStorage.this[int id] {
            get { return this._body[id]; }
        }
        IEnumerable<Item<object>> IReadOnlyStorage.Items {
            get {
                // Forwarded to the body's non-generic view, as Find is.
                return ((IReadOnlyStorage)this._body).Items;
            }
        }
        IEnumerable<object> IReadOnlyStorage.Values {
            // Value types are boxed one at a time as the sequence is read.
            get { return this._body.Values.Cast<object>(); }
        }

        bool IReadOnlyStorage.Find(int id, out object val) {
            return ((IReadOnlyStorage)this._body).Find(id, out val);
        }

        #endregion
    }
}
