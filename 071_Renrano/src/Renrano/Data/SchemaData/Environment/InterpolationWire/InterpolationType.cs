using System;

namespace Renrano.Data.SchemaData.Environment.InterpolationWire
{
    /// <summary>
    /// Kind of an interpolated connection.
    /// </summary>
    public enum InterpolationType
    {
        Wire,
        Bus,
        // The wire mover of the schematic commands (064) names a bus group SameLine and a wire group Beeline.
        SameLine = Bus,
        Beeline = Wire
    }
}
