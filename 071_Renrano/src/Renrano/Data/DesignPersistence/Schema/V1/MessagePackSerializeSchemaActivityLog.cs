/*
 * Log entry pairing a key string with an endpoint string under MessagePack keys 1 and 2.
 * Renumbering either key changes which array slot it reads, so data written earlier would be read
 * into the wrong member.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaActivityLog : MessagePackSerializeSchemaRequestBase {
        private string key;
        private string endPoint;
        [global::MessagePack.KeyAttribute(1)]
        public string Key {
            get { return this.key; }
            set { this.key = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string EndPoint {
            get { return this.endPoint; }
            set { this.endPoint = value; }
        }
    }
}
