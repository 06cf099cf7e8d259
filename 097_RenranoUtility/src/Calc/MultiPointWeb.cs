/*
 * Records undirected links between values, each value mapping to the set of values linked with it.
 * GetGroups empties the dictionary and returns each connected group as a list, using a recursive
 * walk that removes every key it expands.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Calc
{
    public class MultiPointWeb<TValue> : Dictionary<TValue, HashSet<TValue>>
    {
        public void AddValue(TValue v1, TValue v2)
        {
            if (!ContainsKey(v1))
            {
                this[v1] = new HashSet<TValue>();
            }
            this[v1].Add(v2);
            if (!ContainsKey(v2))
            {
                this[v2] = new HashSet<TValue>();
            }
            this[v2].Add(v1);
        }

        public List<List<TValue>> GetGroups()
        {
            var groups = new List<List<TValue>>();
            while (this.Keys.Any())
            {
                HashSet<TValue> group = new HashSet<TValue>();
                TValue key = this.Keys.First();
                group.Add(key);
                recursive_add(group, key);
                groups.Add(group.ToList());
            }
            return groups;
        }
        private void recursive_add(HashSet<TValue> group, TValue key)
        {
            var set = this[key];
            // Removing the key before walking its set stops the walk from returning to it.
            this.Remove(key);
            foreach (var s_key in set)
            {
                group.Add(s_key);
                if (this.ContainsKey(s_key))
                {
                    // A neighbour with a single link is linked only to this key, so it joins the
                    // group and is dropped without recursion.
                    if (this[s_key].Count == 1)
                    {
                        this.Remove(s_key);
                    }
                    else
                    {
                        this[s_key].Remove(s_key);
                        recursive_add(group, s_key);
                    }
                }
            }
        }

    }
}
