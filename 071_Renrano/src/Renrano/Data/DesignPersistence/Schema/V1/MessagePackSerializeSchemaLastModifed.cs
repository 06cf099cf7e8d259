/*
 * Pairs a key string with a DateTime under keys 1 and 2. MessagePack's default formatter writes
 * DateTime as UTC, so a local time is converted and read back with Kind Utc.
 */
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaLastModifed : MessagePackSerializeSchemaEntity {
        private string key;
        private DateTime time;

        [global::MessagePack.KeyAttribute(1)]
        public string Key {
            get { return this.key; }
            set { this.key = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public DateTime Time {
            get { return this.time; }
            set { this.time = value; }
        }
    }
}
