/*
 * Declares a pad dimension command in the shape of the other dimension commands, as two
 * Exucecute/GetCommandString pairs whose second pair prepends an int targetID. After the style,
 * placement and layer arguments, it takes a PadDimensionType and an int targetInstanceId. These
 * are followed by a second layer pair, int targetLayer and string targetLayerType, which is
 * separate from the dimension's own layer and layerType. Keep the four members' lists aligned when
 * editing any of them.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddPadDimensionCommand
    {
        /// <summary>
        /// Takes 27 parameters: the 19 style, placement and layer values that the dimension
        /// commands share, then the PadDimensionType, targetInstanceId, targetLayer and
        /// targetLayerType, and finally the zero suppression, string tolerances and double scale.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            PadDimensionType padDimensionType, int targetInstanceId, int targetLayer, string targetLayerType, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes the same 27 parameters as the preceding Exucecute and returns a string.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit,
            UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness,
            long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId, int targetLayer,string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes 28 parameters, with targetID first. The two layer pairs sit at positions 19–20 and
        /// 23–24. Each pair is int plus string, so swapping one pair for the other at a call still
        /// compiles.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID,string fontName, long textSizeX, long textSizeY,
            long textPitch, int displayDigit, UnitType displayUnit, string header, string footer,
            long textLineThickness, long dimensionLineThickness, long arrowSize,
            DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId, int targetLayer, string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
            double tolerance_text_scale);

        /// <summary>
        /// Counterpart of the targetID Exucecute, with the same 28 parameters in the same order.
        /// </summary>
        string GetCommandString(int targetID,string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit,
            UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness,
            long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, PadDimensionType padDimensionType, int targetInstanceId, int targetLayer, string targetLayerType,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance,
            double tolerance_text_scale);
    }
}
