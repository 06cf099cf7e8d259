using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// フリー寸法コマンド
/// </summary>
public interface IPCBFreeDimensionCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType unit, string header, string footer, long textLineThickness, long thickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, LengthDimensionType lengthDimensionType);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType unit, string header, string footer, long textLineThickness, long thickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, LengthDimensionType lengthDimensionType);
}
