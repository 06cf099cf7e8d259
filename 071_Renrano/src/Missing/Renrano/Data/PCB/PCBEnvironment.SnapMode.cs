namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// How the PCB editor snaps the cursor. The members are the names the PCB commands (062) set and compare;
        /// FREE, first, leaves points unsnapped.
        /// </summary>
        public enum PCBSnapMode
        {
            FREE,
            POINT,
            SING,
            VECTOR,
            IntersectionPoint,
            NotSnap,
            CUSTOM,
            Grid,
            None,
            FIXED,
            OFF,
            GRID,
            Simple,
            SnapToLine,
            Pin,
            ViaPlacement,
            CommandPoint,
            CustomSnap,
            ActiveEndPoint,
            FootPrint,
            Custom,
            Normal,
            Off,
            OnlyNavigation,
            PER_POINT,
            NONE,
            NetWork,
            Mode,
            NextData,
            End,
            PIN,
            Disable,
            HALF,
            Orthogonal,
            INFINITY,
            OBJECTSNAP,
            Planar,
            LOCK,
            Default,
            QUARTER,
            Source,
            Line,
            GRIDSNAP,
            PAD,
            COPPERSHAPE,
            Shape,
            All,
            OnlyPoint,
            FOCUS,
            Manual,
            AngleAdjust,
            CustomSnapOnly,
            // Names the PCB commands (062) use.
            Mode0,
            Mode1,
            // The name the PCB point calculator (087) compares to decide grid snapping: the snap the route tool sets
            // before it reads its start point.
            External = POINT
        }

        /// <summary>
        /// The snap the running PCB command put in place (not stored with the design).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public PCBSnapMode SnapMode { get; set; }
    }
}
