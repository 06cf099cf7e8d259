/*
 * Counts occurrences per key: AddOrCount starts a key at one or adds one to its count, and
 * GetCount returns zero for unseen keys without adding them.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class CounterDictionary<TKey> : Dictionary<TKey,int>
    {
        public void AddOrCount(IEnumerable<TKey> keys)
        {
            foreach (var k in keys) this.AddOrCount(k);
        }

        public void AddOrCount(TKey key)
        {
            if(this.ContainsKey(key))
            {
                this[key]++;
                return;
            }
            this[key] = 1;
        }

        public int GetCount(TKey key)
        {
            if (this.ContainsKey(key)) return this[key];
            return 0;
        }
    }
}
