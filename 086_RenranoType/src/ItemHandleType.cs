namespace Renrano.Type
{
    /// <summary>
    /// ハンドルタイプ
    /// </summary>
    public enum ItemHandleType : ulong
    {
        /// <summary>
        /// 変化無し
        /// </summary>
        None = 0,

        /// <summary>
        /// 移動ハンドル
        /// </summary>
        Move = 0x0001 << 0,

        /// <summary>
        /// X位置変更
        /// </summary>
        StartXLineCenter = 0x0001 << 1,

        /// <summary>
        /// Y位置変更
        /// </summary>
        StartYLineCenter = 0x0001 << 2,

        /// <summary>
        /// X位置変更
        /// </summary>
        EndXLineCenter = 0x0001 << 3,

        /// <summary>
        /// Y位置変更
        /// </summary>
        EndYLineCenter = 0x0001 << 4,

        /// <summary>
        /// 開始角度
        /// </summary>
        StartAngle = 0x0001 << 5,

        /// <summary>
        /// 終了角度
        /// </summary>
        EndAngle = 0x0001 << 6,

        /// <summary>
        /// 半径
        /// </summary>
        Radius = 0x0001 << 7,

        /// <summary>
        /// 移動ハンドル
        /// </summary>
        Point = 0x0001 << 8,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        StartPoint = 0x0001 << 9,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        StartXEndYPoint = 0x0001 << 10,

        /// <summary>
        /// 始点ハンドル
        /// </summary>
        EndXStartYPoint = 0x0001 << 11,

        /// <summary>
        /// 終点ハンドル
        /// </summary>
        EndPoint = 0x0001 << 12,

        /// <summary>
        /// 一辺
        /// </summary>
        Side = 0x0001 << 13,

        /// <summary>
        /// 幅
        /// </summary>
        Expansion = 0x0001 << 14,

        /// <summary>
        /// 多角形多く点
        /// </summary>
        Points = 0x0001 << 15,

        /// <summary>
        /// 正方形ハンドル
        /// </summary>
        Signal = 0x0001 << 16 | 0x0001 << 14 | 0x0001 << 13,
        // Handles that the design data code names. The first ones take the free bits 17 to 62; the
        // rest, each named once, are told apart by their low bits under bit 63.
        AllDirections = 0x0001UL << 17,
        Bottom = 0x0001UL << 18,
        CenterPoint = 0x0001UL << 19,
        Left = 0x0001UL << 20,
        PointX = 0x0001UL << 21,
        PointY = 0x0001UL << 22,
        Right = 0x0001UL << 23,
        Top = 0x0001UL << 24,
        Horizontal = 0x0001UL << 25,
        ShortestPath = 0x0001UL << 26,
        VertexSelected = 0x0001UL << 27,
        Wing = 0x0001UL << 28,
        Absolute = 0x0001UL << 29,
        AllOfMouseActions = 0x0001UL << 30,
        ArcEndHandle = 0x0001UL << 31,
        ArcStartHandle = 0x0001UL << 32,
        Area = 0x0001UL << 33,
        BottomHandle = 0x0001UL << 34,
        BottomLeft = 0x0001UL << 35,
        BottomRight = 0x0001UL << 36,
        C = 0x0001UL << 37,
        CONNECTION_POINT = 0x0001UL << 38,
        CenterBottom = 0x0001UL << 39,
        CenterLeft = 0x0001UL << 40,
        CenterRight = 0x0001UL << 41,
        CenterTop = 0x0001UL << 42,
        CircleRadiusHandle = 0x0001UL << 43,
        Cutout = 0x0001UL << 44,
        DR = 0x0001UL << 45,
        EdgeSelected = 0x0001UL << 46,
        Editable = 0x0001UL << 47,
        EndHandle = 0x0001UL << 48,
        FreeLabel = 0x0001UL << 50,
        HAND_END_POINT = 0x0001UL << 51,
        HAND_START_POINT = 0x0001UL << 52,
        Hn01 = 0x0001UL << 53,
        Hn02 = 0x0001UL << 54,
        Image = 0x0001UL << 55,
        LeftBottom = 0x0001UL << 56,
        LeftHandle = 0x0001UL << 57,
        LeftTop = 0x0001UL << 58,
        LineTarget = 0x0001UL << 59,
        MouseMove = 0x0001UL << 60,
        Move_PointX = 0x0001UL << 61,
        Net = 0x0001UL << 62,
        Normal = 0x0001UL << 63 | 1UL,
        Outline = 0x0001UL << 63 | 2UL,
        PCBItem = 0x0001UL << 63 | 3UL,
        Pad = 0x0001UL << 63 | 4UL,
        PanelSelectable = 0x0001UL << 63 | 5UL,
        Parent = 0x0001UL << 63 | 6UL,
        RectangleResize = 0x0001UL << 63 | 7UL,
        RightBottom = 0x0001UL << 63 | 8UL,
        RightHandle = 0x0001UL << 63 | 9UL,
        RightTop = 0x0001UL << 63 | 10UL,
        RouteCenterPointHandle = 0x0001UL << 63 | 11UL,
        RoutePointHandle = 0x0001UL << 63 | 12UL,
        Shape = 0x0001UL << 63 | 13UL,
        SignalHole = 0x0001UL << 63 | 14UL,
        StartHandle = 0x0001UL << 63 | 15UL,
        Temporary = 0x0001UL << 63 | 16UL,
        Thickness = 0x0001UL << 63 | 17UL,
        TopHandle = 0x0001UL << 63 | 18UL,
        TopLeft = 0x0001UL << 63 | 19UL,
        TopRight = 0x0001UL << 63 | 20UL,
        TwoPointHandle = 0x0001UL << 63 | 21UL,
        VectorAll = 0x0001UL << 63 | 22UL,
        Vertical = 0x0001UL << 63 | 23UL,
        全て表示される = 0x0001UL << 63 | 24UL,
        // Handle kinds the schematic draw engine (072) names: a newly created object, the popup icon circle.
        Create = 0x0001UL << 63 | 25UL,
        Circle = 0x0001UL << 63 | 26UL,
        // Handle kinds the schematic commands (064) name; the last ones are other names of the members above.
        Down = 0x0001UL << 63 | 27UL,
        GroupCollectHandle = 0x0001UL << 63 | 28UL,
        Handle1 = 0x0001UL << 63 | 30UL,
        Handle2 = 0x0001UL << 63 | 31UL,
        Handle3 = 0x0001UL << 63 | 32UL,
        Handle4 = 0x0001UL << 63 | 33UL,
        Handle5 = 0x0001UL << 63 | 34UL,
        Handle6 = 0x0001UL << 63 | 35UL,
        Handle7 = 0x0001UL << 63 | 36UL,
        Handle8 = 0x0001UL << 63 | 37UL,
        Handle9 = 0x0001UL << 63 | 38UL,
        Handle10 = 0x0001UL << 63 | 39UL,
        Handle11 = 0x0001UL << 63 | 40UL,
        Handle12 = 0x0001UL << 63 | 41UL,
        Handle13 = 0x0001UL << 63 | 42UL,
        Indeterminate = 0x0001UL << 63 | 43UL,
        LINE = 0x0001UL << 63 | 44UL,
        Line = 0x0001UL << 63 | 45UL,
        LineMoveHandle = 0x0001UL << 63 | 46UL,
        Middle = 0x0001UL << 63 | 47UL,
        OrientationHandle = 0x0001UL << 63 | 49UL,
        Position = 0x0001UL << 63 | 50UL,
        PropertyHandle = 0x0001UL << 63 | 51UL,
        R = 0x0001UL << 63 | 52UL,
        Rectangle = 0x0001UL << 63 | 53UL,
        RoundMoveHandle = 0x0001UL << 63 | 54UL,
        Up = 0x0001UL << 63 | 56UL,
        Vertex = 0x0001UL << 63 | 57UL,
        NONE = None,
        NoneSelect = None,
        MOVE = Move,
        All = Move,
        AllHandle = Move,
        Whole = Move,
        StartPointHandle = StartPoint,
        EndPointHandle = EndPoint,
        // Handles that the PCB commands (062) name, each told apart by its low bits under bit 63.
        AllowConstDistanceLength = 0x0001UL << 63 | 58UL,
        CIRCLE_RADIUS = 0x0001UL << 63 | 59UL,
        Center = 0x0001UL << 63 | 60UL,
        CenterLine = 0x0001UL << 63 | 61UL,
        CirclrPoint = 0x0001UL << 63 | 62UL,
        Clearance = 0x0001UL << 63 | 63UL,
        Ctrl = 0x0001UL << 63 | 64UL,
        END = 0x0001UL << 63 | 65UL,
        END_ANGLE = 0x0001UL << 63 | 66UL,
        END_POINT = 0x0001UL << 63 | 67UL,
        END_X = 0x0001UL << 63 | 68UL,
        END_X_START_Y = 0x0001UL << 63 | 69UL,
        END_Y = 0x0001UL << 63 | 70UL,
        End = 0x0001UL << 63 | 71UL,
        Indicate = 0x0001UL << 63 | 72UL,
        Item = 0x0001UL << 63 | 73UL,
        LineEndPoint2 = 0x0001UL << 63 | 74UL,
        LineEndpointMove = 0x0001UL << 63 | 75UL,
        LineStartPoint = 0x0001UL << 63 | 76UL,
        MIRROR_BORDE_LINE = 0x0001UL << 63 | 77UL,
        ModifyNodeAxis90 = 0x0001UL << 63 | 78UL,
        PIN_OBJECT = 0x0001UL << 63 | 80UL,
        ROUTE_END = 0x0001UL << 63 | 81UL,
        ROUTE_STA = 0x0001UL << 63 | 82UL,
        Range = 0x0001UL << 63 | 83UL,
        Remove = 0x0001UL << 63 | 84UL,
        Route_EndPoint = 0x0001UL << 63 | 85UL,
        Route_StartPoint = 0x0001UL << 63 | 86UL,
        SELECT = 0x0001UL << 63 | 87UL,
        SHAPE_ALL = 0x0001UL << 63 | 88UL,
        START = 0x0001UL << 63 | 89UL,
        START_ANGLE = 0x0001UL << 63 | 90UL,
        START_POINT = 0x0001UL << 63 | 91UL,
        START_X = 0x0001UL << 63 | 92UL,
        START_X_END_Y = 0x0001UL << 63 | 93UL,
        START_Y = 0x0001UL << 63 | 94UL,
        SelectionDragScale = 0x0001UL << 63 | 95UL,
        SelectionLabelSet = 0x0001UL << 63 | 96UL,
        ShowObject = 0x0001UL << 63 | 97UL,
        Single = 0x0001UL << 63 | 98UL,
        Start = 0x0001UL << 63 | 99UL,
        TEARDROP = 0x0001UL << 63 | 100UL,
        UnknownType = 0x0001UL << 63 | 101UL,
        VertexEndKeepDistance = 0x0001UL << 63 | 102UL,
        VertexEndToBoardLine = 0x0001UL << 63 | 103UL,
        VertexStartKeepDistance = 0x0001UL << 63 | 104UL,
        VertexStartToBoardLine = 0x0001UL << 63 | 105UL,
        Via_Point = 0x0001UL << 63 | 106UL,
        _P1 = 0x0001UL << 63 | 107UL,
        _P2 = 0x0001UL << 63 | 108UL,
        _P3 = 0x0001UL << 63 | 109UL,
        _P4 = 0x0001UL << 63 | 110UL,
        _P5 = 0x0001UL << 63 | 111UL,
        _P6 = 0x0001UL << 63 | 112UL,
        _P7 = 0x0001UL << 63 | 113UL,
        _P8 = 0x0001UL << 63 | 114UL,
        _P9 = 0x0001UL << 63 | 115UL,
        // Route handles the multiple-route command (062 RouteMultipleCommand) tests on picked tracks.
        RouteShape = 0x0001UL << 63 | 116UL,
        RouteRatShared = 0x0001UL << 63 | 117UL,
        // Handles the schematic documents (090) set their cursor by.
        WholeBox = Whole,
        MiddlePoint = CenterPoint,
        LeftMiddle = CenterLeft,
        TopMiddle = CenterTop,
        RightMiddle = CenterRight,
        BottomMiddle = CenterBottom,
        StartLine = 0x0001UL << 63 | 118UL,
        MiddleLine = 0x0001UL << 63 | 119UL,
        EndLine = 0x0001UL << 63 | 120UL,
        StartPointRgn = 0x0001UL << 63 | 121UL,
        EndPointRgn = 0x0001UL << 63 | 122UL,
        Chamferring = 0x0001UL << 63 | 123UL,
        TopRightChamferring = 0x0001UL << 63 | 124UL,
        TopLeftChamferring = 0x0001UL << 63 | 125UL,
        BottomLeftChamferring = 0x0001UL << 63 | 126UL,
        BottomRightChamferring = 0x0001UL << 63 | 127UL,
        Rotate = 0x0001UL << 63 | 128UL,
        Pin = 0x0001UL << 63 | 129UL,
        Check = 0x0001UL << 63 | 130UL,
        Mark = 0x0001UL << 63 | 131UL,
        // Handles the board document (090) sets its cursor by.
        XY = 0x0001UL << 63 | 132UL,
        X1 = 0x0001UL << 63 | 133UL,
        X2 = 0x0001UL << 63 | 134UL,
        Y1 = 0x0001UL << 63 | 135UL,
        Y2 = 0x0001UL << 63 | 136UL,
        Angle1 = 0x0001UL << 63 | 137UL,
        XYx = 0x0001UL << 63 | 138UL,
        XYy = 0x0001UL << 63 | 139UL,
        XYxm = 0x0001UL << 63 | 140UL,
        XYxy = 0x0001UL << 63 | 141UL,
        XYxyTwice = 0x0001UL << 63 | 142UL,
        XYyxTwice = 0x0001UL << 63 | 143UL,
        XYxyNorth = 0x0001UL << 63 | 144UL,
        XYyxTwiceNorth = 0x0001UL << 63 | 145UL,
        XYxyEast = 0x0001UL << 63 | 146UL,
        XYPin = 0x0001UL << 63 | 147UL,
        // The handle 089's footprint editor puts on the preview's pads of the selected pins (another generation's name).
        Pick = 0x0001UL << 63 | 148UL,
        // The document answers None off a handle; the PCB select (062 SelectCommand2) names it NO_HANDLE.
        NO_HANDLE = None,
        // A footprint's handle (071 FootPrint.CanHandleTypes) is the whole-shape move 062 MoveHandledObjectsCommand tests.
        FootPrint = SHAPE_ALL,
        // The wire-move handle sets (064 HandleSet) read their points by these names.
        HEAD = StartPoint,
        TAIL = EndPoint,
        NODE = Position
    }
}
