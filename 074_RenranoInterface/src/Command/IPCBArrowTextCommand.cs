/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair carrying dimension-style
 * text settings. There is no targetID overload.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBArrowTextCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// Takes 19 parameters: fontName, text sizes and pitch, line thicknesses, arrow size, four
        /// dimension style values, an int layer with layerType, then the text, header and footer
        /// strings, two string tolerances and a double scale. Unlike the dimension commands, it has
        /// no displayDigit, display unit, point or zero suppression. Its five trailing strings are
        /// positional, so their order must be kept.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY,
            long textPitch, long textLineThickness, long dimensionLineThickness, long arrowSize,
            DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, int layer, string layerType,
            string text,
            string header, string footer, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);

        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch,
            long textLineThickness, long dimensionLineThickness, long arrowSize,
            DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType,
            DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, int layer, string layerType,
            string text,
            string header, string footer, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
