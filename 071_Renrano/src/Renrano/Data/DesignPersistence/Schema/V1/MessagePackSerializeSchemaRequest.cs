/*
 * Request body pairing a setting record (categories) under key 1 with an array of parts under key
 * 2. Either slot may be null, and neither is checked here.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaRequest : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaSetting setting;
        private MessagePackSerializeSchemaPartsBase[] parts;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaSetting Setting {
            get { return this.setting; }
            set { this.setting = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaPartsBase[] Parts {
            get { return this.parts; }
            set { this.parts = value; }
        }
    }
}
