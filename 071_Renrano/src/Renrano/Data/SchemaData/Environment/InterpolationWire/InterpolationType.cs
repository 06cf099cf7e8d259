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
        // The wire mover of the schematic commands (064) also tells apart wires that run on one line.
        SameLine,
        // And wires drawn straight from point to point (064).
        Beeline
    }
}
