/*
 * Copies every dynamic copper setting, including the mesh, fill, grid and pattern parameters and
 * the shared copper fields, between DynamicCopper and its V1 schema record. Both directions map
 * the same properties one to one and return null for null input without any other check. Nested
 * inner objects and path vertexes are converted element by element through the shared converters.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class DynamicCopperConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDynamicCopper, DynamicCopper>
{
    private static readonly DynamicCopperConverter instance = new DynamicCopperConverter();

    internal static DynamicCopperConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaDynamicCopper Convert(DynamicCopper item)
    {
        // Collections are copied with ToArray, so their elements are converted during this call; a
        // null InnerObjects or PathVertexes stays null in the record.
        return item is not null
            ? new()
            {
                Version = 1,
                UseMesh = item.UseMesh,
                FilledType = item.FilledType,
                GridType = item.GridType,
                PatternType = item.PatternType,
                GridPitch = item.GridPitch,
                PatternDiameter = item.PatternDiameter,
                PatternPitch = item.PatternPitch,
                PatternOffsetX = item.PatternOffsetX,
                PatternOffsetY = item.PatternOffsetY,
                IsHoundstoothCheckPattern = item.IsHoundstoothCheckPattern,
                AssingPad = item.AssingPad,
                Layer = item.Layer,
                NetName = item.NetName,
                InnerlineThickness = item.InnerlineThickness,
                OutlineThickness = item.OutlineThickness,
                SupplementalClearance = item.SupplementalClearance,
                InnerObjects = item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert).ToArray(),
                IsStatic = item.IsStatic,
                PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
                ID = item.ID
            }
            : null;
    }

    /// <summary>
    /// Version is written by the other overload but never read here, so the record's version has no
    /// effect on the rebuilt object.
    /// </summary>
    public DynamicCopper Convert(MessagePackSerializeSchemaDynamicCopper item)
    {
        // A null array in the record becomes an empty collection rather than null; for example, a
        // model with null PathVertexes is written as a null array, then read back with zero
        // vertexes.
        return item is not null
            ? new()
            {
                UseMesh = item.UseMesh,
                FilledType = item.FilledType,
                GridType = item.GridType,
                PatternType = item.PatternType,
                GridPitch = item.GridPitch,
                PatternDiameter = item.PatternDiameter,
                PatternPitch = item.PatternPitch,
                PatternOffsetX = item.PatternOffsetX,
                PatternOffsetY = item.PatternOffsetY,
                IsHoundstoothCheckPattern = item.IsHoundstoothCheckPattern,
                AssingPad = item.AssingPad,
                Layer = item.Layer,
                NetName = item.NetName,
                InnerlineThickness = item.InnerlineThickness,
                OutlineThickness = item.OutlineThickness,
                SupplementalClearance = item.SupplementalClearance,
                InnerObjects = new(item.InnerObjects?.Select(PcbAbstractDataConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractData>()),
                IsStatic = item.IsStatic,
                PathVertexes = new(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert) ?? Enumerable.Empty<AbstractPathVertex>()),
                ID = item.ID
            }
            : null;
    }
}
