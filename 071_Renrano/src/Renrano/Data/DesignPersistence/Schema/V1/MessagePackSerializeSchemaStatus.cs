/*
 * Status of a response: an integer code, a message and an API version string under keys 1 to 3.
 * Code defaults to 0, so a status whose array ends before key 1 reads as code 0 rather than as
 * missing.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaStatus : MessagePackSerializeSchemaEntity {
        private int code;
        private string message;
        private string apiVersion;

        [global::MessagePack.KeyAttribute(1)]
        public int Code {
            get { return this.code; }
            set { this.code = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string Message {
            get { return this.message; }
            set { this.message = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public string APIVersion {
            get { return this.apiVersion; }
            set { this.apiVersion = value; }
        }
    }
}
