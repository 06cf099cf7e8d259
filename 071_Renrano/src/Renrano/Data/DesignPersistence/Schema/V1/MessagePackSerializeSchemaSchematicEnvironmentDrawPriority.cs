/*
 * Draw priority setting: an edit type string and an ordered array of priority groups, each holding
 * its own priority items.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentDrawPriority : MessagePackSerializeSchemaDataEntity
    {
        string editType;
        MessagePackSerializeSchemaPriorityGroup[] commands;
        [Key(1)]
        public string EditType { get => editType; set => editType = value; }

        [Key(2)]
        public MessagePackSerializeSchemaPriorityGroup[] Commands { get => commands; set => commands = value; }
    }
}
