using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Working state for tuning one net's length: the segments being tuned, the object tuning
    /// started from, and three length values. All three lengths are set by callers, and nothing
    /// here derives one from another.
    /// </summary>
    public class TuningNetLengthsInfo
    {
        private List<Segment> segments;

        private AbstractData tuneStartObject;

        private long sameNetNotTuningTargetLengths;

        private long tuningTargetLengths;

        private long desiredNetLengths;

        /// <summary>
        /// Initializes a new instance of the <see cref="TuningNetLengthsInfo" /> class
        /// </summary>
        public TuningNetLengthsInfo()
        {
            // Segments starts empty and its setter is private, so it is never null and is only
            // changed in place.
            this.Segments = new List<Segment>();
        }

        /// <summary>
        /// Gets the value of the Segments
        /// </summary>
        public List<Segment> Segments
        {
            get
            {
                return this.segments;
            }

            private set
            {
                this.segments = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuneStartObject
        /// </summary>
        public AbstractData TuneStartObject
        {
            get
            {
                return this.tuneStartObject;
            }

            set
            {
                this.tuneStartObject = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SameNetNotTuningTargetLengths
        /// </summary>
        public long SameNetNotTuningTargetLengths
        {
            get
            {
                return this.sameNetNotTuningTargetLengths;
            }

            set
            {
                this.sameNetNotTuningTargetLengths = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the TuningTargetLengths
        /// </summary>
        public long TuningTargetLengths
        {
            get
            {
                return this.tuningTargetLengths;
            }

            set
            {
                this.tuningTargetLengths = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the DesiredNetLengths
        /// </summary>
        public long DesiredNetLengths
        {
            get
            {
                return this.desiredNetLengths;
            }

            set
            {
                this.desiredNetLengths = value;
            }
        }

        /// <summary>
        /// A Segment is itself a list of routes. The route it was built from is its first element
        /// and is also kept in SplitedStartObject.
        /// </summary>
        public class Segment : List<Route>
        {
            private Route splitedStartObject;

            private List<int> targetIDs;

            private bool isTuned;

            /// <summary>
            /// Initializes a new instance of the <see cref="Segment" /> class
            /// </summary>
            public Segment(Route route)
            {
                // TargetIDs is created before Initialize, so it is non-null even when Initialize
                // returns early on a null route.
                this.TargetIDs = new System.Collections.Generic.List<int>();
                this.Initialize(route);
            }

            /// <summary>
            /// Gets the value of the SplitedStartObject
            /// </summary>
            public Route SplitedStartObject
            {
                get
                {
                    return this.splitedStartObject;
                }

                private set
                {
                    this.splitedStartObject = value;
                }
            }

            /// <summary>
            /// Gets the value of the TargetIDs
            /// </summary>
            public List<int> TargetIDs
            {
                get
                {
                    return this.targetIDs;
                }

                private set
                {
                    this.targetIDs = value;
                }
            }

            /// <summary>
            /// Gets or sets the value of the IsTuned
            /// </summary>
            public bool IsTuned
            {
                get
                {
                    return this.isTuned;
                }

                set
                {
                    this.isTuned = value;
                }
            }

            private void Initialize(Route route)
            {
                // A null route leaves the segment empty, with SplitedStartObject null.
                if (route == null)
                {
                    return;
                }

                this.SplitedStartObject = route;
                // SplitedStartObject is only set here, so it keeps naming the starting route even
                // if the list is later reordered or emptied.
                base.Add(route);
            }
        }
    }
}
