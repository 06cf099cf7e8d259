/*
 * Single entry of a priority group, stored as an icon key string and an item name.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPriorityItem : MessagePackSerializeSchemaDataEntity
    {
        string itemIconKey;
        string itemName;
        [Key(1)]
        public string ItemIconKey { get => itemIconKey; set => itemIconKey = value; }

        [Key(2)]
        public string ItemName { get => itemName; set => itemName = value; }
    }
}
