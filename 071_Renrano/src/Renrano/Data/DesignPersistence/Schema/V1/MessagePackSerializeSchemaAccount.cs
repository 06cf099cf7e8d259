/*
 * Account record with an ID string and a password string. MessagePack writes them under integer
 * keys 1 and 2, next to whatever the base entity contributes.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaAccount : MessagePackSerializeSchemaEntity {
        private string id;
        private string password;

        [global::MessagePack.KeyAttribute(1)]
        public string ID {
            get { return this.id; }
            set { this.id = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string Password {
            get { return this.password; }
            set { this.password = value; }
        }
    }
}
