/*
 * Takes the same text, arrow and placement settings as the dimension commands. In place of target
 * instances it takes a start point and a free text string, followed by two tolerance strings and a
 * tolerance text scale. Each argument set can run through Exucecute for a CommandResponse or
 * through GetCommandString for a string, and both are also offered with a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Implementations must provide both pairs. Any signature change here has to be repeated in
    /// every implementing class.
    /// </summary>
    public interface IPCBAddArrowTextCommand
    {
        /// <summary>
        /// There is no DimensionZeroSuppressionType parameter here. The list ends with text,
        /// upper_tolerance and lower_tolerance, three strings in a row, so a mix-up among them
        /// still compiles.
        /// </summary>
        CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Its parameter list is identical to the Exucecute above, so one argument set feeds both.
        /// </summary>
        string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Adds a leading int targetID. Since fontName is a string, the first argument's type alone
        /// selects this overload.
        /// </summary>
        CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
        /// <summary>
        /// Mirrors the targetID Exucecute parameter for parameter and returns a string.
        /// </summary>
        string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, long startX, long startY, string text, string upper_tolerance, string lower_tolerance, double tolerance_text_scale);
    }
}
