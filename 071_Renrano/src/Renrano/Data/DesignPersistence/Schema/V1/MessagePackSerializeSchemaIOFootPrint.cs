/*
 * Standalone record bundling a PCB environment with a single footprint under keys 1 and 2. The
 * metadata attribute tags it with SchemaType.MPackIOFootPrint and the argument 1.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [QMessagePackSchemaMetadata(SchemaType.MPackIOFootPrint, 1)]
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaIOFootPrint : MessagePackSerializeSchemaPcbSerializableObject
    {
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaPcbEnvironment Environment { get; set; }
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaPcbFootPrint FootPrint { get; set; }
    }
}
