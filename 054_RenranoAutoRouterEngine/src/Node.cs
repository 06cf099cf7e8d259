/*
 * Vertex of the grid graph the router searches. Each node carries its point, the neighbour list
 * To, the search state (Cost, From link and IsDone) and flags for obstacles, existing horizontal
 * or vertical wires and library parts. Rest() returns the search state to unreached (Cost
 * int.MaxValue, IsDone false), so the same nodes can serve repeated searches. The PointL
 * constructor sets the defaults (EdgeCost 10, Linkable true, no wire or obstacle flags, empty To)
 * before calling Rest. Nodes order by Cost, so a priority queue can hand out the cheapest one
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Renrano.AutoRouter.Engine
{
    public class Node : IComparable<Node>
    {
        /// <summary>
        /// 点
        /// </summary>
        private PointL point;

        /// <summary>
        /// Neighbours the search relaxes from this node. The parameterless constructor leaves this
        /// null, so it must be assigned before a search expands the node.
        /// </summary>
        private List<Node> to;

        private bool isDone;

        private bool linkable;

        /// <summary>
        /// Cheapest known path cost from the start; int.MaxValue marks a node not yet reached.
        /// </summary>
        private int cost;

        /// <summary>
        /// Predecessor on the cheapest path. SAREngine reads it as the previous point when pricing
        /// a bend; when it is null, the step is priced as a first step from the start.
        /// </summary>
        private Node from;

        private int edgeCost;

        private bool isBaricade;

        /// <summary>
        /// When set, SAREngine skips entering this node along its column and adds 6 to the cost of
        /// passing through it. IsSignalHWire does the same for rows.
        /// </summary>
        private bool isSignalVWire;

        private bool isSignalHWire;

        private bool isLibrary;

        public Node()
        {
            Rest();
        }

        public Node(PointL pt)
        {
            this.EdgeCost = 10;
            this.Linkable = true;
            this.IsSignalHWire = this.IsSignalVWire = false;
            this.IsBaricade = false;

            this.Point = pt;
            this.To = new List<Node>();

            Rest();
        }

        public void Rest()
        {
            this.Cost = int.MaxValue;
            this.IsDone = false;
        }

        ////////////////////////////////////////////////////////////
        // プロパティ定義

        public PointL Point
        {
            get
            {
                return point;
            }

            set
            {
                point = value;
            }
        }

        public List<Node> To
        {
            get
            {
                return to;
            }

            set
            {
                to = value;
            }
        }

        public bool IsDone
        {
            get
            {
                return isDone;
            }

            set
            {
                isDone = value;
            }
        }

        public bool Linkable
        {
            get
            {
                return linkable;
            }

            set
            {
                linkable = value;
            }
        }

        public int Cost
        {
            get
            {
                return cost;
            }

            set
            {
                cost = value;
            }
        }

        public Node From
        {
            get
            {
                return from;
            }

            set
            {
                from = value;
            }
        }

        public int EdgeCost
        {
            get
            {
                return edgeCost;
            }

            set
            {
                edgeCost = value;
            }
        }

        public bool IsBaricade
        {
            get
            {
                return isBaricade;
            }

            set
            {
                isBaricade = value;
            }
        }

        public bool IsSignalVWire
        {
            get
            {
                return isSignalVWire;
            }

            set
            {
                isSignalVWire = value;
            }
        }

        public bool IsSignalHWire
        {
            get
            {
                return isSignalHWire;
            }

            set
            {
                isSignalHWire = value;
            }
        }

        public bool IsLibrary
        {
            get
            {
                return isLibrary;
            }

            set
            {
                isLibrary = value;
            }
        }

        ////////////////////////////////////////////////////////////
        // インターフェイス実装

        /// <summary>
        /// インターフェイス実装 IComparable
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>負値 左辺が小さい、0 等しい、正値 左辺が大きい</returns>
        int IComparable<Node>.CompareTo(Node other)
        {
            // Difference of the costs: negative when this node is cheaper, so the smaller Cost
            // sorts first.
            return Cost - other.Cost;
        }
    }
}
