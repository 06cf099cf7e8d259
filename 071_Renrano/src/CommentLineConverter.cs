/*
 * Converts a comment line's layer, type, thickness, colour, two endpoints and instance ID between
 * the domain CommentLine and its version-1 MessagePack schema form, with null giving null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CommentLineConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCommentLine, CommentLine>
{
    /// <summary>
    /// Shared stateless instance from GetInstance.
    /// </summary>
    private static readonly CommentLineConverter _instance = new CommentLineConverter();

    internal static CommentLineConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCommentLine Convert(CommentLine item)
    {
        if (item is null) return null;
        // The field set matches the arrow schema one for one, with Version fixed at 1.
        return new Schema.V1.MessagePackSerializeSchemaCommentLine
        {
            Version = 1,
            Layer = item.Layer,
            Type = item.Type,
            Thickness = item.Thickness,
            Color = item.Color,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }

    public CommentLine Convert(Schema.V1.MessagePackSerializeSchemaCommentLine item)
    {
        // Loading ignores the stored Version and copies the nine remaining fields, so a field
        // added to only one overload would be lost on a round trip.
        if (item is null) return null;
        return new CommentLine
        {
            Layer = item.Layer,
            Type = item.Type,
            Thickness = item.Thickness,
            Color = item.Color,
            StartX = item.StartX,
            StartY = item.StartY,
            EndX = item.EndX,
            EndY = item.EndY,
            InstanceID = item.InstanceID,
        };
    }
}
