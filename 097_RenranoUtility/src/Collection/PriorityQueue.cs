using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// A constant for the amount of priorities (2) without the specific priority enumeration type.
    /// </summary>
    public abstract class E2PriorityQueue
    {
        /// <summary>
        /// These non-generic classes hold the Priorities enums, so E2PriorityQueue.Priorities can
        /// be named without a T.
        /// </summary>
        protected E2PriorityQueue() { }
        public enum Priorities { High, Low }
    }

    /// <summary>
    /// A constant for the amount of priorities (5) without the specific priority enumeration type.
    /// </summary>
    public abstract class E5PriorityQueue
    {
        protected E5PriorityQueue() { }
        public enum Priorities { Highest, High, Normal, Low, Lowest }
    }
    /// <summary>
    /// High と Low の計2つの優先度を 持つキュー。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class E2PriorityQueue<T> : EnumPriorityQueue<E2PriorityQueue.Priorities, T> where T : class
    {
    }
    /// <summary>
    /// Highest、High、Normal、Low、Lowest の計５つの優先度を持つキュー。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class E5PriorityQueue<T> : EnumPriorityQueue<E5PriorityQueue.Priorities, T> where T : class
    { }

    /// <summary>
    /// Represents a generic priority queue based based on multiple queues. Items are stacked on the
    /// queues corresponding to the priority they are enqueued with. When items are dequeued, the items
    /// from the higher priorities will be dequeued first. This class is
    /// thread-safe.  Thread-safety imposes an overhead on performance.
    /// </summary>
    /// <typeparam name="E">The enumeration type that is used to define the priorities. Can only be an enumeration.</typeparam>
    /// <typeparam name="T">The type that shall be stored in the priority queue. Must be a reference type.</typeparam>
    public class EnumPriorityQueue<E, T> : IEnumerable<T> where E : struct, IConvertible where T : class
    {
        #region CONSTFIELDS & STATICFIELDS

        #endregion

        #region STATICMETHODS

        #endregion

        #region INSTANCEFIELDS
        readonly object synchlock = new object();
        E[] priorities;
        Queue<T>[] queues;
        IEnumerable<T> cached = new T[0];
        ulong changes;
        ulong cacheversion;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// The default constructor.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// </exception>
        public EnumPriorityQueue()
        {

            // The struct and IConvertible constraints also admit types such as int, so the enum
            // rule is only checked at run time.
            if (!typeof(E).IsEnum) throw new ArgumentException("引数：型パラメータにはenumを指定してください。指定したenum内のEnumItems.Lengthだけキューが生成され、上から順に優先度が高くなる。");
            // Enum.GetValues returns members sorted by underlying value, so the lowest value
            // becomes queue 0, the highest priority.
            priorities = (E[])Enum.GetValues(typeof(E));
            // The priorities array is never changed after this, which is why index lookups
            // elsewhere run outside the lock.
            queues = new Queue<T>[priorities.Length];// キューを優先順位の数だけ生成
            for (int i = 0; i < queues.Length; i++) { queues[i] = new Queue<T>(); }

        }
        #endregion

        #region METHODS

        /// <summary>
        /// Returns the item with the highest priority.
        /// </summary>
        /// <returns>
        /// The item with the highest priority or null when no item is
        /// contained within the queue.
        /// </returns>
        public T Peek()
        {
            lock (synchlock)
            {
                foreach (Queue<T> queue in queues)
                {
                    if (0 < queue.Count) return queue.Peek();
                }
            }
            // Returns null when every queue is empty; the change counter is not touched because
            // nothing was removed.
            return default(T);
        }

        /// <summary>
        /// Dequeues and returns the item with the highest priority.
        /// </summary>
        /// <returns>
        /// The item with the highest priority or null when no item is
        /// contained within the queue.
        /// </returns>
        public T Dequeue()
        {
            var result = default(T);
            lock (synchlock)
            {
                foreach (Queue<T> queue in queues)
                {
                    if (0 < queue.Count)
                    {
                        result = queue.Dequeue();
                        break;
                    }
                }
                // The counter goes up even when nothing was dequeued, which only forces the next
                // enumeration to rebuild its snapshot.
                changes++;
            }
            return result;
        }

        /// <summary>
        /// 優先度の高いキューから順々に取っていき、指定した上限数に達するか、すべてのキューが空になると終了する。
        /// </summary>
        /// <param name="limit"></param>
        /// <returns></returns>
        public Queue<T> Dequeue(int limit)
        {
            // A negative limit throws from the Queue constructor; a limit of 0 returns an empty
            // queue at once.
            var result = new Queue<T>(limit);
            if (limit <= result.Count) return result;

            lock (synchlock)
            {
                foreach (Queue<T> queue in queues)
                {
                    while (0 < queue.Count)
                    {
                        result.Enqueue(queue.Dequeue()); // すでにあるキューから１つずつ減らして足していき、

                        if (limit <= result.Count) break; // 限界になると下へ飛ぶ
                    }
                    // Stops the outer loop too, so lower priorities are not drained once the limit
                    // is reached.
                    if (limit <= result.Count) break;
                }
                changes++;
            }
            return result;
        }

        /// <summary>
        /// Dequeues all items from the priority queue.
        /// </summary>
        /// <param name="priority">
        /// The priority of queue of which the content is returned.
        /// </param>
        /// <returns>
        /// The items from the queue of given priority.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// Thrown when the given priority is either invalid or not specified.
        /// </exception>
        public Queue<T> DequeueAll(E priority)
        {
            var index = Array.IndexOf(priorities, priority);
            if (index == -1)
                throw new ArgumentException("Parameter[priority] is either invalid or not specified. (Highest= 0)");

            lock (synchlock)
            {
                // The existing queue is handed to the caller and replaced, so the caller owns it
                // and later changes here do not reach it.
                var result = queues[index];
                queues[index] = new Queue<T>();
                changes++;
                return result;
            }
        }

        /// <summary>
        /// Enqueues the given item to the queue with the given priority. The default value for the
        /// priority is the highest priority. This method is thread-safe.
        /// </summary>
        /// <param name="item">
        /// The item that shall be enqueued.
        /// </param>
        /// <param name="priority">
        /// The priority of the enqeueued item.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Thrown when the given priority is either invalid or not specified.
        /// </exception>
        public void Enqueue(T item, E priority = default(E))
        {
            // The default priority is the member whose value is 0, which is High or Highest for E2
            // and E5. If E has no member with value 0, this throws.
            var index = Array.IndexOf(priorities, priority);
            if (index == -1)
                throw new ArgumentException("Parameter[priority] is either invalid or not specified. (Highest= 0)");

            lock (synchlock)
            {
                // An item is kept in at most one queue. Higher queues are checked before lower
                // ones are changed, so an item that already has a higher priority is left where it
                // is.
                for (int i = 0; i < priorities.Length; i++)
                {
                    // enqueue the item according to its priority
                    Queue<T> queue = queues[i];
                    if (i < index) // 優先度の高いキューか
                    {
                        // Returns before the counter goes up because nothing changed.
                        if (queue.Contains(item) == true) return; // 重複するか。
                        continue;
                    }
                    if (i == index) // 格納するべきキューか
                    {
                        // An item already in its target queue keeps its place and is not added
                        // twice.
                        if (queue.Contains(item) == false) queue.Enqueue(item); // 存在しなければ格納する。
                    }
                    else // 優先度の低いキューにアイテムが存在する場合は削除する
                    {
                        // Removal rebuilds the queue and compares by reference, keeping the order
                        // of the other items.
                        if (queue.Contains(item)) queues[i] = new Queue<T>(queue.Where(o => o != item));
                    }

                }
                changes++;
            }
        }


        /// <summary>
        /// Removes the given item from the queues.
        /// </summary>
        /// <param name="item">The object to remove from the queues.</param>
        /// <returns>Returns true if the item was removed, false otherwise.</returns>
        public bool Remove(T item)
        {
            if (item is null) return false;
            var result = false;
            lock (synchlock)
            {
                for (int i = 0; i < priorities.Length; i++)
                {
                    var queue = queues[i];
                    if (queue.Contains(item) == true)
                    {
                        queues[i] = new Queue<T>(queue.Where(o => o != item));
                        result = true;
                        // The counter goes up once for each queue the item was removed from.
                        changes++;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Clears the content of the queue with the given priority.
        /// </summary>
        /// <param name="priority">
        /// The priority of which queue shall be cleared.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Thrown when the given priority is either invalid or not specified.
        /// </exception>
        public void Clear(E priority)
        {
            var index = Array.IndexOf(priorities, priority);
            if (index == -1)
                throw new ArgumentException("Parameter[priority] is either invalid or not specified. (Highest= 0)");

            lock (synchlock)
            {
                queues[index].Clear();
                changes++;
            }
        }
        
        /// <summary>
        /// すべてキューからデキューして、空にする。
        /// </summary>
        public void Clear()
        {
            lock (synchlock)
            {
                foreach (Queue<T> queue in queues)
                {
                    queue.Clear();
                }
                changes++;
            }
        }

        #endregion

        #region INTERFACEMETHODS

        /// <summary>
        /// Returns an enumerator that iterates through the queue.
        /// </summary>
        /// <returns>
        /// An enumerator for the queue.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<T>)this).GetEnumerator();
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            // Builds a snapshot list only when a change has been counted since the last one. The
            // enumerator walks that copy, so later changes to the queue do not affect a loop
            // already running.
            if (cacheversion != changes)
            {
                var newlist = new List<T>();
                lock (synchlock)
                {
                    foreach (Queue<T> queue in queues)
                    {
                        newlist.AddRange(queue);
                    }
                }
                this.cached = newlist;
                this.cacheversion = this.changes;
            }
            return this.cached.GetEnumerator();

        }
        #endregion

        #region NESTEDTYPES

        #endregion

        #region INNERCLASSES
        #endregion

        #region STATICPROPERTIES
        #endregion

        #region INSTANCEPROPERTIES
        /// <summary>
        /// Gets the amount of items contained in the queue.
        /// </summary>
        public int Count
        {
            get {
                int c = 0;
                foreach (Queue<T> queue in queues)
                {
                    c+= queue.Count;
                }
                return c; 
            }
        }

        #endregion

        #region DELEGATES
        #endregion
        #region EVENTS
        #endregion
        #region OPERATORS
        #endregion

    }
}
