/*
 * Converts board area objects between the in-memory PCB model and their MessagePack schema
 * records, in both directions: restricted areas, polygons, static and dynamic coppers, and poly
 * routes. Each To method creates a schema record, sets Version to 1 and copies the fields one by
 * one. Each From method builds the model object and does not read Version back. Nested items go
 * through ExportAbstractData and ImportAbstractData, and outline points go through
 * ConvertVertexToSchema and ConvertSchemaToVertex. Coppers enter through ToAbstractCopperSchema
 * and FromAbstractCopperSchema, which choose the concrete converter by runtime type.
 */
using System;
using System.Linq;
using Renrano.Utility.Collection;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed partial class PcbSchemaConverter2
{
    /// <summary>
    /// A null area gives a null record, so callers can pass optional areas straight through. A
    /// non-null area is copied flag by flag into a version 1 record.
    /// </summary>
    private MessagePackSerializeSchemaRestrictedArea ToRestrictedAreaSchema(Renrano.Data.PCB.RestrictedArea restrictedArea)
    {
        if (restrictedArea != null)
        {
            MessagePackSerializeSchemaRestrictedArea retValue = new MessagePackSerializeSchemaRestrictedArea();
            // Only the export side sets the version. FromRestrictedAreaSchema never checks it, so
            // any record is read with the same field layout.
            retValue.Version = 1;
            retValue.ComponentRestriction = restrictedArea.ComponentRestriction;
            retValue.ElectricRestriction = restrictedArea.ElectricRestriction;
            retValue.DrillRestriction = restrictedArea.DrillRestriction;
            retValue.HeightLimit = restrictedArea.HeightLimit;
            retValue.SupplementalClearance = restrictedArea.SupplementalClearance;
            // Unlike InnerObjects and PathVertexes below, this list is converted without a
            // null-conditional, so the area is expected to carry a net-name list here.
            retValue.AllowedNetNames = restrictedArea.AllowedNetNames.ToArray();
            retValue.FilledType = restrictedArea.FilledType;
            retValue.AllowNoneNet = restrictedArea.AllowNoneNet;
            // A null InnerObjects list stays null in the record rather than becoming an empty
            // array. The import side turns that null back into an empty list, so after a round
            // trip null and empty look the same.
            retValue.InnerObjects = restrictedArea.InnerObjects?.Select(ExportAbstractData).ToArray();
            retValue.Layer = restrictedArea.Layer;
            // Vertex order is kept by Select and ToArray, so the outline path is rebuilt in the
            // same sequence on import.
            retValue.PathVertexes = restrictedArea.PathVertexes?.Select(ConvertVertexToSchema).ToArray();
            retValue.ID = restrictedArea.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// The reverse of ToRestrictedAreaSchema. Each array in the record is wrapped in a new
    /// RaiseEventList, so the model owns its own list objects rather than the record's arrays.
    /// </summary>
    private Renrano.Data.PCB.RestrictedArea FromRestrictedAreaSchema(MessagePackSerializeSchemaRestrictedArea restrictedArea)
    {
        if (restrictedArea != null)
        {
            Renrano.Data.PCB.RestrictedArea retValue = new Renrano.Data.PCB.RestrictedArea();
            retValue.ComponentRestriction = restrictedArea.ComponentRestriction;
            retValue.ElectricRestriction = restrictedArea.ElectricRestriction;
            retValue.DrillRestriction = restrictedArea.DrillRestriction;
            retValue.HeightLimit = restrictedArea.HeightLimit;
            retValue.SupplementalClearance = restrictedArea.SupplementalClearance;
            retValue.AllowedNetNames = new RaiseEventList<string>(restrictedArea.AllowedNetNames);
            retValue.FilledType = restrictedArea.FilledType;
            retValue.AllowNoneNet = restrictedArea.AllowNoneNet;
            // The null-coalescing fallback makes sure the model always gets a list object for
            // InnerObjects. A record with no inner objects gives an empty list, not null.
            retValue.InnerObjects = new RaiseEventList<Renrano.Data.PCB.AbstractData>(restrictedArea.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractData>());
            retValue.Layer = restrictedArea.Layer;
            // The same fallback as for InnerObjects applies here: a missing vertex array gives an
            // empty path list.
            retValue.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>(restrictedArea.PathVertexes?.Select(ConvertSchemaToVertex) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractPathVertex>());
            retValue.ID = restrictedArea.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Follows the same null-in, null-out pattern as the restricted area. It copies the polygon's
    /// layer type, net, line thicknesses and inner offset, along with its nested objects and
    /// outline.
    /// </summary>
    private MessagePackSerializeSchemaPcbPolygon ToPolygonSchema(Renrano.Data.PCB.Polygon polygon)
    {
        if (polygon != null)
        {
            MessagePackSerializeSchemaPcbPolygon retValue = new MessagePackSerializeSchemaPcbPolygon();
            retValue.Version = 1;
            retValue.LayerType = polygon.LayerType;
            retValue.NetName = polygon.NetName;
            retValue.OutlineThickness = polygon.OutlineThickness;
            retValue.InnerlineThickness = polygon.InnerlineThickness;
            retValue.InnerOffset = polygon.InnerOffset;
            retValue.InnerObjects = polygon.InnerObjects?.Select(ExportAbstractData).ToArray();
            retValue.Layer = polygon.Layer;
            retValue.PathVertexes = polygon.PathVertexes?.Select(ConvertVertexToSchema).ToArray();
            retValue.ID = polygon.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Rebuilds a Polygon from its record, copying the same fields that ToPolygonSchema writes.
    /// Missing nested-object and vertex arrays become empty lists.
    /// </summary>
    private Renrano.Data.PCB.Polygon FromPolygonSchema(MessagePackSerializeSchemaPcbPolygon polygon)
    {
        if (polygon != null)
        {
            Renrano.Data.PCB.Polygon retValue = new Renrano.Data.PCB.Polygon();
            retValue.LayerType = polygon.LayerType;
            retValue.NetName = polygon.NetName;
            retValue.OutlineThickness = polygon.OutlineThickness;
            retValue.InnerlineThickness = polygon.InnerlineThickness;
            retValue.InnerOffset = polygon.InnerOffset;
            retValue.InnerObjects = new RaiseEventList<Renrano.Data.PCB.AbstractData>(polygon.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractData>());
            retValue.Layer = polygon.Layer;
            retValue.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>(polygon.PathVertexes?.Select(ConvertSchemaToVertex) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractPathVertex>());
            retValue.ID = polygon.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The derived types are tested first, so a StaticCopper or DynamicCopper always gets its
    /// richer record. The type patterns do not match null, so a null copper reaches the null case.
    /// </summary>
    private MessagePackSerializeSchemaAbstractCopper ToAbstractCopperSchema(Renrano.Data.PCB.AbstractCopper copper)
    {
        switch (copper)
        {
            case StaticCopper staticCopper: return ToStaticCopperSchema(staticCopper);
            case DynamicCopper dynamicCopper: return ToDynamicCopperSchema(dynamicCopper);
            case null:
                {
                    // For a null copper, a debugger break hook runs before null is returned.
                    // Callers still get null back and must handle it.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
            // Any other AbstractCopper subtype is written as a plain base record. That record
            // holds only the fields common to all coppers.
            default:
                {
                    // abstractCopper refers to the same object as copper. The two names are used
                    // interchangeably below.
                    AbstractCopper abstractCopper = copper;
                    MessagePackSerializeSchemaAbstractCopper retValue = new MessagePackSerializeSchemaAbstractCopper();
                    retValue.Version = 1;
                    retValue.Layer = copper.Layer;
                    retValue.NetName = copper.NetName;
                    retValue.InnerlineThickness = copper.InnerlineThickness;
                    retValue.OutlineThickness = copper.OutlineThickness;
                    retValue.SupplementalClearance = copper.SupplementalClearance;
                    retValue.InnerObjects = abstractCopper.InnerObjects?.Select(ExportAbstractData).ToArray();
                    // IsStatic is copied from the object as stored, not set from which branch was
                    // taken.
                    retValue.IsStatic = copper.IsStatic;
                    retValue.PathVertexes = abstractCopper.PathVertexes?.Select(ConvertVertexToSchema).ToArray();
                    retValue.ID = copper.ID;
                    return retValue;
                }
        }
    }
    /// <summary>
    /// Only the two derived record types are turned back into model objects. A null record returns
    /// null after the debug break. So does a plain base record, such as one written by the default
    /// branch of ToAbstractCopperSchema.
    /// </summary>
    private Renrano.Data.PCB.AbstractCopper FromAbstractCopperSchema(MessagePackSerializeSchemaAbstractCopper copper)
    {
        switch (copper)
        {
            case MessagePackSerializeSchemaStaticCopper staticCopper: return FromStaticCopperSchema(staticCopper);
            case MessagePackSerializeSchemaDynamicCopper dynamicCopper: return FromDynamicCopperSchema(dynamicCopper);
            default:
                {
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
                }
        }
    }
    /// <summary>
    /// Writes the common copper fields into a static copper record. It has its own null check, so
    /// it returns null for a null argument.
    /// </summary>
    private MessagePackSerializeSchemaStaticCopper ToStaticCopperSchema(Renrano.Data.PCB.StaticCopper staticCopper)
    {
        if (staticCopper != null)
        {
            MessagePackSerializeSchemaStaticCopper retValue = new MessagePackSerializeSchemaStaticCopper();
            retValue.Version = 1;
            retValue.Layer = staticCopper.Layer;
            retValue.NetName = staticCopper.NetName;
            retValue.InnerlineThickness = staticCopper.InnerlineThickness;
            retValue.OutlineThickness = staticCopper.OutlineThickness;
            retValue.SupplementalClearance = staticCopper.SupplementalClearance;
            retValue.InnerObjects = staticCopper.InnerObjects?.Select(ExportAbstractData).ToArray();
            retValue.IsStatic = staticCopper.IsStatic;
            retValue.PathVertexes = staticCopper.PathVertexes?.Select(ConvertVertexToSchema).ToArray();
            retValue.ID = staticCopper.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// The mirror of ToStaticCopperSchema. It rebuilds a StaticCopper, wrapping nested objects and
    /// vertices in new lists and replacing missing arrays with empty ones.
    /// </summary>
    private Renrano.Data.PCB.StaticCopper FromStaticCopperSchema(MessagePackSerializeSchemaStaticCopper staticCopper)
    {
        if (staticCopper != null)
        {
            Renrano.Data.PCB.StaticCopper retValue = new Renrano.Data.PCB.StaticCopper();
            retValue.Layer = staticCopper.Layer;
            retValue.NetName = staticCopper.NetName;
            retValue.InnerlineThickness = staticCopper.InnerlineThickness;
            retValue.OutlineThickness = staticCopper.OutlineThickness;
            retValue.SupplementalClearance = staticCopper.SupplementalClearance;
            retValue.InnerObjects = new RaiseEventList<Renrano.Data.PCB.AbstractData>(staticCopper.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractData>());
            retValue.IsStatic = staticCopper.IsStatic;
            retValue.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>(staticCopper.PathVertexes?.Select(ConvertSchemaToVertex) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractPathVertex>());
            retValue.ID = staticCopper.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Extends the common copper fields with the fill and pattern settings: mesh use, fill type,
    /// grid type and pitch, pattern type, diameter, pitch and X/Y offset, the houndstooth flag and
    /// AssingPad.
    /// </summary>
    private MessagePackSerializeSchemaDynamicCopper ToDynamicCopperSchema(Renrano.Data.PCB.DynamicCopper dynamicCopper)
    {
        if (dynamicCopper != null)
        {
            MessagePackSerializeSchemaDynamicCopper retValue = new MessagePackSerializeSchemaDynamicCopper();
            retValue.Version = 1;
            retValue.UseMesh = dynamicCopper.UseMesh;
            retValue.FilledType = dynamicCopper.FilledType;
            retValue.GridType = dynamicCopper.GridType;
            retValue.PatternType = dynamicCopper.PatternType;
            retValue.GridPitch = dynamicCopper.GridPitch;
            retValue.PatternDiameter = dynamicCopper.PatternDiameter;
            retValue.PatternPitch = dynamicCopper.PatternPitch;
            retValue.PatternOffsetX = dynamicCopper.PatternOffsetX;
            retValue.PatternOffsetY = dynamicCopper.PatternOffsetY;
            retValue.IsHoundstoothCheckPattern = dynamicCopper.IsHoundstoothCheckPattern;
            // AssingPad is copied under the same name on both sides. A rename must change the
            // model, the record and both converters together.
            retValue.AssingPad = dynamicCopper.AssingPad;
            retValue.Layer = dynamicCopper.Layer;
            retValue.NetName = dynamicCopper.NetName;
            retValue.InnerlineThickness = dynamicCopper.InnerlineThickness;
            retValue.OutlineThickness = dynamicCopper.OutlineThickness;
            retValue.SupplementalClearance = dynamicCopper.SupplementalClearance;
            retValue.InnerObjects = dynamicCopper.InnerObjects?.Select(ExportAbstractData).ToArray();
            retValue.IsStatic = dynamicCopper.IsStatic;
            retValue.PathVertexes = dynamicCopper.PathVertexes?.Select(ConvertVertexToSchema).ToArray();
            retValue.ID = dynamicCopper.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Restores every field that ToDynamicCopperSchema writes. A dynamic copper therefore survives
    /// a round trip with its pattern settings, nested objects and outline.
    /// </summary>
    private Renrano.Data.PCB.DynamicCopper FromDynamicCopperSchema(MessagePackSerializeSchemaDynamicCopper dynamicCopper)
    {
        if (dynamicCopper != null)
        {
            Renrano.Data.PCB.DynamicCopper retValue = new Renrano.Data.PCB.DynamicCopper();
            retValue.UseMesh = dynamicCopper.UseMesh;
            retValue.FilledType = dynamicCopper.FilledType;
            retValue.GridType = dynamicCopper.GridType;
            retValue.PatternType = dynamicCopper.PatternType;
            retValue.GridPitch = dynamicCopper.GridPitch;
            retValue.PatternDiameter = dynamicCopper.PatternDiameter;
            retValue.PatternPitch = dynamicCopper.PatternPitch;
            retValue.PatternOffsetX = dynamicCopper.PatternOffsetX;
            retValue.PatternOffsetY = dynamicCopper.PatternOffsetY;
            retValue.IsHoundstoothCheckPattern = dynamicCopper.IsHoundstoothCheckPattern;
            retValue.AssingPad = dynamicCopper.AssingPad;
            retValue.Layer = dynamicCopper.Layer;
            retValue.NetName = dynamicCopper.NetName;
            retValue.InnerlineThickness = dynamicCopper.InnerlineThickness;
            retValue.OutlineThickness = dynamicCopper.OutlineThickness;
            retValue.SupplementalClearance = dynamicCopper.SupplementalClearance;
            retValue.InnerObjects = new RaiseEventList<Renrano.Data.PCB.AbstractData>(dynamicCopper.InnerObjects?.Select(ImportAbstractData) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractData>());
            retValue.IsStatic = dynamicCopper.IsStatic;
            retValue.PathVertexes = new RaiseEventList<Renrano.Data.PCB.AbstractPathVertex>(dynamicCopper.PathVertexes?.Select(ConvertSchemaToVertex) ?? Enumerable.Empty<Renrano.Data.PCB.AbstractPathVertex>());
            retValue.ID = dynamicCopper.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// The route points are held as two separate coordinate lists. Each is copied by ToArray in
    /// order, so PointX[i] and PointY[i] stay paired. For example, X [0, 100] and Y [0, 50] come
    /// out as the same two arrays.
    /// </summary>
    private MessagePackSerializeSchemaPolyRoute ToPolyRouteSchema(Renrano.Data.PCB.PolyRoute polyRoute)
    {
        if (polyRoute != null)
        {
            MessagePackSerializeSchemaPolyRoute retValue = new MessagePackSerializeSchemaPolyRoute();
            retValue.Version = 1;
            retValue.NetName = polyRoute.NetName;
            // Neither point list has a null-conditional here, unlike the vertex lists of the area
            // types, so a route is expected to carry both lists.
            retValue.PointX = polyRoute.PointX.ToArray();
            retValue.PointY = polyRoute.PointY.ToArray();
            retValue.LineThickness = polyRoute.LineThickness;
            retValue.Layer = polyRoute.Layer;
            retValue.ID = polyRoute.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Rebuilds the route with two new RaiseEventList&lt;long&gt; copies of the coordinate arrays.
    /// NetName, LineThickness, Layer and ID are copied as they are.
    /// </summary>
    private Renrano.Data.PCB.PolyRoute FromPolyRouteSchema(MessagePackSerializeSchemaPolyRoute polyRoute)
    {
        if (polyRoute != null)
        {
            Renrano.Data.PCB.PolyRoute retValue = new Renrano.Data.PCB.PolyRoute();
            retValue.NetName = polyRoute.NetName;
            retValue.PointX = new RaiseEventList<long>(polyRoute.PointX);
            retValue.PointY = new RaiseEventList<long>(polyRoute.PointY);
            retValue.LineThickness = polyRoute.LineThickness;
            retValue.Layer = polyRoute.Layer;
            retValue.ID = polyRoute.ID;
            return retValue;
        }
        else
        {
            return null;
        }
    }
}
