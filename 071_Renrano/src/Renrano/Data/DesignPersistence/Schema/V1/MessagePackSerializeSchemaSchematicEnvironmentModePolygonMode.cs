/*
 * Polygon setting: area keys 1 to 3 plus a broken-line type at key 4; it is union tag 0 of the
 * area base.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModePolygonMode : MessagePackSerializeSchemaAreaModeSetting
    {
        string lineBrokenType;
        [Key(4)]
        public string LineBrokenType { get => lineBrokenType; set => lineBrokenType = value; }
    }
}
