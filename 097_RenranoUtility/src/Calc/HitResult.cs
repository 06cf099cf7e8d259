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
    }
}
