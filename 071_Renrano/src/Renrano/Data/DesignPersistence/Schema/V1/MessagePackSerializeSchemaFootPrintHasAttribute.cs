/*
 * One footprint attribute, stored as a path, input type, name, string value and visibility flag
 * under keys 1 to 5. The PCB footprint schema keeps these in its Attributes array.
 */
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePack.MessagePackObject()]
    public class MessagePackSerializeSchemaFootPrintHasAttribute : MessagePackSerializeSchemaPcbEntity
    {
        [MessagePack.Key(1)]
        public string Path { get; set; }
        [MessagePack.Key(2)]
        public string InputType { get; set; }
        [MessagePack.Key(3)]
        public string Name { get; set; }
        [MessagePack.Key(4)]
        public string Value { get; set; }
        [MessagePack.Key(5)]
        public bool Visible { get; set; }

    }
}
