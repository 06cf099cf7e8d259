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
        // Kinds the PCB commands (062) name.
        All = 3,
        Board = 4,
        CopperPour = 5,
        Normal = 6,
        SubBoard = 7,
        // The vias a board's drill chart takes in (087 PCBDataCore).
        ViaStack = 8
    }
}
