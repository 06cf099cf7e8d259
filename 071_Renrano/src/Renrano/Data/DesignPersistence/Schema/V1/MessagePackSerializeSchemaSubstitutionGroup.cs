/*
 * Named group with a memo and an array of substitution entries under keys 1 to 3. Entries are
 * nested whole, so each group carries its own copies, and the same library ID may appear in
 * several groups or twice in one.
 */
using System.Xml.Serialization;

namespace Renrano.Data.DesignPersistence.Schema.V1 {
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaSubstitutionGroup : MessagePackSerializeSchemaEntity {
        private string name;
        private string memo;
        private MessagePackSerializeSchemaSubstitution[] substitutions;

        [global::MessagePack.KeyAttribute(1)]
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string Memo {
            get { return this.memo; }
            set { this.memo = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public MessagePackSerializeSchemaSubstitution[] Substitutions {
            get { return this.substitutions; }
            set { this.substitutions = value; }
        }
    }
}
