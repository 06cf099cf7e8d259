/*
 * Copies a text attribute's content, font, style flags, position, angle, alignment and visibility
 * between the domain AttributeText and the version-1 MessagePack schema object. The two Convert
 * overloads form a round trip over the same sixteen fields and are reached through one shared
 * instance. A null input gives a null result in either direction.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class AttributeTextConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaAttributeText, AttributeText>
{
    /// <summary>
    /// Shared singleton; the class has no instance state, so GetInstance can return the same object
    /// to every caller.
    /// </summary>
    private static readonly AttributeTextConverter _instance = new AttributeTextConverter();

    internal static AttributeTextConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaAttributeText Convert(AttributeText item)
    {
        if (item is null) return null;
        // Only the schema side carries Version, written as 1; every other field keeps its value,
        // so writing and then reading returns the same sixteen values.
        return new Schema.V1.MessagePackSerializeSchemaAttributeText
        {
            Version = 1,
            Attribute = item.Attribute,
            Visible = item.Visible,
            Path = item.Path,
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

    public AttributeText Convert(Schema.V1.MessagePackSerializeSchemaAttributeText item)
    {
        // The stored Version is not consulted.
        if (item is null) return null;
        return new AttributeText
        {
            Attribute = item.Attribute,
            Visible = item.Visible,
            Path = item.Path,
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
