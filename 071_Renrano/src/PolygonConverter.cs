/*
 * Converts a polygon between the Polygon model and its V1 MessagePack record. It copies line and
 * fill types, thickness, line and fill colours, point coordinates and InstanceID by name in both
 * directions. Null input gives null output. Version = 1 is set only on the outgoing record and is
 * never read on the way back.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


/// <summary>
/// 多角形のスキーマ変換処理です。
/// </summary>
internal sealed class PolygonConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPolygon, Polygon>, ISchemaConverter
{
    /// <summary>
    /// スキーマ変換処理です。
    /// </summary>
    private static readonly PolygonConverter self = new PolygonConverter();

    /// <summary>
    /// Returns the single static instance; there are no instance fields, so nothing is carried
    /// between calls.
    /// </summary>
    internal static PolygonConverter GetInstance() { return PolygonConverter.self; }
    public MessagePackSerializeSchemaPolygon Convert(Polygon item)
    {
        if (item != null)
        {
            // Line and fill each have their own type and colour field, four in all, and each must
            // be listed here and in the reverse overload to survive a round trip.
            return new MessagePackSerializeSchemaPolygon()
            {
                Version = 1,
                LineType = item.LineType,
                FilledType = item.FilledType,
                Thickness = item.Thickness,
                LineColor = item.LineColor,
                FilledColor = item.FilledColor,
                PointX = item.PointX,
                PointY = item.PointY,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }

    public Polygon Convert(MessagePackSerializeSchemaPolygon item)
    {

        if (item != null)
        {
            // Mirrors the outgoing field list except for Version.
            return new Polygon()
            {
                LineType = item.LineType,
                FilledType = item.FilledType,
                Thickness = item.Thickness,
                LineColor = item.LineColor,
                FilledColor = item.FilledColor,
                PointX = item.PointX,
                PointY = item.PointY,
                InstanceID = item.InstanceID
            };

        }
        return null;
    }
}
