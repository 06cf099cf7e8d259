/*
 * Takes a net name, outline and inner line thicknesses, a supplemental clearance, and fill and
 * mesh flags. It also takes plane fill, grid and pattern settings with their pitches, diameter and
 * offsets, a layer and an assignPad string. It returns a CommandResponse or a string, each with or
 * without a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Implementations must provide all four members. The 17 parameters must stay in the same order
    /// across them.
    /// </summary>
    public interface IPCBAddCopperCommand
    {
        /// <summary>
        /// patternPitch, patternOffsetX and patternOffsetY are three longs in a row, as are
        /// outlineThickness, innerlineThickness and supplementalClearance. Reordering within either
        /// group still compiles.
        /// </summary>
        CommandResponse Exucecute(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad);

        /// <summary>
        /// Same parameter list as the Exucecute above, so one argument set serves both.
        /// </summary>
        string GetCommandString(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad);

        /// <summary>
        /// The leading int targetID differs in type from the string netName, which keeps this
        /// overload apart from the one without it.
        /// </summary>
        CommandResponse Exucecute(int targetID, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad);

        string GetCommandString(int targetID, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad);
    }
}
