/*
 * Wraps an array of categories under MessagePack key 1. The array keeps the order it was given in
 * and may be null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaSetting : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaCategory[] categories;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaCategory[] Categories {
            get { return this.categories; }
            set { this.categories = value; }
        }
    }
}
