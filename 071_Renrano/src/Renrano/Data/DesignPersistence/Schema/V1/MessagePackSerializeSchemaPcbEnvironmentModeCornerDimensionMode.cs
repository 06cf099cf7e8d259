/*
 * Corner dimension settings with no members beyond those of the dimension-mode base.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbEnvironmentModeCornerDimensionMode : MessagePackSerializeSchemaDimensionModeSetting
    {

    }
}
