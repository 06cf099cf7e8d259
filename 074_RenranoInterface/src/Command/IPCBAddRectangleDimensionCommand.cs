/*
 * Declares a rectangle dimension command as two Exucecute/GetCommandString pairs, with the second
 * pair prepending an int targetID. Like IPCBAddPadDimensionCommand, it takes a PadDimensionType
 * and an int targetInstanceId. Unlike that interface, it has no targetLayer or targetLayerType, so
 * the zero suppression follows targetInstanceId directly.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddRectangleDimensionCommand
    {
        /// <summary>
        /// Takes 25 parameters: the shared text, display, thickness, style, placement and layer
        /// values, then the PadDimensionType and targetInstanceId, then the zero suppression, two
        /// string tolerances and a double scale.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            PadDimensionType padDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes the same 25 parameters as the preceding Exucecute and returns a string.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            PadDimensionType padDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes 26 parameters with targetID first. Both targetID and targetInstanceId are ints, so
        /// the compiler does not catch a swap between them.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY,
            long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            PadDimensionType padDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Counterpart of the targetID Exucecute, with the same 26 parameters in the same order.
        /// </summary>
        string GetCommandString(int targetID,string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit,
            UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness,
            long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
            double tolerance_text_scale);
    }
}
