/*
 * Converts Frame objects to and from their version-1 MessagePack schema record by copying each
 * field. InnerObjects goes through DataDictionaryConverter2, while Name1, Path, Name and the
 * placement fields are direct assignments.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

internal sealed class FrameConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataFrame, Frame>, ISchemaConverter
{
    internal static FrameConverter GetInstance() { return FrameConverter.instance; }
    public MessagePackSerializeSchemaDataFrame Convert(Frame item)
    {
        // Null input returns null, matching the load direction below.
        if (item == null) return null;
        // Version is fixed at 1 here; loading ignores it, so a record's stored version does not
        // change which Frame is built.
        return new MessagePackSerializeSchemaDataFrame()
        {
            Version = 1,
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),

            Name1 = item.Name1,

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    public Frame Convert(MessagePackSerializeSchemaDataFrame item)
    {
        if (item == null) return null;
        return new Frame()
        {
            InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),

            Name1 = item.Name1,

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    private static readonly FrameConverter instance = new FrameConverter();
}
