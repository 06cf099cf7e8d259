/*
 * Converts a text label between the Label model and its V1 MessagePack schema record, copying
 * fourteen fields by name in both directions. These are the net name, the content, the font and
 * its style flags, colour, position, angle, alignment and InstanceID. Null input gives null output
 * either way. Version = 1 is stamped only when writing the record and is ignored when reading it
 * back.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


/// <summary>
/// ラベルのスキーマ変換処理です。
/// </summary>
internal sealed class LabelConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLabel, Label>, ISchemaConverter
{
    /// <summary>
    /// スキーマ変換処理です。
    /// </summary>
    private static readonly LabelConverter self = new LabelConverter();

    /// <summary>
    /// Returns the single shared instance created by the static initializer; there are no instance
    /// fields to reset between calls.
    /// </summary>
    internal static LabelConverter GetInstance() { return LabelConverter.self; }
    public MessagePackSerializeSchemaLabel Convert(Label item)
    {
        if (item != null)
        {
            // The style flags Bold, Italic, Underline and Strikeout are separate fields, and each
            // must appear in both overloads to survive a save and load.
            return new MessagePackSerializeSchemaLabel()
            {
                Version = 1,
                NetName = item.NetName,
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
                InstanceID = item.InstanceID
            };

        }
        return null;
    }

    public Label Convert(MessagePackSerializeSchemaLabel item)
    {

        if (item != null)
        {
            // Mirrors the outgoing field list exactly except for Version, so any field present in
            // only one overload is lost on a round trip.
            return new Label()
            {
                NetName = item.NetName,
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
                InstanceID = item.InstanceID
            };

        }
        return null;
    }
}
