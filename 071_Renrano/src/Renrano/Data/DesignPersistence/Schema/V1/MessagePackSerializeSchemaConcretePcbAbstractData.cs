/*
 * Non-abstract subclass of the PCB data base with no fields, registered as union tag 66.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaConcretePcbAbstractData : MessagePackSerializeSchemaPcbAbstractData
    {
    }
}
