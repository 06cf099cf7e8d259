/*
 * Converts PCB voids and their outline path vertices between the in-memory model and MessagePack
 * schema objects, in both directions. Dispatch methods pick a converter by runtime type, and leaf
 * converters copy fields one to one. Every void kind sends its PathVertexes through the shared
 * ConvertVertexToSchema and ConvertSchemaToVertex, so a change to vertex handling affects all of
 * them. The to-schema side stamps Version 1 and turns vertex lists into arrays. The from-schema
 * side rebuilds them as RaiseEventList, turning a missing array into an empty list.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed partial class PcbSchemaConverter2
{
    /// <summary>
    /// Chooses a schema converter by the void's runtime type; cases are tested top to bottom, so an
    /// object matching several patterns goes to the first one, and a subtype placed after its base
    /// type would never be reached.
    /// </summary>
    private MessagePackSerializeSchemaAbstractVoid ConvertVoidToSchema(AbstractVoid obj)
    {
        switch (obj)
        {
            case AssemblyArea assemblyArea:
                return ConvertAssemblyAreaToSchema(assemblyArea);
            case DesignRuleArea designRuleArea:
                return ConvertDesignRuleAreaToSchema(designRuleArea);
            case Cutout cutout:
                return ConvertCutoutToSchema(cutout);
            case CutoutableVoid cutoutableVoid:
                return ConvertCutoutableVoidToSchema(cutoutableVoid);
            case AbstractCopper abstractCopper:
                return ToAbstractCopperSchema(abstractCopper);
            // A null void calls the debug break hook and writes null rather than throwing.
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            // Any other void type falls back to the base schema, which keeps only ID and the
            // outline; fields of the unmatched subtype are not written.
            default:
                return new MessagePackSerializeSchemaAbstractVoid
                {
                    Version = 1,
                    PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                        .ToArray(),
                    ID = obj.ID,
                };
        }
    }

    /// <summary>
    /// Reverse dispatch by schema type; an unknown schema type and a null input both land in the
    /// default case, call the debug break hook and yield null.
    /// </summary>
    private AbstractVoid ConvertSchemaToVoid(MessagePackSerializeSchemaAbstractVoid obj)
    {
        switch (obj)
        {
            case MessagePackSerializeSchemaAssemblyArea assemblyArea:
                return ConvertSchemaToAssemblyArea(assemblyArea);
            case MessagePackSerializeSchemaDesignRuleArea designRuleArea:
                return ConvertSchemaToDesignRuleArea(designRuleArea);
            case MessagePackSerializeSchemaCutout cutout:
                return ConvertSchemaToCutout(cutout);
            case MessagePackSerializeSchemaCutoutableVoid cutoutableVoid:
                return ConvertSchemaToCutoutableVoid(cutoutableVoid);
            case MessagePackSerializeSchemaAbstractCopper abstractCopper:
                return FromAbstractCopperSchema(abstractCopper);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Converts one outline vertex; called per element by every area converter, so the output array
    /// keeps the input order and length.
    /// </summary>
    private MessagePackSerializeSchemaAbstractPathVertex ConvertVertexToSchema(AbstractPathVertex obj)
    {
        switch (obj)
        {
            case ArcPathVertex arcPathVertex:
                return ConvertArcVertexToSchema(arcPathVertex);
            case LinePathVertex linePathVertex:
                return ConvertLineVertexToSchema(linePathVertex);
            // A null element in a vertex list calls the debug break hook and leaves a null entry
            // in the array, so the array length still matches the list.
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            // An unrecognised vertex type is written as a concrete placeholder that carries only
            // Version, with no coordinates.
            default:
                return new MessagePackSerializeSchemaConcreteAbstractPathVertex
                {
                    Version = 1
                };
        }
    }

    /// <summary>
    /// Only arc and line schema vertices are rebuilt; anything else, including a null array
    /// element, calls the debug break hook and adds a null entry to the rebuilt list.
    /// </summary>
    private AbstractPathVertex ConvertSchemaToVertex(MessagePackSerializeSchemaAbstractPathVertex obj)
    {
        switch (obj)
        {
            case MessagePackSerializeSchemaArcPathVertex arcPathVertex:
                return ConvertSchemaToArcVertex(arcPathVertex);
            case MessagePackSerializeSchemaLinePathVertex linePathVertex:
                return ConvertSchemaToLineVertex(linePathVertex);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Copies start, end, centre, radius and direction as stored, and computes none of them from
    /// the others, so the caller must keep them consistent.
    /// </summary>
    private MessagePackSerializeSchemaArcPathVertex ConvertArcVertexToSchema(ArcPathVertex obj)
    {
        if (obj == null)
            return null;

        return new MessagePackSerializeSchemaArcPathVertex
        {
            Version = 1,
            StartPointX = obj.StartPointX,
            StartPointY = obj.StartPointY,
            EndPointX = obj.EndPointX,
            EndPointY = obj.EndPointY,
            IsClockwise = obj.IsClockwise,
            CenterX = obj.CenterX,
            CenterY = obj.CenterY,
            Radius = obj.Radius,
        };
    }

    /// <summary>
    /// Reads the same eight fields back; Version is not checked on the way in.
    /// </summary>
    private ArcPathVertex ConvertSchemaToArcVertex(
        MessagePackSerializeSchemaArcPathVertex obj)
    {
        if (obj == null)
            return null;

        return new ArcPathVertex
        {
            StartPointX = obj.StartPointX,
            StartPointY = obj.StartPointY,
            EndPointX = obj.EndPointX,
            EndPointY = obj.EndPointY,
            IsClockwise = obj.IsClockwise,
            CenterX = obj.CenterX,
            CenterY = obj.CenterY,
            Radius = obj.Radius,
        };
    }

    /// <summary>
    /// A line vertex is a single point, X and Y; the segment it ends is implied by the previous
    /// vertex in the list.
    /// </summary>
    private MessagePackSerializeSchemaLinePathVertex ConvertLineVertexToSchema(
        LinePathVertex obj)
    {
        if (obj == null)
            return null;

        return new MessagePackSerializeSchemaLinePathVertex
        {
            Version = 1,
            X = obj.X,
            Y = obj.Y,
        };
    }

    private LinePathVertex ConvertSchemaToLineVertex(
        MessagePackSerializeSchemaLinePathVertex obj)
    {
        if (obj == null)
            return null;

        return new LinePathVertex
        {
            X = obj.X,
            Y = obj.Y,
        };
    }

    /// <summary>
    /// Writes layer, Height, Lower and the outline; a null PathVertexes stays null in the schema
    /// rather than becoming an empty array.
    /// </summary>
    private MessagePackSerializeSchemaAssemblyArea ConvertAssemblyAreaToSchema(
        AssemblyArea obj)
    {
        if (obj == null)
            return null;

        return new MessagePackSerializeSchemaAssemblyArea
        {
            Version = 1,
            Layer = obj.Layer,
            Height = obj.Height,
            Lower = obj.Lower,
            PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                .ToArray(),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// A null vertex array becomes an empty RaiseEventList, so a void saved with null vertexes
    /// comes back with an empty list, not null.
    /// </summary>
    private AssemblyArea ConvertSchemaToAssemblyArea(
        MessagePackSerializeSchemaAssemblyArea obj)
    {
        if (obj == null)
            return null;

        return new AssemblyArea
        {
            Layer = obj.Layer,
            Height = obj.Height,
            Lower = obj.Lower,
            PathVertexes =
                new RaiseEventList<AbstractPathVertex>(
                    obj.PathVertexes?.Select(
                        ConvertSchemaToVertex)
                    ?? Enumerable.Empty<AbstractPathVertex>()),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// Same shape as the assembly area, with AreaName in place of the height fields.
    /// </summary>
    private MessagePackSerializeSchemaDesignRuleArea ConvertDesignRuleAreaToSchema(
        DesignRuleArea obj)
    {
        if (obj == null)
            return null;

        return new MessagePackSerializeSchemaDesignRuleArea
        {
            Version = 1,
            Layer = obj.Layer,
            AreaName = obj.AreaName,
            PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                .ToArray(),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// AreaName is copied as is, with no check for null or duplicate names.
    /// </summary>
    private DesignRuleArea ConvertSchemaToDesignRuleArea(
        MessagePackSerializeSchemaDesignRuleArea obj)
    {
        if (obj == null)
            return null;

        return new DesignRuleArea
        {
            Layer = obj.Layer,
            AreaName = obj.AreaName,
            PathVertexes =
                new RaiseEventList<AbstractPathVertex>(
                    obj.PathVertexes?.Select(
                        ConvertSchemaToVertex)
                    ?? Enumerable.Empty<AbstractPathVertex>()),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// Cutouts carry only layer, ID and outline; unlike a cutoutable void, they have no inner
    /// objects.
    /// </summary>
    private MessagePackSerializeSchemaCutout ConvertCutoutToSchema(
        Cutout obj)
    {
        if (obj == null)
            return null;

        return new MessagePackSerializeSchemaCutout
        {
            Version = 1,
            Layer = obj.Layer,
            PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                .ToArray(),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// As with the other areas, missing vertices are read back as an empty list.
    /// </summary>
    private Cutout ConvertSchemaToCutout(
        MessagePackSerializeSchemaCutout obj)
    {
        if (obj == null)
            return null;

        return new Cutout
        {
            Layer = obj.Layer,
            PathVertexes =
                new RaiseEventList<AbstractPathVertex>(
                    obj.PathVertexes?.Select(
                        ConvertSchemaToVertex)
                    ?? Enumerable.Empty<AbstractPathVertex>()),
            ID = obj.ID,
        };
    }

    /// <summary>
    /// The BaseRestrictedArea case comes first, so any object that is also a RestrictedArea or
    /// Polygon is handled as a restricted area if it matches that type.
    /// </summary>
    private MessagePackSerializeSchemaCutoutableVoid ConvertCutoutableVoidToSchema(
        CutoutableVoid obj)
    {
        switch (obj)
        {
            case BaseRestrictedArea baseRestrictedArea:
                return ConvertRestrictedAreaToSchema(baseRestrictedArea);
            case RestrictedArea restrictedArea:
                return ToRestrictedAreaSchema(restrictedArea);
            case Polygon polygon:
                return ToPolygonSchema(polygon);
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            // The fallback writes inner objects through ExportAbstractData one by one and keeps
            // the array null when InnerObjects is null.
            default:
                return new MessagePackSerializeSchemaCutoutableVoid
                {
                    Version = 1,
                    InnerObjects = obj.InnerObjects
                        ?.Select(ExportAbstractData).ToArray(),
                    Layer = obj.Layer,
                    PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                        .ToArray(),
                    ID = obj.ID,
                };
        }
    }

    /// <summary>
    /// Only the three listed schema types are read; any other, including an exact base
    /// MessagePackSerializeSchemaCutoutableVoid, calls the debug break hook and yields null.
    /// </summary>
    private CutoutableVoid ConvertSchemaToCutoutableVoid(
        MessagePackSerializeSchemaCutoutableVoid obj)
    {
        switch (obj)
        {
            case MessagePackSerializeSchemaBaseRestrictedArea baseRestrictedArea:
                return ToRestrictedArea(baseRestrictedArea);
            case MessagePackSerializeSchemaRestrictedArea restrictedArea:
                return FromRestrictedAreaSchema(restrictedArea);
            case MessagePackSerializeSchemaPcbPolygon pcbPolygon:
                return FromPolygonSchema(pcbPolygon);
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// Narrows a restricted area to its concrete kind; the four kinds are tried in order, and the
    /// first type match wins.
    /// </summary>
    private MessagePackSerializeSchemaBaseRestrictedArea ConvertRestrictedAreaToSchema(
        BaseRestrictedArea obj)
    {
        switch (obj)
        {
            case HeightLimitArea heightLimitArea:
                return HeightLimitAreaToSchema(heightLimitArea);
            case DrillRestrictedArea drillRestrictedArea:
                return DrillRestrictedAreaToSchema(drillRestrictedArea);
            case ComponentRestrictedArea componentRestrictedArea:
                return ComponentRestrictedAreaToSchema(componentRestrictedArea);
            case RouteRestrictedArea routeRestrictedArea:
                return RouteRestrictedAreaToSchema(routeRestrictedArea);
            case null:
                Renrano.Utility.Debug.Setting.Break();
                return null;
            // The fallback keeps SupplementalClearance, inner objects, layer, outline and ID, but
            // drops any field that belongs only to an unmatched subtype.
            default:
                return new MessagePackSerializeSchemaBaseRestrictedArea
                {
                    Version = 1,
                    SupplementalClearance = obj.SupplementalClearance,
                    InnerObjects = obj.InnerObjects
                        ?.Select(ExportAbstractData).ToArray(),
                    Layer = obj.Layer,
                    PathVertexes = obj.PathVertexes?.Select(ConvertVertexToSchema)
                        .ToArray(),
                    ID = obj.ID,
                };
        }
    }
}
