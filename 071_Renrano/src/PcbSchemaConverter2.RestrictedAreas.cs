/*
 * Converts PCB restricted areas between the in-memory model and the MessagePack V1 schema types,
 * in both directions. ToRestrictedArea picks the matching FromSchema method by the runtime type of
 * the schema object. Each FromSchema method builds RaiseEventList collections from items converted
 * by ImportAbstractData and ConvertSchemaToVertex, which are defined elsewhere in the partial
 * class. Each ToSchema method writes arrays through ExportAbstractData and ConvertVertexToSchema
 * and sets Version to 1. Every method copies SupplementalClearance, InnerObjects, Layer,
 * PathVertexes and ID in the same way, and adds only the fields of its own area kind.
 */
using System;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using SchemaAbstractPathVertex = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractPathVertex;
using SchemaPcbAbstractData = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPcbAbstractData;
using SchemaBaseRestrictedArea = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaBaseRestrictedArea;
using SchemaHeightLimitArea = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaHeightLimitArea;
using SchemaDrillRestrictedArea = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaDrillRestrictedArea;
using SchemaComponentRestrictedArea = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaComponentRestrictedArea;
using SchemaRouteRestrictedArea = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRouteRestrictedArea;

internal sealed partial class PcbSchemaConverter2
{
    #region BaseRestrictedAreaCreator
    private BaseRestrictedArea ToRestrictedArea(SchemaBaseRestrictedArea data)
    {
        // The four subtype checks come before the plain non-null branch. A schema area of any
        // other type therefore still converts, but only its base fields are kept.
        if (data is SchemaHeightLimitArea heightLimitArea)
        {
            return HeightLimitAreaFromSchema(heightLimitArea);
        }
        else if (data is SchemaDrillRestrictedArea drillRestrictedArea)
        {
            return DrillRestrictedAreaFromSchema(drillRestrictedArea);
        }
        else if (data is SchemaComponentRestrictedArea componentRestrictedArea)
        {
            return ComponentRestrictedAreaFromSchema(componentRestrictedArea);
        }
        else if (data is SchemaRouteRestrictedArea routeRestrictedArea)
        {
            return RouteRestrictedAreaFromSchema(routeRestrictedArea);
        }
        else if (data != null)
        {
            // In this fallback, a null InnerObjects or PathVertexes array becomes an empty list
            // through the ?? Enumerable.Empty guard, so the model never receives a null list for
            // these two collections.
            return new BaseRestrictedArea
            {
                SupplementalClearance = data.SupplementalClearance,
                InnerObjects = new RaiseEventList<AbstractData>(data.InnerObjects?.Select(d => ImportAbstractData(d))??Enumerable.Empty<AbstractData>()),
                Layer = data.Layer,
                PathVertexes = new RaiseEventList<AbstractPathVertex>(data.PathVertexes?.Select( d => ConvertSchemaToVertex(d))??Enumerable.Empty<AbstractPathVertex>()),
                ID = data.ID,
            };
        }
        else
        {
            // A null input reaches this branch. It calls the debug Break hook and then returns
            // null, so callers of ToRestrictedArea must handle a null result.
            Renrano.Utility.Debug.Setting.Break();
            return null;
        }
    }
    private SchemaHeightLimitArea HeightLimitAreaToSchema(HeightLimitArea data)
    {
        // Because of the null-conditional Select, a null InnerObjects or PathVertexes list becomes
        // a null array in the schema, not an empty one. On reading, the FromSchema side turns that
        // null back into an empty list. As a result, a null list that is written and read back
        // returns as an empty list.
        return data == null ? null : new SchemaHeightLimitArea { Version = 1,
            HeightLimit = data.HeightLimit,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = data.InnerObjects?.Select(d => ExportAbstractData(d)).ToArray(),
            Layer = data.Layer,
            PathVertexes = data.PathVertexes?.Select( d => ConvertVertexToSchema(d)).ToArray(),
            ID = data.ID};
    }
    private HeightLimitArea HeightLimitAreaFromSchema(SchemaHeightLimitArea data)
    {
        if (data == null) return null;
        // Besides the shared base fields, HeightLimit is the only value specific to this kind. It
        // is copied unchanged in both directions.
        return new HeightLimitArea
        {
            HeightLimit = data.HeightLimit,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = new RaiseEventList<AbstractData>(data.InnerObjects?.Select(d => ImportAbstractData(d))??Enumerable.Empty<AbstractData>()),
            Layer = data.Layer,
            PathVertexes = new RaiseEventList<AbstractPathVertex>(data.PathVertexes?.Select( d => ConvertSchemaToVertex(d))??Enumerable.Empty<AbstractPathVertex>()),
            ID = data.ID
        };
    }
    private DrillRestrictedArea DrillRestrictedAreaFromSchema(SchemaDrillRestrictedArea data)
    {
        if (data == null) return null;
        // AllowedNetNames and AllowNoneNet are the drill-specific fields. The net-name array is
        // wrapped directly in a new RaiseEventList.
        return new DrillRestrictedArea
        {
            AllowedNetNames = new RaiseEventList<string>(data.AllowedNetNames),
            AllowNoneNet = data.AllowNoneNet,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = new RaiseEventList<AbstractData>(data.InnerObjects?.Select(d => ImportAbstractData(d))??Enumerable.Empty<AbstractData>()),
            Layer = data.Layer,
            PathVertexes = new RaiseEventList<AbstractPathVertex>(data.PathVertexes?.Select( d => ConvertSchemaToVertex(d))??Enumerable.Empty<AbstractPathVertex>()),
            ID = data.ID
        };
    }
    private SchemaDrillRestrictedArea DrillRestrictedAreaToSchema(DrillRestrictedArea data)
    {
        // AllowedNetNames.ToArray() stores a snapshot of the list, so later edits to the model
        // list do not change the written schema object.
        return data == null ? null : new SchemaDrillRestrictedArea { Version = 1,
            AllowedNetNames = data.AllowedNetNames.ToArray(),
            AllowNoneNet = data.AllowNoneNet,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = data.InnerObjects?.Select(d => ExportAbstractData(d)).ToArray(),
            Layer = data.Layer,
            PathVertexes = data.PathVertexes?.Select( d => ConvertVertexToSchema(d)).ToArray(),
            ID = data.ID};
    }
    private ComponentRestrictedArea ComponentRestrictedAreaFromSchema(SchemaComponentRestrictedArea data)
    {
        if (data == null) return null;
        // A component restricted area has no fields beyond the base set, so this body matches the
        // generic fallback in ToRestrictedArea except for the type it creates.
        return new ComponentRestrictedArea
        {
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = new RaiseEventList<AbstractData>(data.InnerObjects?.Select(d => ImportAbstractData(d))??Enumerable.Empty<AbstractData>()),
            Layer = data.Layer,
            PathVertexes = new RaiseEventList<AbstractPathVertex>(data.PathVertexes?.Select( d => ConvertSchemaToVertex(d))??Enumerable.Empty<AbstractPathVertex>()),
            ID = data.ID
        };
    }
    private SchemaComponentRestrictedArea ComponentRestrictedAreaToSchema(ComponentRestrictedArea data)
    {
        // The schema gets only the base fields plus Version = 1. For example, an area with two
        // vertices and no inner objects writes a two-element PathVertexes array and an empty
        // InnerObjects array.
        return data == null ? null : new SchemaComponentRestrictedArea { Version = 1,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = data.InnerObjects?.Select(d => ExportAbstractData(d)).ToArray(),
            Layer = data.Layer,
            PathVertexes = data.PathVertexes?.Select( d => ConvertVertexToSchema(d)).ToArray(),
            ID = data.ID};
    }
    private RouteRestrictedArea RouteRestrictedAreaFromSchema(SchemaRouteRestrictedArea data)
    {
        if (data == null) return null;
        // This mirrors DrillRestrictedAreaFromSchema: the route-specific fields are the same
        // AllowedNetNames and AllowNoneNet pair.
        return new RouteRestrictedArea
        {
            AllowedNetNames = new RaiseEventList<string>(data.AllowedNetNames),
            AllowNoneNet = data.AllowNoneNet,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = new RaiseEventList<AbstractData>(data.InnerObjects?.Select(d => ImportAbstractData(d))??Enumerable.Empty<AbstractData>()),
            Layer = data.Layer,
            PathVertexes = new RaiseEventList<AbstractPathVertex>(data.PathVertexes?.Select( d => ConvertSchemaToVertex(d))??Enumerable.Empty<AbstractPathVertex>()),
            ID = data.ID
        };
    }
    private SchemaRouteRestrictedArea RouteRestrictedAreaToSchema(RouteRestrictedArea data)
    {
        // The field set is the same as in the drill export, with AllowedNetNames copied to an
        // array and Version fixed at 1.
        return data == null ? null : new SchemaRouteRestrictedArea { Version = 1,
            AllowedNetNames = data.AllowedNetNames.ToArray(),
            AllowNoneNet = data.AllowNoneNet,
            SupplementalClearance = data.SupplementalClearance,
            InnerObjects = data.InnerObjects?.Select(d => ExportAbstractData(d)).ToArray(),
            Layer = data.Layer,
            PathVertexes = data.PathVertexes?.Select( d => ConvertVertexToSchema(d)).ToArray(),
            ID = data.ID};
    }
    #endregion
}
