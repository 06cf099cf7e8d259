/*
 * Translates between the in-memory dimension types and their MessagePack schema records, in both
 * directions. Each Convert method tests the runtime type of its argument against the known
 * subclasses one after another and hands the item to the singleton converter for that subclass, so
 * this class holds almost no mapping logic of its own. On the write side, a non-null item that
 * matches no listed subclass is stored as a bare base schema record; the read side has no such
 * fallback. Null or unmatched input reaches Setting.Break and comes back as null.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using MessagePackSerializeSchemaAbstractDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractDimension;
using MessagePackSerializeSchemaArrowText = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaArrowText;
using MessagePackSerializeSchemaRectangleDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRectangleDimension;
using MessagePackSerializeSchemaFreeDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaFreeDimension;
using MessagePackSerializeSchemaPadDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPadDimension;
using MessagePackSerializeSchemaLengthDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLengthDimension;
using MessagePackSerializeSchemaAngleDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAngleDimension;
using MessagePackSerializeSchemaCornerRDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCornerRDimension;
using MessagePackSerializeSchemaCornerCDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCornerCDimension;
using MessagePackSerializeSchemaCircleDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCircleDimension;
using MessagePackSerializeSchemaDistanceDimension = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDistanceDimension;
using AbstractDimension = Renrano.Data.PCB.AbstractDimension;
using ArrowText = Renrano.Data.PCB.ArrowText;
using RectangleDimension = Renrano.Data.PCB.RectangleDimension;
using FreeDimension = Renrano.Data.PCB.FreeDimension;
using PadDimension = Renrano.Data.PCB.PadDimension;
using LengthDimension = Renrano.Data.PCB.LengthDimension;
using AngleDimension = Renrano.Data.PCB.AngleDimension;
using RDimension = Renrano.Data.PCB.CornerRDimension;
using CDimension = Renrano.Data.PCB.CornerCDimension;
using CircleDimension = Renrano.Data.PCB.CircleDimension;
using LengthDimension2 = Renrano.Data.PCB.DistanceDimension;

/// <summary>
/// Stateless dispatcher: its only field is the shared static instance, so one object serves every
/// caller.
/// </summary>
internal sealed class AbstractDimensionConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractDimension, AbstractDimension>
{
    /// <summary>
    /// Callers reach the converter through this accessor rather than constructing one.
    /// </summary>
    internal static AbstractDimensionConverter GetAbstractDimensionConverter() => instance;
    /// <summary>
    /// Maps a model dimension to its schema form. The checks run top to bottom and the first match
    /// returns. If one listed type derives from another, the derived type has to be tested before
    /// its base. Otherwise it would be written by the base's converter and lose its extra fields.
    /// For example, an ArrowText returns at the very first check through ArrowTextSchemaConverter.
    /// </summary>
    public MessagePackSerializeSchemaAbstractDimension Convert(AbstractDimension item)
    {
        if (item is ArrowText arrowText)
            return ArrowTextSchemaConverter.GetInstance().Convert(arrowText);
        if (item is RectangleDimension rectangleDimension)
            return RectangleDimensionSchemaConverter.GetInstance().Convert(rectangleDimension);
        if (item is FreeDimension freeDimension)
            return FreeDimensionSchemaConverter.GetInstance().Convert(freeDimension);
        if (item is PadDimension padDimension)
            return PadDimensionSchemaConverter.GetInstance().Convert(padDimension);
        if (item is LengthDimension lengthDimension)
            return LengthDimensionSchemaConverter.GetInstance().Convert(lengthDimension);
        if (item is AngleDimension angleDimension)
            return AngleDimensionSchemaConverter.GetInstance().Convert(angleDimension);
        // RDimension and CDimension are aliases for CornerRDimension and CornerCDimension, and
        // LengthDimension2 below is an alias for DistanceDimension.
        if (item is RDimension rDimension)
            return CornerRDimensionConverter.GetCornerRDimensionConverter().Convert(rDimension);
        if (item is CDimension cDimension)
            return CornerCDimensionConverter.GetCornerCDimensionConverter().Convert(cDimension);
        if (item is CircleDimension circleDimension)
            return CircleDimensionConverter.GetCircleDimensionConverter().Convert(circleDimension);
        if (item is LengthDimension2 lengthDimension2)
            return DistanceDimensionConverter.GetDistanceDimensionConverter().Convert(lengthDimension2);
        // Fallback for a non-null dimension of none of the listed types. Only the fields declared
        // on the base schema are copied, so any subclass-specific data is dropped.
        if (item != null)
        {
            // Version is stamped as 1 on every record written here; the read path never inspects
            // it.
            return new MessagePackSerializeSchemaAbstractDimension()
            {
                Version = 1,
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
            };
        }
        // Reached only when item is null. Setting.Break is called before the null is returned,
        // whereas the circle, corner and distance converters map null to null without this call.
        Setting.Break();
        return null;
    }

    /// <summary>
    /// Maps a deserialized schema record back to its model subclass, using the same first-match
    /// order as the write side. A bare MessagePackSerializeSchemaAbstractDimension, such as one
    /// produced by the fallback above, matches none of these checks. It is therefore not rebuilt
    /// and ends at Setting.Break with a null result, just like a null argument.
    /// </summary>
    public AbstractDimension Convert(MessagePackSerializeSchemaAbstractDimension item)
    {
        if (item is MessagePackSerializeSchemaArrowText arrowText)
            return ArrowTextSchemaConverter.GetInstance()
                            .Convert(arrowText);
        if (item is MessagePackSerializeSchemaRectangleDimension rectangleDimension)
            return RectangleDimensionSchemaConverter.GetInstance()
                            .Convert(rectangleDimension);
        if (item is MessagePackSerializeSchemaFreeDimension freeDimension)
            return FreeDimensionSchemaConverter.GetInstance()
                            .Convert(freeDimension);
        if (item is MessagePackSerializeSchemaPadDimension padDimension)
            return PadDimensionSchemaConverter.GetInstance()
                            .Convert(padDimension);
        if (item is MessagePackSerializeSchemaLengthDimension lengthDimension)
            return LengthDimensionSchemaConverter.GetInstance()
                            .Convert(lengthDimension);
        if (item is MessagePackSerializeSchemaAngleDimension angleDimension)
            return AngleDimensionSchemaConverter.GetInstance()
                            .Convert(angleDimension);
        if (item is MessagePackSerializeSchemaCornerRDimension rDimension)
            return CornerRDimensionConverter.GetCornerRDimensionConverter()
                            .Convert(rDimension);
        if (item is MessagePackSerializeSchemaCornerCDimension cDimension)
            return CornerCDimensionConverter.GetCornerCDimensionConverter()
                            .Convert(cDimension);
        if (item is MessagePackSerializeSchemaCircleDimension circleDimension)
            return CircleDimensionConverter.GetCircleDimensionConverter()
                            .Convert(circleDimension);
        if (item is MessagePackSerializeSchemaDistanceDimension distanceDimension)
            return DistanceDimensionConverter.GetDistanceDimensionConverter()
                            .Convert(distanceDimension);
        // Null and unrecognized schema types both land here.
        Setting.Break();
        return null;
    }
    /// <summary>
    /// Created once during static initialization and shared by every call, which works because
    /// Convert keeps no per-call state in fields.
    /// </summary>
    private static readonly AbstractDimensionConverter instance = new AbstractDimensionConverter();
}
