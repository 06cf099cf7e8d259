/*
 * Holds one content string under MessagePack key 1 for a single denial entry; a FunctionLimit
 * groups these in its Deny array.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaDeny : MessagePackSerializeSchemaEntity {
        private string content;

        [global::MessagePack.KeyAttribute(1)]
        public string Content {
            get { return this.content; }
            set { this.content = value; }
        }
    }
}
