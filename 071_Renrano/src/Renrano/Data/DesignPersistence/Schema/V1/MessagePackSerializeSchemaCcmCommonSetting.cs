/*
 * Declares a MessagePack record that carries only its version number at key 0 and is tagged with
 * its schema type and version 1.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCcmCommonSetting, 1)]
    public class MessagePackSerializeSchemaCcmCommonSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
    }
}
