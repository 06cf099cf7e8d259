/*
 * Arrow setting: the inherited line keys 1 and 2 plus a layer name at key 3.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeArrowMode : MessagePackSerializeSchemaLineModeSetting
    {
        string layer;

        [Key(3)]
        public string Layer { get => layer; set => layer = value; }

    }
}
