/*
 * Junction setting that holds only a size at key 1 on the empty mode base.
 */
using MessagePack;
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicEnvironmentModeJunctionMode : MessagePackSerializeSchemaAbstractModeSetting
    {
        long size;

        [Key(1)]
        public long Size { get => size; set => size = value; }
    }
}
