namespace Renrano.Utility.Calc
{
    /// <summary>
    /// The point and line-centre members tell which part of a shape was hit, not only whether it
    /// was hit.
    /// </summary>
    public enum HitResult
    {
        NoneHit,
        Hit,

        StartPoint,
        EndPoint,
        Point,
        StartXEndYPoint,
        EndXStartYPoint,

        StartXLineCenter,
        StartYLineCenter,
        EndXLineCenter,
        EndYLineCenter,
        // The schematic commands' hit kinds (064); the last one is another name of NoneHit.
        Contact,
        Cross,
        Include,
        Inside,
        LCrossBL,
        LCrossBR,
        LCrossL,
        LCrossR,
        LCrossTL,
        LCrossTR,
        Outside,
        NoHit = NoneHit,
        // The PCB commands' hit kinds (062), numbered on from Outside; None, START and END are other names of NoneHit,
        // StartPoint and EndPoint.
        AREA = Outside + 1,
        Bottom,
        BottomRight,
        Contains,
        Left,
        LeftTop,
        Right,
        RightTop,
        Top,
        TopRight,
        END = EndPoint,
        None = NoneHit,
        START = StartPoint
    }
}
