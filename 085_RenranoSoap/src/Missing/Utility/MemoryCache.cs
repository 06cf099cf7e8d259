using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.Utility
{
    /// <summary>
    /// Most recently added items first, at most capacity of them; the oldest drop out.
    /// </summary>
    public class MemoryCache<T>
    {
        private readonly int capacity;
        private readonly LinkedList<T> items = new LinkedList<T>();

        public MemoryCache(int capacity)
        {
            this.capacity = capacity;
        }

        public void AddFirst(T item)
        {
            lock (items)
            {
                items.AddFirst(item);
                while (items.Count > capacity) items.RemoveLast();
            }
        }

        /// <summary>
        /// The newest item that matches, or default.
        /// </summary>
        public T At(Func<T, bool> match)
        {
            lock (items) return items.FirstOrDefault(match);
        }

        public void Clear()
        {
            lock (items) items.Clear();
        }
    }

    /// <summary>
    /// Values by key, at most capacity of them; adding beyond that drops the key added first.
    /// </summary>
    public class MemoryCache<TKey, TValue>
    {
        private readonly int capacity;
        private readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();
        private readonly Queue<TKey> order = new Queue<TKey>();

        public MemoryCache(int capacity)
        {
            this.capacity = capacity;
        }

        public void Add(TKey key, TValue value)
        {
            lock (values)
            {
                if (!values.ContainsKey(key)) order.Enqueue(key);
                values[key] = value;
                while (values.Count > capacity) values.Remove(order.Dequeue());
            }
        }

        public TValue At(TKey key)
        {
            lock (values) return values.TryGetValue(key, out var value) ? value : default(TValue);
        }

        public void Clear()
        {
            lock (values)
            {
                values.Clear();
                order.Clear();
            }
        }
    }
}
