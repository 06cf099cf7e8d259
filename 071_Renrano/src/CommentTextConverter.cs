/*
 * Copies a comment text between the domain CommentText and its version-1 MessagePack schema
 * object. It carries layer, content, font, size, colour, the bold, italic, underline and strikeout
 * flags, position, angle, alignment and instance ID. The overloads are inverses over these
 * fourteen fields, and null input gives null output.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CommentTextConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCommentText, CommentText>
{
    /// <summary>
    /// Single shared instance; the class has no per-call state.
    /// </summary>
    private static readonly CommentTextConverter _instance = new CommentTextConverter();

    internal static CommentTextConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCommentText Convert(CommentText item)
    {
        if (item is null) return null;
        // Version is written as 1; the fields are the attribute-text set without Attribute,
        // Visible and Path, plus Layer.
        return new Schema.V1.MessagePackSerializeSchemaCommentText
        {
            Version = 1,
            Layer = item.Layer,
            Content = item.Content,
            FontName = item.FontName,
            Size = item.Size,
            Color = item.Color,
            Bold = item.Bold,
            Italic = item.Italic,
            Underline = item.Underline,
            PointX = item.PointX,
            PointY = item.PointY,
            Angle = item.Angle,
            Align = item.Align,
            Strikeout = item.Strikeout,
            InstanceID = item.InstanceID,
        };
    }

    public CommentText Convert(Schema.V1.MessagePackSerializeSchemaCommentText item)
    {
        // The stored Version is not carried into the domain object.
        if (item is null) return null;
        return new CommentText
        {
            Layer = item.Layer,
            Content = item.Content,
            FontName = item.FontName,
            Size = item.Size,
            Color = item.Color,
            Bold = item.Bold,
            Italic = item.Italic,
            Underline = item.Underline,
            PointX = item.PointX,
            PointY = item.PointY,
            Angle = item.Angle,
            Align = item.Align,
            Strikeout = item.Strikeout,
            InstanceID = item.InstanceID,
        };
    }
}
