/*
 * Check box setting: the checkable object keys 1 to 7 plus a style string at key 8.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeCheckBoxMode : MessagePackSerializeSchemaCheckableObjectModeSetting
    {
        string checkBoxStyle;
        [Key(8)]
        public string CheckBoxStyle { get => checkBoxStyle; set => checkBoxStyle = value; }

    }
}
