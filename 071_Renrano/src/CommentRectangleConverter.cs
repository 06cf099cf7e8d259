/*
 * Converts a comment rectangle between the domain CommentRectangle and its version-1 MessagePack
 * schema object, with null mapped to null. The fields are its layer, line and fill type and
 * colour, thickness, start and end points and instance ID.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CommentRectangleConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCommentRectangle, CommentRectangle>
{
    /// <summary>
    /// Created once; GetInstance returns this same object every time.
    /// </summary>
    private static readonly CommentRectangleConverter _instance = new CommentRectangleConverter();

    internal static CommentRectangleConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCommentRectangle Convert(CommentRectangle item)
    {
        if (item is null) return null;
        // Version is fixed at 1; the remaining eleven fields are copied unchanged, and the other
        // overload reads them back.
        return new Schema.V1.MessagePackSerializeSchemaCommentRectangle
        {
            Version = 1,
            Layer = item.Layer,
            LineType = item.LineType,
            FilledType = item.FilledType,
            Thickness = item.Thickness,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }

    public CommentRectangle Convert(Schema.V1.MessagePackSerializeSchemaCommentRectangle item)
    {
        // The stored Version is not checked or carried into the domain object.
        if (item is null) return null;
        return new CommentRectangle
        {
            Layer = item.Layer,
            LineType = item.LineType,
            FilledType = item.FilledType,
            Thickness = item.Thickness,
            LineColor = item.LineColor,
            FilledColor = item.FilledColor,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }
}
