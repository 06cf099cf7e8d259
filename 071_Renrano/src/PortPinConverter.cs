/*
 * Converts PortPin models to and from their version-1 MessagePack schema records. Alongside
 * position, net name and placement, it carries the port-specific PortLength, IsAutoFit,
 * IsAutoFitAlign, PortAlign and IOType values by plain assignment. InnerObjects is delegated to
 * DataDictionaryConverter2.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class PortPinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataPortPin, PortPin>, ISchemaConverter
{
    internal static PortPinConverter GetInstance() { return PortPinConverter.instance; }
    public MessagePackSerializeSchemaDataPortPin Convert(PortPin item)
    {
        // Null in gives null out in both directions, so a missing port pin is never turned into a
        // default record.
        if (item == null) return null;
        // Version is written as 1 and has no counterpart in the model; the load path below reads
        // every field except Version.
        return new MessagePackSerializeSchemaDataPortPin()
        {
            Version = 1,
            PortLength = item.PortLength,
            IsAutoFit = item.IsAutoFit,
            IsAutoFitAlign = item.IsAutoFitAlign,
            PortAlign = item.PortAlign,
            IOType = item.IOType,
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
    public PortPin Convert(MessagePackSerializeSchemaDataPortPin item)
    {
        if (item == null) return null;
        // Properties are set in the listed order, so DataDictionaryConverter2 runs after the
        // scalar fields are assigned.
        return new PortPin()
        {
            PortLength = item.PortLength,
            IsAutoFit = item.IsAutoFit,
            IsAutoFitAlign = item.IsAutoFitAlign,
            PortAlign = item.PortAlign,
            IOType = item.IOType,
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
    private static readonly PortPinConverter instance = new PortPinConverter();
}
