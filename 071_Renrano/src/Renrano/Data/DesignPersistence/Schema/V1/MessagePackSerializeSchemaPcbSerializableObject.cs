/*
 * Field-less layer between the PCB entity schema and both the PCB data base and the footprint I/O
 * record.
 */
using MessagePack;
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbSerializableObject : MessagePackSerializeSchemaPcbEntity
    {
    }
}
