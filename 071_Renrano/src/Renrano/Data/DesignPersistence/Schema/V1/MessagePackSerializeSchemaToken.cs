/*
 * Key and value pair for a token under MessagePack keys 1 and 2. The value is returned exactly as
 * stored, with no checks on either string.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaToken : MessagePackSerializeSchemaRequestBase {
        private string key;
        private string tokenValue;

        [global::MessagePack.KeyAttribute(1)]
        public string Key {
            get { return this.key; }
            set { this.key = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string Value {
            get { return this.tokenValue; }
            set { this.tokenValue = value; }
        }
    }
}
