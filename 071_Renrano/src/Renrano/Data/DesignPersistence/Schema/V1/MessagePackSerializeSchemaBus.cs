/*
 * Bus schema that adds no fields, so it serializes only what it inherits from the line schema.
 */
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaBus : MessagePackSerializeSchemaLine
    {
    }
}
