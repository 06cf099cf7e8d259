/*
 * Converts a filling shape between the PCB model and its version-1 MessagePack schema. Region
 * index, group number, ID and the point coordinates are copied as they are. Each entry of
 * HoleShapes and MeshHoleShapes goes through HoleShapeConverter. The alias at the top binds
 * HoleShape to the nested GeometryShape.HoleShape type, which lets the load side name it.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using System.Linq;
using HoleShape = Renrano.Data.PCB.GeometryShape.HoleShape;

internal sealed class FillingShapeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFillingShape, FillingShape>, ISchemaConverter
{
    internal static FillingShapeConverter Instance()
    {
        return instance;
    }

    private static readonly FillingShapeConverter instance = new FillingShapeConverter();

    /// <summary>
    /// FillingShape > MessagePackSerializeSchemaFillingShape
    /// </summary>
    public MessagePackSerializeSchemaFillingShape Convert(FillingShape item)
    {
        if (item != null)
        {
            // Each hole list is converted element by element into a new array, and a null list
            // stays null in the schema. A null hole inside a list becomes a null entry, because
            // HoleShapeConverter returns null for null.
            return new MessagePackSerializeSchemaFillingShape
            {
                Version = 1,
                HoleShapes = item.HoleShapes?.Select(HoleShapeConverter.Instance().Convert).ToArray(),
                MeshHoleShapes = item.MeshHoleShapes?.Select(HoleShapeConverter.Instance().Convert).ToArray(),
                RegionIndex = item.RegionIndex,
                GroupNumber = item.GroupNumber,
                PointX = item.PointX,
                PointY = item.PointY,
                ID = item.ID,
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaFillingShape > FillingShape
    /// </summary>
    public FillingShape Convert(MessagePackSerializeSchemaFillingShape item)
    {
        if (item != null)
        {
            // On load a null hole array becomes an empty List<HoleShape>, so neither hole list is
            // null on a loaded shape. PointX and PointY are assigned straight from the schema
            // without conversion.
            return new FillingShape
            {
                RegionIndex = item.RegionIndex,
                HoleShapes = new System.Collections.Generic.List<HoleShape>(item.HoleShapes?.Select(HoleShapeConverter.Instance().Convert)?? Enumerable.Empty<HoleShape>()),
                MeshHoleShapes = new System.Collections.Generic.List<HoleShape>(item.MeshHoleShapes?.Select(HoleShapeConverter.Instance().Convert)?? Enumerable.Empty<HoleShape>()),
                GroupNumber = item.GroupNumber,
                PointX = item.PointX,
                PointY = item.PointY,
                ID = item.ID
            };
        }
        return null;
    }
}
