/*
 * Records undirected links between nodes and splits the nodes into connected groups. Add stores
 * each link in both directions. CreateGroup runs a depth-first walk from each key that is not yet
 * grouped. The walk removes reverse links from _nets, so the stored links change after CreateGroup
 * runs.
 */
using Renrano.Utility;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class WebConnector<T>
    {
        #region Field
        SafetyNewDictionary<T, HashSet<T>> _nets = new SafetyNewDictionary<T, HashSet<T>>();
        #endregion

        #region Method
        public void Add(T node1, T node2)
        {
            _nets[node1].Add(node2);
            _nets[node2].Add(node1);
        }

        /// <summary>
        /// Links (a,b), (b,c) and (d,e) give the groups {a,b,c} and {d,e}. Each group's nodes are
        /// removed from keys, so every node is placed in exactly one group.
        /// </summary>
        public IEnumerable<List<T>> CreateGroup()
        {
            var keys = _nets.Keys.ToList();

            List<List<T>> groups = new List<List<T>>();
            while (keys.Count > 0)
            {
                var current_head = keys.First();

                HashSet<T> ok_list = new HashSet<T>();
                ok_list.Add(current_head);

                recursive(new List<Pair<T, T>>(), current_head, ok_list);

                groups.Add(ok_list.ToList());
                foreach (var key in ok_list)
                    keys.Remove(key);
            }

            return groups;
        }

        /// <summary>
        /// Depth-first: each neighbour not yet in ok_list is added to it, its link back to
        /// current_head is removed, and the walk continues from that neighbour.
        /// </summary>
        void recursive(List<Pair<T, T>> result, T current_head, HashSet<T> ok_list)
        {
            if (!_nets.ContainsKey(current_head))
                return;

            foreach (var other in _nets[current_head])
            {
                bool correct = ok_list.Contains(other);
                if (!correct)
                {
                    result.Add(new Pair<T, T>(current_head, other));
                    if (ok_list.Add(other)) { }

                    if (_nets.ContainsKey(other))
                        _nets[other].Remove(current_head);

                    recursive(result, other, ok_list);
                }
            }
        }
        #endregion
    }
}
