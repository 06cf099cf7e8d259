/*
 * Converts a free line between the in-memory FreeLine model and its V1 MessagePack schema record,
 * copying Type, Thickness, Color, the point coordinates, Layer and InstanceID by name in both
 * directions. Each direction returns null for null input. Only the outgoing direction writes
 * Version = 1; the incoming direction never reads Version.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


/// <summary>
/// 自由線のスキーマ変換処理です。
/// </summary>
internal sealed class FreeLineConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFreeLine, FreeLine>, ISchemaConverter
{
    /// <summary>
    /// スキーマ変換処理です。
    /// </summary>
    private static readonly FreeLineConverter self = new FreeLineConverter();

    /// <summary>
    /// Every call returns the same static instance, and the class has no instance fields, so no
    /// state carries over between conversions.
    /// </summary>
    internal static FreeLineConverter GetInstance() { return FreeLineConverter.self; }
    public MessagePackSerializeSchemaFreeLine Convert(FreeLine item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaFreeLine()
            {
                Version = 1,
                Type = item.Type,
                Thickness = item.Thickness,
                Color = item.Color,
                PointX = item.PointX,
                PointY = item.PointY,
                Layer = item.Layer,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }

    /// <summary>
    /// Reads back the same seven fields the other overload writes, so a field added to one overload
    /// must be added to the other or it is dropped on a round trip.
    /// </summary>
    public FreeLine Convert(MessagePackSerializeSchemaFreeLine item)
    {

        if (item != null)
        {
            return new FreeLine()
            {
                Type = item.Type,
                Thickness = item.Thickness,
                Color = item.Color,
                PointX = item.PointX,
                PointY = item.PointY,
                Layer = item.Layer,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }
}
