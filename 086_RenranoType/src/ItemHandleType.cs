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
        FootPrint = 0x0001UL << 49,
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
        全て表示される = 0x0001UL << 63 | 24UL
    }
}
