/*
 * Converts a connection point's position, net names and instance ID between the domain
 * ConnectionPoint and its version-1 MessagePack schema object, with null giving null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using System.Linq;
using Schema = Renrano.Data.DesignPersistence.Schema;
using Utility = Renrano.Utility;

internal sealed class ConnectionPointConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaConnectionPoint, ConnectionPoint>
{
    /// <summary>
    /// Stateless shared instance.
    /// </summary>
    private static readonly ConnectionPointConverter _instance = new ConnectionPointConverter();

    internal static ConnectionPointConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaConnectionPoint Convert(ConnectionPoint item)
    {
        if (item is null) return null;
        // ToArray copies the net names into a new array, so later edits to the domain list do not
        // reach the schema object.
        return new Schema.V1.MessagePackSerializeSchemaConnectionPoint
        {
            Version = 1,
            PointX = item.PointX,
            PointY = item.PointY,
            NetNames = item.NetNames.ToArray(),
            InstanceID = item.InstanceID,
        };
    }

    public ConnectionPoint Convert(Schema.V1.MessagePackSerializeSchemaConnectionPoint item)
    {
        if (item is null) return null;
        // On load, the names are wrapped in a RaiseEventList<string> built from the stored array,
        // the list type that the NetNames property takes.
        return new ConnectionPoint
        {
            PointX = item.PointX,
            PointY = item.PointY,
            NetNames = new Utility.Collection.RaiseEventList<string>(item.NetNames),
            InstanceID = item.InstanceID,
        };
    }
}
