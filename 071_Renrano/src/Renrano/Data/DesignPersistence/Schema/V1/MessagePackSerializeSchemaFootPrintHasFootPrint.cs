/*
 * Reference from a footprint to another footprint by instance ID, path and name. It carries
 * separate flags for whether the top and bottom layers are prohibited. The PCB footprint schema
 * stores an array of these under its FootPrints key.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaFootPrintHasFootPrint : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public string InstanceID { get; set; }
        [MessagePack.Key(2)]
        public string FootPrintPath { get; set; }
        [MessagePack.Key(3)]
        public string FootPrintName { get; set; }
        [MessagePack.Key(4)]
        public bool ProhibitedTopLayer { get; set; }
        [MessagePack.Key(5)]
        public bool ProhibitedBottomLayer { get; set; }
    }
}
