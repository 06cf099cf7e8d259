/*
 * Response header with an error array, a status record and an array of result parts under keys 1
 * to 3. Status and Errors are independent slots, so one header can hold a status code alongside
 * any number of errors, and any of the three may be null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaHeader : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaError[] errors;
        private MessagePackSerializeSchemaStatus status;
        private MessagePackSerializeSchemaPartsBase[] results;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaError[] Errors {
            get { return this.errors; }
            set { this.errors = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaStatus Status {
            get { return this.status; }
            set { this.status = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public MessagePackSerializeSchemaPartsBase[] Results {
            get { return this.results; }
            set { this.results = value; }
        }
    }
}
