/*
 * Signal wire schema that extends the line schema with a net name under key 9, the same key the
 * arrow uses for its layer.
 */
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaSignalWire : MessagePackSerializeSchemaLine
    {
        [MessagePack.Key(9)]
        public string NetName { get; set; }
    }
}
