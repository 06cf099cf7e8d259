/*
 * Empty MessagePack base that the line, text, checkable and other mode settings derive from.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractModeSetting : MessagePackSerializeSchemaDataEntity
    {
    }
}
