using System;

namespace Renrano.QualenixVisualize.Shared.Enums
{
    /// <summary>
    /// OrbitWithSelect combines the Orbit and Select bits.
    /// </summary>
    [Flags]
    public enum DraggerType
    {
        None = 0x0,
        Orbit = 0x1,
        Pan = 0x2,
        Select = 0x4,
        OrbitWithSelect = Orbit | Select,
        // Named by the viewer form of 083 (a cutting-plane dragger); no dragger of this kind is written.
        CutSelection = 0x8
    }
}
