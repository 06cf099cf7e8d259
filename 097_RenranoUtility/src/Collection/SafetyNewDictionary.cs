/*
 * A dictionary that creates and stores a new TValue the first time a missing key is read, so reads
 * through this indexer never fail.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class SafetyNewDictionary<TKey,TValue>:Dictionary<TKey,TValue> where TValue:new()
    {
        public SafetyNewDictionary() : base() { }

        public SafetyNewDictionary( IDictionary<TKey, TValue> other):base(other) { }

        public new TValue this[TKey key]
        {
            get
            {
                // Reading can therefore add an entry, which invalidates any enumeration in
                // progress.
                if (!this.ContainsKey(key)) this[key] = new TValue();
                return base[key];
            }
            set
            {
                base[key] = value;
            }
        }
    }
}
