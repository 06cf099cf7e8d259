/*
 * Sends a cutoutable void, in either direction, to the converter for its concrete kind: height
 * limit, drill, component, route, base restricted area, restricted area or polygon. Each case
 * passes the already cast object to that kind's shared converter and returns its result unchanged.
 * The schema side mirrors the model side case for case. Anything that matches no case, null
 * included, reaches the default branch, which calls Setting.Break() and returns null.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using System;
using System.Text;

internal sealed class CutoutableVoidConverter : ISchemaInnerConverter<MessagePackSerializeSchemaCutoutableVoid, CutoutableVoid>
{
    private static readonly CutoutableVoidConverter Instance = new CutoutableVoidConverter();
    internal static CutoutableVoidConverter GetCutoutableVoidConverter()
    {
        return Instance;
    }
    public MessagePackSerializeSchemaCutoutableVoid Convert(CutoutableVoid item)
    {
        // Cases are tried top to bottom and the first type match wins. If a listed type derives
        // from one listed below it, it has to stay above that type, or the more general converter
        // would take the object and its own fields would be lost.
        switch (item)
        {
            case HeightLimitArea heightLimitArea:
                {
                    return HeightLimitAreaConverter.GetInstance().Convert(heightLimitArea);
                }

            case DrillRestrictedArea drillRestrictedArea:
                {
                    return DrillRestrictedAreaConverter.GetInstance().Convert(drillRestrictedArea);
                }

            case ComponentRestrictedArea componentRestrictedArea:
                {
                    return ComponentRestrictedAreaConverter.GetInstance().Convert(componentRestrictedArea);
                }

            case RouteRestrictedArea routeRestrictedArea:
                {
                    return RouteRestrictedAreaConverter.GetInstance().Convert(routeRestrictedArea);
                }

            case BaseRestrictedArea baseRestrictedArea:
                {
                    return BaseRestrictedAreaConverter.GetInstance().Convert(baseRestrictedArea);
                }

            case RestrictedArea restrictedArea:
                {
                    return RestrictedAreaConverter.GetInstance().Convert(restrictedArea);
                }

            case Polygon polygon:
                {
                    return PolygonConverter2.GetInstance().Convert(polygon);
                }

            // A null item matches no type pattern, so it lands here along with any unlisted
            // subtype.
            default:
                {
                    Setting.Break();
                    return default;
                }
        }
    }

    public CutoutableVoid Convert(MessagePackSerializeSchemaCutoutableVoid item)
    {
        // The schema types are checked in the same order, so a record that is read back goes to
        // the converter of the same kind that wrote it.
        switch (item)
        {
            case MessagePackSerializeSchemaHeightLimitArea heightLimitArea:
                {
                    return HeightLimitAreaConverter.GetInstance().Convert(heightLimitArea);
                }

            case MessagePackSerializeSchemaDrillRestrictedArea drillRestrictedArea:
                {
                    return DrillRestrictedAreaConverter.GetInstance().Convert(drillRestrictedArea);
                }

            case MessagePackSerializeSchemaComponentRestrictedArea componentRestrictedArea:
                {
                    return ComponentRestrictedAreaConverter.GetInstance().Convert(componentRestrictedArea);
                }

            case MessagePackSerializeSchemaRouteRestrictedArea routeRestrictedArea:
                {
                    return RouteRestrictedAreaConverter.GetInstance().Convert(routeRestrictedArea);
                }

            case MessagePackSerializeSchemaBaseRestrictedArea baseRestrictedArea:
                {
                    return BaseRestrictedAreaConverter.GetInstance().Convert(baseRestrictedArea);
                }

            case MessagePackSerializeSchemaRestrictedArea restrictedArea:
                {
                    return RestrictedAreaConverter.GetInstance().Convert(restrictedArea);
                }

            case MessagePackSerializeSchemaPcbPolygon polygon:
                {
                    return PolygonConverter2.GetInstance().Convert(polygon);
                }

            // Unknown or null records come back as null instead of throwing, so callers must
            // handle a null result.
            default:
                {
                    Setting.Break();
                    return default;
                }
        }
    }
}
