/*
 * Maps a PCB ConnectionPoint to and from its MessagePack schema record field by field, using one
 * shared instance that holds no state. Writing stamps Version 1 and turns NetNames into an array.
 * Reading ignores Version and wraps the names in a new RaiseEventList.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System;
using System.Linq;

internal sealed class ConnectionPointConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaPcbConnectionPoint, ConnectionPoint>
{
    /// <summary>
    /// The converter has no fields, so this one instance can serve every caller.
    /// </summary>
    private static readonly ConnectionPointConverter2 Instance = new ConnectionPointConverter2();
    internal static ConnectionPointConverter2 GetConnectionPointConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaPcbConnectionPoint Convert(ConnectionPoint item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaPcbConnectionPoint
            {
                Version = 1,
                InstanceID = item.InstanceID,
                NetNames = item.NetNames.ToArray(),
                PointX = item.PointX,
                PointY = item.PointY,
                Layer = item.Layer,
                ID = item.ID
            };
        }
        // A null model gives a null record instead of an empty one, so callers must expect null
        // back.
        return default;
    }

    public ConnectionPoint Convert(MessagePackSerializeSchemaPcbConnectionPoint item)
    {
        if (item != null)
        {
            return new ConnectionPoint
            {
                InstanceID = item.InstanceID,
                NetNames = new RaiseEventList<string>(item.NetNames),
                PointX = item.PointX,
                PointY = item.PointY,
                Layer = item.Layer,
                ID = item.ID
            };
        }
        // Reading mirrors this: a null record gives a null ConnectionPoint.
        return default;
    }
}
