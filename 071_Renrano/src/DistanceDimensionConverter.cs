/*
 * Copies a distance dimension field by field between the model and its MessagePack schema record.
 * Inside this file, the alias LengthDimension names DistanceDimension and
 * MessagePackSerializeSchemaLengthDimension names the distance schema type, not the length
 * dimension types used elsewhere. Both directions copy the common dimension fields plus a pair of
 * targets, each described by an ID, a point type, a layer and a layer type. A null argument
 * becomes null.
 */
using Renrano.Data.Interface;
using MessagePackSerializeSchemaLengthDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDistanceDimension;
using LengthDimension = Renrano.Data.PCB.DistanceDimension;

/// <summary>
/// Stateless; callers go through the static accessor.
/// </summary>
internal sealed class DistanceDimensionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLengthDimension, LengthDimension>
{
    /// <summary>
    /// Used by AbstractDimensionConverter, where this model type appears under the alias
    /// LengthDimension2.
    /// </summary>
    internal static DistanceDimensionConverter GetDistanceDimensionConverter() => instance;
    /// <summary>
    /// Version is written as 1, and LengthDimensionType is stored alongside the two target
    /// descriptions. The targets are copied as parallel sets: TargetID1 pairs with
    /// TargetPointType1, TargetLayer1 and TargetLayerType1, and likewise for the second target.
    /// </summary>
    public MessagePackSerializeSchemaLengthDimension Convert(LengthDimension item)
        => item != null ? new MessagePackSerializeSchemaLengthDimension()
        {
            Version = 1,
            LengthDimensionType = item.LengthDimensionType,
            TargetID1 = item.TargetID1,
            TargetPointType1 = item.TargetPointType1,
            TargetID2 = item.TargetID2,
            TargetPointType2 = item.TargetPointType2,
            TargetLayer1 = item.TargetLayer1,
            TargetLayerType1 = item.TargetLayerType1,
            TargetLayer2 = item.TargetLayer2,
            TargetLayerType2 = item.TargetLayerType2,
            FontName = item.FontName,
            TextSizeX = item.TextSizeX,
            TextSizeY = item.TextSizeY,
            TextPitch = item.TextPitch,
            TextLineThickness = item.TextLineThickness,
            DimensionLineThickness = item.DimensionLineThickness,
            RelativePointX = item.RelativePointX,
            RelativePointY = item.RelativePointY,
            TextAlignType = item.TextAlignType,
            TextAngleType = item.TextAngleType,
            ArrowAlignType = item.ArrowAlignType,
            ArrowType = item.ArrowType,
            DisplayDigit = item.DisplayDigit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            Header = item.Header,
            Footer = item.Footer,
            ArrowSize = item.ArrowSize,
            UpperTolerance = item.UpperTolerance,
            LowerTolerance = item.LowerTolerance,
            ToleranceTextScale = item.ToleranceTextScale,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        } : null;

    /// <summary>
    /// Reads back every field written above except Version, which is ignored. A new field must be
    /// added to both initializers to round-trip.
    /// </summary>
    public LengthDimension Convert(MessagePackSerializeSchemaLengthDimension item)
        => item != null ? new LengthDimension()
        {
            LengthDimensionType = item.LengthDimensionType,
            TargetID1 = item.TargetID1,
            TargetPointType1 = item.TargetPointType1,
            TargetID2 = item.TargetID2,
            TargetPointType2 = item.TargetPointType2,
            TargetLayer1 = item.TargetLayer1,
            TargetLayerType1 = item.TargetLayerType1,
            TargetLayer2 = item.TargetLayer2,
            TargetLayerType2 = item.TargetLayerType2,
            FontName = item.FontName,
            TextSizeX = item.TextSizeX,
            TextSizeY = item.TextSizeY,
            TextPitch = item.TextPitch,
            TextLineThickness = item.TextLineThickness,
            DimensionLineThickness = item.DimensionLineThickness,
            RelativePointX = item.RelativePointX,
            RelativePointY = item.RelativePointY,
            TextAlignType = item.TextAlignType,
            TextAngleType = item.TextAngleType,
            ArrowAlignType = item.ArrowAlignType,
            ArrowType = item.ArrowType,
            DisplayDigit = item.DisplayDigit,
            ZeroSuppressionType = item.ZeroSuppressionType,
            Header = item.Header,
            Footer = item.Footer,
            ArrowSize = item.ArrowSize,
            UpperTolerance = item.UpperTolerance,
            LowerTolerance = item.LowerTolerance,
            ToleranceTextScale = item.ToleranceTextScale,
            Layer = item.Layer,
            LayerType = item.LayerType,
            ID = item.ID
        } : null;
    /// <summary>
    /// Single instance created during static initialization and shared by all callers.
    /// </summary>
    private static readonly DistanceDimensionConverter instance = new DistanceDimensionConverter();
}
