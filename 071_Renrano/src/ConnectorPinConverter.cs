/*
 * Maps a connector pin between the in-memory ConnectorPin model and its version-1 MessagePack
 * schema record, in both directions, field by field. Nested InnerObjects go through the shared
 * DataDictionaryConverter2, and every other value is assigned directly. Callers reach the
 * converter only through the single cached instance.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class ConnectorPinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaConnectorPin, ConnectorPin>, ISchemaConverter
{
    /// <summary>
    /// Returns the one shared instance; the class holds no instance fields, so reusing it across
    /// calls carries no state between conversions.
    /// </summary>
    internal static ConnectorPinConverter GetInstance() { return ConnectorPinConverter.instance; }
    public MessagePackSerializeSchemaConnectorPin Convert(ConnectorPin item)
    {
        // A null model gives a null record rather than an empty one, so an absent pin stays absent
        // when saved.
        if (item == null) return null;
        // Stamps the record with schema version 1; the reverse Convert below never reads Version
        // back.
        return new MessagePackSerializeSchemaConnectorPin()
        {
            Version = 1,
            ElectricType = item.ElectricType,
            Visible = item.Visible,
            PinSwapID = item.PinSwapID,
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    public ConnectorPin Convert(MessagePackSerializeSchemaConnectorPin item)
    {
        // Same null passthrough on load, so a missing record produces no ConnectorPin.
        if (item == null) return null;
        return new ConnectorPin()
        {
            ElectricType = item.ElectricType,
            Visible = item.Visible,
            PinSwapID = item.PinSwapID,
            PointX = item.PointX,
            PointY = item.PointY,
            NetName = item.NetName,
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    private static readonly ConnectorPinConverter instance = new ConnectorPinConverter();
}
