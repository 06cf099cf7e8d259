/*
 * Substitution entry with a memo and a library ID under MessagePack keys 1 and 2. Both are free
 * strings with no checks, and a substitution group holds an array of these.
 */
using System.Xml.Serialization;

namespace Renrano.Data.DesignPersistence.Schema.V1 {
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaSubstitution : MessagePackSerializeSchemaEntity {
        private string memo;
        private string libraryID;

        [global::MessagePack.KeyAttribute(1)]
        public string Memo {
            get { return this.memo; }
            set { this.memo = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string LibraryID {
            get { return this.libraryID; }
            set { this.libraryID = value; }
        }
    }
}
