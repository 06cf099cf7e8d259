/*
 * Maps exact Type keys to values of T on a Dictionary, with generic helpers that use the type
 * argument as the key; lookups do not consider base types or interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core {
    public class TypeMap<T> : IEnumerable<KeyValuePair<Type, T>> where T : class {
        private Dictionary<Type, T> _map;
        public TypeMap() {
            _map = new Dictionary<Type, T>();
        }

        public bool Contains<KeyT>() where KeyT : class, T {
            return Contains(typeof(KeyT));
        }

        public bool Contains(Type key) {
            return _map.ContainsKey(key);
        }

        public KeyT Find<KeyT>() where KeyT : class, T {
            // The as cast also yields null when the stored value is not a KeyT.
            return Find(typeof(KeyT)) as KeyT;
        }

        public T Find(Type key) {
            T value;
            // Find returns null for a missing key, whereas the indexer throws
            // KeyNotFoundException.
            if (!_map.TryGetValue(key, out value)) { return null; }
            return value;
        }

        public IEnumerator<KeyValuePair<Type, T>> GetEnumerator() {
            return _map.GetEnumerator();
        }

        public void Put<KeyT>(KeyT value) where KeyT : class, T {
            // The key is the static type argument, not the value's runtime type:
            // Put<Base>(derived) is stored under Base.
            Put(typeof(KeyT), value);
        }

        public void Put(Type key, T value) {
            _map[key] = value;
        }

        public bool Remove<KeyT>() where KeyT : class, T {
            return Remove(typeof(KeyT));
        }

        public bool Remove(Type key) {
            return _map.Remove(key);
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return _map.GetEnumerator();
        }

        public int Count {
            get { return _map.Count; }
        }

        public T this[Type key] {
            get { return _map[key]; }
            set { _map[key] = value; }
        }

        public IEnumerable<Type> Keys {
            get { return _map.Keys; }
        }

        public IEnumerable<T> Values {
            get { return _map.Values; }
        }
    }
}
