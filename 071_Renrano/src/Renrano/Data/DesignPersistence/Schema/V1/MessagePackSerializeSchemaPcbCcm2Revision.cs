/*
 * Revision number paired with a latest flag, used twice by the Ccm2 workspace schema.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaPcbCcm2Revision : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public int Revision { get; set; }
        [MessagePack.Key(2)]
        public bool IsLatest { get; set; }
    }
}
