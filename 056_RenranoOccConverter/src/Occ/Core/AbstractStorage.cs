/*
 * Provides a read-only base for storages keyed by int ids. Subclasses supply Find, Count and IDs,
 * and Contains, the indexer, Items, Values and the object-typed IReadOnlyStorage views are all
 * built on those three. Put and the indexer setter always throw ReadOnlyException. Clear and
 * Remove also throw by default, but they are virtual so a writable subclass can override them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.OccConverter.Occ.Core
{
    public abstract class AbstractStorage<T> : BreathObject, IStorage<T>
    {
        public abstract bool Find(int id, out T val);
        public abstract int Count { get; }
        public abstract IEnumerable<int> IDs { get; }

        protected AbstractStorage()
            : base() { }

        public virtual void Clear()
        {
            throw new ReadOnlyException();
        }

        public bool Contains(int id)
        {
            T dummy;
            return Find(id, out dummy);
        }

        /// <summary>
        /// Boxes the typed result so that untyped callers can look values up. On a miss, val is set
        /// to null and false is returned.
        /// </summary>
        public bool Find(int id, out object val)
        {
            T tval;
            if (Find(id, out tval))
            {
                val = tval;
                return true;
            }
            else
            {
                val = null;
                return false;
            }
        }

        public int Put(T val)
        {
            throw new ReadOnlyException();
        }

        public virtual bool Remove(int id)
        {
            throw new ReadOnlyException();
        }

        object IReadOnlyStorage.this[int id] => this[id];
        IEnumerable<Item<object>> IReadOnlyStorage.Items => Items.Select(item => CoreUT.Item<object>(item.ID, (object)item.Value));
        IEnumerable<object> IReadOnlyStorage.Values => Values.OfType<object>();

        public virtual bool IsReadOnly => true;

        public T this[int id]
        {
            get
            {
                T val;
                // Unlike Find, a missing id is an error here, so Items and Values rely on every id
                // from IDs being found.
                if (!Find(id, out val))
                {
                    throw new KeyNotFoundException(String.Format("id = {0}", id));
                }
                return val;
            }
            set
            {
                throw new ReadOnlyException();
            }
        }

        public IEnumerable<Item<T>> Items => IDs.Select(id => CoreUT.Item(id, this[id]));

        public IEnumerable<T> Values => IDs.Select(id => this[id]);
    }
}
