/*
 * Holds an array of denial entries under MessagePack key 1. The array is stored as given, with no
 * filtering of duplicates, and may be null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaFunctionLimit : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaDeny[] deny;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaDeny[] Deny {
            get { return this.deny; }
            set { this.deny = value; }
        }
    }
}
