/*
 * Defines a dimension command that takes text and arrow style settings, a placement point, a
 * layer, and two target instances with their own TargetPointType values. Each argument set can be
 * run with Exucecute, which returns a CommandResponse, or turned into a string with
 * GetCommandString. Both signatures also exist with a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Every implementing class must supply all four members. Adding, removing or reordering a
    /// parameter here breaks each implementation and each positional caller at compile time.
    /// </summary>
    public interface IPCBAddAngleDimensionCommand
    {
        /// <summary>
        /// Many neighbouring parameters share a type: textSizeX, textSizeY and textPitch are all
        /// long, and header and footer are both strings. Swapped arguments still compile, so use
        /// named arguments where the order is in doubt.
        /// </summary>
        CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Its parameter list matches the Exucecute above exactly, so the same 27 arguments can be
        /// passed to both.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Adds a leading int targetID to the first Exucecute. The first argument is an int here
        /// and the string fontName there, so overload resolution cannot confuse the two.
        /// </summary>
        CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Matches the targetID Exucecute parameter for parameter and returns the string form
        /// instead of a CommandResponse.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
