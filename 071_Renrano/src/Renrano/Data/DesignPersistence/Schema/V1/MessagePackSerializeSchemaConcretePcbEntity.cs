/*
 * Non-abstract subclass of the PCB entity schema with no fields of its own, so instances carry
 * only inherited keys.
 */
using Renrano.Data.DesignPersistence.Schema;
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaConcretePcbEntity : MessagePackSerializeSchemaPcbEntity
    {
    }
}
