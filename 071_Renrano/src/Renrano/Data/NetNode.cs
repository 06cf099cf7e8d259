/*
 * Builds a tree of integer IDs in which every node keeps its parent and the tree's root. New
 * children are accepted only if their ID is not already in ConnectWireIds, so IDs stay unique
 * across most of the tree. Nodes can be looked up by ID, and terminal status is judged from child
 * counts and ConnectDic.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Data
{
    public class NetNode : ICloneable
    {
        private List<NetNode> _childs;

        /// <summary>
        /// A null parent makes this node its own root. Otherwise it inherits the parent's root. The
        /// constructor does not add itself to the parent's children.
        /// </summary>
        public NetNode(int id, NetNode parent)
        {
            ID = id;
            _childs = new List<NetNode>();

            ConnectDic = new Dictionary<int, PointL>();

            if (parent == null)
                RootNode = this;
            else
            {
                Parent = parent;
                RootNode = Parent.RootNode;
            }
        }

        public Dictionary<int, PointL> ConnectDic { get; set; }

        public int ID { get; set; }
        public NetNode Parent { get; private set; }
        public NetNode RootNode { get; private set; }
        public ReadOnlyCollection<NetNode> Childs => _childs.AsReadOnly();

        /// <summary>
        /// Skips the node when its ID matches this node, its parent, or any descendant of the root.
        /// The root's own ID is not checked unless the root is this node or its parent.
        /// </summary>
        public void AddChild(NetNode node)
        {
            if (!ConnectWireIds.Contains(node.ID))
                _childs.Add(node);
        }

        public void AddChild(IEnumerable<int> ids)
        {
            foreach (var id in ids)
            {
                AddChild(new NetNode(id, this));
            }
        }

        public void ClearChild()
        {
            _childs.Clear();
        }

        /// <summary>
        /// Depth-first search from this node. Returns the first match, or null if none is found.
        /// </summary>
        public NetNode GetNode(int id)
        {
            NetNode result = null;

            if (ID == id) return this;
            foreach (var item in Childs)
            {
                result = item.GetNode(id);
                if (result != null)
                    return result;
            }

            return result;
        }

        /// <summary>
        /// Counts the steps up to the root, so a root has depth 0 and its children have depth 1.
        /// </summary>
        public int Depth
        {
            get
            {
                var depth = 0;

                for (var node = this; node.Parent != null; node = node.Parent)
                    depth++;

                return depth;
            }
        }

        /// <summary>
        /// True as soon as any direct child has no children of its own.
        /// </summary>
        public bool HaveTerminalNode
        {
            get
            {
                var result = false;
                foreach (var item in Childs)
                {
                    if (item.Childs.Count == 0)
                    {
                        result = true;
                        break;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// With children, checks every pair of ConnectDic values for inequality. An empty
        /// dictionary, or one whose values are all equal, gives true.
        /// </summary>
        public bool IsTerminalNode
        {
            get
            {
                if (Childs.Count == 0) return true;

                foreach (var key in ConnectDic.Keys)
                {
                    foreach(var key2 in ConnectDic.Keys)
                    {
                        if (ConnectDic[key] != ConnectDic[key2])
                            return false;
                    }
                }

                return true;
            }
        }

        public IEnumerable<int> ConnectWireIds
        {
            get
            {
                var parentIds = new HashSet<int>
                {
                    ID
                };

                if (Parent != null)
                    parentIds.Add(Parent.ID);

                SetChildIdSet(parentIds, RootNode);

                return parentIds.AsEnumerable();
            }
        }

        void SetChildIdSet(HashSet<int> ids, NetNode node)
        {
            foreach(var childNode in node.Childs)
            {
                var id = childNode.ID;
                ids.Add(id);
                SetChildIdSet(ids, childNode);
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the child list and ConnectDic with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
