namespace Renrano.Data.PCB
{
    /// <summary>
    /// Selects the clearance to use for objects on different nets or on the same net.
    /// </summary>
    public enum PcbClearanceType
    {
        PcbClearanceType_DifferentNet,
        PcbClearanceType_SameNet,
        PcbClearanceType_Invalid,
        // Names the PCB commands (062) use.
        SameNetObject
    }
}
