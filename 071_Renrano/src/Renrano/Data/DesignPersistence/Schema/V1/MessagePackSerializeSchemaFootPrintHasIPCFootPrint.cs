/*
 * IPC counterpart of the footprint reference, with the same key layout: instance ID, IPC footprint
 * path and name, and top and bottom prohibition flags. The PCB footprint schema stores these in
 * its IPCFootPrints array.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaFootPrintHasIPCFootPrint : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public string InstanceID { get; set; }
        [MessagePack.Key(2)]
        public string IPCFootPrintPath { get; set; }
        [MessagePack.Key(3)]
        public string IPCFootPrintName { get; set; }
        [MessagePack.Key(4)]
        public bool ProhibitedTopLayer { get; set; }
        [MessagePack.Key(5)]
        public bool ProhibitedBottomLayer { get; set; }
    }
}
