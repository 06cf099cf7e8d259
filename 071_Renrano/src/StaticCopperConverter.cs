/*
 * Maps StaticCopper to and from its V1 schema record, copying only the fields shared by all
 * copper: layer, net, line thicknesses, clearance, static flag, ID, inner objects and path
 * vertexes. Null input gives null output in both directions, and nested items go through
 * PcbAbstractDataConverter and AbstractPathVertexSchemaConverter.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class StaticCopperConverter : ISchemaInnerConverter<MessagePackSerializeSchemaStaticCopper, StaticCopper>
{
    private static readonly StaticCopperConverter instance = new StaticCopperConverter();

    internal static StaticCopperConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaStaticCopper Convert(StaticCopper item)
    {
        // Version 1 is stamped on the record; the arrays are built eagerly with ToArray and remain
        // null when the source collection is null.
        return item is not null
            ? new()
            {
                Version = 1,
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

    public StaticCopper Convert(MessagePackSerializeSchemaStaticCopper item)
    {
        // Missing arrays are replaced by Enumerable.Empty, so the rebuilt object always gets
        // non-null InnerObjects and PathVertexes collections, and Version is not read.
        return item is not null
            ? new()
            {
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
