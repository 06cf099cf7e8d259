/*
 * Carries one error message string under MessagePack key 1; a response header groups any number of
 * these in its Errors array.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaError : MessagePackSerializeSchemaEntity {
        private string message;

        [global::MessagePack.KeyAttribute(1)]
        public string Message {
            get { return this.message; }
            set { this.message = value; }
        }
    }
}
