/*
 * An unordered set of distinct items, built on a Dictionary whose int values are unused
 * placeholders. Every mutating call first calls Touch, even when the contents do not change, such
 * as adding an item already present or removing one that is absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.OccConverter.Occ.Core {
    public class Set<T> : BreathObject, ICollection<T> {
        #region Fields

        private readonly Dictionary<T, int> _dictionary;

        #endregion
        #region Constructors

        public Set() {
            this._dictionary = new Dictionary<T, int>();
        }
        public Set(IEnumerable<T> items) {
            this._dictionary = new Dictionary<T, int>();
            Add(items);
        }

        #endregion
        #region Properties

        public int Count {
            get { return this._dictionary.Count; }
        }
        public bool IsReadOnly {
            get { return false; }
        }

        #endregion

        public void Add(T item) {
            Touch();
            // Indexer assignment makes re-adding harmless; a null item throws
            // ArgumentNullException from the dictionary.
            this._dictionary[item] = 0;
        }
        public void Add(IEnumerable<T> items) {
            Touch();
            foreach (T item in items) {
                _dictionary[item] = 0;
            }
        }
        public void Clear() {
            Touch();
            this._dictionary.Clear();
        }
        public bool Contains(T item) {
            return this._dictionary.ContainsKey(item);
        }
        public void CopyTo(T[] array, int arrayIndex) {
            this._dictionary.Keys.CopyTo(array, arrayIndex);
        }
        public IEnumerator<T> GetEnumerator() {
            return this._dictionary.Keys.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return this._dictionary.Keys.GetEnumerator();
        }

        #region Stack-like functions

        public T Peek() {
            // Returns the key that dictionary enumeration yields first; an empty set throws
            // InvalidOperationException.
            return this._dictionary.Keys.First();
        }
        public T Pop() {
            // On an empty set, Touch has already run by the time Peek throws.
            Touch();
            T back = this.Peek();
            this._dictionary.Remove(back);
            return back;
        }

        #endregion

        public bool Remove(T item) {
            Touch();
            return this._dictionary.Remove(item);
        }
    }
}
