/*
 * Groups connection groups into a graph of one-way links and collects every group reachable from a
 * given node. Each node holds its group and the nodes passed to Add. GetLinkedGroup walks these
 * links depth-first through LinkSearch, sharing one visited set so that cycles and shared nodes
 * are gathered once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class ConnectionGroupLinkedList
    {
        private ConnectionGroup _self;
        /// <summary>
        /// These are outgoing links only. Add does not record the reverse link.
        /// </summary>
        private List<ConnectionGroupLinkedList> _linked;

        public ConnectionGroupLinkedList(ConnectionGroup self)
        {
            _self = self;

            _linked = new List<ConnectionGroupLinkedList>();
        }

        public ConnectionGroup GetGroup()
        {
            return _self;
        }

        public IEnumerable<ConnectionGroup> GetLinkedGroup()
        {
            // Seeding the set with this puts the node itself in the result and stops any cycle
            // that leads back to it.
            HashSet<ConnectionGroupLinkedList> linkedGroupHashSet = new HashSet<ConnectionGroupLinkedList>() { this };
            foreach (var item in _linked)
            {
                foreach (var item2 in LinkSearch(item, linkedGroupHashSet))
                {
                    // Each node is added as soon as it is yielded, before LinkSearch resumes into
                    // that node's links. That lazy interleaving is what marks it visited, so a
                    // cycle A→B→A stops at A.
                    linkedGroupHashSet.Add(item2);
                }
            }

            return linkedGroupHashSet.Select((ConnectionGroupLinkedList l) => { return l.GetGroup(); });
        }

        public void Add(ConnectionGroupLinkedList group)
        {
            _linked.Add(group);
        }

        /// <summary>
        /// This is true only when the node has outgoing links. Nodes that link to it do not count.
        /// </summary>
        public bool IsLinked()
        {
            return _linked.Any();
        }

        private IEnumerable<ConnectionGroupLinkedList> LinkSearch(ConnectionGroupLinkedList node, HashSet<ConnectionGroupLinkedList> visited)
        {
            if (visited.Contains(node)) yield break;
            yield return node;

            foreach (var item in node._linked)
            { 
                foreach (var item2 in LinkSearch(item, visited))
                { yield return item2; }
            }

            yield break;
        }
    }
}
