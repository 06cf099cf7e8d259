/*
 * Copies a comment memo between the domain CommentMemo and its version-1 MessagePack schema
 * object. It carries a title, an end point, expansion and visibility flags, a layer, and a text
 * block. The text block holds content, font, size, colour, style flags, position, angle and
 * alignment. The two Convert overloads mirror each other over the same nineteen fields, and null
 * input returns null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class CommentMemoConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaCommentMemo, CommentMemo>
{
    /// <summary>
    /// Stateless shared instance.
    /// </summary>
    private static readonly CommentMemoConverter _instance = new CommentMemoConverter();

    internal static CommentMemoConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaCommentMemo Convert(CommentMemo item)
    {
        if (item is null) return null;
        // Version is set to 1; the fields from Layer onward match the comment-text schema one for
        // one.
        return new Schema.V1.MessagePackSerializeSchemaCommentMemo
        {
            Version = 1,
            Title = item.Title,
            EndPointX = item.EndPointX,
            EndPointY = item.EndPointY,
            Expansion = item.Expansion,
            Visible = item.Visible,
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

    public CommentMemo Convert(Schema.V1.MessagePackSerializeSchemaCommentMemo item)
    {
        // The stored Version is ignored; a field added to one overload and not the other is lost
        // on a round trip.
        if (item is null) return null;
        return new CommentMemo
        {
            Title = item.Title,
            EndPointX = item.EndPointX,
            EndPointY = item.EndPointY,
            Expansion = item.Expansion,
            Visible = item.Visible,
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
