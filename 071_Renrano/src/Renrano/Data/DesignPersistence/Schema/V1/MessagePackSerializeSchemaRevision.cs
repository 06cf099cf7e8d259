/*
 * Revision record holding an integer value and a modification time, used by pad stacks and by
 * footprint library and footprint revisions.
 */
using MessagePack;
using System;
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaRevision : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public int Value { get; set; }
        [MessagePack.Key(2)]
        public DateTime ModifiedAt { get; set; }
    }
}
