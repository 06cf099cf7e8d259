/*
 * Declares a command for a free dimension as two Exucecute overloads, each returning a
 * Renrano.Utility.Type.CommandResponse. Each Exucecute is followed by a GetCommandString overload
 * with the identical parameter list that returns a string instead. The second pair is the first
 * pair's argument list with a leading int targetID added. When changing a parameter, change all
 * four members together so that one argument set still fits both the Exucecute and the
 * GetCommandString of its pair. The return type is written fully qualified, so the file needs no
 * using for Renrano.Utility.Type.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddFreeDimensionCommand
    {
        /// <summary>
        /// The 28 parameters run as follows: text style, then display settings (int displayDigit, a
        /// UnitType, header and footer strings), then line thicknesses and arrow size, then four
        /// dimension style values, then the placement pointX and pointY, then the layer and
        /// layerType, then the LengthDimensionType, then the startX, startY, endX and endY
        /// coordinates, and finally the zero suppression and tolerances. Lengths and coordinates
        /// are long. The tolerances are strings, while their text scale is a double.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Takes exactly the 28 parameters of the Exucecute above, in the same order, but yields a
        /// string rather than a CommandResponse.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit,
            UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness,
            long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX, long startY,
            long endX, long endY, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Adds a leading int targetID for 29 parameters in total. A call with 28 arguments cannot
        /// bind here, so overload resolution separates this member from the first Exucecute by
        /// arity.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY,
            long textPitch, int displayDigit, UnitType displayUnit, string header, string footer,
            long textLineThickness, long dimensionLineThickness, long arrowSize,
            DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX,
            long pointY, int layer, string layerType, LengthDimensionType lengthDimensionType, long startX,
            long startY, long endX, long endY, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        /// <summary>
        /// Counterpart of the targetID Exucecute, with the same 29 parameters in the same order.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch,
            int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness,
            long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType,
            DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType,
            DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,
            LengthDimensionType lengthDimensionType, long startX, long startY, long endX, long endY,
            DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
