namespace Renrano.Interface.Manager
{
    /// <summary>
    /// The values are fixed at 0 to 2.
    /// </summary>
    public enum GetIncludeObjectsType
    {
        Footprint = 0,
        DipFootprint = 1,
        ThroughPad = 2,
    }
}
