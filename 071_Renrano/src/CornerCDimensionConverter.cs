/*
 * Copies a corner C dimension field by field between the model type, aliased CDimension, and its
 * schema record, aliased MessagePackSerializeSchemaCDimension. Both directions copy TargetID plus
 * the common dimension fields. A null argument yields null without any Setting.Break call.
 */
using Renrano.Data.Interface;
using CDimension = Renrano.Data.PCB.CornerCDimension;
using MessagePackSerializeSchemaCDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCornerCDimension;

/// <summary>
/// Stateless apart from the static instance.
/// </summary>
internal sealed class CornerCDimensionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCDimension, CDimension>
{
    /// <summary>
    /// AbstractDimensionConverter reaches this converter through this accessor.
    /// </summary>
    internal static CornerCDimensionConverter GetCornerCDimensionConverter() => instance;
    /// <summary>
    /// Writes Version as 1. The field list matches the circle converter's, minus
    /// CircleDimensionType. Any property added here needs a matching line in the read initializer
    /// below, or it will not survive a round trip.
    /// </summary>
    public MessagePackSerializeSchemaCDimension Convert(CDimension item)
        => item != null ? new MessagePackSerializeSchemaCDimension()
        {
            Version = 1,
            TargetID = item.TargetID,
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
    /// Version is not read. All other fields written above are copied back into a new CDimension,
    /// so saving and loading restores the same property values.
    /// </summary>
    public CDimension Convert(MessagePackSerializeSchemaCDimension item)
        => item != null ? new CDimension()
        {
            TargetID = item.TargetID,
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
    /// One shared instance, created during static initialization.
    /// </summary>
    private static readonly CornerCDimensionConverter instance = new CornerCDimensionConverter();
}
