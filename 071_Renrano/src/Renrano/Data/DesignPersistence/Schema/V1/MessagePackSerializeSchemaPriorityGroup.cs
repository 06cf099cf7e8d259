/*
 * Named group of priority items with a flag that says whether the group may be renamed; the draw
 * priority setting holds an array of these.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPriorityGroup : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// The serializer keeps the order of items as written.
        /// </summary>
        MessagePackSerializeSchemaPriorityItem[] items;
        string groupName;
        bool canRename;
        [Key(1)]
        public MessagePackSerializeSchemaPriorityItem[] Items { get => items; set => items = value; }

        [Key(2)]
        public string GroupName { get => groupName; set => groupName = value; }

        [Key(3)]
        public bool CanRename { get => canRename; set => canRename = value; }
    }
}
