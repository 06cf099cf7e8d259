/*
 * Line tool setting: thickness and line type from the base plus a broken-line type at key 3.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeLineMode : MessagePackSerializeSchemaLineModeSetting
    {
        string lineBrokenType;
        [Key(3)]
        public string LineBrokenType { get => lineBrokenType; set => lineBrokenType = value; }
    }
}
