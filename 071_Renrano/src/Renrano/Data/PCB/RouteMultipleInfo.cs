namespace Renrano.Data.PCB
{
    using Renrano.Type;
    using System.Linq;

    /// <summary>
    /// Shared state of one multi-trace routing: one ChildRouteInfo per trace, plus the direction,
    /// via-pattern and opposite-side stacks. The stack getters hand out the live lists, so callers
    /// push and pop on them directly. Only this class can replace the lists.
    /// </summary>
    public class RouteMultipleInfo
    {
        private System.Collections.Generic.List<ChildRouteInfo> childRoutes;

        private System.Collections.Generic.List<long> directionsStack;

        private System.Collections.Generic.List<RouteMultipulViaPattenType> viaPattensStack;

        private System.Collections.Generic.List<bool> oppositeSidesStack;

        private long pitch;

        private long nowPreDirection;

        private long nowDirection;

        private bool nowOppositeSide;

        private long nowWidth;

        private bool usingOppositeSide;

        /// <summary>
        /// The constructor does not create this. It stays null until a caller assigns a dictionary,
        /// so readers must check for null.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ViaStack> viaStackDictionary;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteMultipleInfo" /> class
        /// </summary>
        public RouteMultipleInfo(long direction)
        {
            this.ChildRoutes = new System.Collections.Generic.List<ChildRouteInfo>();
            this.DirectionsStack = new System.Collections.Generic.List<long>();
            this.ViaPattensStack = new System.Collections.Generic.List<RouteMultipulViaPattenType>();
            this.OppositeSidesStack = new System.Collections.Generic.List<bool>();
            // The starting direction is pushed here, so DirectionsStack always holds at least one
            // entry after construction. The three stacks therefore start with counts of 1, 0 and
            // 0.
            this.DirectionsStack.Add(direction);
        }

        /// <summary>
        /// Gets or sets the value of the ChildRoutes
        /// </summary>
        public System.Collections.Generic.List<ChildRouteInfo> ChildRoutes
        {
            get
            {
                return this.childRoutes;
            }

            set
            {
                this.childRoutes = value;
            }
        }

        /// <summary>
        /// Gets the value of the DirectionsStack
        /// </summary>
        public System.Collections.Generic.List<long> DirectionsStack
        {
            get
            {
                return this.directionsStack;
            }

            private set
            {
                this.directionsStack = value;
            }
        }

        /// <summary>
        /// Gets the value of the ViaPattensStack
        /// </summary>
        public System.Collections.Generic.List<RouteMultipulViaPattenType> ViaPattensStack
        {
            get
            {
                return this.viaPattensStack;
            }

            private set
            {
                this.viaPattensStack = value;
            }
        }

        /// <summary>
        /// Gets the value of the OppositeSidesStack
        /// </summary>
        public System.Collections.Generic.List<bool> OppositeSidesStack
        {
            get
            {
                return this.oppositeSidesStack;
            }

            private set
            {
                this.oppositeSidesStack = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the Pitch
        /// </summary>
        public long Pitch
        {
            get
            {
                return this.pitch;
            }

            set
            {
                this.pitch = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the NowPreDirection
        /// </summary>
        public long NowPreDirection
        {
            get
            {
                return this.nowPreDirection;
            }

            set
            {
                this.nowPreDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the NowDirection
        /// </summary>
        public long NowDirection
        {
            get
            {
                return this.nowDirection;
            }

            set
            {
                this.nowDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the NowOppositeSide
        /// </summary>
        public bool NowOppositeSide
        {
            get
            {
                return this.nowOppositeSide;
            }

            set
            {
                this.nowOppositeSide = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the NowWidth
        /// </summary>
        public long NowWidth
        {
            get
            {
                return this.nowWidth;
            }

            set
            {
                this.nowWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UsingOppositeSide
        /// </summary>
        public bool UsingOppositeSide
        {
            get
            {
                return this.usingOppositeSide;
            }

            set
            {
                this.usingOppositeSide = value;
            }
        }

        /// <summary>
        /// Gets the value of the AllChildRoutes
        /// </summary>
        public System.Collections.Generic.IEnumerable<ChildRouteInfo> AllChildRoutes
        {
            // Lazy: ChildRoutes is read when enumeration starts, not when the property is read.
            // Adding or removing child routes while a caller is still iterating makes the List
            // enumerator throw InvalidOperationException.
            get
            {
                foreach (ChildRouteInfo childRoute in this.ChildRoutes)
                {
                    yield return childRoute;
                }
            }
        }

        /// <summary>
        /// Gets the value of the AllPadStackIDs
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> AllPadStackIDs
        {
            // Yields one ID per child route, in ChildRoutes order. IDs are not de-duplicated, so
            // two traces starting on the same object give that ID twice. A child whose StartObject
            // is null throws NullReferenceException when reached.
            get
            {
                foreach (ChildRouteInfo childRoute in this.AllChildRoutes)
                {
                    yield return childRoute.StartObject.ID;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ViaStackDictionary
        /// </summary>
        public System.Collections.Generic.Dictionary<string, ViaStack> ViaStackDictionary
        {
            get { return this.viaStackDictionary; }
            set { this.viaStackDictionary = value; }
        }

        /// <summary>
        /// One trace of the multi-route, anchored at StartObject and StartPoint. Each AddRoute2
        /// call appends one node to Nodes.
        /// </summary>
        public class ChildRouteInfo
        {
            private AbstractData startObject;

            private long lineThickness;

            private System.Drawing.PointL startPoint;

            private System.Collections.Generic.List<PCBTempDataManager.RouteNode> nodes;

            private long nowPitch;

            /// <summary>
            /// Created on the first read of PitchStacks.
            /// </summary>
            private System.Collections.Generic.List<long> _PitchStacks;

            /// <summary>
            /// Initializes a new instance of the <see cref="ChildRouteInfo" /> class
            /// </summary>
            public ChildRouteInfo(AbstractData obj, System.Drawing.PointL startPoint)
            {
                this.StartObject = obj;
                this.StartPoint = startPoint;
                // Nodes starts empty, so TailNode returns null until AddRoute2 has run once, and
                // PreTailNode until it has run twice.
                this.Nodes = new System.Collections.Generic.List<PCBTempDataManager.RouteNode>();
            }

            /// <summary>
            /// Gets or sets the value of the StartObject
            /// </summary>
            public AbstractData StartObject
            {
                get
                {
                    return this.startObject;
                }

                set
                {
                    this.startObject = value;
                }
            }

            /// <summary>
            /// Gets the value of the NetName
            /// </summary>
            public string NetName
            {
                // Read through StartObject on every access rather than stored, so it follows
                // StartObject if that is reassigned. A null StartObject throws here.
                get
                {
                    return this.StartObject.SharedNetName;
                }
            }

            /// <summary>
            /// Gets or sets the value of the LineThickness
            /// </summary>
            public long LineThickness
            {
                get
                {
                    return this.lineThickness;
                }

                set
                {
                    this.lineThickness = value;
                }
            }

            /// <summary>
            /// Gets the value of the StartPoint
            /// </summary>
            public System.Drawing.PointL StartPoint
            {
                get
                {
                    return this.startPoint;
                }

                // The setter is private, so the start point is fixed by the constructor, and
                // AddRoute2 always draws from it.
                private set
                {
                    this.startPoint = value;
                }
            }

            /// <summary>
            /// Gets the value of the Nodes
            /// </summary>
            public System.Collections.Generic.List<PCBTempDataManager.RouteNode> Nodes
            {
                get
                {
                    return this.nodes;
                }

                private set
                {
                    this.nodes = value;
                }
            }

            /// <summary>
            /// Gets the value of the TailNode
            /// </summary>
            public PCBTempDataManager.RouteNode TailNode
            {
                get
                {
                    if (this.Nodes.Count == 0)
                    {
                        return null;
                    }

                    return this.Nodes[this.Nodes.Count - 1];
                }
            }

            /// <summary>
            /// Gets the value of the PreTailNode
            /// </summary>
            public PCBTempDataManager.RouteNode PreTailNode
            {
                get
                {
                    // With zero or one node there is no node before the tail, so null is returned
                    // instead of indexing below zero.
                    if (this.Nodes.Count <= 1)
                    {
                        return null;
                    }

                    return this.Nodes[this.Nodes.Count - 2];
                }
            }

            /// <summary>
            /// Appends a new node on the given layer holding two zero-length, circular-cap segments
            /// that run from StartPoint to StartPoint. For example, a start at (100, 200) gives two
            /// routes (100,200)-(100,200). NetName and LineThickness are read at call time, so set
            /// LineThickness before calling.
            /// </summary>
            public void AddRoute2(int layer)
            {
                PCBTempDataManager.RouteNode routeNode = new PCBTempDataManager.RouteNode(layer);
                this.Nodes.Add(routeNode);
                // A new Route is built on each pass, so the two segments are separate objects.
                for (int i = 0; i < 2; i++)
                {
                    PCBTempDataManager.RouteSegment addRouteSegment = new PCBTempDataManager.RouteSegment(new Route(this.NetName, this.StartPoint.X, this.StartPoint.Y, this.StartPoint.X, this.StartPoint.Y, this.LineThickness, LineCapType.Circle, layer));
                    routeNode.EditingSegments.Add(addRouteSegment);
                }
            }

            /// <summary>
            /// Gets or sets the value of the NowPitch
            /// </summary>
            public long NowPitch
            {
                get
                {
                    return this.nowPitch;
                }

                set
                {
                    this.nowPitch = value;
                }
            }

            /// <summary>
            /// Gets the value of the PitchStacks
            /// </summary>
            public System.Collections.Generic.List<long> PitchStacks
            {
                // Created lazily and has no setter, so callers always get a list, and the same
                // list on every read.
                get
                {
                    if (this._PitchStacks == null)
                    {
                        this._PitchStacks = new System.Collections.Generic.List<long>();
                    }

                    return this._PitchStacks;
                }
            }
        }
    }
}
