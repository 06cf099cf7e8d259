/*
 * Arrow schema that extends the line schema with a layer name under key 9.
 */
using Utf8Json;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaArrow : MessagePackSerializeSchemaLine
    {
        [MessagePack.Key(9)]
        public string Layer { get; set; }
    }
}
