/*
 * Persists which rule check filter is active as one string at key 1.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRuleCheckFilter : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ActiveFilter { get; set; }
    }
}
