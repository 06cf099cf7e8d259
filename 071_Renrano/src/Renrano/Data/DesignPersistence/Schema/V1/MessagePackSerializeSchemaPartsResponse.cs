/*
 * Top-level response holding a header (errors, status and results) under key 1 and the content
 * payload under key 2. Either slot may be null after deserialization.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartsResponse : MessagePackSerializeSchemaRequestBase {
        private MessagePackSerializeSchemaHeader header;
        private MessagePackSerializeSchemaContents contents;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaHeader Header {
            get { return this.header; }
            set { this.header = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaContents Contents {
            get { return this.contents; }
            set { this.contents = value; }
        }
    }
}
