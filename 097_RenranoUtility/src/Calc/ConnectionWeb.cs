/*
 * Stores an undirected multigraph as an adjacency dictionary. Each key maps to (neighbour key,
 * edge value) pairs, and every edge is listed under both of its ends. Edges whose two ends are
 * equal go into a separate self-loop table instead. GetConnectedGroups empties the dictionary as
 * it runs, and GetLoopedNodes deletes edges it finds on no loop.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Calc
{
    public class ConnectionWeb<TKey, TValue> : Dictionary<TKey, List<Pair<TKey, TValue>>>
        where TValue : class
    {
        public void AddValue(TKey key1, TKey key2, TValue obj)
        {
            if (key1.Equals(key2))
            {
                if (!mEmptyConnection.ContainsKey(key1))
                    mEmptyConnection[key1] = new List<TValue>();
                mEmptyConnection[key1].Add(obj);
            }
            else
            {
                if (!ContainsKey(key1))
                    this[key1] = new List<Pair<TKey, TValue>>();
                this[key1].Add(new Pair<TKey, TValue>(key2, obj));
                if (!ContainsKey(key2))
                    this[key2] = new List<Pair<TKey, TValue>>();
                this[key2].Add(new Pair<TKey, TValue>(key1, obj));
            }
        }

        /// <summary>
        /// Removes the pair from p's list, then the mirror pair under the neighbour, matched by ==,
        /// which for a class-constrained value compares references. Keys left with empty lists are
        /// dropped, so the loops that read Keys never start from a key with no edges.
        /// </summary>
        public void RemoveValue(TKey p, Pair<TKey, TValue> obj)
        {
            this[p].Remove(obj);
            if (this[p].Count == 0)
                Remove(p);
            var obj_key = obj.Type1;
            foreach (var hit_obj in this[obj_key])
            {
                if (obj.Type2 == hit_obj.Type2)
                {
                    this[obj_key].Remove(hit_obj);
                    break;
                }
            }
            if (this[obj_key].Count == 0)
                Remove(obj_key);
        }

        /// <summary>
        /// Tries to close a loop back to the first key; if none exists, that key's first edge is
        /// deleted and the search restarts. Returns null once no edges remain. Values come out in
        /// unwind order: edges e1 A-B, e2 B-C, e3 C-A added in that order give [e3, e2, e1].
        /// </summary>
        public List<TValue> GetLoopedNodes()
        {
            while (Keys.Count > 0)
            {
                var first_key = Keys.First();
                var first_value = this[first_key].First();

                RecursiveAdd r_add = new RecursiveAdd()
                {
                    list = new List<TValue>(),
                    first_key = first_key,
                    added_keys = new HashSet<TKey>(),
                    added_values = new HashSet<TValue>()
                };
                bool ret = recursive_add(first_key, ref r_add);
                if (ret)
                {
                    return r_add.list;
                }
                else
                {
                    RemoveValue(first_key, first_value);
                }
            }
            return null;
        }

        public List<List<TValue>> GetConnectedGroups()
        {
            var groups = new List<List<TValue>>();

            var added = new HashSet<TKey>();
            while (Count > 0)
            {
                var key = Keys.First();
                var list = new List<TValue>();

                added.Add(key);
                if (mEmptyConnection.ContainsKey(key))
                {
                    list.AddRange(mEmptyConnection[key]);
                    mEmptyConnection.Remove(key);
                }

                recursive_add(list, key, added);
                // Distinct drops values gathered twice, as with a second edge between the same two
                // keys, which is reached from both ends.
                groups.Add(list.Distinct().ToList());
            }
            // Self-loop lists still left belong to keys with no other edge, and each becomes its
            // own group.
            groups.AddRange(mEmptyConnection.Values);
            return groups;
        }

        private void recursive_add(List<TValue> group, TKey key, HashSet<TKey> added)
        {
            var p_set = this[key];
            // The key is removed before its pairs are walked, so each key is expanded at most once
            // and cycles end.
            Remove(key);
            foreach (var pair in p_set)
            {
                var p_key = pair.Type1;
                var obj = pair.Type2;

                if (mEmptyConnection.ContainsKey(p_key))
                {
                    group.AddRange(mEmptyConnection[p_key]);
                    mEmptyConnection.Remove(p_key);
                }

                group.Add(obj);

                if (ContainsKey(p_key))
                {
                    // A neighbour whose only pair is the mirror entry leads nowhere new and is
                    // dropped without recursion.
                    if (this[p_key].Count == 1)
                    {
                        Remove(p_key);
                    }
                    else
                    {
                        foreach (var p in this[p_key])
                        {
                            if (p.Type1.Equals(key))
                            {
                                this[p_key].Remove(p);
                                break;
                            }
                        }
                        recursive_add(group, p_key, added);
                    }
                }
            }
        }

        /// <summary>
        /// Kept apart from the dictionary itself, so Count and Keys see only keys with edges to
        /// other keys.
        /// </summary>
        private Dictionary<TKey, List<TValue>> mEmptyConnection = new Dictionary<TKey, List<TValue>>();

        struct RecursiveAdd
        {
            public HashSet<TKey> added_keys;
            public HashSet<TValue> added_values;
            public TKey first_key;
            public List<TValue> list;
        }

        /// <summary>
        /// An edge value once walked is never reused, so a single edge A-B is not read as the loop
        /// A-B-A. The set persists across dead branches, so their edges are not retried.
        /// </summary>
        bool recursive_add(TKey key, ref RecursiveAdd r_add)
        {
            if (r_add.added_keys.Contains(key))
            {
                return false;
            }
            r_add.added_keys.Add(key);
            foreach (var value in this[key])
            {
                if (!r_add.added_values.Contains(value.Type2))
                {
                    r_add.added_values.Add(value.Type2);
                    if (value.Type1.Equals(r_add.first_key))
                    {
                        r_add.list.Add(value.Type2);
                        return true;
                    }
                    else
                    {
                        if (recursive_add(value.Type1, ref r_add))
                        {
                            r_add.list.Add(value.Type2);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

    }
}
