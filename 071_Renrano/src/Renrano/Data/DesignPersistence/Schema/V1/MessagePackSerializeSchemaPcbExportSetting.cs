/*
 * Declares the MessagePack record for PCB export settings, which holds a version and an array of
 * per-layer export settings at key 1.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbExportSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaExportLayerSetting[] ExportLayerSettings { get; set; }
    }
}
