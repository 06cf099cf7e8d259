/*
 * Maps a PCB ControlPoint to and from its MessagePack schema record, copying only PointX, PointY
 * and ID.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class ControlPointConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbControlPoint, ControlPoint>
{
    /// <summary>
    /// The converter keeps no state, so all callers share this single instance.
    /// </summary>
    private static readonly ControlPointConverter2 Instance = new ControlPointConverter2();
    internal static ControlPointConverter2 GetControlPointConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaPcbControlPoint Convert(ControlPoint item)
    {
        if (item != null)
        {
            // Version 1 is written here, but the reverse method never reads it and rebuilds the
            // model from the three fields alone.
            return new MessagePackSerializeSchemaPcbControlPoint
            {
                Version = 1,
                PointX = item.PointX,
                PointY = item.PointY,
                ID = item.ID
            };
        }
        return default;
    }

    public ControlPoint Convert(MessagePackSerializeSchemaPcbControlPoint item)
    {
        if (item != null)
        {
            return new ControlPoint
            {
                PointX = item.PointX,
                PointY = item.PointY,
                ID = item.ID
            };
        }
        // Null input gives null in both directions.
        return default;
    }
}
