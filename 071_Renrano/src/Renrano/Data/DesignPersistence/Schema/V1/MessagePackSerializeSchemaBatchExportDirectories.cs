/*
 * Declares the MessagePack record for the batch export directory list, with a version number at
 * key 0 and the directory entries as an array at key 1.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackBatchExportDirectories, 1)]
    public class MessagePackSerializeSchemaBatchExportDirectories : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectory[] Directories { get; set; }
    }
}
