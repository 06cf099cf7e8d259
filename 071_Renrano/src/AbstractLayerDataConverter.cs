/*
 * Converts layer-bound PCB objects between model and MessagePack schema form by dispatching on
 * runtime type. Dimensions are passed to AbstractDimensionConverter, which dispatches a second
 * time by dimension subclass. Arcs, images, text, circles, rectangles and lines each go to their
 * own singleton converter. Writing a non-null object of an unlisted type yields a bare base schema
 * record. Reading has no matching branch, so such records, like nulls, come back as null after
 * Setting.Break.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using MessagePackSerializeSchemaAbstractLayerData = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractLayerData;
using MessagePackSerializeSchemaArcRoute = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaArcRoute;
using MessagePackSerializeSchemaPcbImage = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbImage;
using MessagePackSerializeSchemaPcbText = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbText;
using MessagePackSerializeSchemaPcbCircle = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbCircle;
using MessagePackSerializeSchemaPcbRectangle = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbRectangle;
using MessagePackSerializeSchemaPcbLine = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbLine;
using MessagePackSerializeSchemaAbstractDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDimension;
using AbstractLayerData = Renrano.Data.PCB.AbstractLayerData;
using ArcRoute = Renrano.Data.PCB.ArcRoute;
using Image = Renrano.Data.PCB.Image;
using Text = Renrano.Data.PCB.Text;
using Circle = Renrano.Data.PCB.Circle;
using Rectangle = Renrano.Data.PCB.Rectangle;
using Line = Renrano.Data.PCB.Line;
using AbstractDimension = Renrano.Data.PCB.AbstractDimension;

/// <summary>
/// Holds no state apart from the static instance it hands out.
/// </summary>
internal sealed class AbstractLayerDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractLayerData, AbstractLayerData>
{
    internal static AbstractLayerDataConverter GetAbstractLayerDataConverter() => instance;
    /// <summary>
    /// Checks run in order and the first match returns, so a derived type must precede any base
    /// type listed after it. AbstractDimension is tested first, so every dimension subclass is
    /// routed into the two-stage dimension dispatch before any later branch is tried.
    /// </summary>
    public MessagePackSerializeSchemaAbstractLayerData Convert(AbstractLayerData item)
    {
        if (item is AbstractDimension abstractDimension)
            return AbstractDimensionConverter.GetAbstractDimensionConverter()
                            .Convert(abstractDimension);
        if (item is ArcRoute arcRoute)
            return ArcRouteConverter.GetInstance()
                            .Convert(arcRoute);
        // Images are handled by PcbImageConverter2, in both directions.
        if (item is Image image)
            return PcbImageConverter2.GetInstance()
                            .Convert(image);
        if (item is Text text)
            return TextSchemaConverter.GetInstance()
                            .Convert(text);
        if (item is Circle circle)
            return CircleSchemaConverter.GetInstance()
                            .Convert(circle);
        if (item is Rectangle rectangle)
            return RectangleSchemaConverter.GetInstance()
                            .Convert(rectangle);
        if (item is Line line)
            return LineSchemaConverter.GetInstance()
                            .Convert(line);
        // Fallback for unmatched non-null items: only Version, Layer, LayerType and ID are
        // written, so every field added by a subclass is lost.
        if (item != null)
        {
            return new MessagePackSerializeSchemaAbstractLayerData()
            {
                Version = 1,
                Layer = item.Layer,
                LayerType = item.LayerType,
                ID = item.ID
            };
        }
        Setting.Break();
        return null;
    }

    /// <summary>
    /// Mirrors the write order for schema types. A bare
    /// MessagePackSerializeSchemaAbstractLayerData, as produced by the fallback above, matches no
    /// branch. A round trip of such an object therefore returns null rather than an
    /// AbstractLayerData.
    /// </summary>
    public AbstractLayerData Convert(MessagePackSerializeSchemaAbstractLayerData item)
    {
        if (item is MessagePackSerializeSchemaAbstractDimension abstractDimension)
            return AbstractDimensionConverter.GetAbstractDimensionConverter()
                            .Convert(abstractDimension);
        if (item is MessagePackSerializeSchemaArcRoute arcRoute)
            return ArcRouteConverter.GetInstance()
                            .Convert(arcRoute);
        if (item is MessagePackSerializeSchemaPcbImage image)
            return PcbImageConverter2.GetInstance()
                            .Convert(image);
        if (item is MessagePackSerializeSchemaPcbText text)
            return TextSchemaConverter.GetInstance()
                            .Convert(text);
        if (item is MessagePackSerializeSchemaPcbCircle circle)
            return CircleSchemaConverter.GetInstance()
                            .Convert(circle);
        if (item is MessagePackSerializeSchemaPcbRectangle rectangle)
            return RectangleSchemaConverter.GetInstance()
                            .Convert(rectangle);
        if (item is MessagePackSerializeSchemaPcbLine line)
            return LineSchemaConverter.GetInstance()
                            .Convert(line);
        // Null and unknown schema types both end here, with Setting.Break called before null is
        // returned.
        Setting.Break();
        return null;
    }
    /// <summary>
    /// Single shared instance created during static initialization.
    /// </summary>
    private static readonly AbstractLayerDataConverter instance = new AbstractLayerDataConverter();
}
