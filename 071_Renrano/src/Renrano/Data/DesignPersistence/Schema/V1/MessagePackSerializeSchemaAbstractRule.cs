/*
 * Shared base for rule schemas; declares no serialized keys itself.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractRule : MessagePackSerializeSchemaPcbSerializableObject
    {
    }
}
