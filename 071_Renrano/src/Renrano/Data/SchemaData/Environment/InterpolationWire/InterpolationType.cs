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
    }
}
