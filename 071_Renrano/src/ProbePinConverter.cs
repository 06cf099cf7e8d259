/*
 * Converts ProbePin objects to and from their version-1 MessagePack schema record. Apart from
 * delegating InnerObjects to DataDictionaryConverter2, each value is copied by direct assignment.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class ProbePinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaProbePin, ProbePin>, ISchemaConverter
{
    /// <summary>
    /// Single shared instance, created when the type is first initialized.
    /// </summary>
    internal static ProbePinConverter GetInstance() { return ProbePinConverter.instance; }
    public MessagePackSerializeSchemaProbePin Convert(ProbePin item)
    {
        // Null passes through as null, here and in the load direction.
        if (item == null) return null;
        // Only this direction sets Version, always to 1.
        return new MessagePackSerializeSchemaProbePin()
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
    public ProbePin Convert(MessagePackSerializeSchemaProbePin item)
    {
        if (item == null) return null;
        // Any property added to the record must also be listed here, or it is silently left at its
        // default on load.
        return new ProbePin()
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
    private static readonly ProbePinConverter instance = new ProbePinConverter();
}
