/*
 * Declares a length dimension command in the same shape as IPCBAddFreeDimensionCommand. There are
 * two Exucecute/GetCommandString pairs, and the second pair prepends an int targetID. In place of
 * explicit start and end coordinates, these members take an int targetInstanceId after the
 * LengthDimensionType. Both pairs must keep matching parameter lists so that one argument set
 * works with either member of a pair.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddLengthDimensionCommand
    {
        /// <summary>
        /// Takes 25 parameters: text style, display digit and unit, header and footer, thicknesses
        /// and arrow size, four dimension style values, then the long pointX and pointY, the int
        /// layer and its layerType, the LengthDimensionType, the int targetInstanceId, the zero
        /// suppression, two string tolerances and a double tolerance scale.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes the same 25 parameters as the preceding Exucecute and returns a string.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit,
            UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness,
            long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes 26 parameters. The int targetID comes first and the int targetInstanceId comes
        /// 22nd. Because both are ints, as are displayDigit and layer, the compiler cannot catch
        /// two of these being swapped at a call site.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY,
            long textPitch, int displayDigit, UnitType displayUnit, string header, string footer,
            long textLineThickness, long dimensionLineThickness, long arrowSize,
            DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression,
            string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Counterpart of the targetID Exucecute, with the same 26 parameters in the same order.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            LengthDimensionType lengthDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
