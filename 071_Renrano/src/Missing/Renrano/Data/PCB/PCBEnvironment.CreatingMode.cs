namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// Step of the running PCB edit command (what the next click does), as the commands and the
        /// temporary environment (PreviousCreatingMode) name it. None is the state with no command step.
        /// </summary>
        public enum PCBCreatingMode
        {
            None,
            // The state a board rests in, by the names the undo and redo commands wait for.
            PCB = None,
            Edit = None,
            ANKER,
            ARC,
            AREA,
            Add,
            AddPoint,
            Automatic,
            BATCHSELECTED,
            CHECKING,
            CIRCLEANDDIAMETER,
            CONTINUE,
            COPPERPOLYGON,
            CREATING,
            Circle,
            Complete,
            CompleteObject,
            ComponentMoving,
            ComponentSwapEditing,
            Create,
            CreateNewData,
            Created,
            Creating,
            CreatingObject,
            CutoutMode,
            DROP,
            Drawing,
            EditShare,
            EditingRoute,
            End,
            FIRST,
            FOOTPRINT,
            First,
            FirstPoint,
            FixedSize,
            Free,
            FreeAngleBypassing,
            GroupSwap,
            IPC,
            IS,
            LIBRARYPART,
            LINE,
            ManhattanFree,
            Mode,
            MovingRouteEditing,
            MovingRouteStart,
            MultiEntry,
            Multiple,
            NAVIGATING,
            NETORWITHOUTNET,
            NODETAIL,
            NOT,
            NetColorChange,
            Nothing,
            OffsetShape,
            OneOrTwoPoints,
            Online,
            OnlineFirstCheck,
            OtheringPoint,
            OutlineMode,
            Over,
            POINT,
            PinSelect,
            PlaceDummyNet,
            PointSetting,
            RESHAPE,
            ROUTING,
            Rectangle,
            Refresh,
            RegionSearch,
            RouteEditing,
            RouteLengthP,
            Routing,
            SECOND,
            SHEET,
            Second,
            SelectObject,
            Selected,
            Setting,
            Standby,
            Start,
            StartCreating,
            Stop,
            THREEDEGREES,
            TargetSelect,
            Third,
            ThreePoint,
            TwoPoints,
            UNDECIDED,
            UnRouted,
            Void,
            Waiting,
            WaitingNextClick,
            WaitingSecondClick,
            // Modes the draw engines (072) name.
            ARC_CENTER,
            ARC_RADIUS,
            Create_2pt,
            Create_3pt,
            IPC7351,
            SecondPoint,
            Delete,
            VerticalContinuous,
            // Steps the PCB commands (062) name.
            ARC3,
            AREA_SELECTING,
            AddPoint1,
            AddPoint2,
            CONTINUOUS,
            CREATING_POLYGON,
            Create_Type,
            DROP_PROPERTY,
            FIRST_LINE,
            IS_CUTOUT,
            Mode1,
            Mode3,
            POINT_TO_LINE,
            POINT_TO_POINT,
            ROUTE_ENTRY,
            RouteLengthP2PEndPoint,
            SECOND_LINE,
            SELECT_MEASURE,
            SHEET_ENTRY,
            UNDECIDED_ANCHOR,
            // The start step by the names the tools' handlers wait for (MakeReady leaves None).
            NONE = None,
            Normal = None,
            SELECT = None,
            Line = None,
            NotCreating = None,
            NORMAL = None,
            DIRECT = None,
            Straight = None,
            // The rest step the route's fix leaves: the next click starts a new track, undo and redo run.
            NoDetail = None,
            // The next step by the names the pointer moves wait for, as the clicks set it.
            Streach = ROUTING,
            EndAngle = Circle,
            Vertex = SHEET_ENTRY,
            // The board placement tools' steps (062 DetailPlacementCommand: cutout, rule area, distance and free
            // dimensions) start at Routed; the distance dimension's pointer moves wait for the steps its clicks set.
            Routed = None,
            Orthogonal = UnRouted,
            OctagonDistance = OnlineFirstCheck,
            // The differential pair route (062 DifferentialPairRouteMode, DifferentialPairRouter): its press starts at
            // Wait and sets Add, its pointer moves wait for StartingPV before and StartingRoutes after.
            Wait = None,
            StartingPV = None,
            StartingRoutes = Add,
            // The start the length tuning, net colour, rats and corner dimension presses wait for, and the measure and
            // route-delete modes go back to.
            FREE = None,
            // The start the assembly area, cutout and offset shape tools' presses and pointer moves wait for.
            NOT_REFLECTION = None,
            // The repeated move's moving step (MoveObjectState sets it), by the name its pointer moves wait for.
            PLACEMENTING = Create,
            // The split board tool's pointer moves (062 SplitBoardMode2) wait for the step its press sets.
            ROUTE = Creating,
            // The copper outline edit (062 EditCopperOutlineCommand2, EditCopperOutlineMode): its press waits for
            // CreatingModeSetting where entering the tool on a selected copper sets Void, its pointer moves for EDITING
            // where its press sets EditShare.
            CreatingModeSetting = Void,
            EDITING = EditShare,
            // The offset shape tool's pointer moves (062 OffsetShapeCommand) wait, in its two-point pick, for the step
            // its first press sets.
            IS_ENABLE = TwoPoints,
            // The multiple routing and cut pad tools' presses (062 CreateRouteMultipleCommand, CutPadCommand) wait for
            // RouteStart where starting the tool leaves None; the multiple routing's start (062 RouteMultipleCommand)
            // sets BundleRouting where its presses wait for RouteEditing (the step the cut pad's press sets) and its
            // pointer moves (RouteMultipleCommand2) for AutomaticRouting.
            RouteStart = None,
            BundleRouting = RouteEditing,
            AutomaticRouting = RouteEditing,
            // The angle dimension tool (062 CreateAngleDimensionMode, CreateAngleDimensionCommand): its presses start
            // at Command and its pointer moves at Select where starting the tool leaves None (the start the move route
            // tool's pointer moves and the split tools' ends name Select too), its pointer moves pick the second line
            // at Repeat (the step the first press sets) and carry the dimension at DimensionMove (the second's).
            Command = None,
            Select = None,
            Repeat = AddPoint1,
            DimensionMove = AddPoint2,
            // The rectangle dimension tool's pointer moves (062 CreateRectangleDimensionCommand) show the navigator its
            // press picks from at NOSET (the start, as the split board tool's before its press) and carry the
            // dimension at PLACE (the step the press sets); the arrow text's (CreateArrowTextHandler2) draw its arrow
            // at LINE_ONLY, the step its first press sets; the pad dimension's (062 CreatePadDimensionCommand) carry
            // the dimension at LIBRARYPART_RECT_PADSTACK, the step its press sets.
            NOSET = None,
            PLACE = Selected,
            LINE_ONLY = Setting,
            LIBRARYPART_RECT_PADSTACK = SHEET_ENTRY
        }
    }
}
