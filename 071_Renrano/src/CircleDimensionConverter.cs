/*
 * Copies a circle dimension field by field to and from its MessagePack schema record. The two
 * Convert methods are mirror images, each copying the same set of properties. A property added to
 * the model therefore survives a save and load only if it is added to both initializers.
 */
using Renrano.Data.Interface;
using MessagePackSerializeSchemaCircleDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircleDimension;
using CircleDimension = Renrano.Data.PCB.CircleDimension;

/// <summary>
/// Implements ISchemaInnerConverter for the circle dimension pair, so the dimension dispatchers can
/// call it with the concrete types.
/// </summary>
internal sealed class CircleDimensionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCircleDimension, CircleDimension>
{
    /// <summary>
    /// AbstractDimensionConverter reaches this converter through this accessor in both directions.
    /// </summary>
    internal static CircleDimensionConverter GetCircleDimensionConverter() => instance;
    /// <summary>
    /// Null maps to null with no Setting.Break call, unlike the dispatchers. Besides the common
    /// dimension fields, TargetID and CircleDimensionType are copied, and Version is fixed at 1.
    /// </summary>
    public MessagePackSerializeSchemaCircleDimension Convert(CircleDimension item)
        => item != null ? new MessagePackSerializeSchemaCircleDimension()
        {
            Version = 1,
            TargetID = item.TargetID,
            CircleDimensionType = item.CircleDimensionType,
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
    /// Version from the schema is not read back, so a record loads the same way whatever its
    /// version; every other written field is restored onto a new CircleDimension.
    /// </summary>
    public CircleDimension Convert(MessagePackSerializeSchemaCircleDimension item)
        => item != null ? new CircleDimension()
        {
            TargetID = item.TargetID,
            CircleDimensionType = item.CircleDimensionType,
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
    /// Shared instance created once; the converter has no fields that vary per call.
    /// </summary>
    private static readonly CircleDimensionConverter instance = new CircleDimensionConverter();
}
