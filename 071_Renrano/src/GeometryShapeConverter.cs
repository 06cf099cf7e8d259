/*
 * Converts geometry shapes to and from the V1 schema. Filling shapes go to FillingShapeConverter,
 * and any other non-null shape is written as a base record with its hole shapes, mesh hole shapes,
 * point and ID. Reading accepts only filling-shape records; everything else, including null, goes
 * to the Break call and yields null.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class GeometryShapeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaGeometryShape, GeometryShape>
{
    private static readonly GeometryShapeConverter instance = new GeometryShapeConverter();

    internal static GeometryShapeConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaGeometryShape Convert(GeometryShape item)
    {
        switch (item)
        {
            case FillingShape fillingShape:
                {
                    var converter = FillingShapeConverter.Instance();
                    return converter.Convert(fillingShape);
                }
            default:
                if (item is not null)
                {
                    // Both hole lists go through the same HoleShapeConverter singleton, and a null
                    // list stays null in the record.
                    return new MessagePackSerializeSchemaGeometryShape()
                    {
                        Version = 1,
                        HoleShapes = item.HoleShapes?.Select(HoleShapeConverter.Instance().Convert).ToArray(),
                        MeshHoleShapes = item.MeshHoleShapes?.Select(HoleShapeConverter.Instance().Convert).ToArray(),
                        PointX = item.PointX,
                        PointY = item.PointY,
                        ID = item.ID
                    };
                }
                break;
        }

        Renrano.Utility.Debug.Setting.Break();
        return null;
    }

    public GeometryShape Convert(MessagePackSerializeSchemaGeometryShape item)
    {
        // A base MessagePackSerializeSchemaGeometryShape written by the fallback matches no case
        // here, so it does not come back as a shape.
        switch (item)
        {
            case MessagePackSerializeSchemaFillingShape fillingShape:
                {
                    var converter = FillingShapeConverter.Instance();
                    return converter.Convert(fillingShape);
                }
            default:
                Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
}
