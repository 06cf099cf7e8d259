/*
 * Converts a comment circle between the domain CommentCircle and its version-1 MessagePack schema
 * object. The fields are its layer, line and fill type and colour, thickness, centre, radius and
 * instance ID. Both overloads copy the same ten fields and pass null through as null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CommentCircleConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCommentCircle, CommentCircle>
{
    /// <summary>
    /// One instance, created with the type and shared by all callers.
    /// </summary>
    private static readonly CommentCircleConverter _instance = new CommentCircleConverter();

    internal static CommentCircleConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCommentCircle Convert(CommentCircle item)
    {
        if (item is null) return null;
        // Version is written as 1; compared with the arc schema, this adds Layer but has no
        // angles, IsClockwise or CircleType.
        return new Schema.V1.MessagePackSerializeSchemaCommentCircle
        {
            Version = 1,
            Layer = item.Layer,
            LineType = item.LineType,
            FilledType = item.FilledType,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            Thickness = item.Thickness,
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            InstanceID = item.InstanceID,
        };
    }

    public CommentCircle Convert(Schema.V1.MessagePackSerializeSchemaCommentCircle item)
    {
        // Version is not read back.
        if (item is null) return null;
        return new CommentCircle
        {
            Layer = item.Layer,
            LineType = item.LineType,
            FilledType = item.FilledType,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            Thickness = item.Thickness,
            CenterX = item.CenterX,
            CenterY = item.CenterY,
            Radius = item.Radius,
            InstanceID = item.InstanceID,
        };
    }
}
