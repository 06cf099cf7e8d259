/*
 * Defines the command with the longest parameter list in this group. It takes the shared text,
 * arrow and placement settings, a LengthDimensionType, and two target instances, each with a
 * TargetPointType and its own layer and layer type. Zero suppression and tolerance settings close
 * the list. Exucecute returns a CommandResponse and GetCommandString a string from identical
 * arguments, and both also come with a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Implementations must supply all four members. A change to the 32-parameter list has to be
    /// copied into each one.
    /// </summary>
    public interface IPCBAddDistanceDimensionCommand
    {
        /// <summary>
        /// targetLayer1, targetLayerType1, targetLayer2 and targetLayerType2 alternate between int
        /// and string, so swapping a layer with a layer type fails to compile. Swapping the two
        /// pairs, or layer with targetLayer1, does not fail.
        /// </summary>
        CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Identical parameters to the Exucecute above, so one argument set feeds both.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Adds a leading int targetID, giving 33 parameters against 32 and a different first type,
        /// so overload choice is unambiguous.
        /// </summary>
        CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Mirrors the targetID Exucecute parameter for parameter and returns a string.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1, int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
