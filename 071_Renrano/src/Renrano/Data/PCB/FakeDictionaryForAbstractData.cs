/*
 * Presents a list of AbstractData items through the IDictionary<int, AbstractData> interface, with
 * each item's ID serving as its key. Every member is an explicit interface implementation, so
 * callers reach it only through the interface type. Key lookups, key listing and removal by key
 * all scan the list in order, comparing item.ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class FakeDictionaryForAbstractData : IDictionary<int, AbstractData>
    {
        /// <summary>
        /// Backing list. It keeps insertion order and does not check for duplicate IDs.
        /// </summary>
        private IList<AbstractData> _fake;

        public FakeDictionaryForAbstractData()
        {
            _fake = new List<AbstractData>();
        }

        /// <summary>
        /// The key argument is not stored. Later lookups match on value.ID, so an item with ID 7
        /// added under key 5 is found only under 7.
        /// </summary>
        void IDictionary<int, AbstractData>.Add(int key, AbstractData value)
        {
            _fake.Add(value);
        }

        bool IDictionary<int, AbstractData>.ContainsKey(int key)
        {
            foreach (var item in _fake)
            {
                if (item.ID.Equals(key))return true;
            }
            return false;
        }

        ICollection<int> IDictionary<int, AbstractData>.Keys
        {
            get
            {
                // Builds a fresh list on each call, so it does not follow later changes to the
                // items.
                var list = new List<int>();
                foreach (var item in _fake)
                {
                    list.Add(item.ID);
                }
                return list;
            }
        }

        bool IDictionary<int, AbstractData>.Remove(int key)
        {
            foreach (var item in _fake)
            {
                // Returns straight after removing, so the loop never advances over the changed
                // list. Only the first item with that ID is removed.
                if (item.ID.Equals(key))
                    return _fake.Remove(item);
            }
            return false;
        }

        bool IDictionary<int, AbstractData>.TryGetValue(int key, out AbstractData value)
        {
            throw new NotSupportedException();
        }

        ICollection<AbstractData> IDictionary<int, AbstractData>.Values
        {
            get 
            {
                // Returns the backing list itself, so changes made through it alter this object.
                return _fake;
            }
        }

        AbstractData IDictionary<int, AbstractData>.this[int key]
        {
            get 
            {
                // The first item with a matching ID wins. A missing key yields null instead of
                // throwing KeyNotFoundException.
                foreach (var item in _fake)
                {
                    if (item.ID.Equals(key))
                        return item;
                }
                return null;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        void ICollection<KeyValuePair<int, AbstractData>>.Add(KeyValuePair<int, AbstractData> item)
        {
            _fake.Add(item.Value);
        }

        void ICollection<KeyValuePair<int, AbstractData>>.Clear()
        {
            _fake.Clear();
        }

        bool ICollection<KeyValuePair<int, AbstractData>>.Contains(KeyValuePair<int, AbstractData> item)
        {
            // Matches on the value only; the pair's key plays no part.
            return _fake.Contains(item.Value);
        }

        void ICollection<KeyValuePair<int, AbstractData>>.CopyTo(KeyValuePair<int, AbstractData>[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        int ICollection<KeyValuePair<int, AbstractData>>.Count
        {
            get { return _fake.Count(); }
        }

        bool ICollection<KeyValuePair<int, AbstractData>>.IsReadOnly
        {
            get { throw new NotSupportedException(); }
        }

        bool ICollection<KeyValuePair<int, AbstractData>>.Remove(KeyValuePair<int, AbstractData> item)
        {
            return _fake.Remove(item.Value);
        }

        IEnumerator<KeyValuePair<int, AbstractData>> IEnumerable<KeyValuePair<int, AbstractData>>.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }
    }
}
