using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Collection
{
    /// <summary>
    /// Observable list of T type, supporting LINQ and for each statement.
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    public class ObjectWrapperList<T> : IEnumerable<T>, IEnumerator<T>
    { // You can use LINQ for this class(emulate...)
        /// <summary>
        /// The live contents. _sources is an array snapshot rebuilt after every change.
        /// </summary>
        private List<T> _objects;
        private T[] _sources;

        /// <summary>
        /// Construct Observable list with sources.
        /// </summary>
        /// <param name="sources">The sources books.</param>
        public ObjectWrapperList(T[] sources)
        {
            _sources = sources;
            // The constructor stores the caller's array as Source, while _objects is a separate
            // list. Source becomes a new array after the first change.
            _objects = new List<T>(_sources);
        }

        /// <summary>
        /// Construct Observable list.
        /// </summary>
        public ObjectWrapperList()
        {
            _objects = new List<T>();
        }

        /// <summary>
        /// Add object
        /// </summary>
        /// <param name="obj">Added object</param>
        public void Add(T obj)
        {
            _objects.Add(obj);
            Update();
        }

        /// <summary>
        /// Insert object
        /// </summary>
        /// <param name="index">Insert index</param>
        /// <param name="obj">Inserted object</param>
        public void Insert(int index, T obj)
        {
            _objects.Insert(index, obj);
            Update();
        }

        /// <summary>
        /// Remove object
        /// </summary>
        /// <param name="obj">Removed object reference.</param>
        public void Remove(T obj)
        {
            _objects.Remove(obj);
            Update();
        }

        /// <summary>
        /// Remove object
        /// </summary>
        /// <param name="index">Index that you want to remove.</param>
        public void RemoveAt(int index)
        {
            _objects.RemoveAt(index);
            Update();
        }

        /// <summary>
        /// object indexer
        /// </summary>
        /// <param name="index">Index</param>
        public T this[int index]
        {
            get
            {
                return _objects[index];
            }
        }

        /// <summary>
        /// Remove all objects.
        /// </summary>
        public void Clear()
        {
            _objects.Clear();
            Update();
        }

        /// <summary>
        /// Update sources.
        /// </summary>
        private void Update()
        {
            // Each change allocates a new array of Count elements, so bulk changes cost O(n) per
            // call.
            _sources = _objects.ToArray();
        }

        /// <summary>
        /// Sources.
        /// </summary>
        public T[] Source
        {
            get
            {
                return _sources;
            }
        }

        /// <summary>
        /// Load array.
        /// </summary>
        /// <param name="objs">Array of object.</param>
        public void Load(T[] objs)
        {
            _objects = new List<T>(objs);
            Update();
        }

        /// <summary>
        /// Count contained object.
        /// </summary>
        public int Count
        {
            get
            {
                return _objects.Count;
            }
        }

        #region IEnumerable<T>
        public IEnumerator<T> GetEnumerator()
        {
            // Each call returns an independent enumerator over the list. The IEnumerator members
            // below use the single shared _pos.
            return ((IEnumerable<T>)_objects).GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)_objects).GetEnumerator();
        }
        #endregion
        #region IEnumerator<T>
        /// <summary>
        /// Current
        /// </summary>
        public T Current
        {
            get
            {
                return _objects[_pos];
            }
        }

        /// <summary>
        /// Dispose resources.
        /// </summary>
        public void Dispose()
        {
            // After this, every member that touches _objects throws.
            _objects = null;
            _sources = null;
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return _objects[_pos];
            }
        }

        /// <summary>
        /// Move to next.
        /// </summary>
        /// <returns>Whether or not that is moved.</returns>
        public bool MoveNext()
        {
            // _pos starts at -1, so the first MoveNext moves to index 0. An empty list returns
            // false right away.
            if (_pos + 1 >= _objects.Count)
                return false;
            _pos++;
            return true;
        }

        /// <summary>
        /// Reset to travarse from beginning location.
        /// </summary>
        public void Reset()
        {
            _pos = -1;
        }
        private int _pos = -1;
        #endregion
    }

    /// <summary>
    /// Observable dictonary.
    /// </summary>
    public class ObjectWrapperDictonary<T>
    {
        /// <summary>
        /// Object event delegate.
        /// </summary>
        /// <param name="id">Target id</param>
        /// <param name="obj">Target object reference.</param>
        public delegate void ObjectEventDelegate(int id, T obj);

        /// <summary>
        /// Handle when object is added.
        /// </summary>
        public event ObjectEventDelegate AddObject;

        /// <summary>
        /// Handle when object is removed.s
        /// </summary>
        public event ObjectEventDelegate RemoveObject;
        /// <summary>
        /// Dictonary.
        /// </summary>
        protected Dictionary<int, T> _objects;
        /// <summary>
        /// Sources.
        /// </summary>
        protected T[] _sources;

        /// <summary>
        /// Construct ObjectWrapperDictonary
        /// </summary>
        public ObjectWrapperDictonary()
        {
            _objects = new Dictionary<int, T>();
        }

        /// <summary>
        /// Add object.
        /// </summary>
        /// <param name="key">Specify id.</param>
        /// <param name="obj">Added objaect.</param>
        public void Add(int key, T obj)
        {
            // Add throws on a duplicate key before any event is raised.
            _objects.Add(key, obj);
            Update();
            AddObject?.Invoke(key, obj);
        }
        /// <summary>
        /// Remove object.
        /// </summary>
        public void Remove(int key)
        {
            if (_objects.ContainsKey(key))
            {
                T val = _objects[key];
                _objects.Remove(key);
                Update();
                // The event runs after the entry is gone, so handlers see the dictionary without
                // it.
                RemoveObject?.Invoke(key, val);
            }
        }

        /// <summary>
        /// Get object by the id.
        /// </summary>
        /// <param name="Index">The index.</param>
        public T this[int Index]
        {
            get 
            {
                // Both the null check and the return go through the dictionary indexer, which
                // throws KeyNotFoundException for a missing id.
                return _objects[Index] == null ? default(T) : _objects[Index];
            }
        }
        public void Clear()
        {
            // RemoveObject is raised for each entry while the entries are still present. Then
            // AbstractData values are disposed, and only then is the dictionary emptied.
            foreach (int id in _objects.Keys)
                RemoveObject?.Invoke(id, _objects[id]);
            foreach (AbstractData ad in _objects.Values.OfType<AbstractData>())
                ad.Dispose();
            _objects.Clear();
            Update();
        }
        protected void Update()
        {
        }
        public T[] Source
        {
            get
            {
                // Update never assigns _sources, so Source stays null.
                return _sources;
            }
        }
        public int Count
        {
            get
            {
                return _objects.Count;
            }
        }
        public Dictionary<int, T>.KeyCollection Keys
        {
            get
            {
                return _objects.Keys;
            }
        }
        public bool ContainsKey(int key)
        {
            return _objects.ContainsKey(key);
        }
    }
}
