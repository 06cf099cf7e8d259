/*
 * Converts a hole shape, the type nested in GeometryShape and brought in by the static using, to
 * and from its version-1 MessagePack schema by copying its X and Y coordinates.
 * FillingShapeConverter calls it once for each hole in its lists.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using static Renrano.Data.PCB.GeometryShape;

internal sealed class HoleShapeConverter : ISchemaInnerConverter<MessagePackSerializeSchemaHoleShape, HoleShape>, ISchemaConverter
{
    internal static HoleShapeConverter Instance()
    {
        return instance;
    }

    private static readonly HoleShapeConverter instance = new HoleShapeConverter();

    /// <summary>
    /// HoleShape > MessagePackSerializeSchemaHoleShape
    /// </summary>
    public MessagePackSerializeSchemaHoleShape Convert(HoleShape item)
    {
        if (item != null)
        {
            // PointX and PointY are assigned directly, with no conversion between the model and
            // schema forms.
            return new MessagePackSerializeSchemaHoleShape
            {
                Version = 1,
                PointX = item.PointX,
                PointY = item.PointY
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaHoleShape > HoleShape
    /// </summary>
    public HoleShape Convert(MessagePackSerializeSchemaHoleShape item)
    {
        // A null schema hole gives null, which FillingShapeConverter keeps as a null entry in its
        // hole list.
        if (item != null)
        {
            return new HoleShape
            {
                PointX = item.PointX,
                PointY = item.PointY
            };
        }
        return null;
    }
}
