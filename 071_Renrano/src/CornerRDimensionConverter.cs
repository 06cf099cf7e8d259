/*
 * Copies a corner R dimension field by field between the model type, aliased RDimension, and its
 * schema record, aliased MessagePackSerializeSchemaRDimension. Both directions copy TargetID
 * together with the common text, arrow, tolerance and layer fields. Null input gives null output
 * with no Setting.Break call.
 */
using Renrano.Data.Interface;
using RDimension = Renrano.Data.PCB.CornerRDimension;
using MessagePackSerializeSchemaRDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCornerRDimension;

/// <summary>
/// Stateless apart from the static instance.
/// </summary>
internal sealed class CornerRDimensionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRDimension, RDimension>
{
    /// <summary>
    /// Used by AbstractDimensionConverter for both the write and the read dispatch of corner R
    /// dimensions.
    /// </summary>
    internal static CornerRDimensionConverter GetCornerRDimensionConverter() => instance;
    /// <summary>
    /// Version is fixed at 1 on write. The property list is the same as the corner C converter's;
    /// keep the two initializers in this file in step, or a field will be written but not restored,
    /// or the reverse.
    /// </summary>
    public MessagePackSerializeSchemaRDimension Convert(RDimension item)
        => item != null ? new MessagePackSerializeSchemaRDimension()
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
    /// Ignores the stored Version and rebuilds an RDimension from every other field written above,
    /// so a save followed by a load restores the same property values.
    /// </summary>
    public RDimension Convert(MessagePackSerializeSchemaRDimension item)
        => item != null ? new RDimension()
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
    /// Created once during static initialization and shared by every call.
    /// </summary>
    private static readonly CornerRDimensionConverter instance = new CornerRDimensionConverter();
}
