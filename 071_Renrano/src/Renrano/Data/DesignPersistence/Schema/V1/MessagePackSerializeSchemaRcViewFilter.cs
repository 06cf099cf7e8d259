/*
 * Keeps a rule-check view filter as one XML string under key 1; nothing here parses or checks that
 * XML.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaRcViewFilter : MessagePackSerializeSchemaDataSerializableObject
    {
        //DataErrorに入っているRcViewFilterのXmlString

        [global::MessagePack.Key(1)]
        public string FilterXmlString { get; set; }
    }
}
