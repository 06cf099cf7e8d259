/*
 * Defines a dimension command that takes the shared text, arrow, placement and layer settings plus
 * a CircleDimensionType and a single targetInstanceId. This replaces the two targets with
 * TargetPointType values used by the angle dimension. Exucecute returns a CommandResponse and
 * GetCommandString a string from the same arguments. Both also come with a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Every implementing class must supply all four members, so a parameter change here spreads to
    /// each one.
    /// </summary>
    public interface IPCBAddCircleDimensionCommand
    {
        /// <summary>
        /// displayDigit, layer and targetInstanceId are all int. Passing one in another's slot
        /// compiles, so named arguments are the way to keep them apart.
        /// </summary>
        CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Identical parameters to the Exucecute above, so the same 25 arguments fit both.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Adds a leading int targetID. Its type differs from the string fontName that opens the
        /// other overload, so resolution is unambiguous.
        /// </summary>
        CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Mirrors the targetID Exucecute parameter for parameter, returning a string.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
