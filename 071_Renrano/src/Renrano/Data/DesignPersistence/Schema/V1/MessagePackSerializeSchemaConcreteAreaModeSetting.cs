/*
 * Concrete area setting with no keys of its own; it is union tag 2 of the area mode base.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAreaModeSetting : MessagePackSerializeSchemaAreaModeSetting
    {
    }
}
