/*
 * Named collection of header records with a URL and one selected item, under MessagePack keys 1 to
 * 4.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartsCollectionViewModel : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaAbstractHeader[] parts;
        /// <summary>
        /// SelectedTwo is written as its own copy, not as a reference into Parts. After a round
        /// trip it is no longer the same instance as any element of Parts, so restoring a selection
        /// means matching it by an identifying field.
        /// </summary>
        private MessagePackSerializeSchemaAbstractHeader selectedTwo;
        private string name;
        private string url;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaAbstractHeader[] Parts {
            get { return this.parts; }
            set { this.parts = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaAbstractHeader SelectedTwo {
            get { return this.selectedTwo; }
            set { this.selectedTwo = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }

        [global::MessagePack.KeyAttribute(4)]
        public string Url {
            get { return this.url; }
            set { this.url = value; }
        }
    }
}
