/*
 * Maps a PowerPin to and from its version-1 MessagePack record. Only position, net name, inner
 * objects and the common path, name and placement fields are carried, with InnerObjects going
 * through DataDictionaryConverter2.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class PowerPinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataPowerPin, PowerPin>, ISchemaConverter
{
    /// <summary>
    /// Returns the instance created once at type initialization; the converter keeps no fields, so
    /// sharing it is stateless.
    /// </summary>
    internal static PowerPinConverter GetInstance() { return PowerPinConverter.instance; }
    public MessagePackSerializeSchemaDataPowerPin Convert(PowerPin item)
    {
        // A null PowerPin is saved as a null record, not as an empty one.
        if (item == null) return null;
        return new MessagePackSerializeSchemaDataPowerPin()
        {
            Version = 1,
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
    public PowerPin Convert(MessagePackSerializeSchemaDataPowerPin item)
    {
        if (item == null) return null;
        // Creates a new PowerPin on every call; the record's Version is not consulted.
        return new PowerPin()
        {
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
    private static readonly PowerPinConverter instance = new PowerPinConverter();
}
