/*
 * Empty MessagePack-serializable base that the mode-setting schema classes derive from.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbAbstractModeSetting : MessagePackSerializeSchemaPcbEntity
    {

    }
}
