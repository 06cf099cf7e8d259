/*
 * Copies a schematic Pin to and from its version-1 MessagePack record one property at a time.
 * Beyond the coordinates, net name and placement fields it shares with ConnectorPin, it also
 * carries IsNoneCheckConnection, GroupName and GroupSwapID. InnerObjects is handed to
 * DataDictionaryConverter2.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class PinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataPin, Pin>, ISchemaConverter
{
    /// <summary>
    /// Exposes the eagerly created static instance; there is no per-call state, so one instance
    /// serves all callers.
    /// </summary>
    internal static PinConverter GetInstance() { return PinConverter.instance; }
    public MessagePackSerializeSchemaDataPin Convert(Pin item)
    {
        if (item == null) return null;
        // Adding a property means adding it to both initializers; a field listed only here would
        // be written but dropped on load.
        return new MessagePackSerializeSchemaDataPin()
        {
            Version = 1,
            ElectricType = item.ElectricType,
            Visible = item.Visible,
            PinSwapID = item.PinSwapID,
            IsNoneCheckConnection = item.IsNoneCheckConnection,
            GroupName = item.GroupName,
            GroupSwapID = item.GroupSwapID,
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
    public Pin Convert(MessagePackSerializeSchemaDataPin item)
    {
        // Null records load as null, so callers must handle a missing pin themselves.
        if (item == null) return null;
        return new Pin()
        {
            ElectricType = item.ElectricType,
            Visible = item.Visible,
            PinSwapID = item.PinSwapID,
            IsNoneCheckConnection = item.IsNoneCheckConnection,
            GroupName = item.GroupName,
            GroupSwapID = item.GroupSwapID,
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
    private static readonly PinConverter instance = new PinConverter();
}
