/*
 * Minimal schema implementing ISerializeSchema, with a single integer Version stored under key 0.
 */
using MessagePack;
using System;
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbEntityBase : Renrano.Data.Interface.ISerializeSchema
    {
        [MessagePack.Key(0)]
        public int Version { get; set; }
    }
}
