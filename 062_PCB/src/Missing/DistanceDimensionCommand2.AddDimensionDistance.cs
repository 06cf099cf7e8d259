/*
 * Adds a distance dimension between two target instances to the board's target data dictionary in
 * one call. It first builds the shared dimension settings, then builds the dimension object around
 * them.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// The form of the distance dimension that PCBCommands.AddDistanceDimensionCommand calls: dimension settings as
/// AbstractDimension.CreateArguments takes them and the two measured targets as the DistanceDimension constructor
/// takes them. Added to the board as DistanceDimensionCommand2.AddDistanceDimensionToTarget adds its own.
/// </summary>
internal static class DistanceDimensionCommand2Extensions
{
    public static OperationResult AddDimensionDistanceCommand(this DistanceDimensionCommand2 command, IPCBDataCore p,
        string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit,
        string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize,
        DimensionTextAngleType textAngle, DimensionTextAlignType textAlign, DimensionArrowType arrowType,
        DimensionArrowAlignType arrowAlign, long pointX, long pointY, int layer, string layerType,
        LengthDimensionType lengthDimensionType, int targetInstanceId1, TargetPointType targetPointType1,
        int targetInstanceId2, TargetPointType targetPointType2, int targetLayer1, string targetLayerType1,
        int targetLayer2, string targetLayerType2, DimensionZeroSuppressionType zeroSuppression,
        string upperTolerance, string lowerTolerance, double toleranceTextScale, DetailCommandModeManager mgr)
    {
        // If no target dictionary is found, the method still reports Success and adds nothing, so
        // callers cannot tell the two cases apart by the result.
        AbstractDataDictionary dic = GetTargetDataDictionaryCommand.Instance.Execute(p, -1);
        if (dic is null) return OperationResult.Success;
        // The argument order differs from this method's parameter order, because CreateArguments
        // takes them that way: zero suppression follows the display digit, and the tolerance
        // values come before the anchor point and layer.
        var args = AbstractDimension.CreateArguments(fontName, textSizeX, textSizeY, textPitch, displayDigit,
            zeroSuppression, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize,
            textAngle, textAlign, arrowType, arrowAlign, upperTolerance, lowerTolerance, toleranceTextScale,
            pointX, pointY, layer, layerType);
        // The dimension is added together with p.History, so the addition goes through the same
        // history object the board holds.
        dic.Add(new DistanceDimension(args, lengthDimensionType, targetInstanceId1, targetPointType1,
            targetInstanceId2, targetPointType2, targetLayer1, targetLayerType1, targetLayer2, targetLayerType2), p.History);
        return OperationResult.Success;
    }
}
