/*
 * Schema for a connection point on a PCB: an instance ID, any number of net names, a point in long
 * coordinates and an integer layer. It is tag 65 of the PCB data union, and its keys start at 2,
 * after the inherited ID at key 1.
 */
using Utf8Json;
using MessagePack;
using GeometryShape = Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaGeometryShape;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbConnectionPoint : MessagePackSerializeSchemaPcbAbstractData
    {
        [MessagePack.Key(2)]
        public string InstanceID { get; set; }
        [MessagePack.Key(3)]
        public string[] NetNames { get; set; }
        [MessagePack.Key(4)]
        public long PointX { get; set; }
        [MessagePack.Key(5)]
        public long PointY { get; set; }
        [MessagePack.Key(6)]
        public int Layer { get; set; }
    }
}
